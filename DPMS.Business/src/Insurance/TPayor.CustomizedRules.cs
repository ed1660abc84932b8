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
		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();

			if (AddBusinessValidationRules()) return;

			// CustomizationAreaStart:BusinessObjectRules[277fdbef436f454aa58ad1775db4d6c5]
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_stateProperty, 255));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_payerNameProperty, 255));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_lobProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_payerIDProperty, 255));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_changedProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_cardProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_enrollProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_testProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_tpoProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_serviceProperty, 50));
			// CustomizationAreaEnd:BusinessObjectRules[277fdbef436f454aa58ad1775db4d6c5]
		}
	}
}
