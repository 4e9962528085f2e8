namespace LanvoNia.org_Desktop_Tool
{
    partial class DownloadDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Client.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ProgramIcon = new System.Windows.Forms.PictureBox();
            this.ProgramName = new System.Windows.Forms.Label();
            this.Status = new System.Windows.Forms.Label();
            this.DownloadProgress = new System.Windows.Forms.ProgressBar();
            this.CancelDownload = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ProgramIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // ProgramIcon
            // 
            this.ProgramIcon.Location = new System.Drawing.Point(13, 13);
            this.ProgramIcon.Name = "ProgramIcon";
            this.ProgramIcon.Size = new System.Drawing.Size(48, 48);
            this.ProgramIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ProgramIcon.TabIndex = 0;
            this.ProgramIcon.TabStop = false;
            // 
            // ProgramName
            // 
            this.ProgramName.AutoEllipsis = true;
            this.ProgramName.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProgramName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(84)))), ((int)(((byte)(75)))));
            this.ProgramName.Location = new System.Drawing.Point(75, 13);
            this.ProgramName.Name = "ProgramName";
            this.ProgramName.Size = new System.Drawing.Size(317, 22);
            this.ProgramName.TabIndex = 1;
            // 
            // Status
            // 
            this.Status.Location = new System.Drawing.Point(75, 38);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(317, 40);
            this.Status.TabIndex = 2;
            this.Status.Text = "Downloading...";
            // 
            // DownloadProgress
            // 
            this.DownloadProgress.Location = new System.Drawing.Point(13, 84);
            this.DownloadProgress.Name = "DownloadProgress";
            this.DownloadProgress.Size = new System.Drawing.Size(379, 23);
            this.DownloadProgress.TabIndex = 3;
            // 
            // CancelDownload
            // 
            this.CancelDownload.Location = new System.Drawing.Point(292, 119);
            this.CancelDownload.Name = "CancelDownload";
            this.CancelDownload.Size = new System.Drawing.Size(100, 30);
            this.CancelDownload.TabIndex = 4;
            this.CancelDownload.Text = "Cancel";
            this.CancelDownload.UseVisualStyleBackColor = true;
            this.CancelDownload.Click += new System.EventHandler(this.CancelDownload_Click);
            // 
            // DownloadDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(404, 161);
            this.Controls.Add(this.CancelDownload);
            this.Controls.Add(this.DownloadProgress);
            this.Controls.Add(this.Status);
            this.Controls.Add(this.ProgramName);
            this.Controls.Add(this.ProgramIcon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownloadDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Download - lanvonia.org";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DownloadDialog_FormClosing);
            this.Shown += new System.EventHandler(this.DownloadDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ProgramIcon)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox ProgramIcon;
        private System.Windows.Forms.Label ProgramName;
        private System.Windows.Forms.Label Status;
        private System.Windows.Forms.ProgressBar DownloadProgress;
        private System.Windows.Forms.Button CancelDownload;
    }
}
