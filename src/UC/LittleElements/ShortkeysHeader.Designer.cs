namespace DokumentationsTool.UC.LittleElements
{
    partial class ShortkeysHeader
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
            this.panelKeyboard = new System.Windows.Forms.Panel();
            this.lblFinish = new System.Windows.Forms.Label();
            this.lblScreenshot = new System.Windows.Forms.Label();
            this.lblF9 = new System.Windows.Forms.Label();
            this.lblShortcut = new System.Windows.Forms.Label();
            this.lblKeyboard = new System.Windows.Forms.Label();
            this.panelKeyboard.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelKeyboard
            // 
            this.panelKeyboard.BackColor = System.Drawing.Color.Gainsboro;
            this.panelKeyboard.Controls.Add(this.lblFinish);
            this.panelKeyboard.Controls.Add(this.lblScreenshot);
            this.panelKeyboard.Controls.Add(this.lblF9);
            this.panelKeyboard.Controls.Add(this.lblShortcut);
            this.panelKeyboard.Controls.Add(this.lblKeyboard);
            this.panelKeyboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelKeyboard.Location = new System.Drawing.Point(0, 0);
            this.panelKeyboard.Name = "panelKeyboard";
            this.panelKeyboard.Size = new System.Drawing.Size(150, 73);
            this.panelKeyboard.TabIndex = 22;
            // 
            // lblFinish
            // 
            this.lblFinish.AutoSize = true;
            this.lblFinish.BackColor = System.Drawing.Color.Transparent;
            this.lblFinish.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFinish.ForeColor = System.Drawing.Color.DimGray;
            this.lblFinish.Location = new System.Drawing.Point(15, 44);
            this.lblFinish.Name = "lblFinish";
            this.lblFinish.Size = new System.Drawing.Size(60, 15);
            this.lblFinish.TabIndex = 7;
            this.lblFinish.Text = "Beenden:";
            // 
            // lblScreenshot
            // 
            this.lblScreenshot.AutoSize = true;
            this.lblScreenshot.BackColor = System.Drawing.Color.Transparent;
            this.lblScreenshot.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenshot.ForeColor = System.Drawing.Color.DimGray;
            this.lblScreenshot.Location = new System.Drawing.Point(3, 28);
            this.lblScreenshot.Name = "lblScreenshot";
            this.lblScreenshot.Size = new System.Drawing.Size(72, 15);
            this.lblScreenshot.TabIndex = 6;
            this.lblScreenshot.Text = "Screenshot:";
            // 
            // lblF9
            // 
            this.lblF9.AutoSize = true;
            this.lblF9.BackColor = System.Drawing.Color.Transparent;
            this.lblF9.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblF9.ForeColor = System.Drawing.Color.DimGray;
            this.lblF9.Location = new System.Drawing.Point(94, 44);
            this.lblF9.Name = "lblF9";
            this.lblF9.Size = new System.Drawing.Size(20, 15);
            this.lblF9.TabIndex = 5;
            this.lblF9.Text = "F9";
            // 
            // lblShortcut
            // 
            this.lblShortcut.AutoSize = true;
            this.lblShortcut.BackColor = System.Drawing.Color.Transparent;
            this.lblShortcut.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShortcut.ForeColor = System.Drawing.Color.DimGray;
            this.lblShortcut.Location = new System.Drawing.Point(94, 29);
            this.lblShortcut.Name = "lblShortcut";
            this.lblShortcut.Size = new System.Drawing.Size(20, 15);
            this.lblShortcut.TabIndex = 4;
            this.lblShortcut.Text = "F8";
            // 
            // lblKeyboard
            // 
            this.lblKeyboard.BackColor = System.Drawing.Color.DarkOrange;
            this.lblKeyboard.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblKeyboard.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKeyboard.ForeColor = System.Drawing.SystemColors.Control;
            this.lblKeyboard.Location = new System.Drawing.Point(0, 0);
            this.lblKeyboard.Name = "lblKeyboard";
            this.lblKeyboard.Size = new System.Drawing.Size(150, 24);
            this.lblKeyboard.TabIndex = 3;
            this.lblKeyboard.Text = "Tastenkürzel";
            this.lblKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TastenkürzelHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelKeyboard);
            this.Name = "TastenkürzelHeader";
            this.Size = new System.Drawing.Size(150, 73);
            this.panelKeyboard.ResumeLayout(false);
            this.panelKeyboard.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelKeyboard;
        private System.Windows.Forms.Label lblFinish;
        private System.Windows.Forms.Label lblScreenshot;
        private System.Windows.Forms.Label lblF9;
        private System.Windows.Forms.Label lblShortcut;
        private System.Windows.Forms.Label lblKeyboard;
    }
}
