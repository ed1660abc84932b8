using System.Data.SqlClient;
using Csla;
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
	public partial class TPayor : Csla.BusinessBase<TPayor>, DPMS.Business.Interfaces.ICRUD
	{
		#region Factory Methods

		public static TPayor NewTPayor()
		{
			return DataPortal.Create<TPayor>();
		}

		public static TPayor GetByRecordID(int recordID)
		{
			return DataPortal.Fetch<TPayor>(new TPayorCriteria { RecordID = recordID });
		}

		public static void DeleteTPayor(int recordID)
		{
			DataPortal.Delete<TPayor>(new TPayorCriteria { RecordID = recordID });
		}

		public static bool Exists(TPayorCriteria criteria)
		{
			return ExistsCommand.Execute(criteria);
		}
		#endregion // Factory Methods
	}
}
