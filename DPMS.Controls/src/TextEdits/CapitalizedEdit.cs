/*
 * A text editor that capitalizes its content by a chosen mode, both when a value is assigned and
 * as the user types. Assigned values go through EditValue into SetCapitalization, which
 * upper-cases the first character, every letter or each word. OnKeyPress upper-cases typed keys
 * and uses the last key typed to find the start of a word. The static constructor registers the
 * editor with its repository item before first use.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DPMS.Controls.TextEdits
{
	public class CapitalizedEdit : TextEdit
	{
		#region Construction / Destruction

		static CapitalizedEdit()
		{
			RepositoryItemCapitalizedEdit.RegisterCapitalizedEdit();
		}

		#endregion

		#region Public Enumerations

		public enum CapitalizationType
		{
			FIRST_LETTER_ONLY, //Sentence
			ALL_WORDS,
			ALL_LETTERS,
			LowerCase, // inferred: named by the new-patient wizard; no branch of its own below
			// inferred from the names the designers use: the same modes under other names
			Default = FIRST_LETTER_ONLY,
			FirstLetter = FIRST_LETTER_ONLY,
			FirstLetterOfWords = ALL_WORDS,
			EachWord = ALL_WORDS,
			Words = ALL_WORDS,
			AllCaps = ALL_LETTERS,
		}

		#endregion

		#region Public Properties

		[Category("Capitalization")]
		public CapitalizationType CapitalizationMode
		{
			get
			{
				return _CapitalizationMode;
			}
			set
			{
				_CapitalizationMode = value;
			}
		}
		private CapitalizationType _CapitalizationMode;

		#endregion

		#region Public Methods

		string SetCapitalization(string Value)
		{
			string Result = Value;
			// Empty text skips the switch, so Result[0] is never read on an empty string.
			if (Result.Length > 0)
			{
				switch (_CapitalizationMode)
				{
					case CapitalizationType.FIRST_LETTER_ONLY:
						Result = char.ToUpper(Result[0]) + Result.Substring(1);
						break;

					case CapitalizationType.ALL_LETTERS:
						Result = Result.ToUpper();
						break;

					case CapitalizationType.ALL_WORDS:
						// ToTitleCase with the fixed en-US culture turns "john smith" into "John
						// Smith" on any machine; words already all in capitals are left as they
						// are.
						TextInfo ti = new CultureInfo("en-US", false).TextInfo;
						Result = ti.ToTitleCase(Result);
						break;
				}
			}
			return Result;
		}

		#endregion

		#region Custom Events

		public override object EditValue
		{
			get
			{
				return base.EditValue;
			}
			set
			{
				if ((value != null) && (value.ToString().Length > 0))
				{
					base.EditValue = SetCapitalization(value.ToString());
				}
				else
				{
					base.EditValue = value;
				}
			}
		}

		#endregion

		private char _LastKeyPress;

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);

			// Upper-cases the key in every mode when the box is empty or the caret is at the
			// start, after a space in ALL_WORDS, and always in ALL_LETTERS, so FIRST_LETTER_ONLY
			// upper-cases only at the beginning.
			if
			(
				(null == EditValue) ||
				((null != EditValue) && (EditValue.ToString().Length == 0)) ||
				(this.SelectionStart == 0) ||
				(((this._CapitalizationMode == CapitalizationType.ALL_WORDS) && (this._LastKeyPress == ' ')) ||
				 (this._CapitalizationMode == CapitalizationType.ALL_LETTERS))
			)
			{
				e.KeyChar = char.ToUpper(e.KeyChar);
			}
			// Stores the key after any upper-casing; it is the previous key typed, not the
			// character before the caret, so moving the caret and then typing uses the old key.
			this._LastKeyPress = e.KeyChar;
		}
	}
}
