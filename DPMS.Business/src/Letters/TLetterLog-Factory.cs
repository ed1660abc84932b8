/*
 * Builds new, unsaved TLetterLog entries for two kinds of letter, each stamped with today's date,
 * no linked old-letter number and a comment. Both methods start from NewTLetterLog, so the caller
 * must still call Save to write the row.
 */
using System.Xml;
using NLog;
using Csla;
using DPMS.Business;
using DPMS.Business.Insurance;
using DPMS.Business.Maint;

namespace DPMS.Business.Letters
{
    public partial class TLetterLog
    {
        public class Factory
        {
            /// <summary>
            /// Links a NoShow letter to the patient number through EntityID and sets the comment to
            /// an empty string rather than null.
            /// </summary>
            public static TLetterLog StartDNSLetter(int PatsNumber)
            {
                var item = TLetterLog.NewTLetterLog();
                item.LetLogLetterID = (int)LetterManager.LetterType.NoShow;
                item.EntityID = PatsNumber;
                item.LetLogDate = DateTimer.Today;
                item.LetLogOldLetterName = null;
                item.LetLogComment = string.Empty;
                return item;
            }

            public static TLetterLog NewRecallNotificationLog(int FamilyID, LetterManager.LetterType LetterType, string Comment, XmlDocument Xml)
            {
                var RecallLetterLog = TLetterLog.NewTLetterLog();
                RecallLetterLog.LetLogLetterID = (int)LetterType;
                RecallLetterLog.EntityID = FamilyID;
                RecallLetterLog.LetLogDate = DateTimer.Today;
                RecallLetterLog.LetLogOldLetterName = null;
                RecallLetterLog.LetLogComment = Comment;
                // The XmlDocument is stored as its InnerXml text, and a null document is stored as
                // an empty string.
                RecallLetterLog.Xml = Xml;
                return RecallLetterLog;
            }

        }
    }
}
