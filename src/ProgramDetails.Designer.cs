namespace LanvoNia.org_Desktop_Tool
{
    partial class ProgramDetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramDetails));
            this.NormalBackground = new System.Windows.Forms.PictureBox();
            this.HighlightedBackground = new System.Windows.Forms.PictureBox();
            this.CheckInstalled = new System.Windows.Forms.Timer(this.components);
            this.ProgramDetailsTable = new System.Windows.Forms.TableLayoutPanel();
            this.ProgramIconPanel = new System.Windows.Forms.Panel();
            this.ProgramIcon = new System.Windows.Forms.PictureBox();
            this.RightPanel = new System.Windows.Forms.Panel();
            this.InstalledNotify = new System.Windows.Forms.Label();
            this.DownloadProgram = new System.Windows.Forms.LinkLabel();
            this.ProgramCompany = new System.Windows.Forms.Label();
            this.ProgramName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.NormalBackground)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HighlightedBackground)).BeginInit();
            this.ProgramDetailsTable.SuspendLayout();
            this.ProgramIconPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProgramIcon)).BeginInit();
            this.RightPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // NormalBackground
            // 
            this.NormalBackground.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.NormalBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NormalBackground.Image = ((System.Drawing.Image)(resources.GetObject("NormalBackground.Image")));
            this.NormalBackground.Location = new System.Drawing.Point(0, 0);
            this.NormalBackground.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.NormalBackground.Name = "NormalBackground";
            this.NormalBackground.Size = new System.Drawing.Size(444, 75);
            this.NormalBackground.TabIndex = 1;
            this.NormalBackground.TabStop = false;
            this.NormalBackground.Visible = false;
            this.NormalBackground.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.NormalBackground.Click += new System.EventHandler(this.Control_Click);
            this.NormalBackground.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // HighlightedBackground
            // 
            this.HighlightedBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HighlightedBackground.Image = ((System.Drawing.Image)(resources.GetObject("HighlightedBackground.Image")));
            this.HighlightedBackground.Location = new System.Drawing.Point(0, 0);
            this.HighlightedBackground.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.HighlightedBackground.Name = "HighlightedBackground";
            this.HighlightedBackground.Size = new System.Drawing.Size(444, 75);
            this.HighlightedBackground.TabIndex = 0;
            this.HighlightedBackground.TabStop = false;
            this.HighlightedBackground.Visible = false;
            // 
            // CheckInstalled
            // 
            this.CheckInstalled.Enabled = true;
            this.CheckInstalled.Tick += new System.EventHandler(this.CheckInstalled_Tick);
            // 
            // ProgramDetailsTable
            // 
            this.ProgramDetailsTable.BackColor = System.Drawing.Color.Transparent;
            this.ProgramDetailsTable.ColumnCount = 2;
            this.ProgramDetailsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.ProgramDetailsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ProgramDetailsTable.Controls.Add(this.ProgramIconPanel, 0, 0);
            this.ProgramDetailsTable.Controls.Add(this.RightPanel, 1, 0);
            this.ProgramDetailsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProgramDetailsTable.Location = new System.Drawing.Point(0, 0);
            this.ProgramDetailsTable.Name = "ProgramDetailsTable";
            this.ProgramDetailsTable.RowCount = 1;
            this.ProgramDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ProgramDetailsTable.Size = new System.Drawing.Size(444, 75);
            this.ProgramDetailsTable.TabIndex = 9;
            this.ProgramDetailsTable.DoubleClick += new System.EventHandler(this.Control_DoubleClick);
            this.ProgramDetailsTable.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.ProgramDetailsTable.Click += new System.EventHandler(this.Control_Click);
            this.ProgramDetailsTable.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // ProgramIconPanel
            // 
            this.ProgramIconPanel.Controls.Add(this.ProgramIcon);
            this.ProgramIconPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProgramIconPanel.Location = new System.Drawing.Point(3, 3);
            this.ProgramIconPanel.Name = "ProgramIconPanel";
            this.ProgramIconPanel.Size = new System.Drawing.Size(74, 69);
            this.ProgramIconPanel.TabIndex = 7;
            this.ProgramIconPanel.DoubleClick += new System.EventHandler(this.Control_DoubleClick);
            this.ProgramIconPanel.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.ProgramIconPanel.Click += new System.EventHandler(this.Control_Click);
            this.ProgramIconPanel.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // ProgramIcon
            // 
            this.ProgramIcon.BackColor = System.Drawing.Color.Transparent;
            this.ProgramIcon.Location = new System.Drawing.Point(19, 10);
            this.ProgramIcon.Name = "ProgramIcon";
            this.ProgramIcon.Size = new System.Drawing.Size(48, 48);
            this.ProgramIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ProgramIcon.TabIndex = 6;
            this.ProgramIcon.TabStop = false;
            this.ProgramIcon.DoubleClick += new System.EventHandler(this.Control_DoubleClick);
            this.ProgramIcon.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.ProgramIcon.Click += new System.EventHandler(this.Control_Click);
            this.ProgramIcon.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // RightPanel
            // 
            this.RightPanel.Controls.Add(this.InstalledNotify);
            this.RightPanel.Controls.Add(this.DownloadProgram);
            this.RightPanel.Controls.Add(this.ProgramCompany);
            this.RightPanel.Controls.Add(this.ProgramName);
            this.RightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightPanel.Location = new System.Drawing.Point(83, 3);
            this.RightPanel.Name = "RightPanel";
            this.RightPanel.Size = new System.Drawing.Size(358, 69);
            this.RightPanel.TabIndex = 8;
            this.RightPanel.DoubleClick += new System.EventHandler(this.Control_DoubleClick);
            this.RightPanel.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.RightPanel.Click += new System.EventHandler(this.Control_Click);
            this.RightPanel.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // InstalledNotify
            // 
            this.InstalledNotify.AutoSize = true;
            this.InstalledNotify.BackColor = System.Drawing.Color.Transparent;
            this.InstalledNotify.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InstalledNotify.Location = new System.Drawing.Point(251, 24);
            this.InstalledNotify.Name = "InstalledNotify";
            this.InstalledNotify.Size = new System.Drawing.Size(84, 18);
            this.InstalledNotify.TabIndex = 10;
            this.InstalledNotify.Text = "Installed";
            this.InstalledNotify.Visible = false;
            this.InstalledNotify.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.InstalledNotify.DoubleClick += new System.EventHandler(this.Control_DoubleClick);
            this.InstalledNotify.Click += new System.EventHandler(this.Control_Click);
            this.InstalledNotify.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // DownloadProgram
            // 
            this.DownloadProgram.AutoSize = true;
            this.DownloadProgram.BackColor = System.Drawing.Color.Transparent;
            this.DownloadProgram.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DownloadProgram.Location = new System.Drawing.Point(246, 24);
            this.DownloadProgram.Name = "DownloadProgram";
            this.DownloadProgram.Size = new System.Drawing.Size(96, 18);
            this.DownloadProgram.TabIndex = 9;
            this.DownloadProgram.TabStop = true;
            this.DownloadProgram.Text = "Download";
            this.DownloadProgram.Visible = false;
            this.DownloadProgram.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.DownloadProgram.Click += new System.EventHandler(this.Control_Click);
            this.DownloadProgram.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // ProgramCompany
            // 
            this.ProgramCompany.AutoSize = true;
            this.ProgramCompany.BackColor = System.Drawing.Color.Transparent;
            this.ProgramCompany.Font = new System.Drawing.Font("Verdana", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProgramCompany.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(84)))), ((int)(((byte)(75)))));
            this.ProgramCompany.Location = new System.Drawing.Point(3, 40);
            this.ProgramCompany.Name = "ProgramCompany";
            this.ProgramCompany.Size = new System.Drawing.Size(81, 16);
            this.ProgramCompany.TabIndex = 8;
            this.ProgramCompany.Text = "by RarLab";
            this.ProgramCompany.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.ProgramCompany.DoubleClick += new System.EventHandler(this.Control_DoubleClick);
            this.ProgramCompany.Click += new System.EventHandler(this.Control_Click);
            this.ProgramCompany.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // ProgramName
            // 
            this.ProgramName.AutoEllipsis = true;
            this.ProgramName.BackColor = System.Drawing.Color.Transparent;
            this.ProgramName.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProgramName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(84)))), ((int)(((byte)(75)))));
            this.ProgramName.Location = new System.Drawing.Point(3, 11);
            this.ProgramName.Name = "ProgramName";
            this.ProgramName.Size = new System.Drawing.Size(223, 18);
            this.ProgramName.TabIndex = 7;
            this.ProgramName.Text = "WinRAR 3.80";
            this.ProgramName.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.ProgramName.DoubleClick += new System.EventHandler(this.Control_DoubleClick);
            this.ProgramName.Click += new System.EventHandler(this.Control_Click);
            this.ProgramName.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // ProgramDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.ProgramDetailsTable);
            this.Controls.Add(this.NormalBackground);
            this.Controls.Add(this.HighlightedBackground);
            this.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ProgramDetails";
            this.Size = new System.Drawing.Size(444, 75);
            this.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.Click += new System.EventHandler(this.Control_Click);
            this.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            ((System.ComponentModel.ISupportInitialize)(this.NormalBackground)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HighlightedBackground)).EndInit();
            this.ProgramDetailsTable.ResumeLayout(false);
            this.ProgramIconPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProgramIcon)).EndInit();
            this.RightPanel.ResumeLayout(false);
            this.RightPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox HighlightedBackground;
        private System.Windows.Forms.PictureBox NormalBackground;
        private bool _Installed;
        private System.Windows.Forms.Timer CheckInstalled;
        private System.Windows.Forms.TableLayoutPanel ProgramDetailsTable;
        private System.Windows.Forms.Panel ProgramIconPanel;
        private System.Windows.Forms.PictureBox ProgramIcon;
        private System.Windows.Forms.Panel RightPanel;
        private System.Windows.Forms.Label InstalledNotify;
        private System.Windows.Forms.LinkLabel DownloadProgram;
        private System.Windows.Forms.Label ProgramCompany;
        private System.Windows.Forms.Label ProgramName;
    }
}
