using System.Data.SqlClient;
using Csla.Serialization;
using Csla.Security;
using Csla.Data;
using Csla.OSI;
using DPMS.Business.Interfaces;

#if SILVERLIGHT
#elif __ANDROID__
#elif __IOS__
#elif NETFX_CORE
#else
using System.Data.SqlClient;
#endif

namespace DPMS.Business.Insurance
{
	partial class TPayor : Csla.BusinessBase<TPayor>, DPMS.Business.Interfaces.ICRUD
	{
		private TPayor()
		{
			/* require use of factory methods */
		}

		internal TPayor(int recordID)
		{
			using (BypassPropertyChecks)
			{
				_recordID = recordID;
			}
		}

		internal TPayor(Csla.Data.SafeDataReader reader)
		{
			Map(reader);
		}
	}
}
