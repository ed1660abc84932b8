using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business;
using DPMS.Business.Letters;
using DPMS.WordProcessor;

namespace DPMS.UI
{
    /// <summary>
    /// The patient's letters: the letters sent so far (tLetterLog), and the office's letters, one
    /// of which can be opened for the patient in the letter editor or put in the letter queue.
    /// </summary>
    public class frmLetters : XtraForm, IFillable
    {
        private int _patsNumber;
        private readonly GridControl grdLetterLog = new GridControl { Dock = DockStyle.Fill };
        private readonly ListBox lstLetters = new ListBox { Dock = DockStyle.Left, Width = 220 };
        private readonly SimpleButton btnOpen = new SimpleButton { Text = "Open" };
        private readonly SimpleButton btnQueue = new SimpleButton { Text = "Queue" };

        public frmLetters()
        {
            Name = "frmLetters";
            Text = "Letters";
            new GridView(grdLetterLog);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
            buttons.Controls.AddRange(new Control[] { btnOpen, btnQueue });
            Controls.Add(grdLetterLog);
            Controls.Add(lstLetters);
            Controls.Add(buttons);
            lstLetters.DisplayMember = "LetterName";
            lstLetters.DataSource = TLetterList.All.ToList();
            btnOpen.Click += btnOpen_Click;
            btnQueue.Click += btnQueue_Click;
            lstLetters.DoubleClick += btnOpen_Click;
        }

        public void FillForm(string InputString = "", bool InputBool = false)
        {
            if (!int.TryParse(InputString, out _patsNumber))
                return;
            grdLetterLog.DataSource = TLetterLogList.GetByPatient(_patsNumber);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (!(lstLetters.SelectedItem is TLetter letter) || _patsNumber == 0)
                return;
            // The list holds no documents: the editor gets the whole letter (merged from its Insert menu).
            var editor = new frmEditor(TLetter.GetByLetterID(letter.LetterID), _patsNumber);
            editor.FillForm(false, string.Empty);
            editor.Show();
        }

        private void btnQueue_Click(object sender, EventArgs e)
        {
            if (!(lstLetters.SelectedItem is TLetter letter) || _patsNumber == 0)
                return;
            var queued = TLettersQueue.NewTLettersQueue();
            queued.PatsNumber = _patsNumber;
            queued.LetterID = letter.LetterID;
            queued.SendTo = "Patient";
            queued.Date = DateTimer.Today;
            queued.Save();
            XtraMessageBox.Show($"{letter.LetterName} was added to the letter queue.", Text);
        }
    }
}
