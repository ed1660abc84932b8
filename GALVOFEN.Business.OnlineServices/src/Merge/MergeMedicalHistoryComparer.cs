using System.Collections.Generic;
using System.ComponentModel;
using DPMS.Business.OnlineServices.Merge.Interfaces;

namespace DPMS.Business.OnlineServices.Merge
{
	/// <summary>
	/// Compares the office's answer to one medical history question with the submitted answer.
	/// One side may be an empty record (QuestionID 0) when only the other holds the question; the
	/// accepted record carries the question of whichever side has it.
	/// </summary>
	public class MergeMedicalHistoryComparer
	{
		public IHaveMergeMedicalHistoryInfo CurrentItem { get; private set; }
		public IHaveMergeMedicalHistoryInfo CompareItem { get; private set; }
		public IHaveMergeMedicalHistoryInfo AcceptedItem { get; private set; }
		public List<MergeItem<IHaveMergeMedicalHistoryInfo>> Differences { get; private set; }
		private List<MergeItem<IHaveMergeMedicalHistoryInfo>> _HaveChanged;

		public bool AllItemsMerged
		{
			get { return _HaveChanged.Count == Differences.Count; }
		}

		public MergeMedicalHistoryComparer(IHaveMergeMedicalHistoryInfo CurrentItem, IHaveMergeMedicalHistoryInfo CompareItem)
		{
			_HaveChanged = new List<MergeItem<IHaveMergeMedicalHistoryInfo>>();
			Differences = new List<MergeItem<IHaveMergeMedicalHistoryInfo>>();
			this.CurrentItem = CurrentItem;
			this.CompareItem = CompareItem;
			this.AcceptedItem = new BasicMergeMedicalHistoryInfo()
			{
				MedicalHistoryID = CurrentItem.MedicalHistoryID,
				QuestionID = CurrentItem.QuestionID != 0 ? CurrentItem.QuestionID : CompareItem.QuestionID,
				Question = string.IsNullOrWhiteSpace(CompareItem.Question) ? CurrentItem.Question : CompareItem.Question
			};
		}

		public void Compare()
		{
			Differences.Clear();
			_HaveChanged.Clear();

			MergeItem<IHaveMergeMedicalHistoryInfo> NewItem;
			if (Comparers.Common.TryCreateMergeItem(AcceptedItem.Question, CurrentItem.Answer, CompareItem.Answer, AcceptedItem,
					x => x.Answer, (x, value) => x.Answer = value, newItem_PropertyChanged, out NewItem))
				Differences.Add(NewItem);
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

		private void newItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var item = sender as MergeItem<IHaveMergeMedicalHistoryInfo>;
			if (!_HaveChanged.Contains(item))
				_HaveChanged.Add(item);
		}
	}
}
