/*
 * Sends email using SendGrid attachment types, with overloads for a default or explicit sender and
 * recipient, for no, one or several attachments, and for optional HTML.
 */
using SendGrid.Helpers.Mail;

namespace DPMS.Business.Services
{
	public interface IRteEmailerService
	{
		void SendMail(string subject, string body);
		void SendMail(string subject, string body, Attachment attachment);
		void SendMail(string subject, string body, Attachment[] attachments);

		void SendMail(string from, string to, string subject, string body);
		/// <summary>
		/// A call with only four strings binds to the overload above, because C# prefers a
		/// candidate that needs no default filled; pass the bool to reach this one.
		/// </summary>
		void SendMail(string from, string to, string subject, string body, bool sendAsHtml = false);
		void SendMail(string from, string to, string subject, string body, Attachment attachment, bool sendAsHtml = false);
		void SendMail(string from, string to, string subject, string body, Attachment[] attachments);
	}
}
