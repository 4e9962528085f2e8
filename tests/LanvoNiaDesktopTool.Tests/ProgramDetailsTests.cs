using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using LanvoNia.org_Desktop_Tool;
using Microsoft.Win32;
using Xunit;

namespace LanvoNiaDesktopTool.Tests
{
    [Collection("Site")]
    public class ProgramDetailsTests
    {
        private const string StandInKey = @"Software\LanvoNia Stand-in";

        // Installs a program that writes its arguments down: this Mono runs "C:\X\viewer.exe" as
        // /X/viewer.exe, and File.Exists sees that Windows path only as a file of that literal
        // name in the working folder. Returns the folder's Windows path.
        private static string InstallViewer(string Written)
        {
            // Each call gets a fresh folder, so two viewers never share one.
            string Folder = Path.Combine(Path.GetTempPath(), "LanvoNiaViewer-" + Guid.NewGuid());
            Directory.CreateDirectory(Folder);
            SiteFixture.WriteScript(Path.Combine(Folder, "viewer.exe"), "echo \"$1\" > " + Written);
            // For example, /tmp/LanvoNiaViewer-1a2b becomes C:\tmp\LanvoNiaViewer-1a2b.
            string WindowsFolder = "C:" + Folder.Replace('/', '\\');
            Directory.CreateDirectory(WindowsFolder);
            // The file is empty because only its existence under the literal Windows name matters,
            // while the script in Folder is what Mono runs.
            File.WriteAllText(WindowsFolder + @"\viewer.exe", "");
            return WindowsFolder;
        }

        [Fact]
        public void InstalledDetectionReadsTheRegistry()
        {
            string Folder = InstallViewer("/dev/null");
            RegistryKey Key = Registry.CurrentUser.CreateSubKey(StandInKey + @"\Detection");
            Key.SetValue("Command", "\"" + Folder + "\\viewer.exe\" \"%1\"");
            Key.SetValue("Folder", Folder);
            Key.SetValue("Missing", @"C:\Nowhere\viewer.exe");
            string KeyName = @"HKEY_CURRENT_USER\" + StandInKey + @"\Detection";

            Form Host = new Form();
            // There are three kinds of value: a full command line, a folder joined to
            // InstalledExe, and a path to no file; the last must leave the row offering its
            // download.
            ProgramDetails Command = new ProgramDetails { InstalledKey = KeyName, InstalledValue = "Command", InstalledExe = "" };
            ProgramDetails InFolder = new ProgramDetails { InstalledKey = KeyName, InstalledValue = "Folder", InstalledExe = "viewer.exe" };
            ProgramDetails Missing = new ProgramDetails { InstalledKey = KeyName, InstalledValue = "Missing", InstalledExe = "" };
            // A key under HKEY_USERS is expected to leave Installed as it was preset, here true.
            ProgramDetails UnknownRoot = new ProgramDetails { InstalledKey = @"HKEY_USERS\.DEFAULT\Software\HexSpy", InstalledValue = "Path", Installed = true };
            Host.Controls.AddRange(new Control[] { Command, InFolder, Missing, UnknownRoot });
            Host.Show();
            // Detection finishes after Show, so messages are pumped until all three results are
            // in.
            SiteFixture.PumpUntil(() => Command.Installed && InFolder.Installed && SiteFixture.Find<LinkLabel>(Missing, "DownloadProgram").Visible);

            Assert.True(Command.Installed);
            Assert.True(SiteFixture.Find<Label>(Command, "InstalledNotify").Visible);
            Assert.True(InFolder.Installed);
            Assert.EndsWith(Folder + @"\viewer.exe", InFolder.ProgramExecutable);
            Assert.False(Missing.Installed);
            Assert.True(UnknownRoot.Installed);
            Host.Close();
            Registry.CurrentUser.DeleteSubKeyTree(StandInKey);
        }

        [Fact]
        public void OpenStartsTheInstalledProgramWithTheFileAndCloses()
        {
            // The file stays empty until the viewer runs, so a non-empty file shows that it did.
            string Written = Path.GetTempFileName();
            Registry.CurrentUser.CreateSubKey(StandInKey + @"\CabViewer").SetValue("Path", "\"" + InstallViewer(Written) + "\\viewer.exe\" \"%1\"");
            // The space checks that the file reaches the viewer as one argument, through the
            // quoted %1.
            FileExtensionDetails Window = SiteFixture.Start("my sample.cab");
            ProgramDetails CabViewer = SiteFixture.Row(Window, 0);
            SiteFixture.PumpUntil(() => CabViewer.Installed);

            SiteFixture.Find<Button>(Window, "Open").PerformClick();

            SiteFixture.PumpUntil(() => File.ReadAllText(Written).Length > 0);
            // The expected argument is the name in the temp folder, and Trim drops the newline
            // that echo adds.
            Assert.Equal(Path.Combine(Path.GetTempPath(), "my sample.cab"), File.ReadAllText(Written).Trim());
            Assert.True(Window.IsDisposed);
            Registry.CurrentUser.DeleteSubKeyTree(StandInKey);
        }

        // Clicks a program's Download link and returns what the dialog says once it is done.
        private static string Download(string Extension, string SetupFile)
        {
            FileExtensionDetails Window = SiteFixture.Start("sample." + Extension);
            ProgramDetails Program = SiteFixture.Row(Window, 0);
            // Removing any old copy makes the byte comparison see this download only.
            File.Delete(Path.Combine(Path.GetTempPath(), SetupFile));

            string Status = null;
            Stopwatch Watch = Stopwatch.StartNew();
            // A Windows Forms timer ticks on the UI thread, so it can read and close the dialog
            // that Control_Click opens before that call returns.
            Timer Closer = new Timer { Interval = 50 };
            Closer.Tick += delegate
            {
                foreach (Form Dialog in Application.OpenForms)
                {
                    // The Close label means the dialog ended in an error; after ten seconds the
                    // dialog is read and closed anyway.
                    if (Dialog is DownloadDialog && (SiteFixture.Find<Button>(Dialog, "CancelDownload").Text == "Close" || Watch.ElapsedMilliseconds > 10000))
                    {
                        Status = SiteFixture.Find<Label>(Dialog, "Status").Text;
                        Dialog.Close();
                        return;
                    }
                }
            };
            Closer.Start();
            Program.Control_Click(SiteFixture.Find<LinkLabel>(Program, "DownloadProgram"), EventArgs.Empty);
            Closer.Stop();
            Window.Close();
            return Status;
        }

        [Fact]
        public void DownloadFetchesTheSetupAndStartsIt()
        {
            string Status = Download("cab", "cabviewer-setup.exe");

            // The setup from the working folder's setup directory must arrive byte for byte.
            Assert.Equal(File.ReadAllBytes("setup/cabviewer-setup.exe"), File.ReadAllBytes(Path.Combine(Path.GetTempPath(), "cabviewer-setup.exe")));
            // The stand-in's setup is no program, so its start fails, and says so.
            Assert.NotEqual("Downloading...", Status);
            // The status text is the start failure, not a server error from the download.
            Assert.DoesNotContain("remote server", Status);
        }

        [Fact]
        public void DownloadTheSiteDoesNotHaveShowsItsError()
        {
            Assert.Equal("The remote server returned an error: (404) Not Found.", Download("dat", "dataedit-setup.exe"));
        }
    }
}
