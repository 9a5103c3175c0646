using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;

namespace ObsaTra
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml. App.OnStartup calls InitializeComponent itself.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// True while the progress dialog is open. ProgressDialog clears it when it is closed.
        /// </summary>
        internal static bool OpenProDialog = false;

        private static readonly Regex EmailPattern = new Regex(@"[A-Za-z0-9._%+-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,}");

        /// <summary>
        /// The one dialog shown at each extraction. Its Window_Closing only hides it.
        /// </summary>
        private ProgressDialog proDialog;

        private async void btnExtract_Click(object sender, RoutedEventArgs e)
        {
            if (OpenProDialog)
            {
                return;
            }
            var openDialog = new OpenFileDialog
            {
                Multiselect = true,
                Filter = "Mailbox files (*.mbox;*.eml)|*.mbox;*.eml|All files (*.*)|*.*"
            };
            if (openDialog.ShowDialog(this) != true)
            {
                return;
            }
            var saveDialog = new SaveFileDialog { Filter = "CSV files (*.csv)|*.csv" };
            if (saveDialog.ShowDialog(this) != true)
            {
                return;
            }

            if (proDialog == null)
            {
                // The owner closes its owned windows with it, so the hidden dialog can't keep the app open.
                proDialog = new ProgressDialog { Owner = this };
            }
            OpenProDialog = true;
            AppsVariables.SavedFileName = "";
            proDialog.btnProg.Visibility = Visibility.Visible;
            proDialog.lblProStatus.Text = "Extracting emails...";
            proDialog.Progress = 0;
            proDialog.Show();

            string[] files = openDialog.FileNames;
            string savePath = saveDialog.FileName;
            var emails = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            await Task.Run(() =>
            {
                for (int i = 0; i < files.Length; i++)
                {
                    foreach (Match match in EmailPattern.Matches(File.ReadAllText(files[i])))
                    {
                        emails.Add(match.Value);
                    }
                    double done = (i + 1) * 100.0 / files.Length;
                    proDialog.Dispatcher.Invoke(() => proDialog.Progress = done);
                }
                File.WriteAllLines(savePath, emails);
            });
            AppsVariables.SavedFileName = savePath;
            proDialog.lblProStatus.Text = emails.Count + " email addresses saved.";
        }
    }
}
