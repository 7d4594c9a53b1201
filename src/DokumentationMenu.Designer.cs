namespace DokumentationsTool
{
    partial class DokumentationMenu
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
            this.qa = new DokumentationsTool.QA();
            this.projekte = new DokumentationsTool.Projekte();
            this.edit = new DokumentationsTool.Edit();
            this.savedDocuments = new DokumentationsTool.UC.Editing.SavedDocuments();
            this.SuspendLayout();
            // 
            // qa
            // 
            this.qa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qa.Location = new System.Drawing.Point(0, 0);
            this.qa.Name = "qa";
            this.qa.Size = new System.Drawing.Size(788, 545);
            this.qa.TabIndex = 0;
            // 
            // projekte
            // 
            this.projekte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projekte.Location = new System.Drawing.Point(0, 0);
            this.projekte.Name = "projekte";
            this.projekte.Size = new System.Drawing.Size(788, 545);
            this.projekte.TabIndex = 1;
            // 
            // edit
            // 
            this.edit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edit.Location = new System.Drawing.Point(0, 0);
            this.edit.Name = "edit";
            this.edit.Size = new System.Drawing.Size(788, 545);
            this.edit.TabIndex = 2;
            // 
            // savedDocuments
            // 
            this.savedDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.savedDocuments.Location = new System.Drawing.Point(0, 0);
            this.savedDocuments.Name = "savedDocuments";
            this.savedDocuments.Size = new System.Drawing.Size(788, 545);
            this.savedDocuments.TabIndex = 3;
            // 
            // DokumentationMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.qa);
            this.Controls.Add(this.projekte);
            this.Controls.Add(this.edit);
            this.Controls.Add(this.savedDocuments);
            this.Name = "DokumentationMenu";
            this.Size = new System.Drawing.Size(788, 545);
            this.ResumeLayout(false);

        }

        #endregion

        private DokumentationsTool.QA qa;
        private DokumentationsTool.Projekte projekte;
        private DokumentationsTool.Edit edit;
        private DokumentationsTool.UC.Editing.SavedDocuments savedDocuments;
    }
}
