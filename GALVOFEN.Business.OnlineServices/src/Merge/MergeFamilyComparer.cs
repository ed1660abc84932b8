using System.Collections.Generic;
using System.ComponentModel;
using DPMS.Business.OnlineServices.Merge.Interfaces;

namespace DPMS.Business.OnlineServices.Merge
{
	/// <summary>
	/// Compares the office's family (bill party) record with the submitted one field by field and
	/// tracks when every listed difference has been decided.
	/// </summary>
	public class MergeFamilyComparer
	{
		public IHaveMergeFamilyInfo CurrentItem { get; private set; }
		public IHaveMergeFamilyInfo CompareItem { get; private set; }
		public IHaveMergeFamilyInfo AcceptedItem { get; private set; }
		public List<MergeItem<IHaveMergeFamilyInfo>> Differences { get; private set; }
		private List<MergeItem<IHaveMergeFamilyInfo>> _HaveChanged;

		public bool AllItemsMerged
		{
			get { return _HaveChanged.Count == Differences.Count; }
		}

		public MergeFamilyComparer(IHaveMergeFamilyInfo CurrentItem, IHaveMergeFamilyInfo CompareItem, IHaveMergeFamilyInfo AcceptedItem = null)
		{
			_HaveChanged = new List<MergeItem<IHaveMergeFamilyInfo>>();
			Differences = new List<MergeItem<IHaveMergeFamilyInfo>>();
			this.CurrentItem = CurrentItem;
			this.CompareItem = CompareItem;
			this.AcceptedItem = AcceptedItem ?? new BasicMergeFamilyInfo() { FamilyID = CurrentItem.FamilyID };
		}

		public void Compare()
		{
			Differences.Clear();
			_HaveChanged.Clear();

			Add("First Name", x => x.FirstName, (x, value) => x.FirstName = value);
			Add("Middle Initial", x => x.MiddleInitial, (x, value) => x.MiddleInitial = value);
			Add("Last Name", x => x.LastName, (x, value) => x.LastName = value);
			Add("Address1", x => x.Address1, (x, value) => x.Address1 = value);
			Add("Address2", x => x.Address2, (x, value) => x.Address2 = value);
			Add("City", x => x.City, (x, value) => x.City = value);
			Add("State", x => x.State, (x, value) => x.State = value);
			Add("Zip", x => x.Zip, (x, value) => x.Zip = value);
			Add("SSN", x => x.SSN, (x, value) => x.SSN = value);
			Add("Drivers License", x => x.DriversLicense, (x, value) => x.DriversLicense = value);
			Add("Home Phone", x => x.HomePhone, (x, value) => x.HomePhone = value);
			Add("Work Phone", x => x.WorkPhone, (x, value) => x.WorkPhone = value);
			Add("Work Ext", x => x.WorkExt, (x, value) => x.WorkExt = value);
			Add("Cell Phone", x => x.CellPhone, (x, value) => x.CellPhone = value);
		}

		public void MarkAllCurrent()
		{
			foreach (var item in Differences)
				item.AcceptedValue = item.CurrentValue;
		}

		public void MarkAllCompare()
		{
			foreach (var item in Differences)
				item.AcceptedValue = item.CompareValue;
		}

		private void Add(string Label, System.Func<IHaveMergeFamilyInfo, string> Getter, System.Action<IHaveMergeFamilyInfo, string> Setter)
		{
			MergeItem<IHaveMergeFamilyInfo> NewItem;
			if (Comparers.Common.TryCreateMergeItem(Label, Getter(CurrentItem), Getter(CompareItem), AcceptedItem, Getter, Setter, newItem_PropertyChanged, out NewItem))
				Differences.Add(NewItem);
		}

		private void newItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var item = sender as MergeItem<IHaveMergeFamilyInfo>;
			if (!_HaveChanged.Contains(item))
				_HaveChanged.Add(item);
		}
	}
}
