/*
 * A small top-most tool window whose padded label fills it and shows the text given to
 * SetAlertMsg; DockedForm.DockMe places it.
 */
using System.Windows.Forms;

namespace WPF_Tray
{
    /// <summary>
    /// Shows the latest MBS alert beside the tray.
    /// </summary>
    public class frmMBSAlert : DockedForm
    {
        public frmMBSAlert()
        {
            InitializeComponent();
        }

        public void SetAlertMsg(string msg)
        {
            lblAlert.Text = msg;
        }

        private void InitializeComponent()
        {
            this.lblAlert = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblAlert
            // 
            this.lblAlert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAlert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.lblAlert.Name = "lblAlert";
            this.lblAlert.Padding = new System.Windows.Forms.Padding(8);
            // 
            // frmMBSAlert
            // 
            this.ClientSize = new System.Drawing.Size(300, 120);
            this.Controls.Add(this.lblAlert);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmMBSAlert";
            this.ShowInTaskbar = false;
            this.Text = "MBS Alert";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblAlert;
    }
}
