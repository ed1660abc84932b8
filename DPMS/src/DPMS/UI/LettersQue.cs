using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Letters;

namespace DPMS.UI
{
    /// <summary>
    /// The letters waiting in the letter queue (tLettersQueue). It opens on one patient's letters;
    /// Show All lists every queued letter and Delete takes the chosen one out of the queue.
    /// </summary>
    public class LettersQue : XtraForm
    {
        private readonly int _patsNumber;
        private readonly GridControl grdLetters = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gvLetters;
        private readonly CheckBox chkShowAll = new CheckBox { Text = "Show All", AutoSize = true };
        private readonly SimpleButton btnDelete = new SimpleButton { Text = "Delete" };
        private readonly SimpleButton btnClose = new SimpleButton { Text = "Close" };

        private LettersQue(int patsNumber)
        {
            _patsNumber = patsNumber;
            Text = "Letter Queue";
            Width = 700;
            Height = 440;
            gvLetters = new GridView(grdLetters);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnClose, btnDelete, chkShowAll });
            Controls.Add(grdLetters);
            Controls.Add(buttons);
            chkShowAll.CheckedChanged += (s, e) => LoadLetters();
            btnDelete.Click += btnDelete_Click;
            btnClose.Click += (s, e) => Close();
        }

        /// <summary>
        /// Shows the queued letters of the patient.
        /// </summary>
        public static void ShowLetterQueue(int PatsNumber)
        {
            using (var frm = new LettersQue(PatsNumber))
            {
                frm.ShowDialog();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadLetters();
        }

        private void LoadLetters()
        {
            var letters = TLettersQueueInfoList.GetLettersQueueAll();
            grdLetters.DataSource = chkShowAll.Checked ? letters.ToList() : letters.Where(x => x.PatsNumber == _patsNumber).ToList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!(gvLetters.GetFocusedRow() is TLettersQueueInfo letter))
                return;
            if (XtraMessageBox.Show($"Remove {letter.Lettername} for {letter.PatsFirstLastName} from the queue?", "Letter Queue", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            TLettersQueueInfo.DeleteTLettersQueueInfo(letter.Order);
            LoadLetters();
        }
    }
}
