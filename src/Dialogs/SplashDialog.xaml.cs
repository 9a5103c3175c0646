using System.Windows;

namespace ObsaTra.Dialogs
{
    /// <summary>
    /// Interaction logic for SplashDialog.xaml
    /// </summary>
    public partial class SplashDialog : Window
    {

        public SplashDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// App.OnStartup counts this from 1 to 100, the ProgressBar's default range.
        /// </summary>
        public double Progress
        {
            get { return pbStatus.Value; }
            set { pbStatus.Value = value; }
        }
    }
}
