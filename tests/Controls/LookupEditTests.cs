using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Letters;
using DPMS.Business.Personal;
using DPMS.Business.Treatment;
using DPMS.UI;
using Xunit;

namespace DPMS.Tests.Controls
{
    /// <summary>
    /// Treatment entry's provider box (frmTreatmentEntry, as Clinical > Tx Chart > Add New Plan opens it): a row of
    /// its drop-down clicked with the mouse becomes the entry's provider (the providers seeded in database/).
    /// </summary>
    [Collection("Controls forms")]
    public class LookupEditTests
    {
        private const int WM_LBUTTONDOWN = 0x0201, WM_LBUTTONUP = 0x0202;
        private static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);

        public LookupEditTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>A left click at a point of a control, sent to its window procedure as the mouse sends it.</summary>
        private static void Click(Control control, Point at)
        {
            var position = (IntPtr)((at.Y << 16) | at.X);
            WndProc.Invoke(control, new object[] { Message.Create(control.Handle, WM_LBUTTONDOWN, (IntPtr)1, position) });
            WndProc.Invoke(control, new object[] { Message.Create(control.Handle, WM_LBUTTONUP, IntPtr.Zero, position) });
        }

        [Fact]
        public void ProviderPickedWithTheMouse_IsTheEntrysProvider()
        {
            var form = (Form)Activator.CreateInstance(typeof(frmTreatmentEntry), BindingFlags.NonPublic | BindingFlags.Instance,
                null, new object[] { TPat.NewTPat(), false }, null);
            using (form)
            {
                form.Show();
                Application.DoEvents();
                var controller = Field<TreatmentController>(form, "controller");
                var provider = Field<LookUpEdit>(form, "cboProvider");
                var doctor = ((IList)provider.Properties.DataSource)[1]; // the first row is "no provider"

                Keyboard.Focus(provider);
                provider.ShowPopup();
                Application.DoEvents();
                var rows = (DataGridView)((ToolStripControlHost)provider.PopupWindow.Items[0]).Control;
                Rectangle row = rows.GetCellDisplayRectangle(0, 1, false);
                Click(rows, new Point(row.X + 5, row.Y + row.Height / 2));
                Application.DoEvents();
                Assert.False(provider.IsPopupOpen);

                // On to the fee: the box hands its value to the entry as the user leaves it.
                Keyboard.Focus(Field<Control>(form, "txtAmount"));
                Assert.Same(doctor, controller.SelectedProvider);
                Assert.Equal(((TOCADoc)doctor).OCADocsName, provider.Text);
            }
        }
    }
}
