/*
 * Asks how a patient's treatment plan should be printed, then builds and shows or prints the
 * report. The constructor stores the plan entries and patient number, picks which radio options
 * are enabled, and turns off the graphical chart option when a tooth and its primary/permanent
 * counterpart both appear. Preview and Print follow the same path: optionally snapshot a tooth
 * chart, rebuild _tpi from _list with GenerateTxPlanInfoList, then pass both to rptTreatmentPlan.
 * The radio group and the Print Graphics box enable or disable the date editors and the graphical
 * chart box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ToothCharting.Library;
using DPMS.Business;
using DPMS.Business.Insurance;
using DPMS.Business.Maint;
using DPMS.Business.ToothCharting;
using DPMS.Business.ToothCharting.Managers;
using DPMS.Business.Treatment.Providers;
using DPMS.Business.Treatment;
using DPMS.Controls.Charting;
using DPMS.Reports.Forms;
using GALVOFEN.Business.ToothCharting;

namespace DPMS.Reports
{
	/// <summary>
	/// This form asks the user how the Treatment Plan should be printed.
	/// </summary>
	public partial class frmTreatmentReport : DevExpress.XtraEditors.XtraForm
	{
		#region Enums

		/// <summary>
		/// The order must match the radio item values 0, 1 and 2, because rdgPrintOptions.EditValue
		/// is cast straight to Mode.
		/// </summary>
		public enum Mode { AllTreatments, SelectedTreatments, Dates };

		#endregion

		#region Data Members

		private List<TDentalTreatmentPlan> _list;
		/// <summary>
		/// Report rows, rebuilt from _list on every Preview or Print.
		/// </summary>
		private List<TreatmentPlanInfo> _tpi = new List<TreatmentPlanInfo>();
		/// <summary>
		/// Comes from the PatsNumber argument or else the first plan entry; stays null when neither
		/// is given.
		/// </summary>
		private int? _patsNumber;

		#endregion

		#region Constructors

		public frmTreatmentReport(int? PatsNumber = null, IEnumerable<TDentalTreatmentPlan> PlanList = null, bool ShowSelected = false, bool AllowDatePicker = true)
		{
			InitializeComponent();

			// An explicit patient number wins over the first entry's TxPatsNumber.
			if (PatsNumber != null)
			{
				_patsNumber = PatsNumber;
			}

			else if (PlanList != null && PlanList.Any())
			{
				_patsNumber = PlanList.First().TxPatsNumber;
			}

			// A null list becomes an empty one, so the later loops and the coverage estimate work
			// on zero entries.
			_list = PlanList != null ? PlanList.ToList() : new List<TDentalTreatmentPlan>();

			// Setting SelectedIndex raises EditValueChanged, which disables the date editors for
			// indexes 0 and 1.
			if (ShowSelected)
			{
				rdgPrintOptions.Properties.Items[0].Enabled = false;
				rdgPrintOptions.Properties.Items[1].Enabled = true;
				rdgPrintOptions.SelectedIndex = 1;
			}
			else
			{
				rdgPrintOptions.Properties.Items[0].Enabled = true;
				rdgPrintOptions.Properties.Items[1].Enabled = true;
				rdgPrintOptions.SelectedIndex = 0;
			}

			if (!AllowDatePicker)
			{
				rdgPrintOptions.Properties.Items[2].Enabled = false;
			}

			grpPrintOptions.Text = string.Format("{0} - Date of Report: {1}", grpPrintOptions.Text, DateTimer.Today.ToShortDateString());

			foreach (var txPlanEntry in _list)
			{
				// Looks up the tooth on the other dentition. If any pair such as a primary tooth
				// and its permanent counterpart is both planned, the graphical chart is disabled,
				// and the loop stops at the first such pair.
				string equivalentTooth = Tooth.IsPrimary(txPlanEntry.TxTooth) ? Tooth.PriToPerm(txPlanEntry.TxTooth) : Tooth.PermToPri(txPlanEntry.TxTooth);

				if (!string.IsNullOrEmpty(equivalentTooth))
				{
					if (_list.Where(x => x.TxTooth == equivalentTooth).Any())
					{
						chkGraphicalChart.Enabled = false;
						break;
					}
				}
			}

			// Replaces the designer's checked default with the configured setting.
			chkUseTimeStamp.Checked = TConfig.Current.EnableTxDateEntryTimeStamp;
		}

		#endregion

		#region Methods

		#region Events

		private void butPreview_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			Image graphicalChart = null;

			if (chkGraphicalChart.Checked)
			{
				graphicalChart = GetGraphicalChartSnapshot();
			}

			GenerateTxPlanInfoList();

			var rpt = new rptTreatmentPlan(_patsNumber.Value, _tpi, chkPrintGraphics.Checked, graphicalChart, chkUseTimeStamp.Checked);

			rpt.HideParameters();
			rpt.GetSelectedTreatmentReport();

			Cursor.Current = Cursors.Default;

			if (_patsNumber != null)
			{
				frmReportViewer.ShowReport(this, rpt);
			}

			else
			{
				rpt.ShowPreviewDialog();
			}
		}

		private void butCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void butPrint_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			Image graphicalChart = null;

			if (chkGraphicalChart.Checked)
			{
				graphicalChart = GetGraphicalChartSnapshot();
			}

			GenerateTxPlanInfoList();

			var rpt = new rptTreatmentPlan(_patsNumber.Value, _tpi, chkPrintGraphics.Checked, graphicalChart, chkUseTimeStamp.Checked);

			rpt.HideParameters();
			rpt.GetSelectedTreatmentReport();
			rpt.ShowPrintStatusDialog = true;

			Cursor.Current = Cursors.Default;

			// The form closes only when the print dialog returns OK. Cancelling leaves it open for
			// another try.
			if (rpt.PrintDialog() == DialogResult.OK)
			{
				rpt.ShowPrintStatusDialog = true;
				this.Close();
			}
		}

		private void rdgPrintOptions_EditValueChanged(object sender, EventArgs e)
		{
			// The radio item values 0 to 2 map to AllTreatments, SelectedTreatments and Dates.
			switch ((Mode)rdgPrintOptions.EditValue)
			{
				case Mode.AllTreatments:
					deStartDate.Enabled = false;
					deEndDate.Enabled = false;
					break;
				case Mode.SelectedTreatments:
					deStartDate.Enabled = false;
					deEndDate.Enabled = false;
					break;
				case Mode.Dates:
					deStartDate.Enabled = true;
					deEndDate.Enabled = true;
					break;
			}
		}

		private void chkPrintGraphics_CheckedChanged(object sender, EventArgs e)
		{
			// Unchecking Print Graphics also clears the graphical chart box, so no snapshot is
			// taken.
			if (chkPrintGraphics.Checked)
			{
				chkGraphicalChart.Enabled = true;
				chkGraphicalChart.Properties.ReadOnly = false;
			}
			else
			{
				chkGraphicalChart.Checked = false;
				chkGraphicalChart.Enabled = false;
				chkGraphicalChart.Properties.ReadOnly = true;
			}
		}

		#endregion

		/// <summary>
		/// Generates the list of <see cref="TreatmentPlanInfo"/> objects with the selected <see cref="TDentalTreatmentPlan"/> objects for the report.
		/// </summary>
		private void GenerateTxPlanInfoList()
		{
			// Clearing keeps repeated Preview or Print clicks from adding the same rows twice.
			_tpi.Clear();

			// Estimates are made once for the whole list and matched to entries by TxNumber below.
			var iceList = InsuranceCoverageEstimatorList.Get(_list, true);

			foreach (var i in _list)
			{
				// Notes and archived notes never appear on the report, whatever mode is chosen.
				if (i.TxStatus != (int)TxStatusENUM.STATUS_NOTES && i.TxStatus != (int)TxStatusENUM.STATUS_NOTES_ARCHIVED)
				{
					TreatmentPlanInfo objTPI = new TreatmentPlanInfo();

					objTPI.EntryDate = i.TxDate;
					objTPI.CompletionDate = i.TxCompletionDate;

					// Any exception from the code or description lookup is swallowed, and both
					// fields keep their defaults.
					try
					{
						objTPI.Code = i.ProcedureCode;
						objTPI.Description = i.ProcedureCodeDesc;
					}
					catch { }

					objTPI.Tooth = i.TxTooth;

					if (i.TxSurface != null)
					{
						objTPI.Surface = i.TxSurface.Value.ToString();
					}

					objTPI.SurfaceFlags = i.SurfaceFlags;
					objTPI.Status = i.TxStatus.ToString();

					if (i.TxVisit != null)
					{
						if (i.TxVisit != null)
						{
							objTPI.Visit = i.TxVisit.Value.ToString();
						}
					}

					objTPI.Amount = i.TxAmount;

					var ice = iceList.FirstOrDefault(x => x.Tx.TxNumber == i.TxNumber);
						
					// Entries with no estimate keep the default insurance and patient portions.
					if(ice != null)
					{
					    objTPI.InsurancePortion = ice.InsPor;
					    objTPI.InsuranceDiscount = ice.InsDisc;
					    objTPI.PatientPortion = ice.PatPor;
					}


					// Both non-date modes keep every non-note entry in _list. Dates mode keeps
					// entries from the start value up to midnight after the end day. For example,
					// an end date of 5 Jan accepts entries before 6 Jan 00:00.
					if (rdgPrintOptions.SelectedIndex != 2 || (objTPI.EntryDate >= deStartDate.DateTime && objTPI.EntryDate < deEndDate.DateTime.Date.AddDays(1)))
					    _tpi.Add(objTPI);
				}
			}
		}

		private Image GetGraphicalChartSnapshot()
		{
			// The presenter is fed the same entries as the report. The read-only entry has no
			// possible procedures and PlotTxPlan set, so the snapshot shows the plotted plan on
			// the chart.
			var presenter = new ToothChartingPresenter(_patsNumber.Value)
			{
				TxPlansCurrent = new BasicTreatmentPlanListProvider(_list)
			};

			var output = TxEntry.CreateTxEntry(TxEntry.Mode.ReadOnly, presenter, new List<PossibleProcedure>());

			output.PlotTxPlan = true;

			TxEntryChart txEntryChart = new TxEntryChart();

			// Set tooth data on chart
			txEntryChart.SetTcData(output.TcData);

			return txEntryChart.TakeSnapshot();
		}

		#endregion
	}
}
