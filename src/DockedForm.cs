using System.Drawing;
using System.Windows.Forms;

namespace WPF_Tray
{
    /// <summary>
    /// A form that docks in the corner of the primary screen where the tray sits, beside the taskbar.
    /// </summary>
    public class DockedForm : Form
    {
        //Moves the form next to the taskbar strip that MBSHelper finds, at its tray end, without covering it
        public void DockMe()
        {
            Rectangle bar = MBSHelper.GetTaskbarCoords();
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            StartPosition = FormStartPosition.Manual;

            //a strip along the top or bottom has the tray at its right end
            if (bar.Width >= bar.Height)
                Location = new Point(bar.Right - Width, bar.Y > screen.Y ? bar.Y - Height : bar.Bottom);
            //a strip along the left or right has the tray at its bottom end
            else
                Location = new Point(bar.X > screen.X ? bar.X - Width : bar.Right, bar.Bottom - Height);
        }
    }
}
