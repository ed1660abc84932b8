using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DPMS.Business;
using DPMS.Business.Insurance;
using DPMS.Business.ToothCharting;
using DPMS.Business.ToothCharting.Managers;
using DPMS.Business.Treatment;
using DPMS.Controls.Charting;
using DPMS.UI;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DPMS.Tests.Clinical
{
    /// <summary>
    /// The charting window's tooth chart and its Edit Plan as a user works them: a tooth clicked on the chart
    /// (TxEntryChart, the control the window shows) is the one the tooth buttons mark; Edit Plan opens the
    /// treatment entry window on the saved treatment (frmTreatmentEntry.EditEntry) and Save Edit stores it.
    /// </summary>
    [Collection("Controls forms")]
    public class ChartingWindowTests
    {
        public ChartingWindowTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void ToothClickedOnTheChart_IsMarkedMissingByTCMissing()
        {
            int patsNumber = 900000 + new Random().Next(90000);
            // The chart as frmClinicalCharting.LoadToothChart sets it up, in a window of the chart's size.
            var entry = TxEntry.CreateToothChart(new ToothChartingPresenter(patsNumber));
            var chart = new TxEntryChart { Dock = DockStyle.Fill };
            entry.ToothChartDataGenerated += (s, e) => chart.SetTcData(entry.TcData);
            using (var form = new Form { ClientSize = new System.Drawing.Size(640, 320) })
            {
                form.Controls.Add(chart);
                form.Show();
                chart.SetTcData(entry.TcData);
                Application.DoEvents();
                try
                {
                    // Tooth 3: the third of the 16 upper teeth, on the top half.
                    var wrapper = chart.Controls.Cast<Control>().Single();
                    var click = new MouseEventArgs(MouseButtons.Left, 1, wrapper.Width * 5 / 32, wrapper.Height / 4, 0);
                    typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wrapper, new object[] { click });
                    Assert.Equal(new[] { "3" }, entry.HighlightedTeeth);

                    // What the window's TC Missing button does.
                    entry.SetMissing();
                    chart.SetTcData(entry.TcData);
                    Assert.True(entry.TcData["3"].IsMissing);
                    Assert.False(entry.TcData["4"].IsMissing);
                }
                finally
                {
                    foreach (var descriptor in ToothDescriptorList.GetByPatsNumber(patsNumber).ToList())
                    {
                        descriptor.Delete();
                        descriptor.Save();
                    }
                }
            }
        }

        [Fact]
        public void EditPlan_OpensWithTheTreatment_AndSavesItsNewFee()
        {
            // The main window's patient, whose plan the entry window edits (a fresh office has no other patient).
            var family = DPMS.Business.Personal.TBillParty.StartNewTBillParty("Eddie", "Plan" + Guid.NewGuid().ToString("N").Substring(0, 6), "1 Elm St", "Austin", "TX", "78701", "5125550100").Save();
            var pat = DPMS.Business.Personal.TPat.NewTPat();
            pat.PatsFirstName = "Eddie";
            pat.PatsLastName = family.BillPartyLastName;
            pat.PatsBirthDate = new DateTime(1980, 2, 3);
            pat.PatsBillPartyNumber = family.BillPartyNumber;
            pat = pat.Save();
            var plan = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
            plan.TxPatsNumber = pat.PatsNumber;
            plan.TxDate = DateTime.Today;
            plan.TxStatus = (int)TxStatusENUM.STATUS_UNSCHEDULED;
            plan.TxProcNumber = TInsProcCodeList.All.First(x => x.ProcedureCode == "D2140").ProcedureCodeID;
            plan.TxTooth = "3";
            plan.TxSurface = (int)ToothSurfaces.Occlusal;
            plan.TxAmount = 120m;
            plan = plan.Save();
            // The entry window takes its patient from the main window (none shown here; it needs no service).
            var services = ServiceLocator.ServiceProvider;
            ServiceLocator.ServiceProvider = new ServiceCollection().BuildServiceProvider();
            typeof(frmMain).GetField("_CurrentPatient", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frmMain.DefInstance, pat);
            try
            {
                decimal? shownFee = null;
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    var window = Application.OpenForms.OfType<frmTreatmentEntry>().FirstOrDefault(f => f.Visible);
                    if (window == null)
                        return;
                    timer.Stop();
                    var fee = Field<Control>(window, "txtAmount");
                    shownFee = Convert.ToDecimal(fee.GetType().GetProperty("EditValue").GetValue(fee));
                    // A fee typed in: the box takes the value and hands it on when it is left.
                    fee.GetType().GetProperty("EditValue").SetValue(fee, 135m);
                    foreach (Binding binding in fee.DataBindings)
                        binding.WriteValue();
                    Field<Button>(window, "cmdSaveEdit").PerformClick();
                    if (window.Visible)
                        window.Close();
                };
                timer.Start();
                frmTreatmentEntry.EditEntry(plan.TxPatsNumber, plan.TxNumber.ToString(), null, false);
                timer.Dispose();

                Assert.Equal(120m, shownFee);
                Assert.Equal(135m, TDentalTreatmentPlan.GetByTxNumber(plan.TxNumber).TxAmount);
            }
            finally
            {
                frmMain.DefInstance.Dispose();
                frmMain.DefInstance = null;
                ServiceLocator.ServiceProvider = services;
                plan = TDentalTreatmentPlan.GetByTxNumber(plan.TxNumber);
                plan.Delete();
                plan.Save();
                pat = DPMS.Business.Personal.TPat.GetByPatsNumber(pat.PatsNumber);
                pat.Delete();
                pat.Save();
                DPMS.Business.Personal.TBillParty.DeleteTBillParty(family.BillPartyNumber);
            }
        }
    }
}
