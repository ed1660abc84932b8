/*
 * Shows the end-of-day statements from the statement service in a grid and posts them through the
 * EOD service. Loading happens in the constructor, so RecordExist can be checked before the form
 * is shown. Statements owing less than 5 are set aside with letter logging turned off, and they
 * reach neither the grid nor the post. Both buttons move the wizard to its next screen. Only Post
 * & Continue posts, and it moves on even when posting fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DPMS.Business.Services.EOD;
using DPMS.Business.Services.Statements;
using DPMS.Business.Statements;
using Microsoft.Extensions.DependencyInjection;

namespace DPMS.UI.Forms.EOD
{
    public partial class frmEODStatements_2019 : XtraForm
    {
        private readonly IEodService _eodService;
        private readonly IStatementService _statementService;

        /// <summary>
        /// Count of the statements bound to the grid, set once by LoadStatements and read by
        /// RecordExist.
        /// </summary>
        private int _NumberOfStatements;
        private List<EodStatementModel> _statementModels;
        private List<EodStatementModel> _nonQualifyingStatements;
        private readonly IServiceProvider _services = DPMS.Business.ServiceLocator.ServiceProvider;

        public frmEODStatements_2019()
        {
            _eodService = _services.GetService<IEodService>();
            _statementService = _services.GetService<IStatementService>();
            // InitializeComponent must run before LoadStatements, which binds the grid this call
            // creates.
            InitializeComponent();
            SetupDisplay();
            LoadStatements();
        }

        private void SetupDisplay()
        {
            Text = mdlEndOfDay.EODWiz.EODWizMode == mdlEndOfDay.EODWizModes.EOD_MIDDAY ? "Mid-Day Helper" : "End Of Day Wizard";
        }

        private void LoadStatements()
        {
            WaitStatus.Show("Accessing Data...");
            var statements = _statementService
                .GenerateStatements().Select(x => new EodStatementModel(x)).ToList();

            // The cutoff is strict: an amount due of 4.99 is set aside, while 5.00 stays in the
            // grid.
            _nonQualifyingStatements = statements.Where(x => x.AmountDue < 5).ToList();
            foreach (var s in _nonQualifyingStatements)
            {
                s.WriteToLetterLog = false;
            }

            _statementModels = statements.Except(_nonQualifyingStatements).ToList();

            gcStatements.DataSource = _statementModels;

            _NumberOfStatements = _statementModels.Count();

            try
            {
                // Any failure to write the log entry is swallowed so that it cannot stop the
                // statements from loading.
                DPMS.Business.CommandBase.LogUserEvents.LogEvent(mdlEndOfDay.EODWiz.Credential.UserID, String.Format("Statement Loaded {0}", _NumberOfStatements), null, null, null, null);
            }
            catch
            {
                // do nothing
            }

            WaitStatus.Hide();
        }

        public bool RecordExist()
        {
            return _NumberOfStatements > 0;
        }

        private void frmEODStatements_2019_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Cursor.Current = Cursors.Default;
            mdlEndOfDay.LoadNextEODScreen();
        }

        private void btnPostAndContinue_Click(object sender, EventArgs e)
        {
            try
            {
                PostStatements();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached whether or not posting threw, after any error message has been shown.
            DialogResult = DialogResult.OK;
            mdlEndOfDay.LoadNextEODScreen();
            Close();
        }

        private void PostStatements()
        {
            SplashScreenManager.ShowDefaultWaitForm("Processing...", "Please wait");
            try
            {
                var statements = _statementModels;
                foreach (var statement in statements)
                {
                    // Each statement is stamped with the wizard's current user before the whole
                    // list is handed to the service.
                    statement.UserId = mdlEndOfDay.EODWiz.Credential.UserID;
                }
                _eodService.PostStatements(statements);
            }
            finally
            {
                // Runs even when posting throws, so the wait form is closed before the error
                // reaches the click handler.
                SplashScreenManager.CloseDefaultWaitForm();
            }
        }
    }
}
