using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using LanvoNia.org_Desktop_Tool;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanvoNiaDesktopTool.Tests
{
    // Starts the site's stand-in and points the program and its cache at test places, before
    // any test touches the program's classes.
    public class SiteFixture
    {
        public static string Domain;

        public SiteFixture()
        {
            TcpListener Probe = new TcpListener(IPAddress.Loopback, 0);
            Probe.Start();
            int Port = ((IPEndPoint)Probe.LocalEndpoint).Port;
            Probe.Stop();

            Domain = "127.0.0.1:" + Port;
            Environment.SetEnvironmentVariable("LANVONIA_BASE_DOMAIN", Domain);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "LanvoNiaTests-" + Guid.NewGuid()));
            new SiteStandIn.Site(AppDomain.CurrentDomain.BaseDirectory, Port).Start();

            // Trusts the stand-in's own certificate, as the README has a user add it to the trust store.
            string SiteCertificate = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site.crt")).GetCertHashString();
            ServicePointManager.ServerCertificateValidationCallback = (Sender, Certificate, Chain, Errors) => Certificate.GetCertHashString() == SiteCertificate;
        }

        public static void PumpUntil(Func<bool> Condition)
        {
            Stopwatch Watch = Stopwatch.StartNew();
            while (!Condition() && Watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // Starts the program on a file as Windows does, in the temp folder.
        public static FileExtensionDetails Start(string FileName)
        {
            FileExtensionDetails Window = new FileExtensionDetails(Path.Combine(Path.GetTempPath(), FileName));
            Window.Show();
            return Window;
        }

        public static ProgramDetails Row(FileExtensionDetails Window, int Index)
        {
            return (ProgramDetails)Find<ListViewEx>(Window, "ProgramList").GetEmbeddedControl(0, Index);
        }

        public static T Find<T>(Control Parent, string Name) where T : Control
        {
            return (T)Parent.Controls.Find(Name, true)[0];
        }

        // Raises a control's event the way a user's click or double-click does.
        public static void Raise(Control Control, string Method, EventArgs Args)
        {
            Control.GetType().GetMethod(Method, BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { Args.GetType() }, null).Invoke(Control, new object[] { Args });
        }

        // Writes an executable shell script that runs Command.
        public static void WriteScript(string ScriptPath, string Command)
        {
            File.WriteAllText(ScriptPath, "#!/bin/sh\n" + Command + "\n");
            Process.Start("chmod", "+x \"" + ScriptPath + "\"").WaitForExit();
        }

        // This Mono opens a URL by running an executable at <working folder>/http:/HOST/PATH, with
        // the URL as $0; one that writes $0 down tells which URL the program opened.
        public static string OpenedUrl(string Url, Action Open)
        {
            string Opener = Path.Combine(Environment.CurrentDirectory, Url.Replace("http://", "http:/"));
            string Written = Path.GetTempFileName();
            File.Delete(Written);
            Directory.CreateDirectory(Path.GetDirectoryName(Opener));
            WriteScript(Opener, "echo \"$0\" > " + Written);
            try
            {
                Open();
                PumpUntil(() => File.Exists(Written) && File.ReadAllText(Written).Length > 0);
                return File.ReadAllText(Written).Trim().Replace(Environment.CurrentDirectory + "/", "");
            }
            finally
            {
                Directory.Delete(Path.Combine(Environment.CurrentDirectory, "http:"), true);
            }
        }
    }

    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }
}
