/*
 * Runs a hidden tray-icon window that polls a SOAP service once a minute for the latest MBS_Data
 * and shows its message as a colored balloon, its alert in a frmMBSAlert window and its ticks in a
 * Dashboard. The constructor loads the settings, applies the proxy choice, hides the window and
 * starts the timer. Each tick reloads the settings and calls GetBPS when both login fields are
 * non-empty. GetBPS compares the reply with curr_msg, the shared record of what was last shown,
 * and takes the alert path, the message path or neither. Errors show an error balloon and stop the
 * timer; settingsMenu, pauseMe and ShowLastAlert start it again.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.ComponentModel;
using System.Threading;
using Hardcodet.Wpf.TaskbarNotification;
using Hardcodet.Wpf.TaskbarNotification.Interop;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using System.Net;

using System.ServiceModel;

namespace WPF_Tray
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : System.Windows.Window
    {
        /// <summary>
        /// Reused while it is not disposed, otherwise ShowDashboard creates a new one.
        /// </summary>
        Dashboard dbs;
        MBSSettings mysettings = new MBSSettings();
        /// <summary>
        /// A WinForms timer, so its Tick runs on the UI thread.
        /// </summary>
        System.Windows.Forms.Timer tt;
        ServiceReference1.MBSWebServiceSoapClient sc = new ServiceReference1.MBSWebServiceSoapClient();
        /// <summary>
        /// The last reply that was shown or accepted; null means nothing yet. GetBPS measures every
        /// new reply against it, and settingsMenu clears it so the next poll counts as new.
        /// </summary>
        ServiceReference1.MBS_Data curr_msg;

        /// <summary>
        /// Recreated by DoShowLastAlert whenever it is null or has been disposed.
        /// </summary>
        frmMBSAlert frmAlert;
        /// <summary>
        /// True while the most recent balloon reports an error; clicking the balloon then opens the
        /// settings dialog.
        /// </summary>
        bool balloonIsError = true;

        public Window1()
        {
            try
            {
                InitializeComponent();
                // Any exception that escapes to the AppDomain is shown in a message box with its
                // stack trace.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                mysettings.Reload();
                Topmost = true;
                //**make sure the login settings are never null
                if (mysettings.username == null) { mysettings.username = ""; mysettings.Save(); }
                if (mysettings.password == null) { mysettings.password = ""; mysettings.Save(); }
                // Turning detection off sets the process-wide default proxy to null, so WebRequest
                // connects directly; turning it on uses the system proxy.
                if (!mysettings.DetectSettings) WebRequest.DefaultWebProxy = null;
                else WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();

                WindowState = WindowState.Minimized;

                Assembly a = System.Reflection.Assembly.GetExecutingAssembly();

                ResourceManager rm = new ResourceManager("WPF_Tray.Properties.Resources", a);
                System.Drawing.Icon icon = (System.Drawing.Icon)rm.GetObject("mbs");
                mynotifyicon.Icon = icon;

                WindowState = WindowState.Minimized;

                // Both handlers have empty bodies.
                this.Initialized += new EventHandler(Window1_Initialized);
                this.Closed += new EventHandler(Window1_Closed);

                // With both of these set, only the tray icon is visible.
                ShowInTaskbar = false;
                this.Visibility = System.Windows.Visibility.Hidden;

                //**Setup timer
                tt = new System.Windows.Forms.Timer();
                // 60000 ms, which is one poll per minute.
                tt.Interval = 60000;
                tt.Tick += new EventHandler(tt_Tick);
                // A first run with no login opens the modal settings dialog. That dialog polls
                // once and may start the timer itself, so the two lines below poll once more and
                // call Start again.
                if (mysettings.username.Length == 0 && mysettings.password.Length == 0)
                {
                    settingsMenu(null, null);
                }
                // Polls at once instead of waiting for the first minute to pass.
                tt_Tick(null, null);
                tt.Start();
                
            }
            catch (System.Windows.Markup.XamlParseException pe)
            {
                // XAML errors are reported with the line and position from the parser.
                System.Windows.Forms.MessageBox.Show(pe.Message + " at line number " + pe.LineNumber + " at position " + pe.LinePosition);
            }
            catch (Exception pe)
            {
                System.Windows.Forms.MessageBox.Show(pe.Message + " " + pe.StackTrace);
            }
            
        }

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = (Exception)e.ExceptionObject;
            System.Windows.Forms.MessageBox.Show(ex.Message + " -- " + ex.StackTrace, "An Unhandled exception Has Occurred");
        }

        private void Window1_Initialized(object sender, EventArgs e)
        {
            
        }
        private void Window1_Closed(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Puts the window back to minimized whenever it is restored to normal.
        /// </summary>
        private void Window1_Resize(object sender, EventArgs e)
        {
            if (WindowState == WindowState.Normal)
                WindowState = System.Windows.WindowState.Minimized;
        }

        
        /// <summary>
        /// Needs both login fields to be non-empty. The timer is stopped around the fetch so the
        /// next tick comes a full minute after this one. It is restarted even if GetBPS stopped it
        /// after an error.
        /// </summary>
        private void ShowLastAlert(object sender, EventArgs e)
        {
            mysettings.Reload();
            if (mysettings.username.Length == 0 || mysettings.password.Length == 0) return;
            tt.Stop();
            
            GetBPS(mysettings.username, mysettings.password);
            DoShowLastAlert(true);
            tt.Start();
        }
        /// <summary>
        /// Does nothing unless curr_msg carries an Alert. AlertTicks is added to DateTime.MinValue,
        /// whose tick count is 0, so "864000000000" (one day of ticks) gives 2 January of year 1.
        /// </summary>
        private void DoShowLastAlert(bool p)
        {
            if (curr_msg != null && curr_msg.Alert != null) {

                if(frmAlert == null || frmAlert.IsDisposed )
                    frmAlert = new WPF_Tray.frmMBSAlert();

                DateTime dt = DateTime.MinValue.AddTicks(Int64.Parse(curr_msg.AlertTicks));

                frmAlert.SetAlertMsg(dt.ToString() + ": " + curr_msg.Alert);
                frmAlert.DockMe();
                frmAlert.Show();
                frmAlert.Focus();
            }
            
        }

        /// <summary>
        /// Stops the timer while the modal dialog is open. It then clears curr_msg and sets
        /// showalert to false, so the next poll is treated as new but cannot open the alert window,
        /// only the message balloon. The timer restarts unless pause is checked.
        /// </summary>
        private void settingsMenu(object sender, EventArgs e)
        {
            SettingsForm sf = new SettingsForm();
            sf.WindowState = FormWindowState.Normal;
            tt.Stop();
            sf.ShowDialog();
            sf.Dispose();
            curr_msg = null;
            showalert = false;
            tt_Tick(null, null);
            showalert = true;
            if (!pauseMenuItem.IsChecked) tt.Start();
        }

        private void closeMe(object sender, EventArgs e)
        {
            this.Close();
        
        }

        /// <summary>
        /// Reads the pause item's checked state: checked stops the timer and unchecked starts it.
        /// </summary>
        private void pauseMe(object sender, EventArgs e)
        {
           
            if (pauseMenuItem.IsChecked) tt.Stop();else tt.Start();
           
        }


        /// <summary>
        /// False only during the poll inside settingsMenu.
        /// </summary>
        bool showalert = true;
        /// <summary>
        /// GetBPS catches its own errors, so this catch mostly covers the settings reload.
        /// </summary>
        private void tt_Tick(object sender, EventArgs e)
        {
            try{
            if (mysettings != null) mysettings.Reload();
                if (mysettings.username != null && mysettings.username.Length > 0 &&
                       mysettings.password != null && mysettings.password.Length > 0)
                    GetBPS(mysettings.username, mysettings.password);
            
             }
            catch (Exception pe)
            {
                System.Windows.Forms.MessageBox.Show(pe.Message + " -- " + pe.StackTrace, "An error ooccurred in the MBS Tray App");
            }
        }
        /// <summary>
        /// Fetches first when nothing usable is held. If a dashboard already exists, curr_msg.Ticks
        /// becomes "0". RefreshAddress then receives "0", and on later polls any positive Ticks
        /// counts as newer, so the balloon shows again.
        /// </summary>
        public void ShowDashboard(object sender, EventArgs e)
        {
            if (curr_msg == null || curr_msg.Ticks == "" || curr_msg.Ticks == null)
                GetBPS(mysettings.username, mysettings.password);

            if (dbs != null && !dbs.IsDisposed) 
            {
                if (curr_msg != null)
                    curr_msg.Ticks = "0";
             }
            else
                dbs = new Dashboard();

            if (curr_msg != null)
            {
                dbs.DockMe();
                dbs.RefreshAddress(curr_msg.Ticks, curr_msg.LastUpdatedDate);
                dbs.Show();
                
            }
            else
            {
                // Reached when the fetch left curr_msg null, for example after a login failure.
                System.Windows.Forms.MessageBox.Show("Unable to retrieve MBS data.  Check your login in the settings (right click the tray icon and click settings)", "MBS Tray App Error");
            }
        }

        private void Window1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads a non-public field named window from owner's type by reflection and treats it as a
        /// NativeWindow. Returns its handle, or IntPtr.Zero when no handle has been created.
        /// </summary>
        IntPtr GetWindowHandle(object owner)
        {

            var ownerType = owner.GetType();
            FieldInfo windowField = ownerType.GetField("window", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
            NativeWindow window = (NativeWindow)windowField.GetValue(owner);
            
            if (window.Handle != IntPtr.Zero)
            {
                return window.Handle;
            }

            return IntPtr.Zero;
        }

        private void GetBPS(string username, string password)
        {
            ServiceReference1.MBS_Data bps_msg;

            try
            {
                // Any exception from the call or from the number parsing below goes to the catch
                // block, which shows an error balloon.
                bps_msg = sc.GetLatestBPS(username, password);

                //**nothing newer than the current message, nothing to do
                if (curr_msg != null 
                    && (bps_msg.AlertTicks == null || curr_msg.AlertTicks != null)
                    && (bps_msg.Ticks == null || curr_msg.Ticks != null)
                    && (Int64.Parse(bps_msg.Ticks) <= Int64.Parse(curr_msg.Ticks))
                    && (bps_msg.AlertTicks == null || !(Int64.Parse(bps_msg.AlertTicks) > Int64.Parse(curr_msg.AlertTicks)))) return;
                
                //**if the message text is set, always show it in the tooltip
                if (bps_msg.Message != null) { mynotifyicon.ToolTipText = bps_msg.Message; }

                // This branch is for the first alert, when none is recorded yet. The check is now
                // in UTC minus 4 h against alert time plus 3 h, converted to UTC. With local time
                // equal to UTC and an alert at 18:00: at 00:30 the next day the left side is
                // 20:30, which is less than 21:00, so the alert shows. At 01:30 the left side is
                // 21:30, so it is skipped.
                if (bps_msg.Alert != null && showalert &&
                    (curr_msg == null ||  curr_msg.AlertTicks == null) &&
                        (
                            DateTime.Now.ToUniversalTime().AddHours(-4).Ticks  < //*9pm EST last night
                            (new DateTime( Int64.Parse(bps_msg.AlertTicks)).AddHours(3).ToUniversalTime()).Ticks   //convert to 9pm night of change
                        )
                )
                {
                    // BalloonShow runs before curr_msg is replaced because it compares msg.Ticks
                    // with the previous curr_msg. If curr_msg were assigned first, it would
                    // compare the message with itself and show nothing.
                    BalloonShow(bps_msg);
                    curr_msg = bps_msg;
                    
                    DoShowLastAlert(true);
                }
                else
                    if (bps_msg.Alert != null && showalert && curr_msg != null && curr_msg.AlertTicks != null
                    && (Int64.Parse(bps_msg.AlertTicks) > Int64.Parse(curr_msg.AlertTicks))
                    && (new DateTime(Int64.Parse(bps_msg.AlertTicks)).AddHours(3).ToUniversalTime() >  //convert to 9pm night of change
                    (DateTime.Now.ToUniversalTime().AddHours(-4)))  //*9pm EST last night
                    )
                    {
                    // Reached when an alert is already recorded and this reply's AlertTicks is
                    // larger and still inside the same time window.
                    BalloonShow(bps_msg);
                    curr_msg = bps_msg;
                    
                    DoShowLastAlert(true);
                    }
                    else
                        if (bps_msg.Message != null)
                        {
                            // This path handles a message without an alert. curr_msg is replaced
                            // even when BalloonShow shows nothing because Ticks did not increase.
                            BalloonShow(bps_msg);
                            curr_msg = bps_msg;

                        }
            }
            catch (Exception e)
            {
                // A failed login is recognized only by its message text, with case ignored.
                if (e.Message.ToUpper().Contains("LOGIN FAILED"))
                {
                    // Removing the handler before adding it keeps exactly one subscription however
                    // many errors occur.
                    mynotifyicon.TrayBalloonTipClicked -= new RoutedEventHandler(mynotifyicon_BalloonTipClicked);
                    mynotifyicon.ShowBalloonTip("Error", "Login failed.  Click here to check your settings.", BalloonIcon.Error);
                    mynotifyicon.TrayBalloonTipClicked += new RoutedEventHandler(mynotifyicon_BalloonTipClicked);

                    balloonIsError = true;
                    // The timer is stopped so a bad login is not retried every minute.
                    tt.Stop();
                }
                else
                {
                    mynotifyicon.TrayBalloonTipClicked -= new RoutedEventHandler(mynotifyicon_BalloonTipClicked);
                    mynotifyicon.ShowBalloonTip("Error", e.Message, BalloonIcon.Error);
                    mynotifyicon.TrayBalloonTipClicked += new RoutedEventHandler(mynotifyicon_BalloonTipClicked);

                    balloonIsError = true;
                    tt.Stop();
                }
            }

        }

        /// <summary>
        /// Shows a balloon only if Message is set and Ticks is newer than curr_msg's, or curr_msg
        /// has none. "MBS FNMA 12.5 BPS" is stripped to "12.5", shown green and rewritten as "MBS
        /// FNMA +12.5 BPS". "-3 BPS" gives red with the text unchanged, and "0" gives dark gray.
        /// Text that does not parse throws, and GetBPS reports it.
        /// </summary>
        private void BalloonShow(ServiceReference1.MBS_Data msg)
        {
            if (msg.Message != null && 
                ((curr_msg == null) || (curr_msg.Ticks == null) || (Int64.Parse(msg.Ticks) > Int64.Parse(curr_msg.Ticks))))
            {
                balloonIsError = false;
                FancyBalloon balloon = new FancyBalloon();
                balloon.BalloonTitle = "GartaRio";

                //**set the color and change text
                balloon.BalloonText = msg.Message;
                //**get last update date
                balloon.BalloonTimeText = msg.LastUpdatedDate + "";

                //**get number from bps and -bps to set color
                string bpsstr = balloon.BalloonText.Replace("BPS", "").Replace("MBS", "").Replace("FNMA", "").Replace(" ", "");
                if (float.Parse(bpsstr) > 0)
                {
                    balloon.SetTextColor(System.Windows.Media.Color.FromRgb(17, 180, 17));
                    balloon.BalloonText = "MBS FNMA +" + bpsstr + " BPS";
                }
                else if (float.Parse(bpsstr) < 0)
                {
                    balloon.SetTextColor(System.Windows.Media.Color.FromRgb(180, 17, 17));
                }
                else
                {
                    balloon.SetTextColor(System.Windows.Media.Color.FromRgb(17, 17, 17));
                }


                // Slides the balloon in and closes it after 4000 ms.
                mynotifyicon.ShowCustomBalloon(balloon, System.Windows.Controls.Primitives.PopupAnimation.Slide, 4000);
                curr_msg = msg;

                //**refresh address
                if (dbs != null && !dbs.IsDisposed && dbs.Visible)
                    dbs.RefreshAddress(curr_msg.Ticks, curr_msg.LastUpdatedDate);
            }
        }

        /// <summary>
        /// Acts only on error balloons, by opening the settings dialog.
        /// </summary>
        private void mynotifyicon_BalloonTipClicked(object sender, EventArgs e)
        {
            if (balloonIsError)
            {
                settingsMenu(null, null);
                return;
            }
        }

        /// <summary>
        /// Opens the help page through the shell's default handler for web addresses.
        /// </summary>
        public void ShowHowToUse(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.gartario.example/MBS_Tray_Application/HowToUse.html");
        }

        public void ShowAbout(object sender, EventArgs e)
        {
            About a = new About();
            a.ShowDialog();
           
        }
    }

    /// <summary>
    /// Execute requires the parameter to be the Window1 and throws on any other type. CanExecute is
    /// always true and CanExecuteChanged is never raised.
    /// </summary>
    public class ShowMessageCommand : ICommand
    {

        public void Execute(object parameter)
        {
            //cast the owning object into the main window
            Window1 owner = (Window1)parameter;
            
            //show the dashboard
            owner.ShowDashboard(null, null);
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;
    }


    /// <summary>
    /// A modal dialog for the username, password and proxy-detection flag, stored through
    /// MBSSettings.
    /// </summary>
    public class SettingsForm : Form
    {
        public SettingsForm()
        {

            InitializeComponent();
            Assembly a = System.Reflection.Assembly.GetExecutingAssembly();

            ResourceManager rm = new ResourceManager("WPF_Tray.Properties.Resources", a);
            System.Drawing.Icon icon = (System.Drawing.Icon)rm.GetObject("mbs");
            this.Icon = icon;

            this.Load += new EventHandler(SettingsForm_Load);
        }

        
        
        MBSSettings mysettings = new MBSSettings();
        
        /// <summary>
        /// Reloads the saved values into the fields and makes OK the accept button, so pressing
        /// Enter saves.
        /// </summary>
        void SettingsForm_Load(object sender, EventArgs e)
        {
            mysettings.Reload();
            tbUsername.Text = mysettings.username;
            tbPassword.Text = mysettings.password;
            cbDetectSettings.Checked = mysettings.DetectSettings;
            btnOK.Focus();
            AcceptButton = btnOK;
        }

        /// <summary>
        /// Saves, then applies the proxy choice the same way the Window1 constructor does. Only
        /// this path writes to mysettings.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            mysettings.username = tbUsername.Text;
            mysettings.password = tbPassword.Text;
            mysettings.DetectSettings = cbDetectSettings.Checked;

            mysettings.Save();
            if (!mysettings.DetectSettings) WebRequest.DefaultWebProxy = null;
            else WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this binds the three inputs to Properties.Settings.Default with
        /// OnPropertyChanged, so edits reach that object as they are typed. SettingsForm_Load later
        /// overwrites the shown values from MBSSettings.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUsername = new System.Windows.Forms.Label();
            this.cbDetectSettings = new System.Windows.Forms.CheckBox();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.tbUsername = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(205, 128);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.lblPassword.Location = new System.Drawing.Point(14, 51);
            this.lblPassword.MinimumSize = new System.Drawing.Size(250, 14);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(250, 16);
            this.lblPassword.TabIndex = 8;
            this.lblPassword.Text = "Password";
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.lblUsername.Location = new System.Drawing.Point(14, 9);
            this.lblUsername.MinimumSize = new System.Drawing.Size(250, 14);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(250, 16);
            this.lblUsername.TabIndex = 6;
            this.lblUsername.Text = "Username";
            // 
            // cbDetectSettings
            // 
            this.cbDetectSettings.AutoSize = true;
            this.cbDetectSettings.Checked = global::WPF_Tray.Properties.Settings.Default.DetectSettings;
            this.cbDetectSettings.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::WPF_Tray.Properties.Settings.Default, "DetectSettings", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbDetectSettings.Location = new System.Drawing.Point(17, 105);
            this.cbDetectSettings.Name = "cbDetectSettings";
            this.cbDetectSettings.Size = new System.Drawing.Size(201, 17);
            this.cbDetectSettings.TabIndex = 10;
            this.cbDetectSettings.Text = "Automatically detect network settings";
            this.cbDetectSettings.UseVisualStyleBackColor = true;
            // 
            // tbPassword
            // 
            this.tbPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WPF_Tray.Properties.Settings.Default, "password", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbPassword.Location = new System.Drawing.Point(17, 70);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(232, 20);
            this.tbPassword.TabIndex = 7;
            this.tbPassword.Text = global::WPF_Tray.Properties.Settings.Default.password;
            // 
            // tbUsername
            // 
            this.tbUsername.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WPF_Tray.Properties.Settings.Default, "username", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbUsername.Location = new System.Drawing.Point(17, 28);
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.Size = new System.Drawing.Size(232, 20);
            this.tbUsername.TabIndex = 5;
            this.tbUsername.Text = global::WPF_Tray.Properties.Settings.Default.username;
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 160);
            this.Controls.Add(this.cbDetectSettings);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.tbUsername);
            this.Name = "SettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.TextBox tbUsername;
        private System.Windows.Forms.CheckBox cbDetectSettings;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
