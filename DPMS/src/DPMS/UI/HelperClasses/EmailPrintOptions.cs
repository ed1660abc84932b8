/*
 * Carries a print flag and an email address list that starts empty rather than null.
 */
using System.Collections.Generic;

namespace DPMS.UI.HelperClasses
{
	public class EmailPrintOptions
	{
		public EmailPrintOptions()
		{
			this.Emails = new List<string>();
		}

		public bool IsPrint { get; set; }

		public List<string> Emails { get; set; }
	}
}
