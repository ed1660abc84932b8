using System.Linq;
using System.Windows.Forms;
using DPMS.Business;
using DPMS.Business.Letters;
using DPMS.WordProcessor;

namespace DPMS.UI
{
    /// <summary>
    /// Alt+key letter shortcuts (tLetterTrigger): the trigger whose short key was pressed either
    /// queues its letter for the current patient or opens it in the letter editor.
    /// </summary>
    public static class LetterTriggers
    {
        public static void DoKeyPressEvent(Keys KeyCode)
        {
            var patient = frmMain.DefInstance.CurrentPatient;
            if (patient == null)
                return;
            char key = char.ToUpperInvariant((char)KeyCode);
            var trigger = TLetterTriggerList.All.FirstOrDefault(x => !x.Deleted && char.ToUpperInvariant(x.LetterShortKey) == key);
            if (trigger == null)
                return;

            if (trigger.SendToQueue)
            {
                var queued = TLettersQueue.NewTLettersQueue();
                queued.PatsNumber = patient.PatsNumber;
                queued.LetterID = trigger.LetterID;
                queued.SendTo = "Patient";
                queued.Date = DateTimer.Today;
                queued.Save();
            }
            else
            {
                new frmEditor(TLetter.GetByLetterID(trigger.LetterID), patient.PatsNumber).Show();
            }
        }
    }
}
