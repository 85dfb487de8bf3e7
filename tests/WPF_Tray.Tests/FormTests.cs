/*
 * xUnit tests that build each form and drive it as a user would. They check what the Settings
 * dialog saves, the text the alert and dashboard show, their place beside the taskbar, and the
 * About label and its OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

//**one test at a time: under Mono the service test's configuration reads, run beside the Settings dialog, can lose its save
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WPF_Tray.Tests
{
    public class FormTests
    {
        [Fact]
        public void SettingsDialogSavesWhatIsTypedOnOK()
        {
            // A random user name per run proves that the value read back comes from this save and
            // not from settings stored by an earlier run.
            string user = "user" + Guid.NewGuid().ToString("N");
            using (SettingsForm form = new SettingsForm())
            {
                form.Show();
                // DoEvents pumps the messages queued by Show, so the form has finished showing
                // before its fields are set.
                Application.DoEvents();
                form.Controls["tbUsername"].Text = user;
                form.Controls["tbPassword"].Text = "secret";
                ((CheckBox)form.Controls["cbDetectSettings"]).Checked = false;
                ((Button)form.Controls["btnOK"]).PerformClick();
            }

            // A new settings instance loads from the stored user settings, so these checks pass
            // only if the OK click actually saved them.
            MBSSettings saved = new MBSSettings();
            Assert.Equal(user, saved.username);
            Assert.Equal("secret", saved.password);
            Assert.False(saved.DetectSettings);
        }

        [Fact]
        public void AlertShowsItsTextBesideTheTaskbar()
        {
            using (frmMBSAlert form = new frmMBSAlert())
            {
                form.SetAlertMsg("12/13/2026 2:00:00 PM: Rates are moving");
                // DockMe runs before Show: it sets StartPosition to Manual and sets Location, and
                // Show keeps that place.
                form.DockMe();
                form.Show();
                Assert.Equal("12/13/2026 2:00:00 PM: Rates are moving", form.Controls["lblAlert"].Text);
                AssertBesideTaskbar(form);
            }
        }

        [Fact]
        public void DashboardDocksAndShowsTheUpdateTime()
        {
            DateTime updated = new DateTime(2026, 12, 13, 15, 30, 0);
            using (Dashboard form = new Dashboard())
            {
                form.DockMe();
                form.RefreshAddress(updated.Ticks.ToString(), updated);
                form.Show();
                // Contains is used because the label prefixes "Last updated: "; both sides format
                // the DateTime in the same culture.
                Assert.Contains(updated.ToString(), form.Controls["lblLastUpdated"].Text);
                AssertBesideTaskbar(form);
            }
        }

        [Fact]
        public void AboutNamesTheProgramAndItsVersionAndClosesOnOK()
        {
            using (About form = new About())
            {
                Assert.Equal("WPF_Tray version " + typeof(About).Assembly.GetName().Version, form.Controls["lblName"].Text);
                // ShowDialog blocks until the form closes, so the click is queued on Shown. The
                // button's DialogResult of OK closes the modal form and becomes ShowDialog's
                // return value.
                form.Shown += (s, e) => ((Button)form.Controls["btnOK"]).PerformClick();
                Assert.Equal(DialogResult.OK, form.ShowDialog());
            }
        }

        //**under Xvfb the strip is the bottom one: the form sits on it at the right end, not over it
        static void AssertBesideTaskbar(Form form)
        {
            // DockMe sets X to bar.Right - Width, so the right edges match; a bottom strip gets Y
            // = bar.Y - Height. For example, a bar at Y 1040 and a form 150 high give Y 890, so
            // the form's Bottom is 1040.
            Rectangle bar = MBSHelper.GetTaskbarCoords();
            Assert.Equal(bar.Right, form.Right);
            Assert.Equal(bar.Top, form.Bottom);
        }
    }
}
