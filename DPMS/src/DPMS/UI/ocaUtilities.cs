/*
 * Small form utilities: a Win32 window-rectangle call, a phone length check, patient name lookup,
 * quote doubling for SQL text, and upper-casing text box contents in place.
 */
using System;
using System.Net.Mail;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic.CompilerServices;
using DPMS.Business.Schedule;
using DPMS.Business.Maint;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace DPMS.UI
{
    public sealed class ocaUtilities
	{
		/// <summary>
		/// Field order matches the Win32 RECT layout that GetWindowRect fills, so it must not be
		/// reordered.
		/// </summary>
		public struct Rect
		{
			public int Left;
			public int Top;
			public int Right;
			public int Bottom;
		}

		[DllImport("user32")]
		public static extern int GetWindowRect(IntPtr hwnd, ref Rect lpRect);

		#region internal Enum

		internal enum SchedulerView : int
		{
			VIEW_SCROLLER = 0,
			VIEW_FULL = 1,
			VIEW_HALF = 2,
			VIEW_QUARTER = 4,
			CHAIRS_ALL = 99
		}

		internal enum ReasonStatus : int
		{
			REASON_INACTIVE = 0,
			REASON_ACTIVE = 1
		}

		#endregion

		/// <summary>
		/// Checks length only, which must be 7 or 10 characters; a null string has length 0 and
		/// fails.
		/// </summary>
		public static bool ValidPhoneNumber(string strPhone)
		{
			bool blnValidPhone = false;
			if (Strings.Len(strPhone) == 7 || Strings.Len(strPhone) == 10)
				blnValidPhone = true;
			else
				blnValidPhone = false;
			return blnValidPhone;
		}

        /// <summary>
        /// Names come back as "Last, First". Text that is not a whole number, or any exception
        /// while loading the patient, gives an empty string.
        /// </summary>
        public static string GetPatientName(string PatsNumber)
        {
            if (int.TryParse(PatsNumber, out int number))
                return GetPatientName(number);
            
            return "";
        }

        public static string GetPatientName(Business.Personal.TPat pat) => $"{pat.PatsLastName}, {pat.PatsFirstName}";

        public static string GetPatientName(int PatsNumber)
        {
            try { return GetPatientName(Business.Personal.TPat.GetByPatsNumber(PatsNumber)); }
            catch { return String.Empty; }
        }

		
		#region internal static string[] gstrValidCCTypes

		public static string[] gstrValidCCTypes;

		#endregion

		/// <summary>
		/// Copies the text between matches and appends the replacement after each one, using
		/// 1-based InStr positions. For "O'Neil" with ' replaced by '', a match at 2 adds "O" and
		/// "''", the search resumes at 3 and finds none, and "Neil" is appended to give "O''Neil".
		/// </summary>
		internal static string ReplaceCharacters(string vstrOrigCharacters, string vstrReplaceCharacters, string vstrString)
		{
			string result = "";
			int Pos = 0;
			int pNext = 0;
			result = "";
			Pos = 1;
			do
			{
				pNext = Pos;
				Pos = Strings.InStr(Pos, vstrString, vstrOrigCharacters, Microsoft.VisualBasic.CompareMethod.Binary);
				if (Pos <= 0)
				{
					break;
				}
				result = result + Strings.Mid(vstrString, pNext, Pos - pNext);
				result = result + vstrReplaceCharacters;
				Pos +=Strings.Len(vstrOrigCharacters);
			} while (true);
			result = result + Strings.Mid(vstrString, pNext);
			return result;
		}
		internal static string QuotedStr(string strIn)
		{
			return ocaUtilities.ReplaceCharacters("\'", "\'\'", strIn);
		}
		/// <summary>
		/// Upper-cases only the text from the caret onward and puts the caret back, so "abcde" with
		/// the caret at 3 becomes "abcDE"; with the caret at 0 the whole text is upper-cased.
		/// </summary>
		internal static void UpperCase(ref System.Windows.Forms.TextBox UC)
		{
			int iCursorPos = UC.SelectionStart;
			string cOut;
			int intLen = UC.Text.Length;

			if (iCursorPos == 0)
			{
				UC.Text = UC.Text.ToUpper();
				return;
			}

			cOut = UC.Text.Substring(0, iCursorPos) + UC.Text.Substring(iCursorPos, intLen - (iCursorPos)).ToUpper();
			UC.Text = cOut;
			UC.SelectionStart = iCursorPos;
		}

		/// <summary>
		/// Controls that are not a TextBox are left unchanged.
		/// </summary>
		internal static void UpperCase(ref System.Windows.Forms.Control UC)
		{
			if (UC is System.Windows.Forms.TextBox)
			{
				var txt = UC as System.Windows.Forms.TextBox;
                UpperCase(ref txt);
				return;
			}
		}
	}
}
