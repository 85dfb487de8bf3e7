namespace WPF_Tray
{
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// The balloon that Window1 shows above the tray icon with the latest BPS change and its time.
    /// </summary>
    public partial class FancyBalloon : UserControl
    {
        public FancyBalloon()
        {
            InitializeComponent();
        }

        public string BalloonTitle
        {
            get { return titleText.Text; }
            set { titleText.Text = value; }
        }

        public string BalloonText
        {
            get { return bpsText.Text; }
            set { bpsText.Text = value; }
        }

        public string BalloonTimeText
        {
            get { return timeText.Text; }
            set { timeText.Text = value; }
        }

        public void SetTextColor(Color color)
        {
            bpsText.Foreground = new SolidColorBrush(color);
        }
    }
}
