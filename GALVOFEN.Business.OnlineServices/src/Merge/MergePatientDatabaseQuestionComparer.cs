using System.Collections.Generic;
using System.ComponentModel;

namespace DPMS.Business.OnlineServices.Merge
{
	/// <summary>
	/// Compares the office's answer to one patient database question with the submitted answer;
	/// the Merger pairs them by QuestionID (the field's ID).
	/// </summary>
	public class MergePatientDatabaseQuestionComparer
	{
		public IHaveMergePatientDatabaseQuestion CurrentItem { get; private set; }
		public IHaveMergePatientDatabaseQuestion CompareItem { get; private set; }
		public IHaveMergePatientDatabaseQuestion AcceptedItem { get; private set; }
		public List<MergeItem<IHaveMergePatientDatabaseQuestion>> Differences { get; private set; }
		private List<MergeItem<IHaveMergePatientDatabaseQuestion>> _HaveChanged;

		public bool AllItemsMerged
		{
			get { return _HaveChanged.Count == Differences.Count; }
		}

		public MergePatientDatabaseQuestionComparer(IHaveMergePatientDatabaseQuestion CurrentItem, IHaveMergePatientDatabaseQuestion CompareItem)
		{
			_HaveChanged = new List<MergeItem<IHaveMergePatientDatabaseQuestion>>();
			Differences = new List<MergeItem<IHaveMergePatientDatabaseQuestion>>();
			this.CurrentItem = CurrentItem;
			this.CompareItem = CompareItem;
			this.AcceptedItem = new BasicMergePatientDatabaseQuestion()
			{
				PatientDatabaseQuestionID = CurrentItem.PatientDatabaseQuestionID,
				PatientID = CurrentItem.PatientID,
				OfficeID = CurrentItem.OfficeID,
				HistoryDate = CurrentItem.HistoryDate,
				QuestionID = CurrentItem.QuestionID,
				QuestionType = CurrentItem.QuestionType,
				Question = string.IsNullOrWhiteSpace(CompareItem.Question) ? CurrentItem.Question : CompareItem.Question,
				GroupName = CurrentItem.GroupName
			};
		}

		public void Compare()
		{
			Differences.Clear();
			_HaveChanged.Clear();

			MergeItem<IHaveMergePatientDatabaseQuestion> NewItem;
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
			var item = sender as MergeItem<IHaveMergePatientDatabaseQuestion>;
			if (!_HaveChanged.Contains(item))
				_HaveChanged.Add(item);
		}
	}
}
