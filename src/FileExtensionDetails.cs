/*
 * Shows the lookup result for one file's extension and lets the user open the file with a listed
 * program. The Load handler calls LookupExtension, which runs the web lookup on a worker thread
 * and pumps window messages until that thread ends. On success, SelectFileExtension fills the
 * panel for the entry at SelectedExtension, and the arrows step through the entries, wrapping at
 * both ends. On failure, a message panel with web-search links replaces the results. The worker
 * thread writes the Extensions list and WebsiteClient.Success, and the UI thread reads them only
 * after the thread has finished.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace LanvoNia.org_Desktop_Tool
{
    public partial class FileExtensionDetails : Form
    {
        /// <summary>
        /// Extension of CurrentFile without its leading dot, used in the lookup, the search links
        /// and the failure text.
        /// </summary>
        private string CurrentExtension = "";
        private string CurrentFile = "";
        /// <summary>
        /// Assigned by LookupExtensionsThread only when the lookup returns without an exception.
        /// </summary>
        private List<FileExtension> Extensions;
        /// <summary>
        /// Index into Extensions of the entry on screen; it starts at 0 and the arrow handlers keep
        /// it in range.
        /// </summary>
        private int SelectedExtension;

        /// <summary>
        /// These field initializers run before the constructor body, so every arrow and background
        /// image is read from the assembly when the form is created.
        /// </summary>
        private Image _ArrowLeft = ImageFromResource("arrow left.png");
        private Image _ArrowLeftMouseover = ImageFromResource("arrow left mouseover.png");
        private Image _ArrowLeftDisabled = ImageFromResource("arrow left disabled.png");
        private Image _ArrowRight = ImageFromResource("arrow right.png");
        private Image _ArrowRightMouseover = ImageFromResource("arrow right mouseover.png");
        private Image _ArrowRightDisabled = ImageFromResource("arrow right disabled.png");
        private Image _DescriptionBackground = ImageFromResource("description background no buttons.png");
        private Image _DescriptionBackgroundHighlight = ImageFromResource("description background no buttons highlight.png");

        public FileExtensionDetails(string File)
        {
            CurrentFile = File;
            // Path.GetExtension returns the extension with its dot, so Substring(1) drops it; for
            // example, "notes.txt" gives "txt". The path must therefore have an extension.
            CurrentExtension = Path.GetExtension(File).Substring(1);

            InitializeComponent();
        }

        // From a resource file (embedded resource), create an image
        private static Image ImageFromResource(string FileName)
        {
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            // Embedded resources are named by their default namespace and folder, so "arrow
            // left.png" is read as "LanvoNia.org_Desktop_Tool.img.arrow left.png".
            Stream myStream = myAssembly.GetManifestResourceStream("LanvoNia.org_Desktop_Tool.img." + FileName);

            return Image.FromStream(myStream);
        }

        /// <summary>
        /// Shared by the name, the description, the hint label and their background picture, so
        /// hovering over any of them highlights the whole block as one area.
        /// </summary>
        private void FilextContent_MouseEnter(object sender, EventArgs e)
        {
            ExtensionDescriptionBackground.Image = _DescriptionBackgroundHighlight;
            ExtensionName.BackColor = Color.FromArgb(236, 253, 223);
            ExtensionDescription.BackColor = Color.FromArgb(236, 253, 223);
            DoubleClickInstructions.BackColor = Color.FromArgb(236, 253, 223);
        }

        private void FilextContent_MouseLeave(object sender, EventArgs e)
        {
            ExtensionDescriptionBackground.Image = _DescriptionBackground;
            ExtensionName.BackColor = Color.White;
            ExtensionDescription.BackColor = Color.White;
            DoubleClickInstructions.BackColor = Color.White;
        }

        private void ArrowLeft_MouseEnter(object sender, EventArgs e)
        {
            // With only one entry, the arrows keep their disabled image even while hovered.
            if (Extensions.Count > 1) ArrowLeft.Image = _ArrowLeftMouseover;
        }

        private void ArrowRight_MouseEnter(object sender, EventArgs e)
        {
            if (Extensions.Count > 1) ArrowRight.Image = _ArrowRightMouseover;
        }

        private void ArrowLeft_MouseLeave(object sender, EventArgs e)
        {
            if (Extensions.Count > 1)
                ArrowLeft.Image = _ArrowLeft;
            else
                ArrowLeft.Image = _ArrowLeftDisabled;
        }

        private void ArrowRight_MouseLeave(object sender, EventArgs e)
        {
            if (Extensions.Count > 1)
                ArrowRight.Image = _ArrowRight;
            else
                ArrowRight.Image = _ArrowRightDisabled;
        }

        private void ArrowLeft_Click(object sender, EventArgs e)
        {
            if (Extensions.Count > 1)
            {
                SelectedExtension--;
                // Steps back and wraps. With 3 entries and index 0, the index becomes -1 and is
                // set to 2.
                if (SelectedExtension < 0) SelectedExtension = Extensions.Count - 1;
                
                SelectFileExtension();
            }
        }

        private void ArrowRight_Click(object sender, EventArgs e)
        {
            if (Extensions.Count > 1)
            {
                SelectedExtension++;
                // Steps forward and wraps. With 3 entries and index 2, the index becomes 3, which
                // is past 2, so it is set to 0.
                if (SelectedExtension > Extensions.Count - 1) SelectedExtension = 0;

                SelectFileExtension();
            }
        }

        private void Details_DoubleClick(object sender, EventArgs e)
        {
            // Also wired to the click of the no-programs link, so that link opens the same page.
            // Entries with an empty UrlName open nothing.
            if (Extensions[SelectedExtension].UrlName != "")
                Process.Start("http://" + Program.BaseDomain + "/file-extensions/" + Extensions[SelectedExtension].UrlName + "/" + Extensions[SelectedExtension].ID);
        }

        private void SelectFileExtension()
        {
            // Open stays disabled while the list is rebuilt, and DoEvents repaints the form so
            // that state shows at once.
            Open.Enabled = false;
            Application.DoEvents();

            if (Extensions.Count > 1)
            {
                ArrowLeft.Image = _ArrowLeft;
                ArrowRight.Image = _ArrowRight;

                ArrowRight.Cursor = Cursors.Hand;
                ArrowLeft.Cursor = Cursors.Hand;
            }
            else
            {
                ArrowRight.Image = _ArrowRightDisabled;
                ArrowLeft.Image = _ArrowLeftDisabled;

                ArrowRight.Cursor = Cursors.Arrow;
                ArrowLeft.Cursor = Cursors.Arrow;
            }

            // The embedded controls of the previous entry are detached before the items are
            // cleared.
            for (int n = 0; n < ProgramList.Items.Count; n++)
            {
                ProgramList.RemoveEmbeddedControl(ProgramList.GetEmbeddedControl(0, n));
            }
            ProgramList.Items.Clear();

            // Fewer than three programs fit without scrolling, so the scroll bar is turned off and
            // the column gets the full list width minus 2. Otherwise the column is fixed at 453
            // pixels, narrower than the 476-pixel list.
            if (Extensions[SelectedExtension].Programs.Count < 3)
                ProgramList.Scrollable = false;
            else
                ProgramList.Scrollable = true;


            OpenExtension.Text = "Open " + Extensions[SelectedExtension].Name + " File";
            Text = "Open " + Extensions[SelectedExtension].Name + " File - lanvonia.org";

            ExtensionName.Text = Extensions[SelectedExtension].FullName;
            ExtensionDescription.Text = Extensions[SelectedExtension].Description;
            if (ExtensionDescription.Text == "")
                ExtensionDescription.Text = "No description information is available for this file extension.";

            if (Extensions[SelectedExtension].Programs.Count < 3)
                ProgramList.Columns[0].Width = ProgramList.Width - 2;
            else
                ProgramList.Columns[0].Width = 455 - 2;

            // Despite its name, this flag becomes true once the first program has been handled. As
            // a result, only the first program starts highlighted and Selected, which is the flag
            // Open_Click looks for.
            bool IsFirst = false;
            foreach (LanvoNiaProgram LanvoNiaProgram in Extensions[SelectedExtension].Programs)
            {
                ProgramDetails NewDetails = new ProgramDetails();

                NewDetails.NameAndVersion = LanvoNiaProgram.Name + " " + LanvoNiaProgram.Version;
                NewDetails.SetupFileURL = LanvoNiaProgram.SetupFileURL;

                NewDetails.InstalledKey = LanvoNiaProgram.InstalledKey;
                NewDetails.InstalledValue = LanvoNiaProgram.InstalledValue;
                NewDetails.InstalledExe = LanvoNiaProgram.InstalledExe;

                NewDetails.LanvoNiaURL = "http://" + Program.BaseDomain + "/programs/" + LanvoNiaProgram.UrlName;

                if (IsFirst == false)
                {
                    IsFirst = true;
                    NewDetails.Selected = true;
                    NewDetails.SetToHighlighted();
                }
                else
                {
                    NewDetails.SetToNormal();
                    NewDetails.Selected = false;
                }

                NewDetails.Company = LanvoNiaProgram.CompanyName;

                // Icons come only from the cache under the key "Icon" plus the program's icon
                // value. Programs without a cached icon leave UniqueIcon unset.
                if (Cache.IsDataCached("Icon" + LanvoNiaProgram.Icon))
                {
                    byte[] png = Cache.ReadCache("Icon" + LanvoNiaProgram.Icon);
                    NewDetails.UniqueIcon = Image.FromStream(new MemoryStream(png));
                }

                // Each program gets a blank item, and its details control is then embedded in
                // column 0 of that newly added last row.
                ProgramList.Items.Add("");
                ProgramList.AddEmbeddedControl(NewDetails, 0, ProgramList.Items.Count - 1, DockStyle.Fill);
            }

            // An entry with no programs hides the list and shows the no-programs panel, with its
            // link text naming the extension.
            if (Extensions[SelectedExtension].Programs.Count == 0)
            {
                NoProgramsPanel.Visible = true;
                NoProgramsParentPanel.Visible = true;
                NoProgramsLink.Text = "File Extension " + Extensions[SelectedExtension].Name + " on LanvoNia.org";
                ProgramList.Visible = false;
            }
            else
            {
                NoProgramsPanel.Visible = false;
                NoProgramsParentPanel.Visible = false;
                ProgramList.Visible = true;
            }

            Open.Enabled = true;
            Application.DoEvents();
        }

        public void LookupExtension()
        {
            LoadingPanel.Visible = true;
            ExtensionName.Text = "loading...";
            Text = "lanvonia.org";
            // The form is shown before the lookup so the loading panel is visible while the worker
            // thread runs.
            Show();
            Application.DoEvents();

            System.Threading.Thread WebsiteThread = new System.Threading.Thread(delegate() { LookupExtensionsThread(); });
            WebsiteThread.Start();
            // The loop keeps pumping messages until the worker thread exits, so the window stays
            // responsive and the loading animation plays. It also means Success and Extensions are
            // read only after the thread has written them.
            while (WebsiteThread.IsAlive)
            {
                Application.DoEvents();
            }
            if (WebsiteClient.Success) SelectFileExtension();


            // On failure, the search links are rewritten with the real extension and the error
            // text is taken from WebsiteClient.
            if (!WebsiteClient.Success)
            {
                OpenExtension.Text = "No Information Available";
                LinkGoogle.Text = "Search for \"" + CurrentExtension + "\" on Google";
                LinkLive.Text = "Search for \"" + CurrentExtension + "\" on Live Search";
                LinkYahoo.Text = "Search for \"" + CurrentExtension + "\" on Yahoo!";
                
                ErrorMessage.Text = WebsiteClient.ErrorMessage;
                MessagePanel.Visible = true;
            }

            LoadingPanel.Visible = false;
        }

        /// <summary>
        /// Runs on the worker thread and touches no controls. Any exception from the lookup is
        /// caught and recorded only as Success being false.
        /// </summary>
        public void LookupExtensionsThread()
        {
            try
            {
                Extensions = WebsiteClient.LookupFileExtension(CurrentExtension);
                WebsiteClient.Success = true;
            }
            catch (Exception)
            {
                WebsiteClient.Success = false;
            }
        }

        private void Open_Click(object sender, EventArgs e)
        {
            // Opens the file with the first program whose details control is marked Selected.
            for (int n = 0; n < ProgramList.Items.Count; n++)
            {
                ProgramDetails FoundDetails = (ProgramDetails)ProgramList.GetEmbeddedControl(0, n);
                if (FoundDetails.Selected)
                {
                    if (FoundDetails.Installed == false)
                    {
                        MessageBox.Show("The selected program, " + FoundDetails.NameAndVersion + ", is not installed. Please click 'Download' to download and install it.", "Program Not Installed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        // The pattern takes a drive-letter path up to the last "exe" preceded by
                        // any character. For example, "\"C:\\Apps\\x.exe\" \"%1\"" yields
                        // C:\Apps\x.exe, which drops the quotes and arguments.
                        string ProgramExe = Regex.Match(FoundDetails.ProgramExecutable, @"([A-Za-z]+:\\.+.exe)", RegexOptions.IgnoreCase).Groups[1].Value;

                        // The file path is quoted so paths containing spaces reach the program as
                        // one argument.
                        Process.Start(ProgramExe, "\"" + CurrentFile + "\"");
                        Close();
                    }
                }
            }
        }

        private void Help_Click(object sender, EventArgs e)
        {
            Process.Start("http://" + Program.BaseDomain + "/help/desktop-tool-instructions?help");
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LinkGoogle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The extension is put into the query as is, followed by "+file+extension"; for
            // example, "txt" gives q=txt+file+extension. The other two links build their queries
            // the same way.
            string Query = "http://www.google.com/search?hl=en&q=" + CurrentExtension + "+file+extension";
            Process.Start(Query);
        }

        private void LinkLive_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string Query = "http://search.live.com/results.aspx?q=" + CurrentExtension + "+file+extension";
            Process.Start(Query);
        }

        private void LinkYahoo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string Query = "http://search.yahoo.com/search?p=" + CurrentExtension + "+file+extension";
            Process.Start(Query);
        }

        private void FileExtensionDetails_Load(object sender, EventArgs e)
        {
            // The whole lookup, including the wait for the worker thread, runs inside the Load
            // event.
            LookupExtension();
        }

        private void NoProgramsLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }
    }
}
