using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.ToothCharting;
using DPMS.Business.ToothCharting.Managers;
using DPMS.Controls.Charting;

namespace DPMS.UI
{
    /// <summary>
    /// The patient's tooth chart in treatment-entry mode: the plan and the history plotted on the teeth,
    /// with buttons to show either or both.
    /// </summary>
    public class frmTreatmentEntry3D : XtraForm
    {
        private readonly TxEntryChart txChart = new TxEntryChart { TxChartMode = TxEntryChart.Mode.TxEntry };
        private readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
        private readonly TxEntry _TxEntry;

        public frmTreatmentEntry3D(int patsNumber)
        {
            Text = "Treatment Entry";
            ClientSize = new System.Drawing.Size(800, 500);
            pnlButtons.Dock = DockStyle.Top;
            pnlButtons.Height = 32;
            txChart.Dock = DockStyle.Fill;
            AddButton("All", true, true);
            AddButton("Treatment Plan", true, false);
            AddButton("History", false, true);
            Controls.Add(txChart);
            Controls.Add(pnlButtons);

            _TxEntry = TxEntry.CreateToothChart(new ToothChartingPresenter(patsNumber));
            _TxEntry.PlotTxPlan = true;
            _TxEntry.PlotTxHistory = true;
            txChart.SetTcData(_TxEntry.TcData);
        }

        private void AddButton(string text, bool plan, bool history)
        {
            var button = new SimpleButton { Text = text, Width = 110 };
            button.Click += delegate
            {
                _TxEntry.PlotTxPlan = plan;
                _TxEntry.PlotTxHistory = history;
                txChart.SetTcData(_TxEntry.TcData);
            };
            pnlButtons.Controls.Add(button);
        }
    }
}
