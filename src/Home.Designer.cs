namespace DokumentationsTool
{
    partial class Home
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelExport = new System.Windows.Forms.Panel();
            this.lblExportClick = new System.Windows.Forms.Label();
            this.lblExport = new System.Windows.Forms.Label();
            this.picExport = new System.Windows.Forms.PictureBox();
            this.panelKeyboard = new System.Windows.Forms.Panel();
            this.lblFinish = new System.Windows.Forms.Label();
            this.lblScreenshot = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblShortcut = new System.Windows.Forms.Label();
            this.lblKeyboard = new System.Windows.Forms.Label();
            this.picKeyboard = new System.Windows.Forms.PictureBox();
            this.panelHarddrive = new System.Windows.Forms.Panel();
            this.lblHarddrive = new System.Windows.Forms.Label();
            this.lblSpace = new System.Windows.Forms.Label();
            this.panelExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picExport)).BeginInit();
            this.panelKeyboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picKeyboard)).BeginInit();
            this.panelHarddrive.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelExport
            // 
            this.panelExport.BackColor = System.Drawing.Color.DarkOrange;
            this.panelExport.Controls.Add(this.lblExportClick);
            this.panelExport.Controls.Add(this.lblExport);
            this.panelExport.Controls.Add(this.picExport);
            this.panelExport.Location = new System.Drawing.Point(88, 97);
            this.panelExport.Name = "panelExport";
            this.panelExport.Size = new System.Drawing.Size(225, 225);
            this.panelExport.TabIndex = 0;
            this.panelExport.Click += new System.EventHandler(this.picExport_Click);
            // 
            // lblExportClick
            // 
            this.lblExportClick.BackColor = System.Drawing.Color.Transparent;
            this.lblExportClick.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExportClick.ForeColor = System.Drawing.SystemColors.Control;
            this.lblExportClick.Location = new System.Drawing.Point(23, 178);
            this.lblExportClick.Name = "lblExportClick";
            this.lblExportClick.Size = new System.Drawing.Size(178, 26);
            this.lblExportClick.TabIndex = 4;
            this.lblExportClick.Text = "Klicke hier";
            this.lblExportClick.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblExportClick.Click += new System.EventHandler(this.picExport_Click);
            // 
            // lblExport
            // 
            this.lblExport.AutoSize = true;
            this.lblExport.BackColor = System.Drawing.Color.Transparent;
            this.lblExport.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExport.ForeColor = System.Drawing.SystemColors.Control;
            this.lblExport.Location = new System.Drawing.Point(24, 131);
            this.lblExport.Name = "lblExport";
            this.lblExport.Size = new System.Drawing.Size(183, 19);
            this.lblExport.TabIndex = 3;
            this.lblExport.Text = "Gespeichertes Verzeichnis";
            this.lblExport.Click += new System.EventHandler(this.picExport_Click);
            // 
            // picExport
            // 
            this.picExport.BackColor = System.Drawing.Color.Transparent;
            this.picExport.Image = global::DokumentationsTool.Properties.Resources.icon_folder;
            this.picExport.Location = new System.Drawing.Point(28, 21);
            this.picExport.Name = "picExport";
            this.picExport.Size = new System.Drawing.Size(173, 116);
            this.picExport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picExport.TabIndex = 0;
            this.picExport.TabStop = false;
            this.picExport.Click += new System.EventHandler(this.picExport_Click);
            // 
            // panelKeyboard
            // 
            this.panelKeyboard.BackColor = System.Drawing.Color.DarkOrange;
            this.panelKeyboard.Controls.Add(this.lblFinish);
            this.panelKeyboard.Controls.Add(this.lblScreenshot);
            this.panelKeyboard.Controls.Add(this.label1);
            this.panelKeyboard.Controls.Add(this.lblShortcut);
            this.panelKeyboard.Controls.Add(this.lblKeyboard);
            this.panelKeyboard.Controls.Add(this.picKeyboard);
            this.panelKeyboard.Location = new System.Drawing.Point(464, 97);
            this.panelKeyboard.Name = "panelKeyboard";
            this.panelKeyboard.Size = new System.Drawing.Size(225, 225);
            this.panelKeyboard.TabIndex = 1;
            // 
            // lblFinish
            // 
            this.lblFinish.AutoSize = true;
            this.lblFinish.BackColor = System.Drawing.Color.Transparent;
            this.lblFinish.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFinish.ForeColor = System.Drawing.SystemColors.Control;
            this.lblFinish.Location = new System.Drawing.Point(130, 165);
            this.lblFinish.Name = "lblFinish";
            this.lblFinish.Size = new System.Drawing.Size(89, 38);
            this.lblFinish.TabIndex = 7;
            this.lblFinish.Text = "Snipping \r\nScreenshot:";
            this.lblFinish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblScreenshot
            // 
            this.lblScreenshot.AutoSize = true;
            this.lblScreenshot.BackColor = System.Drawing.Color.Transparent;
            this.lblScreenshot.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenshot.ForeColor = System.Drawing.SystemColors.Control;
            this.lblScreenshot.Location = new System.Drawing.Point(3, 183);
            this.lblScreenshot.Name = "lblScreenshot";
            this.lblScreenshot.Size = new System.Drawing.Size(112, 19);
            this.lblScreenshot.TabIndex = 6;
            this.lblScreenshot.Text = "Aktives Fenster";
            this.lblScreenshot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(164, 202);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 19);
            this.label1.TabIndex = 5;
            this.label1.Text = "F9";
            // 
            // lblShortcut
            // 
            this.lblShortcut.AutoSize = true;
            this.lblShortcut.BackColor = System.Drawing.Color.Transparent;
            this.lblShortcut.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShortcut.ForeColor = System.Drawing.SystemColors.Control;
            this.lblShortcut.Location = new System.Drawing.Point(51, 202);
            this.lblShortcut.Name = "lblShortcut";
            this.lblShortcut.Size = new System.Drawing.Size(24, 19);
            this.lblShortcut.TabIndex = 4;
            this.lblShortcut.Text = "F8";
            // 
            // lblKeyboard
            // 
            this.lblKeyboard.AutoSize = true;
            this.lblKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.lblKeyboard.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKeyboard.ForeColor = System.Drawing.SystemColors.Control;
            this.lblKeyboard.Location = new System.Drawing.Point(73, 131);
            this.lblKeyboard.Name = "lblKeyboard";
            this.lblKeyboard.Size = new System.Drawing.Size(94, 19);
            this.lblKeyboard.TabIndex = 3;
            this.lblKeyboard.Text = "Tastenkürzel";
            // 
            // picKeyboard
            // 
            this.picKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.picKeyboard.Image = global::DokumentationsTool.Properties.Resources.icon_keyboard;
            this.picKeyboard.Location = new System.Drawing.Point(33, 21);
            this.picKeyboard.Name = "picKeyboard";
            this.picKeyboard.Size = new System.Drawing.Size(173, 116);
            this.picKeyboard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picKeyboard.TabIndex = 0;
            this.picKeyboard.TabStop = false;
            // 
            // panelHarddrive
            // 
            this.panelHarddrive.BackColor = System.Drawing.Color.DarkGreen;
            this.panelHarddrive.Controls.Add(this.lblHarddrive);
            this.panelHarddrive.Controls.Add(this.lblSpace);
            this.panelHarddrive.Location = new System.Drawing.Point(226, 411);
            this.panelHarddrive.Name = "panelHarddrive";
            this.panelHarddrive.Size = new System.Drawing.Size(324, 61);
            this.panelHarddrive.TabIndex = 2;
            // 
            // lblHarddrive
            // 
            this.lblHarddrive.AutoSize = true;
            this.lblHarddrive.BackColor = System.Drawing.Color.Transparent;
            this.lblHarddrive.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHarddrive.ForeColor = System.Drawing.SystemColors.Control;
            this.lblHarddrive.Location = new System.Drawing.Point(91, 5);
            this.lblHarddrive.Name = "lblHarddrive";
            this.lblHarddrive.Size = new System.Drawing.Size(149, 26);
            this.lblHarddrive.TabIndex = 6;
            this.lblHarddrive.Text = "Freier Speicher:";
            // 
            // lblSpace
            // 
            this.lblSpace.BackColor = System.Drawing.Color.Transparent;
            this.lblSpace.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpace.ForeColor = System.Drawing.SystemColors.Control;
            this.lblSpace.Location = new System.Drawing.Point(3, 31);
            this.lblSpace.Name = "lblSpace";
            this.lblSpace.Size = new System.Drawing.Size(321, 26);
            this.lblSpace.TabIndex = 5;
            this.lblSpace.Text = "45,95 GB";
            this.lblSpace.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Home
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelHarddrive);
            this.Controls.Add(this.panelKeyboard);
            this.Controls.Add(this.panelExport);
            this.Name = "Home";
            this.Size = new System.Drawing.Size(788, 545);
            this.panelExport.ResumeLayout(false);
            this.panelExport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picExport)).EndInit();
            this.panelKeyboard.ResumeLayout(false);
            this.panelKeyboard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picKeyboard)).EndInit();
            this.panelHarddrive.ResumeLayout(false);
            this.panelHarddrive.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelExport;
        private System.Windows.Forms.PictureBox picExport;
        private System.Windows.Forms.Label lblExportClick;
        private System.Windows.Forms.Label lblExport;
        private System.Windows.Forms.Panel panelKeyboard;
        private System.Windows.Forms.Label lblShortcut;
        private System.Windows.Forms.Label lblKeyboard;
        private System.Windows.Forms.PictureBox picKeyboard;
        private System.Windows.Forms.Label lblFinish;
        private System.Windows.Forms.Label lblScreenshot;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelHarddrive;
        private System.Windows.Forms.Label lblHarddrive;
        private System.Windows.Forms.Label lblSpace;
    }
}
