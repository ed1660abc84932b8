using System;
using System.ComponentModel;

namespace DPMS.Business.OnlineServices.Merge
{
	/// <summary>
	/// One field that differs between the office's record (current) and the submitted one
	/// (compare). The accepted value lives in the accepted record, read and written through the
	/// getter and setter; each write raises PropertyChanged, which the comparers count as a
	/// decision.
	/// </summary>
	public class MergeItem<T> : INotifyPropertyChanged
	{
		private readonly T _AcceptedInfo;
		private readonly Func<T, string> _Getter;
		private readonly Action<T, string> _Setter;

		public MergeItem(string Label, string CurrentValue, string CompareValue, T AcceptedInfo, Func<T, string> Getter, Action<T, string> Setter)
		{
			this.Label = Label;
			this.CurrentValue = CurrentValue;
			this.CompareValue = CompareValue;
			_AcceptedInfo = AcceptedInfo;
			_Getter = Getter;
			_Setter = Setter;
		}

		public string Label { get; private set; }
		public string CurrentValue { get; private set; }
		public string CompareValue { get; private set; }

		public string AcceptedValue
		{
			get { return _Getter(_AcceptedInfo); }
			set
			{
				_Setter(_AcceptedInfo, value);
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AcceptedValue)));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
	}
}
