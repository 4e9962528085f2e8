/*
 * A list row that shows one program's name, company and icon, plus either a Download link or an
 * Installed label. Mouse enter and leave swap the control's BackgroundImage between the images of
 * two hidden picture boxes. A click clears the selection on every row of the parent ListViewEx and
 * highlights this one. A timer enabled in the designer repeatedly reads the registry value named
 * by InstalledKey and InstalledValue, turns it into an exe path and sets Installed from whether
 * that file exists.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace LanvoNia.org_Desktop_Tool
{
    public partial class ProgramDetails : UserControl
    {
        public string NameAndVersion { get { return ProgramName.Text; } set { ProgramName.Text = value; } }
        public string Company { get { return ProgramCompany.Text; } set { ProgramCompany.Text = value; } }
        public string LanvoNiaURL { get; set; }
        public string SetupFileURL { get; set; }
        public int SetupFileSize { get; set; }
        public Image UniqueIcon { get { return ProgramIcon.Image; } set { ProgramIcon.Image = value; } }
        public bool Selected { get; set; }
        public string InstalledKey { get; set; }
        public string InstalledValue { get; set; }
        public string InstalledExe { get; set; }
        public string ProgramExecutable { get; set; }

        /// <summary>
        /// The setter keeps DownloadProgram and InstalledNotify mutually exclusive; both start
        /// hidden in the designer, so neither shows until this is first set.
        /// </summary>
        public bool Installed
        {
            get { return _Installed; }
            set
            {
                _Installed = value;

                if (_Installed)
                {
                    DownloadProgram.Visible = false;
                    InstalledNotify.Visible = true;
                }
                else
                {
                    DownloadProgram.Visible = true;
                    InstalledNotify.Visible = false;
                }
            }
        }

        public void Control_DoubleClick(object sender, EventArgs e)
        {
            Process.Start(LanvoNiaURL);
        }

        /// <summary>
        /// A selected row keeps its highlight, so moving the mouse off it doesn't undo the
        /// highlight that Control_Click set.
        /// </summary>
        public void SetToNormal()
        {
            if (!Selected)
            {
                BackgroundImage = NormalBackground.Image;
            }
        }

        public void SetToHighlighted()
        {
            BackgroundImage = HighlightedBackground.Image;
        }

        public void Control_Click(object sender, EventArgs e)
        {
            // The download dialog runs modally first; the selection update below still runs
            // afterwards.
            if (((Control)sender).Name == "DownloadProgram")
            {
                using (DownloadDialog dd = new DownloadDialog(UniqueIcon, NameAndVersion, SetupFileURL))
                {
                    dd.ShowDialog();
                }
            }
            // Parent must be a ListViewEx, and column 0 of each item must hold a ProgramDetails,
            // or these casts fail.
            for (int i = 0; i < ((ListViewEx)Parent).Items.Count; i++)
            {
                ProgramDetails Control = (ProgramDetails)((ListViewEx)Parent).GetEmbeddedControl(0, i);
                Control.Selected = false;
                Control.SetToNormal();
            }
            Selected = true;
            SetToHighlighted();
        }

        public void Control_MouseEnter(object sender, EventArgs e)
        {
            SetToHighlighted();
        }

        public void Control_MouseLeave(object sender, EventArgs e)
        {
            SetToNormal();
        }

        public ProgramDetails()
        {
            InitializeComponent();
            
            Selected = false;
        }

        private void InstalledNotify_Click(object sender, EventArgs e)
        {

        }

        private void CheckInstalled_Tick(object sender, EventArgs e)
        {
            try
            {
                // The root is the text before the first backslash: "HKEY_CURRENT_USER\Software\X"
                // gives "HKEY_CURRENT_USER" and the subkey "Software\X".
                string regRoot = Regex.Match(InstalledKey, @"(.+?)\\").Groups[1].Value;
                string regSubKey = InstalledKey.Replace(regRoot + "\\", "");

                RegistryKey rkRegRoot;

                switch(regRoot)
                {
                    case "HKEY_CLASSES_ROOT":
                        rkRegRoot = Registry.ClassesRoot;
                        break;
                    case "HKEY_LOCAL_MACHINE":
                        rkRegRoot = Registry.LocalMachine;
                        break;
                    case "HKEY_CURRENT_USER":
                        rkRegRoot = Registry.CurrentUser;
                        break;
                    default:
                        // An unrecognised root returns early, leaving Installed unchanged.
                        return;
                }

                string testPath;
                using (RegistryKey rkRegSubKey = rkRegRoot.OpenSubKey(regSubKey))
                {
                    // A missing subkey makes OpenSubKey return null, so this throws; a missing
                    // value gives null, which later throws in GetFullPath or Regex.Match, and the
                    // catch below treats both as not installed.
                    testPath = (string)rkRegSubKey.GetValue(InstalledValue);
                }

                if (testPath != "")
                {
                    // The registry value may name a folder or a file; with a file, its name is
                    // replaced, e.g. "C:\App\old.exe" with InstalledExe "run.exe" becomes
                    // "C:\App\run.exe".
                    if (InstalledExe != "" && InstalledExe != null)
                    {
                        testPath = Path.GetFullPath(testPath);
                        
                        if (!Directory.Exists(testPath))
                        {
                            testPath = Path.GetDirectoryName(Path.GetFullPath(testPath)) + @"\" + InstalledExe;
                        }
                        else
                        {
                            testPath = testPath + @"\" + InstalledExe;
                        }
                    }

                    // This pulls a drive-letter path ending in exe out of surrounding text, e.g.
                    // "\"C:\App\a.exe\" -x" yields C:\App\a.exe.
                    string testFile = Regex.Match(testPath, @"([A-Za-z]+:\\.+.exe)", RegexOptions.IgnoreCase).Groups[1].Value;
                    if (File.Exists(testFile))
                    {
                        Installed = true;
                        ProgramExecutable = testPath;
                        return;
                    }
                }
            }
            catch { }
            
            // This is reached by an empty registry value, a file that doesn't exist, or any
            // exception caught above.
            Installed = false;
        }
    }
}
