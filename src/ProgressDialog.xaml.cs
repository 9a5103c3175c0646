/*
 * A progress window whose Progress property reads and writes the bar value. Closing it only hides
 * it and clears MainWindow.OpenProDialog, so the same instance can be shown again. Its button
 * opens the saved file, pauses briefly off the UI thread, then closes the window.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace ObsaTra
{
    /// <summary>
    /// Interaction logic for ProgressDialog.xaml
    /// </summary>
    public partial class ProgressDialog : Window
    {

        public ProgressDialog()
        {
            InitializeComponent();
        }

        public double Progress
        {
            get { return pbStatus.Value; }
            set { pbStatus.Value = value; }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Cancelling keeps the window object alive; the Close call below also lands here, so
            // it hides the dialog rather than destroying it.
            e.Cancel = true;
            MainWindow.OpenProDialog = false;
            Visibility = Visibility.Hidden;
        }

        private async void btnProg_Click(object sender, RoutedEventArgs e)
        {
            if (!String.IsNullOrEmpty(AppsVariables.SavedFileName))
            {
                btnProg.Visibility = Visibility.Collapsed;
                lblProStatus.Text = "File is opened.";
                System.Diagnostics.Process.Start(AppsVariables.SavedFileName);
                // Awaiting the background task keeps the UI thread free during the random pauses.
                await Task.Factory.StartNew(() =>
                {

                    for (int i = 1; i <= 100; i++)
                    {
                        if ((i > 50) || (i < 75))
                        {
                            Random random = new Random();
                            string delay = random.Next(0, 50).ToString("D2");
                            if (delay.StartsWith("0"))
                            {
                                delay = random.Next(0, 50).ToString("D2");
                            }
                            System.Threading.Thread.Sleep(Convert.ToInt32(delay));
                        }
                    }
                    // This runs on a worker thread, so Close is sent through the Dispatcher.
                    this.Dispatcher.Invoke(() => Close());
                });
            }
        }
    }
}
