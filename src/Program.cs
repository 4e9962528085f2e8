/*
 * Runs the tool's window for the file path given as the first argument. BaseDomain is read from
 * the environment once, when the class is first used.
 */
using System;
using System.Windows.Forms;

namespace LanvoNia.org_Desktop_Tool
{
    static class Program
    {
        /// <summary>
        /// The site's domain; the environment variable LANVONIA_BASE_DOMAIN names another.
        /// </summary>
        public static readonly string BaseDomain = Environment.GetEnvironmentVariable("LANVONIA_BASE_DOMAIN") ?? "www.lanvonia.org";

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FileExtensionDetails(args[0]));
        }
    }
}
