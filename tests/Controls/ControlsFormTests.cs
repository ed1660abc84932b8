using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Controls.Charting;
using DPMS.Controls.Custom;
using DPMS.Controls.LabelControl;
using DPMS.Controls.TextEdits;
using Xunit;

namespace DPMS.Tests.Controls
{
    /// <summary>A form built of DPMS.Controls' controls opens under Xvfb and its controls work together.</summary>
    [Collection("Controls forms")]
    public class ControlsFormTests
    {
        public ControlsFormTests()
        {
            Keyboard.UseUsCulture();
        }

        [Fact]
        public void FormOfControls_Opens()
        {
            var table = new DataTable();
            table.Columns.Add("Name");
            table.Rows.Add("Smith");
            table.Rows.Add("Jones");
            var grid = new GridControl { Height = 100, Width = 300, DataSource = table };
            var view = new GridView(grid);
            var chart = new TxEntryChart { Width = 320, Height = 160 };
            var controls = new Control[]
            {
                new MoneyEdit(), new PhoneNumberEdit(), new ZipCodeEdit(), new CapitalizedEdit(), new DPMSDateEdit(),
                new PhoneEdit(), new MoneyLabel(), grid, chart
            };
            using (Form form = Keyboard.ShowForm(controls))
            {
                Assert.True(form.Visible);
                Assert.All(controls, c => Assert.True(c.Visible && c.IsHandleCreated));
                using (Bitmap snapshot = chart.TakeSnapshot())
                    Assert.Equal(chart.ClientSize, snapshot.Size);
            }
        }

        [Fact]
        public void PhoneEdit_AcceptsOnlyDigits()
        {
            var phone = new PhoneEdit();
            using (Keyboard.ShowForm(phone))
            {
                Control areaCode = phone.Controls["txtAreaCode"];
                Keyboard.Type(areaCode, "4a1-5");
                Assert.Equal("415", areaCode.Text);
            }
        }

        [Fact]
        public void MoneyLabel_ShowsAmountAsCurrencyAndKeepsParsedText()
        {
            var label = new MoneyLabel();
            using (Keyboard.ShowForm(label))
            {
                label.MoneyValue = 5m;
                Assert.Equal("$5.00", label.Text);
                label.Text = "$12.50";
                Assert.Equal(12.50m, label.MoneyValue);
                label.Text = "1,000 dollars";
                Assert.Equal(12.50m, label.MoneyValue);
            }
        }
    }
}
