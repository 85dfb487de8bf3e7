// Stand-in for the Hardcodet WPF NotifyIcon library, which no registry here serves.
// TaskbarIcon is H.NotifyIcon.Wpf's, with only what Window1 calls and that one lacks.
namespace Hardcodet.Wpf.TaskbarNotification
{
    using H.NotifyIcon.Core;
    using Hardcodet.Wpf.TaskbarNotification.Interop;

    public class TaskbarIcon : H.NotifyIcon.TaskbarIcon
    {
        public TaskbarIcon()
        {
            //**Window1 is never shown, so the icon can't wait for Loaded as H.NotifyIcon's does
            ForceCreate(false);
        }

        public void ShowBalloonTip(string title, string message, BalloonIcon symbol)
        {
            ShowNotification(title, message, (NotificationIcon)symbol);
        }
    }
}

namespace Hardcodet.Wpf.TaskbarNotification.Interop
{
    using H.NotifyIcon.Core;

    public enum BalloonIcon
    {
        None = NotificationIcon.None,
        Info = NotificationIcon.Info,
        Warning = NotificationIcon.Warning,
        Error = NotificationIcon.Error
    }
}
