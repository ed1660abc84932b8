/*
 * Filters rows of [dbo].[tInsuranceMoneyType] by its two columns, each stored in a private
 * dictionary only once its property is set. That dictionary drives ToString and, unless
 * WhereClause is set, GetWhereClause through ADOHelper.BuildWhereStatement.
 */
using System;
using Csla;

namespace DPMS.Business.Insurance
{
	[System.Serializable]
	public class TInsuranceMoneyTypeCriteria
		: CriteriaBase<TInsuranceMoneyTypeCriteria>, Interfaces.IGeneratedCriteria
	{
        public string _procName = string.Empty;

		private readonly System.Collections.Generic.Dictionary<string, object> _bag =
			new System.Collections.Generic.Dictionary<string, object>();

        public TInsuranceMoneyTypeCriteria()
        {
        }

		public TInsuranceMoneyTypeCriteria(
			string insuranceMoneyID)
		{
			// The identifier is a string, so passing null still stores an InsuranceMoneyID entry
			// whose value is null.
			this.InsuranceMoneyID = insuranceMoneyID;
		}

	    public string InsuranceMoneyID
		{
			get { return this.GetValue<string>("InsuranceMoneyID"); }
			set { this._bag["InsuranceMoneyID"] = value; }
		}

		public string InsuranceMoneyType
		{
			get { return this.GetValue<string>("InsuranceMoneyType"); }
			set { this._bag["InsuranceMoneyType"] = value; }
		}

		public System.Collections.Generic.Dictionary<string, object> StateBag
		{
			get { return this._bag; }
		}

		public string TableFullName
		{
			get { return "[dbo].[tInsuranceMoneyType]"; }
		}

		public override string ToString()
		{
			var returnValue = string.Empty;

			if (_bag.Count == 0)
				return "No criterion was specified.";

			foreach (var kvp in this._bag)
				returnValue += String.Format("[{0}] = '{1}' AND ", kvp.Key, kvp.Value);

			// With only InsuranceMoneyType set to 'A', the loop yields [InsuranceMoneyType] = 'A'
			// AND, and this call trims it to [InsuranceMoneyType] = 'A'.
			return returnValue.Remove(returnValue.Length - 5, 5);

		}

		private T GetValue<T>(string name)
		{
			object returnValue;
			if (_bag.TryGetValue(name, out returnValue))
				return (T)returnValue;

			return default(T);
		}

		public int TopNRecords { get; set; }
		public string GetTopNClause()
		{
			// Only a nonzero count produces a fragment; 0 leaves it empty.
			if(TopNRecords != 0) return $" TOP {TopNRecords} ";
			return "";
		}

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        public string GetWhereClause()
        {
            // Returns WhereClause whenever it is non-null, even when empty, and then ignores the
            // bag.
            if (WhereClause != null) return WhereClause; 
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
}
