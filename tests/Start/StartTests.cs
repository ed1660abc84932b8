using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DPMS.UI;
using Xunit;

namespace DPMS.Tests.Start
{
    /// <summary>
    /// The program's start as MainCode.Main joins it: its services, the sign-in window and the
    /// LoginContext that swaps in the main window, run in an application domain of its own with the
    /// program's App.config (sign-in stand-in, SQL Server stand-in, user admin/admin of database/).
    /// </summary>
    [Collection("Controls forms")]
    public class StartTests
    {
        [Fact]
        public void SignIn_WithTheOfficesUser_OpensTheMainWindow()
        {
            var result = Start("admin", "admin");
            Assert.Equal("frmMain", result.MainForm);
            Assert.True(result.MainWindowShown);
            Assert.Contains("Financial", result.MainMenus);
        }

        [Fact]
        public void SignIn_WithAWrongPassword_IsRefusedAndTheMainWindowStaysClosed()
        {
            var result = Start("admin", "wrong");
            Assert.Equal("frmLoginMaster", result.MainForm);
            Assert.False(result.MainWindowShown);
            // The refusal's box (its text is drawn, not a control) and the password it clears.
            Assert.Contains("Sign In", result.Messages);
            Assert.Equal(string.Empty, result.PasswordLeft);
        }

        [Serializable]
        private class Outcome
        {
            public string MainForm;
            public bool MainWindowShown;
            public string MainMenus = string.Empty;
            public string Messages = string.Empty;
            public string PasswordLeft;
        }

        // One domain for the class: Mono's WinForms doesn't survive a second one in a process.
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() =>
        {
            string dir = Path.GetDirectoryName(typeof(StartTests).Assembly.Location);
            return AppDomain.CreateDomain("DPMS", null, new AppDomainSetup
            {
                ApplicationBase = dir,
                ConfigurationFile = Path.Combine(dir, "DPMS.exe.config")
            });
        });

        private static Outcome Start(string user, string password)
        {
            Domain.Value.SetData("user", user);
            Domain.Value.SetData("password", password);
            Domain.Value.DoCallBack(RunProgram);
            return (Outcome)Domain.Value.GetData("outcome");
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Runs in the program's domain: what MainCode.Main does up to Application.Run, then types the
        /// user into the sign-in window and presses Sign In. Message boxes are read and closed; the run
        /// ends once the main window has shown or the sign-in window is all that is left.
        /// </summary>
        private static void RunProgram()
        {
            var outcome = new Outcome();
            typeof(MainCode).GetMethod("RegisterServices", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            frmMain.DefInstance = null;
            var login = frmLoginMaster.GetLoginForm_DO_NOT_USE();
            var context = new LoginContext(login, frmMain.DefInstance);
            int step = 0, idle = 0;
            var timer = new Timer { Interval = 250 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is frmLoginMaster) && !(f is frmMain)).ToList())
                {
                    outcome.Messages += string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)) + box.Text + "\n";
                    box.Close();
                }
                if (step == 0 && login.Visible)
                {
                    Field<Control>(login, "txtUserID").Text = (string)AppDomain.CurrentDomain.GetData("user");
                    Field<Control>(login, "txtPassword").Text = (string)AppDomain.CurrentDomain.GetData("password");
                    step = 1;
                    // Posted, so that this tick ends and the next ones can answer message boxes.
                    login.BeginInvoke((Action)Field<Button>(login, "btnLogin").PerformClick);
                }
                else if (step == 1 && context.MainForm is frmMain main && main.Visible)
                {
                    outcome.MainWindowShown = true;
                    var controls = main.Controls.Cast<Control>().SelectMany(All).ToList();
                    outcome.MainMenus = string.Join(" ", controls.Select(c => c.Text)
                        .Concat(controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Select(i => i.Text)));
                    step = 2;
                }
                else if (step == 1 && context.MainForm is frmLoginMaster && ++idle > 20)
                {
                    outcome.PasswordLeft = Field<Control>(login, "txtPassword").Text;
                    step = 2;
                }
                if (step == 2)
                {
                    outcome.MainForm = context.MainForm.GetType().Name;
                    step = 3;
                    // Closing the main window ends the context, as when a user closes it.
                    var last = context.MainForm;
                    last.BeginInvoke((Action)last.Close);
                }
            };
            timer.Start();
            Application.Run(context);
            timer.Stop();
            AppDomain.CurrentDomain.SetData("outcome", outcome);
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control control)
        {
            return new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(All));
        }
    }
}
