namespace DokumentationsTool.Systemklassen.Importer
{
    partial class Importer
    {
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.Label lblMenuTitel;
        private System.Windows.Forms.Panel phead;
        private System.Windows.Forms.Label lblStatusInfo;
        private System.Windows.Forms.ProgressBar progressbar;
        private System.Windows.Forms.PictureBox picImport;
        private System.Windows.Forms.TextBox tbxPath;
        private System.Windows.Forms.Button btnFindPath;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Importer));
            this.picClose = new System.Windows.Forms.PictureBox();
            this.lblMenuTitel = new System.Windows.Forms.Label();
            this.phead = new System.Windows.Forms.Panel();
            this.lblStatusInfo = new System.Windows.Forms.Label();
            this.progressbar = new System.Windows.Forms.ProgressBar();
            this.picImport = new System.Windows.Forms.PictureBox();
            this.tbxPath = new System.Windows.Forms.TextBox();
            this.btnFindPath = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.phead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImport)).BeginInit();
            this.SuspendLayout();
            // 
            // picClose
            // 
            this.picClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picClose.BackColor = System.Drawing.Color.Peru;
            this.picClose.Image = global::DokumentationsTool.Properties.Resources.icon_close;
            this.picClose.Location = new System.Drawing.Point(384, 4);
            this.picClose.Name = "picClose";
            this.picClose.Padding = new System.Windows.Forms.Padding(3);
            this.picClose.Size = new System.Drawing.Size(35, 35);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClose.TabIndex = 1;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // lblMenuTitel
            // 
            this.lblMenuTitel.AutoSize = true;
            this.lblMenuTitel.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuTitel.ForeColor = System.Drawing.SystemColors.Control;
            this.lblMenuTitel.Location = new System.Drawing.Point(8, 8);
            this.lblMenuTitel.Name = "lblMenuTitel";
            this.lblMenuTitel.Size = new System.Drawing.Size(228, 26);
            this.lblMenuTitel.TabIndex = 3;
            this.lblMenuTitel.Text = "Import von alter Struktur";
            // 
            // phead
            // 
            this.phead.BackColor = System.Drawing.Color.DarkOrange;
            this.phead.Controls.Add(this.picClose);
            this.phead.Controls.Add(this.lblMenuTitel);
            this.phead.Dock = System.Windows.Forms.DockStyle.Top;
            this.phead.Location = new System.Drawing.Point(0, 0);
            this.phead.Name = "phead";
            this.phead.Size = new System.Drawing.Size(426, 43);
            this.phead.TabIndex = 11;
            this.phead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.phead_MouseDown);
            // 
            // lblStatusInfo
            // 
            this.lblStatusInfo.AutoSize = true;
            this.lblStatusInfo.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusInfo.ForeColor = System.Drawing.SystemColors.Control;
            this.lblStatusInfo.Location = new System.Drawing.Point(12, 169);
            this.lblStatusInfo.Name = "lblStatusInfo";
            this.lblStatusInfo.Size = new System.Drawing.Size(189, 19);
            this.lblStatusInfo.TabIndex = 12;
            this.lblStatusInfo.Text = "0 von 0 Einheiten importiert";
            // 
            // progressbar
            // 
            this.progressbar.Location = new System.Drawing.Point(12, 191);
            this.progressbar.Name = "progressbar";
            this.progressbar.Size = new System.Drawing.Size(402, 35);
            this.progressbar.TabIndex = 13;
            // 
            // picImport
            // 
            this.picImport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picImport.BackColor = System.Drawing.Color.DarkGray;
            this.picImport.Enabled = false;
            this.picImport.Image = global::DokumentationsTool.Properties.Resources.import_export_arrows;
            this.picImport.Location = new System.Drawing.Point(192, 111);
            this.picImport.Name = "picImport";
            this.picImport.Padding = new System.Windows.Forms.Padding(3);
            this.picImport.Size = new System.Drawing.Size(55, 55);
            this.picImport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImport.TabIndex = 14;
            this.picImport.TabStop = false;
            this.picImport.Click += new System.EventHandler(this.picImport_Click);
            // 
            // tbxPath
            // 
            this.tbxPath.HideSelection = false;
            this.tbxPath.Location = new System.Drawing.Point(12, 65);
            this.tbxPath.Name = "tbxPath";
            this.tbxPath.ReadOnly = true;
            this.tbxPath.Size = new System.Drawing.Size(360, 26);
            this.tbxPath.TabIndex = 15;
            // 
            // btnFindPath
            // 
            this.btnFindPath.Location = new System.Drawing.Point(378, 64);
            this.btnFindPath.Name = "btnFindPath";
            this.btnFindPath.Size = new System.Drawing.Size(30, 28);
            this.btnFindPath.TabIndex = 14;
            this.btnFindPath.Text = "...";
            this.btnFindPath.UseVisualStyleBackColor = true;
            this.btnFindPath.Click += new System.EventHandler(this.btnFindPath_Click);
            // 
            // Importer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(426, 238);
            this.Controls.Add(this.btnFindPath);
            this.Controls.Add(this.tbxPath);
            this.Controls.Add(this.picImport);
            this.Controls.Add(this.progressbar);
            this.Controls.Add(this.lblStatusInfo);
            this.Controls.Add(this.phead);
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Importer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Importer";
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.phead.ResumeLayout(false);
            this.phead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
