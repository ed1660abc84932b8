using System;
using System.ComponentModel;

using DPMS.Extensions;

namespace DPMS.Business.OnlineServices.Merge.Comparers
{
	public static class Common
	{
		public static bool TryCreateMergeItem<T>(string Label, string CurrentValue, string CompareValue, T AcceptedInfo, Func<T, string> Getter, Action<T, string> Setter, PropertyChangedEventHandler Handler, out MergeItem<T> NewItem)
		{
			// Both are present but not equal - We need to ask what to do
			if (CurrentValue != CompareValue && !string.IsNullOrWhiteSpace(CurrentValue) && !string.IsNullOrWhiteSpace(CompareValue))
			{
				// A leading '(' is taken as a phone number. Both values are compared with phone
				// symbols stripped, so "(555) 123-4567" and "555-123-4567" count as equal.
				if (CompareValue[0] == '(')
				{
					string StrippedCurrentValue = CurrentValue.WithoutPhoneSymbols();
					string StrippedCompareValue = CompareValue.WithoutPhoneSymbols();

					// The web service sends an empty phone as its mask, such as "(   )   -"; the current value is kept.
					if (string.IsNullOrWhiteSpace(StrippedCompareValue))
					{
						Setter(AcceptedInfo, CurrentValue);
						NewItem = null;
						return false;
					}

					if (StrippedCompareValue.IsNumeric())
					{
						if (StrippedCompareValue.Equals(StrippedCurrentValue, StringComparison.OrdinalIgnoreCase))
						{
							NewItem = null;
							return false;
						}
						else
						{
							// The merge item shows the stripped forms rather than the raw values.
							NewItem = new MergeItem<T>(Label, StrippedCurrentValue, StrippedCompareValue, AcceptedInfo, Getter, Setter);
							NewItem.PropertyChanged += Handler;
							return true;
						}
					}
				}

				NewItem = new MergeItem<T>(Label, CurrentValue, CompareValue, AcceptedInfo, Getter, Setter);
				NewItem.PropertyChanged += Handler;
				return true;
			}
			// Current value is empty, and the other is not - Just put the other one in
			else if (string.IsNullOrWhiteSpace(CurrentValue) && !string.IsNullOrWhiteSpace(CompareValue))
			{
				// Skips phone masks with no digits, such as "(   )   -", and date masks like " / /
				// " that contain only separators.
				if (CompareValue[0] == '(' && string.IsNullOrWhiteSpace(CompareValue.WithoutPhoneSymbols()))
				{
					NewItem = null;
					return false;
				}

				if ((CompareValue.Trim()[0] == '/') && string.IsNullOrWhiteSpace(CompareValue.WithoutDateSymbols()))
				{
					NewItem = null;
					return false;
				}

				NewItem = new MergeItem<T>(Label, CurrentValue, CompareValue, AcceptedInfo, Getter, Setter);
				NewItem.PropertyChanged += Handler;
				// The submitted value is pre-accepted because there is no current value to keep.
				NewItem.AcceptedValue = NewItem.CompareValue;
				return true;
			}
			// Current Value is not empty and The other is - Accept automatically
			else
			{
				// Also reached when both values are equal, or both are blank. The current value is
				// written to the accepted info.
				Setter(AcceptedInfo, CurrentValue);
				NewItem = null;
				return false;
			}
		}
	}
}
