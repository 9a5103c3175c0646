/*
 * Starts the application only when no other process holds the named mutex, and otherwise exits
 * with code 1. On startup it writes two user settings and shows a splash dialog. A background task
 * then steps the splash progress from 1 to 100 with short random pauses. At the end it switches to
 * the UI thread, shows the main window and closes the splash.
 */
using ObsaTra.Dialogs;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;

namespace ObsaTra
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Raises the <see cref="E:System.Windows.Application.Startup" /> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.StartupEventArgs" /> that contains the event data.</param>
        protected override void OnStartup(StartupEventArgs e)
        {
            if (!SingleAppInstanceChecker.IsNotRunning())
            {
                Environment.Exit(1);
            }
            else
            {
                ObsaTra.Properties.Settings.Default.AppVariant = "PREMIUM";
                ObsaTra.Properties.Settings.Default.LoginState = 0;
                base.OnStartup(e);
                var splashScreen = new SplashDialog();
                MainWindow = splashScreen;
                splashScreen.Show();
                Task.Factory.StartNew(() =>
                {

                    for (int i = 1; i <= 100; i++)
                    {
                        if ((i > 50) || (i < 75))
                        {
                            Random random = new Random();
                            // Draws 0 to 49 as two digits; a value below 10, such as 7 giving
                            // "07", starts with "0" and is drawn once more, and that second draw
                            // is used even if it is also below 10.
                            string delay = random.Next(0, 50).ToString("D2");
                            if (delay.StartsWith("0"))
                            {
                                delay = random.Next(0, 50).ToString("D2");
                            }
                            System.Threading.Thread.Sleep(Convert.ToInt32(delay));
                        }
                        // Progress lives on a UI object, so the update goes through Invoke;
                        // because Invoke waits, the captured loop variable still holds this
                        // iteration's value.
                        splashScreen.Dispatcher.Invoke(() => splashScreen.Progress = i);
                    }
                    this.Dispatcher.Invoke(() =>
                    {
                        ObsaTra.MainWindow mainWindow = new ObsaTra.MainWindow();

                        MainWindow = mainWindow;

                        // Show the main window
                        mainWindow.InitializeComponent();
                        mainWindow.Title = "MS Mailbox Email Extractor - Extract Emails From Multiple Mailbox";
                        mainWindow.Show();
                        splashScreen.Close();
                    });
                });
            }
        }


        
    }
    public static class SingleAppInstanceChecker
    {
        private static Mutex _mutex = new Mutex(true, "4B21be61-026f-3Cc3-bdae-e178ddee9609");

        public static bool IsNotRunning()
        {
            // A zero timeout makes this a non-blocking check that fails at once while another
            // process owns the mutex created above with initial ownership.
            return _mutex.WaitOne(TimeSpan.Zero, true);
        }
    }
}
