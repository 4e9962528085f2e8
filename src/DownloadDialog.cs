/*
 * Downloads a setup file into the temp folder behind a progress bar, then starts it. The
 * constructor only wires the WebClient events, and the download begins once the form is shown. On
 * completion the form either starts the setup and closes, or leaves the error on screen. Every
 * close goes through FormClosing, which cancels a running download, and the cancelled completion
 * that follows is ignored.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace LanvoNia.org_Desktop_Tool
{
    public partial class DownloadDialog : Form
    {
        private WebClient Client = new WebClient();
        private Uri SetupFileURL;
        private string SetupFilePath;

        public DownloadDialog(Image Icon, string NameAndVersion, string SetupFileURL)
        {
            InitializeComponent();

            ProgramIcon.Image = Icon;
            ProgramName.Text = NameAndVersion;
            // A malformed address throws UriFormatException here, before the form is ever shown.
            this.SetupFileURL = new Uri(SetupFileURL);
            // The setup keeps the file name that the URL gives it, in the temp folder.
            SetupFilePath = Path.Combine(Path.GetTempPath(), Path.GetFileName(this.SetupFileURL.LocalPath));

            Client.DownloadProgressChanged += Client_DownloadProgressChanged;
            Client.DownloadFileCompleted += Client_DownloadFileCompleted;
        }

        private void DownloadDialog_Shown(object sender, EventArgs e)
        {
            Client.DownloadFileAsync(SetupFileURL, SetupFilePath);
        }

        private void Client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // WebClient raises this on the thread that started the download, which here is the UI
            // thread, so the bar can be set directly.
            DownloadProgress.Value = e.ProgressPercentage;
        }

        private void Client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Cancelled)
                return;

            Exception Failure = e.Error;
            if (Failure == null)
            {
                DownloadProgress.Value = 100;
                try
                {
                    Process.Start(SetupFilePath);
                    Close();
                    return;
                }
                catch (Exception StartFailure)
                {
                    // A setup that fails to start is reported the same way as a failed download.
                    Failure = StartFailure;
                }
            }
            // The error stays in the dialog until the user closes it.
            Status.Text = Failure.Message;
            CancelDownload.Text = "Close";
        }

        private void CancelDownload_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DownloadDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            Client.CancelAsync();
        }
    }
}
