/*
 * Holds one medical question with its text answer and alert flag, and also exposes that answer as
 * a boolean.
 */
namespace DPMS.UI.HelperClasses
{
	internal class MedicalQuestion
	{
		public int QuestionID { get; set; }
		public string Question { get; set; }
		public string Answer { get; set; }
		public bool MedAlert { get; set; }

		#region ' ---------------------------------------------- Methods ---------------------------------------------- '

		/// <summary>
		/// Reads true only for the exact text "Yes", so null or any other answer gives false;
		/// setting it stores "Yes" or "No".
		/// </summary>
		public bool AnswerBool
		{
			get => (Answer == "Yes");
			set
			{
				if (value)
				{
					Answer = "Yes";
				}
				else
				{
					Answer = "No";
				}
			}
		}

		#endregion ' ------------------------------------------- Methods ---------------------------------------------- '
	}
}
