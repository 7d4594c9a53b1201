namespace DokumentationsTool
{
    partial class Surface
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.picContent = new System.Windows.Forms.PictureBox();
            this.settingsPE = new DokumentationsTool.Settings_PE();
            this.forms = new DokumentationsTool.Forms();
            this.generally = new DokumentationsTool.Generally();
            ((System.ComponentModel.ISupportInitialize)(this.picContent)).BeginInit();
            this.SuspendLayout();
            // 
            // picContent
            // 
            this.picContent.BackColor = System.Drawing.Color.Gray;
            this.picContent.Cursor = System.Windows.Forms.Cursors.Cross;
            this.picContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picContent.Location = new System.Drawing.Point(203, 0);
            this.picContent.Name = "picContent";
            this.picContent.Size = new System.Drawing.Size(697, 640);
            this.picContent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picContent.TabIndex = 0;
            this.picContent.TabStop = false;
            this.picContent.Paint += new System.Windows.Forms.PaintEventHandler(this.picContent_Paint);
            this.picContent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picContent_MouseDown);
            this.picContent.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picContent_MouseMove);
            this.picContent.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picContent_MouseUp);
            // 
            // settingsPE
            // 
            this.settingsPE.Dock = System.Windows.Forms.DockStyle.Left;
            this.settingsPE.Location = new System.Drawing.Point(100, 0);
            this.settingsPE.Name = "settingsPE";
            this.settingsPE.Size = new System.Drawing.Size(103, 640);
            this.settingsPE.TabIndex = 1;
            // 
            // forms
            // 
            this.forms.Dock = System.Windows.Forms.DockStyle.Left;
            this.forms.Location = new System.Drawing.Point(0, 0);
            this.forms.Name = "forms";
            this.forms.Size = new System.Drawing.Size(100, 640);
            this.forms.TabIndex = 2;
            // 
            // generally
            // 
            this.generally.Dock = System.Windows.Forms.DockStyle.Right;
            this.generally.Location = new System.Drawing.Point(900, 0);
            this.generally.Name = "generally";
            this.generally.Size = new System.Drawing.Size(100, 640);
            this.generally.TabIndex = 3;
            // 
            // Surface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.picContent);
            this.Controls.Add(this.settingsPE);
            this.Controls.Add(this.forms);
            this.Controls.Add(this.generally);
            this.Name = "Surface";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bild bearbeiten";
            ((System.ComponentModel.ISupportInitialize)(this.picContent)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picContent;
        private DokumentationsTool.Settings_PE settingsPE;
        private DokumentationsTool.Forms forms;
        private DokumentationsTool.Generally generally;
    }
}
