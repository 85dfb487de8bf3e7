/*
 * A top-most tool window with a browser filling it and a label docked below; RefreshAddress
 * reloads the page and stamps the time, and DockedForm places it.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace WPF_Tray
{
    /// <summary>
    /// Shows the service's dashboard page for the current message, docked beside the tray.
    /// </summary>
    public class Dashboard : DockedForm
    {
        public Dashboard()
        {
            InitializeComponent();
        }

        //**the ticks make the address new for each message, so the page is never an old copy
        public void RefreshAddress(string ticks, DateTime lastUpdated)
        {
            // A missing Dashboard app setting reads as null, which joins as an empty string, so
            // only the "?ticks=" query would be navigated to.
            webBrowser.Navigate(ConfigurationManager.AppSettings["Dashboard"] + "?ticks=" + ticks);
            // The time prints in the current culture's DateTime format.
            lblLastUpdated.Text = "Last updated: " + lastUpdated;
        }

        private void InitializeComponent()
        {
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.lblLastUpdated = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Name = "webBrowser";
            // 
            // lblLastUpdated
            // 
            this.lblLastUpdated.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblLastUpdated.Name = "lblLastUpdated";
            this.lblLastUpdated.Size = new System.Drawing.Size(400, 20);
            // 
            // Dashboard
            // 
            this.ClientSize = new System.Drawing.Size(400, 320);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.lblLastUpdated);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "Dashboard";
            this.ShowInTaskbar = false;
            this.Text = "MBS Dashboard";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.Label lblLastUpdated;
    }
}
