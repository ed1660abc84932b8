using System;
using Csla;
using Csla.Data;
using Csla.Rules;
using System.Collections; using System.Linq;

namespace DPMS.Business.Insurance
{
	/// <summary>
	/// Criteria to query the TInsExplosion business object
	/// </summary>
	[Serializable]
	public partial class TInsExplosionCriteria
	{
		#region Generated Constructors and Methods (DO NOT DELETE THIS COMMENT OR MODIFY ANYTHING BELOW THIS COMMENT)

		/// <summary>
		/// Initializes a new instance of the TInsExplosionCriteria class.
		/// </summary>
		public TInsExplosionCriteria()
			: base(typeof(TInsExplosion))
		{
			// The partial hook runs after the base constructor has bound this criteria to its
			// business type, so any extra setup sees that binding already in place.
			OnCriteriaCreated();
		}

		/// <summary>
		/// Allows you to set the method name to be called when updating Criteria properties.
		/// </summary>
		partial void OnCriteriaCreated();

		#endregion

	}
}
