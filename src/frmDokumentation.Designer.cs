namespace DokumentationsTool
{
    partial class frmDokumentation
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
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuHome = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDokumentation = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.menuImport = new System.Windows.Forms.ToolStripMenuItem();
            this.pContent = new System.Windows.Forms.Panel();
            this.home = new DokumentationsTool.Home();
            this.dokumentationMenu = new DokumentationsTool.DokumentationMenu();
            this.settings = new DokumentationsTool.Settings();
            this.menuStrip.SuspendLayout();
            this.pContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.DarkOrange;
            this.menuStrip.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHome,
            this.menuDokumentation,
            this.menuSettings,
            this.menuImport});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(788, 27);
            this.menuStrip.TabIndex = 0;
            // 
            // menuHome
            // 
            this.menuHome.ForeColor = System.Drawing.Color.White;
            this.menuHome.Name = "menuHome";
            this.menuHome.Text = "Home";
            this.menuHome.Click += new System.EventHandler(this.menuHome_Click);
            // 
            // menuDokumentation
            // 
            this.menuDokumentation.ForeColor = System.Drawing.Color.White;
            this.menuDokumentation.Name = "menuDokumentation";
            this.menuDokumentation.Text = "Dokumentation";
            this.menuDokumentation.Click += new System.EventHandler(this.menuDokumentation_Click);
            // 
            // menuSettings
            // 
            this.menuSettings.ForeColor = System.Drawing.Color.White;
            this.menuSettings.Name = "menuSettings";
            this.menuSettings.Text = "Einstellungen";
            this.menuSettings.Click += new System.EventHandler(this.menuSettings_Click);
            // 
            // menuImport
            // 
            this.menuImport.ForeColor = System.Drawing.Color.White;
            this.menuImport.Name = "menuImport";
            this.menuImport.Text = "Import";
            this.menuImport.Click += new System.EventHandler(this.menuImport_Click);
            // 
            // pContent
            // 
            this.pContent.Controls.Add(this.home);
            this.pContent.Controls.Add(this.dokumentationMenu);
            this.pContent.Controls.Add(this.settings);
            this.pContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContent.Location = new System.Drawing.Point(0, 27);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(788, 545);
            this.pContent.TabIndex = 1;
            // 
            // home
            // 
            this.home.Dock = System.Windows.Forms.DockStyle.Fill;
            this.home.Location = new System.Drawing.Point(0, 0);
            this.home.Name = "home";
            this.home.Size = new System.Drawing.Size(788, 545);
            this.home.TabIndex = 0;
            // 
            // dokumentationMenu
            // 
            this.dokumentationMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dokumentationMenu.Location = new System.Drawing.Point(0, 0);
            this.dokumentationMenu.Name = "dokumentationMenu";
            this.dokumentationMenu.Size = new System.Drawing.Size(788, 545);
            this.dokumentationMenu.TabIndex = 1;
            // 
            // settings
            // 
            this.settings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settings.Location = new System.Drawing.Point(0, 0);
            this.settings.Name = "settings";
            this.settings.Size = new System.Drawing.Size(788, 545);
            this.settings.TabIndex = 2;
            // 
            // frmDokumentation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(788, 572);
            this.Controls.Add(this.pContent);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "frmDokumentation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dokumentation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDokumentation_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.pContent.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuHome;
        private System.Windows.Forms.ToolStripMenuItem menuDokumentation;
        private System.Windows.Forms.ToolStripMenuItem menuSettings;
        private System.Windows.Forms.ToolStripMenuItem menuImport;
        private System.Windows.Forms.Panel pContent;
        private DokumentationsTool.Home home;
        internal DokumentationsTool.DokumentationMenu dokumentationMenu;
        private DokumentationsTool.Settings settings;
    }
}
