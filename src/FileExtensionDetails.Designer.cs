namespace LanvoNia.org_Desktop_Tool
{
    partial class FileExtensionDetails
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileExtensionDetails));
            this.MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.OpenExtension = new System.Windows.Forms.Label();
            this.PoweredBy = new System.Windows.Forms.PictureBox();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.Help = new System.Windows.Forms.Button();
            this.Open = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.LinePanel = new System.Windows.Forms.Panel();
            this.MiddlePanel = new System.Windows.Forms.Panel();
            this.MessagePanel = new System.Windows.Forms.Panel();
            this.LinkYahoo = new System.Windows.Forms.LinkLabel();
            this.LinkLive = new System.Windows.Forms.LinkLabel();
            this.LinkGoogle = new System.Windows.Forms.LinkLabel();
            this.ErrorImage = new System.Windows.Forms.PictureBox();
            this.ErrorMessage = new System.Windows.Forms.Label();
            this.LoadingPanel = new System.Windows.Forms.Panel();
            this.LoadingAnimation = new System.Windows.Forms.PictureBox();
            this.DoubleClickInstructions = new System.Windows.Forms.Label();
            this.ArrowLeft = new System.Windows.Forms.PictureBox();
            this.ArrowRight = new System.Windows.Forms.PictureBox();
            this.ProgramImageList = new System.Windows.Forms.ImageList(this.components);
            this.ExtensionDescription = new System.Windows.Forms.Label();
            this.ExtensionName = new System.Windows.Forms.Label();
            this.ExtensionDescriptionBackground = new System.Windows.Forms.PictureBox();
            this.NoProgramsParentPanel = new System.Windows.Forms.Panel();
            this.NoProgramsPanel = new System.Windows.Forms.Panel();
            this.NoProgramsLink = new System.Windows.Forms.LinkLabel();
            this.NoProgramsInfo = new System.Windows.Forms.Label();
            this.ProgramList = new ListViewEx();
            this.ProgramColumn = new System.Windows.Forms.ColumnHeader();
            this.MainTable.SuspendLayout();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PoweredBy)).BeginInit();
            this.BottomPanel.SuspendLayout();
            this.MiddlePanel.SuspendLayout();
            this.MessagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorImage)).BeginInit();
            this.LoadingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LoadingAnimation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArrowLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArrowRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtensionDescriptionBackground)).BeginInit();
            this.NoProgramsParentPanel.SuspendLayout();
            this.NoProgramsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTable
            // 
            this.MainTable.ColumnCount = 1;
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.Controls.Add(this.MiddlePanel, 0, 1);
            this.MainTable.Controls.Add(this.TopPanel, 0, 0);
            this.MainTable.Controls.Add(this.BottomPanel, 0, 3);
            this.MainTable.Controls.Add(this.LinePanel, 0, 2);
            this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTable.Location = new System.Drawing.Point(0, 0);
            this.MainTable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 4;
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.MainTable.Size = new System.Drawing.Size(492, 452);
            this.MainTable.TabIndex = 0;
            // 
            // TopPanel
            // 
            this.TopPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TopPanel.BackgroundImage")));
            this.TopPanel.Controls.Add(this.OpenExtension);
            this.TopPanel.Controls.Add(this.PoweredBy);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(492, 72);
            this.TopPanel.TabIndex = 0;
            // 
            // OpenExtension
            // 
            this.OpenExtension.BackColor = System.Drawing.Color.Transparent;
            this.OpenExtension.Dock = System.Windows.Forms.DockStyle.Right;
            this.OpenExtension.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OpenExtension.ForeColor = System.Drawing.Color.White;
            this.OpenExtension.Location = new System.Drawing.Point(190, 0);
            this.OpenExtension.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.OpenExtension.Name = "OpenExtension";
            this.OpenExtension.Size = new System.Drawing.Size(302, 72);
            this.OpenExtension.TabIndex = 1;
            this.OpenExtension.Text = "Loading...";
            this.OpenExtension.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PoweredBy
            // 
            this.PoweredBy.Image = ((System.Drawing.Image)(resources.GetObject("PoweredBy.Image")));
            this.PoweredBy.Location = new System.Drawing.Point(0, 0);
            this.PoweredBy.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PoweredBy.Name = "PoweredBy";
            this.PoweredBy.Size = new System.Drawing.Size(182, 72);
            this.PoweredBy.TabIndex = 0;
            this.PoweredBy.TabStop = false;
            // 
            // BottomPanel
            // 
            this.BottomPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.BottomPanel.Controls.Add(this.Help);
            this.BottomPanel.Controls.Add(this.Open);
            this.BottomPanel.Controls.Add(this.Cancel);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomPanel.Location = new System.Drawing.Point(0, 382);
            this.BottomPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(492, 70);
            this.BottomPanel.TabIndex = 1;
            // 
            // Help
            // 
            this.Help.Location = new System.Drawing.Point(13, 11);
            this.Help.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Help.Name = "Help";
            this.Help.Size = new System.Drawing.Size(112, 47);
            this.Help.TabIndex = 2;
            this.Help.Text = "Help";
            this.Help.UseVisualStyleBackColor = true;
            this.Help.Click += new System.EventHandler(this.Help_Click);
            // 
            // Open
            // 
            this.Open.Enabled = false;
            this.Open.Location = new System.Drawing.Point(247, 11);
            this.Open.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Open.Name = "Open";
            this.Open.Size = new System.Drawing.Size(112, 47);
            this.Open.TabIndex = 1;
            this.Open.Text = "Open";
            this.Open.UseVisualStyleBackColor = true;
            this.Open.Click += new System.EventHandler(this.Open_Click);
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(367, 11);
            this.Cancel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(112, 47);
            this.Cancel.TabIndex = 0;
            this.Cancel.Text = "Cancel";
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // LinePanel
            // 
            this.LinePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.LinePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LinePanel.Location = new System.Drawing.Point(0, 381);
            this.LinePanel.Margin = new System.Windows.Forms.Padding(0);
            this.LinePanel.Name = "LinePanel";
            this.LinePanel.Size = new System.Drawing.Size(492, 1);
            this.LinePanel.TabIndex = 2;
            // 
            // MiddlePanel
            // 
            this.MiddlePanel.Controls.Add(this.MessagePanel);
            this.MiddlePanel.Controls.Add(this.LoadingPanel);
            this.MiddlePanel.Controls.Add(this.NoProgramsParentPanel);
            this.MiddlePanel.Controls.Add(this.ProgramList);
            this.MiddlePanel.Controls.Add(this.DoubleClickInstructions);
            this.MiddlePanel.Controls.Add(this.ArrowLeft);
            this.MiddlePanel.Controls.Add(this.ArrowRight);
            this.MiddlePanel.Controls.Add(this.ExtensionDescription);
            this.MiddlePanel.Controls.Add(this.ExtensionName);
            this.MiddlePanel.Controls.Add(this.ExtensionDescriptionBackground);
            this.MiddlePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MiddlePanel.Location = new System.Drawing.Point(0, 72);
            this.MiddlePanel.Margin = new System.Windows.Forms.Padding(0);
            this.MiddlePanel.Name = "MiddlePanel";
            this.MiddlePanel.Size = new System.Drawing.Size(492, 309);
            this.MiddlePanel.TabIndex = 3;
            // 
            // MessagePanel
            // 
            this.MessagePanel.Controls.Add(this.LinkYahoo);
            this.MessagePanel.Controls.Add(this.LinkLive);
            this.MessagePanel.Controls.Add(this.LinkGoogle);
            this.MessagePanel.Controls.Add(this.ErrorImage);
            this.MessagePanel.Controls.Add(this.ErrorMessage);
            this.MessagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MessagePanel.Location = new System.Drawing.Point(0, 0);
            this.MessagePanel.Name = "MessagePanel";
            this.MessagePanel.Size = new System.Drawing.Size(492, 112);
            this.MessagePanel.TabIndex = 9;
            this.MessagePanel.Visible = false;
            // 
            // LinkYahoo
            // 
            this.LinkYahoo.AutoSize = true;
            this.LinkYahoo.Location = new System.Drawing.Point(95, 209);
            this.LinkYahoo.Name = "LinkYahoo";
            this.LinkYahoo.Size = new System.Drawing.Size(230, 18);
            this.LinkYahoo.TabIndex = 4;
            this.LinkYahoo.TabStop = true;
            this.LinkYahoo.Text = "Search for \"TXT\" on Yahoo!";
            this.LinkYahoo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkYahoo_LinkClicked);
            // 
            // LinkLive
            // 
            this.LinkLive.AutoSize = true;
            this.LinkLive.Location = new System.Drawing.Point(95, 172);
            this.LinkLive.Name = "LinkLive";
            this.LinkLive.Size = new System.Drawing.Size(266, 18);
            this.LinkLive.TabIndex = 3;
            this.LinkLive.TabStop = true;
            this.LinkLive.Text = "Search for \"TXT\" on Live Search";
            this.LinkLive.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLive_LinkClicked);
            // 
            // LinkGoogle
            // 
            this.LinkGoogle.AutoSize = true;
            this.LinkGoogle.Location = new System.Drawing.Point(95, 135);
            this.LinkGoogle.Name = "LinkGoogle";
            this.LinkGoogle.Size = new System.Drawing.Size(230, 18);
            this.LinkGoogle.TabIndex = 2;
            this.LinkGoogle.TabStop = true;
            this.LinkGoogle.Text = "Search for \"TXT\" on Google";
            this.LinkGoogle.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkGoogle_LinkClicked);
            // 
            // ErrorImage
            // 
            this.ErrorImage.Image = ((System.Drawing.Image)(resources.GetObject("ErrorImage.Image")));
            this.ErrorImage.Location = new System.Drawing.Point(13, 15);
            this.ErrorImage.Name = "ErrorImage";
            this.ErrorImage.Size = new System.Drawing.Size(64, 64);
            this.ErrorImage.TabIndex = 1;
            this.ErrorImage.TabStop = false;
            // 
            // ErrorMessage
            // 
            this.ErrorMessage.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrorMessage.Location = new System.Drawing.Point(95, 15);
            this.ErrorMessage.Name = "ErrorMessage";
            this.ErrorMessage.Size = new System.Drawing.Size(379, 108);
            this.ErrorMessage.TabIndex = 0;
            this.ErrorMessage.Text = "LanvoNia.org doesn't have any information about .TXT files. What would you like to do?";
            // 
            // LoadingPanel
            // 
            this.LoadingPanel.Controls.Add(this.LoadingAnimation);
            this.LoadingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LoadingPanel.Location = new System.Drawing.Point(0, 0);
            this.LoadingPanel.Name = "LoadingPanel";
            this.LoadingPanel.Size = new System.Drawing.Size(492, 112);
            this.LoadingPanel.TabIndex = 8;
            // 
            // LoadingAnimation
            // 
            this.LoadingAnimation.Image = ((System.Drawing.Image)(resources.GetObject("LoadingAnimation.Image")));
            this.LoadingAnimation.Location = new System.Drawing.Point(195, 96);
            this.LoadingAnimation.Name = "LoadingAnimation";
            this.LoadingAnimation.Size = new System.Drawing.Size(106, 105);
            this.LoadingAnimation.TabIndex = 0;
            this.LoadingAnimation.TabStop = false;
            // 
            // DoubleClickInstructions
            // 
            this.DoubleClickInstructions.AutoSize = true;
            this.DoubleClickInstructions.BackColor = System.Drawing.Color.Transparent;
            this.DoubleClickInstructions.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DoubleClickInstructions.ForeColor = System.Drawing.Color.LightGray;
            this.DoubleClickInstructions.Location = new System.Drawing.Point(165, 84);
            this.DoubleClickInstructions.Name = "DoubleClickInstructions";
            this.DoubleClickInstructions.Size = new System.Drawing.Size(170, 16);
            this.DoubleClickInstructions.TabIndex = 10;
            this.DoubleClickInstructions.Text = "(double-click for details)";
            this.DoubleClickInstructions.MouseLeave += new System.EventHandler(this.FilextContent_MouseLeave);
            this.DoubleClickInstructions.MouseEnter += new System.EventHandler(this.FilextContent_MouseEnter);
            // 
            // ArrowLeft
            // 
            this.ArrowLeft.Image = ((System.Drawing.Image)(resources.GetObject("ArrowLeft.Image")));
            this.ArrowLeft.Location = new System.Drawing.Point(17, 15);
            this.ArrowLeft.Name = "ArrowLeft";
            this.ArrowLeft.Size = new System.Drawing.Size(37, 91);
            this.ArrowLeft.TabIndex = 7;
            this.ArrowLeft.TabStop = false;
            this.ArrowLeft.MouseLeave += new System.EventHandler(this.ArrowLeft_MouseLeave);
            this.ArrowLeft.Click += new System.EventHandler(this.ArrowLeft_Click);
            this.ArrowLeft.MouseEnter += new System.EventHandler(this.ArrowLeft_MouseEnter);
            // 
            // ArrowRight
            // 
            this.ArrowRight.Image = ((System.Drawing.Image)(resources.GetObject("ArrowRight.Image")));
            this.ArrowRight.Location = new System.Drawing.Point(437, 15);
            this.ArrowRight.Name = "ArrowRight";
            this.ArrowRight.Size = new System.Drawing.Size(37, 91);
            this.ArrowRight.TabIndex = 6;
            this.ArrowRight.TabStop = false;
            this.ArrowRight.MouseLeave += new System.EventHandler(this.ArrowRight_MouseLeave);
            this.ArrowRight.Click += new System.EventHandler(this.ArrowRight_Click);
            this.ArrowRight.MouseEnter += new System.EventHandler(this.ArrowRight_MouseEnter);
            // 
            // ProgramImageList
            // 
            this.ProgramImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ProgramImageList.ImageSize = new System.Drawing.Size(1, 81);
            this.ProgramImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ExtensionDescription
            // 
            this.ExtensionDescription.AutoEllipsis = true;
            this.ExtensionDescription.BackColor = System.Drawing.Color.Transparent;
            this.ExtensionDescription.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExtensionDescription.ForeColor = System.Drawing.Color.Black;
            this.ExtensionDescription.Location = new System.Drawing.Point(70, 47);
            this.ExtensionDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ExtensionDescription.Name = "ExtensionDescription";
            this.ExtensionDescription.Size = new System.Drawing.Size(350, 36);
            this.ExtensionDescription.TabIndex = 2;
            this.ExtensionDescription.Text = "The CAB file format (.cab file extension) is the compression file format that is built into Windows.";
            this.ExtensionDescription.MouseLeave += new System.EventHandler(this.FilextContent_MouseLeave);
            this.ExtensionDescription.DoubleClick += new System.EventHandler(this.Details_DoubleClick);
            this.ExtensionDescription.MouseEnter += new System.EventHandler(this.FilextContent_MouseEnter);
            // 
            // ExtensionName
            // 
            this.ExtensionName.AutoEllipsis = true;
            this.ExtensionName.BackColor = System.Drawing.Color.Transparent;
            this.ExtensionName.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExtensionName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(95)))), ((int)(((byte)(206)))));
            this.ExtensionName.Location = new System.Drawing.Point(70, 23);
            this.ExtensionName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ExtensionName.Name = "ExtensionName";
            this.ExtensionName.Size = new System.Drawing.Size(350, 24);
            this.ExtensionName.TabIndex = 1;
            this.ExtensionName.Text = "Microsoft Cabinet Compressed Archive";
            this.ExtensionName.MouseLeave += new System.EventHandler(this.FilextContent_MouseLeave);
            this.ExtensionName.DoubleClick += new System.EventHandler(this.Details_DoubleClick);
            this.ExtensionName.MouseEnter += new System.EventHandler(this.FilextContent_MouseEnter);
            // 
            // ExtensionDescriptionBackground
            // 
            this.ExtensionDescriptionBackground.BackColor = System.Drawing.Color.Transparent;
            this.ExtensionDescriptionBackground.Image = ((System.Drawing.Image)(resources.GetObject("ExtensionDescriptionBackground.Image")));
            this.ExtensionDescriptionBackground.Location = new System.Drawing.Point(17, 15);
            this.ExtensionDescriptionBackground.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ExtensionDescriptionBackground.Name = "ExtensionDescriptionBackground";
            this.ExtensionDescriptionBackground.Size = new System.Drawing.Size(457, 91);
            this.ExtensionDescriptionBackground.TabIndex = 0;
            this.ExtensionDescriptionBackground.TabStop = false;
            this.ExtensionDescriptionBackground.DoubleClick += new System.EventHandler(this.Details_DoubleClick);
            this.ExtensionDescriptionBackground.MouseLeave += new System.EventHandler(this.FilextContent_MouseLeave);
            this.ExtensionDescriptionBackground.MouseEnter += new System.EventHandler(this.FilextContent_MouseEnter);
            // 
            // NoProgramsParentPanel
            // 
            this.NoProgramsParentPanel.Controls.Add(this.NoProgramsPanel);
            this.NoProgramsParentPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NoProgramsParentPanel.Location = new System.Drawing.Point(0, 112);
            this.NoProgramsParentPanel.Name = "NoProgramsParentPanel";
            this.NoProgramsParentPanel.Size = new System.Drawing.Size(492, 197);
            this.NoProgramsParentPanel.TabIndex = 11;
            this.NoProgramsParentPanel.Visible = false;
            // 
            // NoProgramsPanel
            // 
            this.NoProgramsPanel.Controls.Add(this.NoProgramsLink);
            this.NoProgramsPanel.Controls.Add(this.NoProgramsInfo);
            this.NoProgramsPanel.Location = new System.Drawing.Point(3, 4);
            this.NoProgramsPanel.Name = "NoProgramsPanel";
            this.NoProgramsPanel.Size = new System.Drawing.Size(486, 188);
            this.NoProgramsPanel.TabIndex = 14;
            this.NoProgramsPanel.Visible = false;
            // 
            // NoProgramsLink
            // 
            this.NoProgramsLink.Location = new System.Drawing.Point(-1, 113);
            this.NoProgramsLink.Name = "NoProgramsLink";
            this.NoProgramsLink.Size = new System.Drawing.Size(486, 34);
            this.NoProgramsLink.TabIndex = 1;
            this.NoProgramsLink.TabStop = true;
            this.NoProgramsLink.Text = "File Extension PPS on LanvoNia.org";
            this.NoProgramsLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NoProgramsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.NoProgramsLink_LinkClicked);
            this.NoProgramsLink.Click += new System.EventHandler(this.Details_DoubleClick);
            // 
            // NoProgramsInfo
            // 
            this.NoProgramsInfo.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoProgramsInfo.ForeColor = System.Drawing.Color.DimGray;
            this.NoProgramsInfo.Location = new System.Drawing.Point(14, 9);
            this.NoProgramsInfo.Name = "NoProgramsInfo";
            this.NoProgramsInfo.Size = new System.Drawing.Size(457, 86);
            this.NoProgramsInfo.TabIndex = 0;
            this.NoProgramsInfo.Text = "No programs were found that could open this file, but more information about it is available on LanvoNia.org.";
            // 
            // ProgramList
            // 
            this.ProgramList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ProgramColumn});
            this.ProgramList.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProgramList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ProgramList.Location = new System.Drawing.Point(8, 114);
            this.ProgramList.MultiSelect = false;
            this.ProgramList.Name = "ProgramList";
            this.ProgramList.Size = new System.Drawing.Size(476, 186);
            this.ProgramList.SmallImageList = this.ProgramImageList;
            this.ProgramList.TabIndex = 5;
            this.ProgramList.UseCompatibleStateImageBehavior = false;
            this.ProgramList.View = System.Windows.Forms.View.Details;
            // 
            // ProgramColumn
            // 
            this.ProgramColumn.Text = "";
            this.ProgramColumn.Width = 463;
            // 
            // FileExtensionDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(492, 452);
            this.Controls.Add(this.MainTable);
            this.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MaximizeBox = false;
            this.Name = "FileExtensionDetails";
            this.Text = "lanvonia.org";
            this.Load += new System.EventHandler(this.FileExtensionDetails_Load);
            this.MainTable.ResumeLayout(false);
            this.TopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PoweredBy)).EndInit();
            this.BottomPanel.ResumeLayout(false);
            this.MiddlePanel.ResumeLayout(false);
            this.MiddlePanel.PerformLayout();
            this.MessagePanel.ResumeLayout(false);
            this.MessagePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorImage)).EndInit();
            this.LoadingPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LoadingAnimation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArrowLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArrowRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtensionDescriptionBackground)).EndInit();
            this.NoProgramsParentPanel.ResumeLayout(false);
            this.NoProgramsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel MainTable;
        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.PictureBox PoweredBy;
        private System.Windows.Forms.Label OpenExtension;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.Button Open;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Panel LinePanel;
        private System.Windows.Forms.Panel MiddlePanel;
        private ListViewEx ProgramList;
        private System.Windows.Forms.ColumnHeader ProgramColumn;
        private System.Windows.Forms.ImageList ProgramImageList;
        private System.Windows.Forms.Panel LoadingPanel;
        private System.Windows.Forms.PictureBox ArrowLeft;
        private System.Windows.Forms.PictureBox ArrowRight;
        private System.Windows.Forms.Label ExtensionDescription;
        private System.Windows.Forms.Label ExtensionName;
        private System.Windows.Forms.PictureBox ExtensionDescriptionBackground;
        private System.Windows.Forms.PictureBox LoadingAnimation;
        private System.Windows.Forms.Button Help;
        private System.Windows.Forms.Panel MessagePanel;
        private System.Windows.Forms.Label ErrorMessage;
        private System.Windows.Forms.PictureBox ErrorImage;
        private System.Windows.Forms.LinkLabel LinkYahoo;
        private System.Windows.Forms.LinkLabel LinkLive;
        private System.Windows.Forms.LinkLabel LinkGoogle;
        private System.Windows.Forms.Label DoubleClickInstructions;
        private System.Windows.Forms.Panel NoProgramsParentPanel;
        private System.Windows.Forms.Panel NoProgramsPanel;
        private System.Windows.Forms.LinkLabel NoProgramsLink;
        private System.Windows.Forms.Label NoProgramsInfo;
    }
}
