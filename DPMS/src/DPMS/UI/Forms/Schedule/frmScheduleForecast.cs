/*
 * Shows one month of production figures on a read-only month calendar, and previews or prints it.
 * LoadForecast turns the picker's date into a month range and fetches a grouped data set from BLL.
 * It binds the first table to the scheduler storage and fills the totals label. Display-text and
 * view-info handlers then label and colour each appointment by its Description. PrintForecast
 * reads the scheduler's LimitInterval and the totals label, so it relies on LoadForecast having
 * run; the constructor calls LoadForecast once.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Menu;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DPMS.Business;

namespace DPMS.UI.Forms.Schedule
{
    /// <summary>
    /// All appointment create, edit, drag, copy and delete options are switched off in
    /// InitializeComponent, so the handlers below only format, colour, navigate and print.
    /// </summary>
    public class frmScheduleForecast : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// AppointmentId, Start and End all map to the Date column, so each row is an appointment
        /// that starts and ends on its Date; Subject maps to TotalProduction.
        /// </summary>
        private SchedulerStorage schedulerStorage1;
        private SchedulerControl schForecast;
        private SimpleButton btnPreview;
        private SimpleButton btnClose;
        private SimpleButton btnPrint;
        private LabelControl lblProduction;
        private DateEdit dtDatePicker;
        private LabelControl lblMonth;
        private SimpleButton btnLoad;

        public frmScheduleForecast()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The picker starts on today so the form opens on the current month.
            dtDatePicker.DateTime = DateTime.Now;
            LoadForecast();
        }

        private void schedulerControl1_InitAppointmentDisplayText(object sender, AppointmentDisplayTextEventArgs e)
        {
            // Description holds the kind of figure, such as NP or Prod, and becomes the label in
            // front of the value.
            var prefix = e.Appointment.Description;
            // Subject is mapped to TotalProduction, so e.Text holds a number; NP is a head count
            // with at most one decimal, the other kinds are money.
            var formatter = prefix.ToLower() == "np" ? decimal.Parse(e.Text).ToString("0.#") : decimal.Parse(e.Text).ToString("C");
            // {1} is the prefix and {0} the formatted value, so a Prod row of 1234.5 shows as
            // "Prod: $1,234.50" under a US culture, and an NP row of 12.34 shows as "NP: 12.3".
            e.Text = string.Format("{1}: {0}", formatter, prefix);
        }
        /// <summary>
        /// Clearing every item stops the scheduler's default context menu from offering edits on
        /// this read-only calendar.
        /// </summary>
        private void schedulerControl1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            (e.Menu as DXSubMenuItem).Items.Clear();
        }

        /// <summary>
        /// The form closes after the print dialog whether or not printing went ahead.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            PrintForecast(false);
            this.Close();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnPreview_Click(object sender, System.EventArgs e)
        {
            // Unlike Print, Preview leaves the form open so the user can preview again or load
            // another month.
            PrintForecast(true);
        }

        private void schForecast_ActiveViewChanged(object sender, EventArgs e)
        {
            // The handler is wired only to schForecast, so sender is that control.
            var schF = sender as SchedulerControl;
            // Month view should open on the first of the month, not on the selected day.
            if (schF.ActiveViewType == SchedulerViewType.Month)
            {
                var date = schF.SelectedInterval.Start;
                // A selection that starts on the 24th moves Start to the 1st of that month, at
                // midnight.
                schF.Start = new DateTime(date.Year, date.Month, 1);
            }
        }

        private void schForecast_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            try
            {
                // An End in year 1 means an unset date; such rows keep the default look.
                if (e.ViewInfo.Appointment == null || e.ViewInfo.Appointment.End.Year == 1)
                    return;

                Color backColor;
                // These keys are compared in lowercase, so the row description may use any letter
                // case.
                switch (e.ViewInfo.Description.ToLower())
                {
                    case "np":
                        backColor = Color.LightBlue;
                        break;
                    case "rem. est. prod":
                        backColor = Color.LightGreen;
                        break;
                    case "prod":
                        backColor = Color.LightSalmon;
                        break;
                    default:
                        backColor = Color.LightGray;
                        break;
                }
                e.ViewInfo.Appearance.BackColor = backColor;
            }
            catch (Exception)
            {
            }
        }

        private void dtDatePicker_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // A blank entry counts as no date, the same as clearing with Delete.
            if (e.Value != null)
            {
                if (e.Value.ToString() == string.Empty)
                {
                    e.Value = null;
                    return;
                }
            }

            DateTime date = DateTime.MinValue;
            // The range check runs only when parsing fails, and then date is DateTime.MinValue, so
            // a bad entry always becomes null here.
            if (e.Value == null || !DateTime.TryParse(e.Value.ToString(), out date))
            {
                // When e.Value is null, TryParse never ran and date is still DateTime.MinValue, so
                // this branch also clears it.
                if (date <= DateTime.Now.AddYears(-10))
                {
                    e.Value = null;
                    e.Handled = false;
                    return;
                }
                e.Handled = true;
            }
        }

        private void btnLoad_Click(object sender, System.EventArgs e)
        {
            // Load is the only way to refresh after the form opens; no handler here reloads when
            // the picker value changes.
            LoadForecast();
        }

        private void dtDatePicker_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                (sender as DateEdit).EditValue = null;
                // Handled stops the mask editor from also acting on the Delete key after the value
                // has been cleared.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reloads the calendar for the picker's month. It computes the first and last days,
        /// queries BLL with an exclusive end, binds the first table and recomputes the three totals
        /// shown in lblProduction.
        /// </summary>
        private void LoadForecast()
        {
            var date = dtDatePicker.DateTime;
            // A date ten or more years back, such as a cleared picker, means nothing was chosen,
            // so the calendar keeps its last month.
            if (date <= DateTime.Now.AddYears(-10))
                return;

            Cursor.Current = Cursors.WaitCursor;
            // Shows the full month name and four-digit year of the picked date.
            lblMonth.Text = dtDatePicker.DateTime.ToString("MMMM yyyy");
            // Moves the picked date back to midnight on day 1 of its month: 24 Aug
            // 14:51 becomes 1 Aug 00:00.
            var monthFirst = dtDatePicker.DateTime.Date.AddDays(1 - dtDatePicker.DateTime.Date.Day);
            // Last calendar day at midnight: 1 Aug plus one month is 1 Sep, minus one day is 31
            // Aug.
            var monthLast = monthFirst.AddMonths(1).AddDays(-1).Date;

            // The upper bound is the day after month end, so rows dated on the last day still fall
            // inside the range.
            var dataSet = BLL.NetProductionForecast_Grouped(monthFirst, monthLast.AddDays(1));

            // LimitInterval keeps the calendar inside the loaded month; PrintForecast later reads
            // this Start and End to set its print range.
            schForecast.LimitInterval.Start = monthFirst;
            schForecast.LimitInterval.End = monthLast.AddDays(1);
            // Rebinding replaces the previous month's appointments with the new table's rows.
            schedulerStorage1.Appointments.DataSource = dataSet.Tables[0];
            // Set after the limit, so the view opens on day 1 of the month that was just bound.
            schForecast.Start = monthFirst;

            // Each total sums TotalProduction only over rows whose Description matches the same
            // lowercase key that picks the cell colour; rows with any other description count in
            // no total.
            var np = "NP: " + dataSet.Tables[0].AsEnumerable().Where(x => x.Field<string>("Description").ToLower() == "np").Select(x => x.Field<decimal>("TotalProduction")).Sum().ToString("0.#");
            var estProd = "Rem. Est. Prod: " + dataSet.Tables[0].AsEnumerable().Where(x => x.Field<string>("Description").ToLower() == "rem. est. prod").Select(x => x.Field<decimal>("TotalProduction")).Sum().ToString("c");
            var prod = "Prod: " + dataSet.Tables[0].AsEnumerable().Where(x => x.Field<string>("Description").ToLower() == "prod").Select(x => x.Field<decimal>("TotalProduction")).Sum().ToString("c");
            // The footer of the printed page copies this label, so it has to be set before
            // printing.
            lblProduction.Text = string.Format("{0}   {1}   {2}", prod, estProd, np);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds a one-page landscape printout of the loaded month with a title header and the
        /// totals footer. It then shows either the preview window or the print dialog.
        /// </summary>
        private void PrintForecast(bool isPreview)
        {
            try
            {
                schForecast.BeginUpdate();
                // A new PrintingSystem is made on each call. The margins are left, right, top and
                // bottom in hundredths of an inch: no side margin, 40 above and below.
                PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem())
                {
                    Component = schForecast,
                    Margins = new System.Drawing.Printing.Margins(0, 0, 40, 40)
                };
                // Prints only the loaded month, one page, in screen colours.
                var printStyle = schForecast.PrintStyles[SchedulerPrintStyleKind.Monthly] as MonthlyPrintStyle;
                // FullColor keeps the LightBlue, LightGreen and LightSalmon fills from the
                // view-info handler instead of converting them to grey.
                printStyle.ColorConverter = DevExpress.XtraScheduler.Printing.PrintColorConverter.FullColor;
                printStyle.UseDefaultRange = false;
                printStyle.OneMonthPerPage = true;
                printStyle.StartRangeDate = schForecast.LimitInterval.Start;
                // LimitInterval.End was set to the day after month end, so this range stops on the last day.
                printStyle.EndRangeDate = schForecast.LimitInterval.End.AddDays(-1);
                printStyle.AppointmentFont = new System.Drawing.Font("Verdana", 8F);
                printStyle.CalendarHeaderVisible = false;
                printStyle.ResourceOptions.PrintCustomCollection = false;

                // The three Content entries fill the left, centre and right slots. The title goes
                // on the left, the centre is empty and the print time, on a 12-hour clock, goes on
                // the right.
                PageHeaderArea headerArea = new PageHeaderArea
                {
                    Font = new Font("Verdana", 12, FontStyle.Bold),
                    Content = { string.Format("Production Forecast - {0}", dtDatePicker.DateTime.ToString("MMMM, yyyy")), string.Empty, string.Format("Printed:{0}", DateTime.Now.ToString("MM/dd/yyyy hh:mm tt")) }
                };

                // The footer holds the totals string LoadForecast put in lblProduction, so it
                // matches the month on screen.
                PageFooterArea footerArea = new PageFooterArea
                {
                    Font = new Font("Verdana", 8, FontStyle.Bold),
                    Content = { string.Format("{0}", lblProduction.Text) }
                };

                link.PageHeaderFooter = new PageHeaderFooter(headerArea, footerArea);
                link.EnablePageDialog = true;
                link.Landscape = true;
                // CreateDocument renders the pages from the settings above, so the style, header
                // and footer must all be set before this call.
                link.CreateDocument();
                // Drawing stays suspended while the dialog is open and resumes in finally, even
                // after an error.
                schForecast.SuspendDrawing();
                if (isPreview)
                    link.ShowPreviewDialog();
                else
                    link.PrintDlg();
            }
            catch (Exception ex)
            {
                // Errors are logged by message only and the user may try again.
                XtraMessageBox.Show("Error trying to generate the report. Please try again!", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK);
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            finally
            {
                // Pairs with BeginUpdate so the scheduler is released on every path.
                schForecast.EndUpdate();
                schForecast.ResumeDrawing();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when the call comes from a finalizer, and then only the base
            // cleanup runs.
            if (disposing)
            {
                if (components != null)
                {
                    // components owns schedulerStorage1, which was created with this container, so
                    // disposing it releases the storage too.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScheduleForecast));
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.schForecast = new DevExpress.XtraScheduler.SchedulerControl();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.lblProduction = new DevExpress.XtraEditors.LabelControl();
            this.dtDatePicker = new DevExpress.XtraEditors.DateEdit();
            this.lblMonth = new DevExpress.XtraEditors.LabelControl();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schForecast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDatePicker.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDatePicker.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // schedulerStorage1
            // 
            this.schedulerStorage1.Appointments.Mappings.AppointmentId = "Date";
            this.schedulerStorage1.Appointments.Mappings.Description = "Description";
            this.schedulerStorage1.Appointments.Mappings.End = "Date";
            this.schedulerStorage1.Appointments.Mappings.Start = "Date";
            this.schedulerStorage1.Appointments.Mappings.Subject = "TotalProduction";
            // 
            // schForecast
            // 
            this.schForecast.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
            this.schForecast.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.schForecast.Appearance.Appointment.Options.UseTextOptions = true;
            this.schForecast.Appearance.Appointment.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.schForecast.Appearance.Appointment.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.schForecast.BackColor = System.Drawing.Color.White;
            this.schForecast.DataStorage = this.schedulerStorage1;
            this.schForecast.DateNavigationBar.Visible = false;
            this.schForecast.LimitInterval.Duration = System.TimeSpan.Parse("29.00:00:00");
            this.schForecast.LimitInterval.Start = new System.DateTime(2015, 8, 1, 0, 0, 0, 0);
            this.schForecast.Location = new System.Drawing.Point(0, 30);
            this.schForecast.Name = "schForecast";
            this.schForecast.OptionsBehavior.ShowRemindersForm = false;
            this.schForecast.OptionsBehavior.TouchAllowed = false;
            this.schForecast.OptionsCustomization.AllowAppointmentCopy = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schForecast.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schForecast.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schForecast.OptionsCustomization.AllowAppointmentDrag = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schForecast.OptionsCustomization.AllowAppointmentDragBetweenResources = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schForecast.OptionsCustomization.AllowAppointmentEdit = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schForecast.OptionsCustomization.AllowAppointmentMultiSelect = false;
            this.schForecast.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schForecast.OptionsCustomization.AllowDisplayAppointmentDependencyForm = DevExpress.XtraScheduler.AllowDisplayAppointmentDependencyForm.Never;
            this.schForecast.OptionsCustomization.AllowDisplayAppointmentFlyout = false;
            this.schForecast.OptionsCustomization.AllowDisplayAppointmentForm = DevExpress.XtraScheduler.AllowDisplayAppointmentForm.Never;
            this.schForecast.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schForecast.OptionsRangeControl.AllowChangeActiveView = false;
            this.schForecast.OptionsRangeControl.RangeMaximum = new System.DateTime(2015, 10, 1, 0, 0, 0, 0);
            this.schForecast.OptionsRangeControl.RangeMinimum = new System.DateTime(2015, 7, 1, 0, 0, 0, 0);
            this.schForecast.Size = new System.Drawing.Size(1213, 547);
            this.schForecast.Start = new System.DateTime(2015, 7, 26, 0, 0, 0, 0);
            this.schForecast.TabIndex = 0;
            this.schForecast.Text = "schedulerControl1";
            this.schForecast.Views.DayView.Enabled = false;
            timeRuler1.TimeZoneId = "Central Standard Time";
            timeRuler1.UseClientTimeZone = false;
            this.schForecast.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schForecast.Views.GanttView.Enabled = false;
            this.schForecast.Views.MonthView.Appearance.Appointment.Options.UseTextOptions = true;
            this.schForecast.Views.MonthView.Appearance.Appointment.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.schForecast.Views.MonthView.Appearance.Appointment.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.schForecast.Views.MonthView.Appearance.CellHeaderCaption.Options.UseTextOptions = true;
            this.schForecast.Views.MonthView.Appearance.CellHeaderCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.schForecast.Views.MonthView.AppointmentDisplayOptions.AppointmentAutoHeight = true;
            this.schForecast.Views.MonthView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schForecast.Views.MonthView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schForecast.Views.MonthView.DateTimeScrollbarVisible = false;
            this.schForecast.Views.MonthView.WeekCount = 6;
            this.schForecast.Views.TimelineView.Enabled = false;
            this.schForecast.Views.WeekView.Enabled = false;
            this.schForecast.Views.WorkWeekView.Enabled = false;
            timeRuler2.TimeZoneId = "Central Standard Time";
            timeRuler2.UseClientTimeZone = false;
            this.schForecast.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.schForecast.ActiveViewChanged += new System.EventHandler(this.schForecast_ActiveViewChanged);
            this.schForecast.InitAppointmentDisplayText += new DevExpress.XtraScheduler.AppointmentDisplayTextEventHandler(this.schedulerControl1_InitAppointmentDisplayText);
            this.schForecast.AppointmentViewInfoCustomizing += new DevExpress.XtraScheduler.AppointmentViewInfoCustomizingEventHandler(this.schForecast_AppointmentViewInfoCustomizing);
            this.schForecast.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(this.schedulerControl1_PopupMenuShowing);
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnPreview.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.ImageOptions.Image")));
            this.btnPreview.Location = new System.Drawing.Point(1046, 583);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 23);
            this.btnPreview.TabIndex = 1;
            this.btnPreview.Text = "Pre&view";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.Location = new System.Drawing.Point(1127, 583);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Cancel";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.Image")));
            this.btnPrint.Location = new System.Drawing.Point(965, 583);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblProduction
            // 
            this.lblProduction.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblProduction.Location = new System.Drawing.Point(30, 593);
            this.lblProduction.Name = "lblProduction";
            this.lblProduction.Size = new System.Drawing.Size(28, 13);
            this.lblProduction.TabIndex = 6;
            this.lblProduction.Text = "From:";
            // 
            // dtDatePicker
            // 
            this.dtDatePicker.EditValue = new System.DateTime(2015, 8, 24, 14, 51, 35, 983);
            this.dtDatePicker.Location = new System.Drawing.Point(12, 4);
            this.dtDatePicker.Name = "dtDatePicker";
            this.dtDatePicker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDatePicker.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtDatePicker.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "MMMM/yyyy";
            this.dtDatePicker.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDatePicker.Properties.DisplayFormat.FormatString = "y";
            this.dtDatePicker.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDatePicker.Properties.EditFormat.FormatString = "y";
            this.dtDatePicker.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDatePicker.Properties.Mask.EditMask = "MM/yyyy";
            this.dtDatePicker.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtDatePicker.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.dtDatePicker.Size = new System.Drawing.Size(161, 20);
            this.dtDatePicker.TabIndex = 10;
            this.dtDatePicker.ParseEditValue += new ConvertEditValueEventHandler(this.dtDatePicker_ParseEditValue);
            this.dtDatePicker.KeyDown += new KeyEventHandler(this.dtDatePicker_KeyDown);
            // 
            // lblMonth
            // 
            this.lblMonth.Location = new System.Drawing.Point(305, 7);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(66, 13);
            this.lblMonth.TabIndex = 11;
            this.lblMonth.Text = "January 2015";
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(196, 2);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 23);
            this.btnLoad.TabIndex = 12;
            this.btnLoad.Text = "Load";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // frmScheduleForecast
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1215, 618);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.lblMonth);
            this.Controls.Add(this.dtDatePicker);
            this.Controls.Add(this.lblProduction);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.schForecast);
            this.Name = "frmScheduleForecast";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Production Forecast";
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schForecast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDatePicker.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDatePicker.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
