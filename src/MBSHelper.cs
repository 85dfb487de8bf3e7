using Drawing = System.Drawing;

namespace WPF_Tray
{
    /// <summary>
    /// Finds the taskbar strip on the primary screen only, deduced from how its working area is
    /// inset from its bounds. Left and top cases assume
    /// the screen's origin is 0,0; for a bottom taskbar on a 1920x1080 screen with a 1920x1040
    /// working area it returns (0, 1040, 1920, 40). An auto-hidden taskbar leaves the working area
    /// equal to the bounds, which falls into the bottom case and gives a zero-height strip.
    /// </summary>
    class MBSHelper
    {
        //Allows for an object to be placed on the system desktop
        //For example, usually the task bar will be at the top or bottom of the desktop
        //To avoid conflicts, this helps identify a placeholder for the taskbar so nothing overlaps
        public static Drawing.Rectangle GetTaskbarCoords()
        {
            //define the primary screen for the user
            System.Windows.Forms.Screen currentScreen = System.Windows.Forms.Screen.PrimaryScreen;

            //if the usable area starts to the right of the screen's left edge (taskbar on the left)
            if (currentScreen.WorkingArea.X > 0)
            {
                //return the strip to the left of the usable area, as wide as its offset
            	return new Drawing.Rectangle(currentScreen.Bounds.X, currentScreen.Bounds.X, currentScreen.WorkingArea.X, currentScreen.Bounds.Height);
            }

            //if the usable area starts at the origin and is as wide as the screen (taskbar at the bottom)
            if (currentScreen.WorkingArea.X == 0 && currentScreen.WorkingArea.Y == 0 && currentScreen.WorkingArea.Width == currentScreen.Bounds.Width)
			{
                //return the strip below the usable area
                return new Drawing.Rectangle(currentScreen.Bounds.X, currentScreen.WorkingArea.Height, 
                    currentScreen.Bounds.Width, (currentScreen.Bounds.Height - currentScreen.WorkingArea.Height));
			}

            //if the usable area starts at the origin but is narrower than the screen (taskbar on the right)
            if (currentScreen.WorkingArea.X == 0 && currentScreen.WorkingArea.Y == 0)
            {
                //return the strip to the right of the usable area,
                //with the height of the screen bounds
                return new Drawing.Rectangle(currentScreen.WorkingArea.Width, currentScreen.Bounds.Y,
                    currentScreen.Bounds.Width - currentScreen.WorkingArea.Width, currentScreen.Bounds.Height);
            }

            //otherwise the taskbar is at the top, above the usable area
            return new Drawing.Rectangle(0, 0, currentScreen.Bounds.Width, currentScreen.Bounds.Height - currentScreen.WorkingArea.Height);
        }
    }
}
