namespace DokumentationsTool
{
    partial class Projekte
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
            this.pPrimeProjekte = new System.Windows.Forms.Panel();
            this.pSecoundProjekte = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblProjekt = new System.Windows.Forms.Label();
            this.tbxProjekt = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tbxName = new System.Windows.Forms.TextBox();
            this.lblThema = new System.Windows.Forms.Label();
            this.tbxThema = new System.Windows.Forms.TextBox();
            this.lblTyp = new System.Windows.Forms.Label();
            this.tbxTyp = new System.Windows.Forms.TextBox();
            this.lblBezug = new System.Windows.Forms.Label();
            this.tbxBezug = new System.Windows.Forms.TextBox();
            this.lblPosition = new System.Windows.Forms.Label();
            this.cbxPosition = new System.Windows.Forms.ComboBox();
            this.lblStart = new System.Windows.Forms.Label();
            this.panelSavedDocuments = new System.Windows.Forms.Panel();
            this.picSavedDocuments = new System.Windows.Forms.PictureBox();
            this.lblSavedDocuments = new System.Windows.Forms.Label();
            this.pPrimeProjekte.SuspendLayout();
            this.pSecoundProjekte.SuspendLayout();
            this.panelSavedDocuments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSavedDocuments)).BeginInit();
            this.SuspendLayout();
            // 
            // pPrimeProjekte
            // 
            this.pPrimeProjekte.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPrimeProjekte.Controls.Add(this.pSecoundProjekte);
            this.pPrimeProjekte.Controls.Add(this.lblProjekt);
            this.pPrimeProjekte.Controls.Add(this.tbxProjekt);
            this.pPrimeProjekte.Controls.Add(this.lblName);
            this.pPrimeProjekte.Controls.Add(this.tbxName);
            this.pPrimeProjekte.Controls.Add(this.lblThema);
            this.pPrimeProjekte.Controls.Add(this.tbxThema);
            this.pPrimeProjekte.Controls.Add(this.lblTyp);
            this.pPrimeProjekte.Controls.Add(this.tbxTyp);
            this.pPrimeProjekte.Controls.Add(this.lblBezug);
            this.pPrimeProjekte.Controls.Add(this.tbxBezug);
            this.pPrimeProjekte.Controls.Add(this.lblPosition);
            this.pPrimeProjekte.Controls.Add(this.cbxPosition);
            this.pPrimeProjekte.Controls.Add(this.lblStart);
            this.pPrimeProjekte.Location = new System.Drawing.Point(214, 100);
            this.pPrimeProjekte.Name = "pPrimeProjekte";
            this.pPrimeProjekte.Size = new System.Drawing.Size(360, 390);
            this.pPrimeProjekte.TabIndex = 10;
            // 
            // pSecoundProjekte
            // 
            this.pSecoundProjekte.BackColor = System.Drawing.Color.DarkOrange;
            this.pSecoundProjekte.Controls.Add(this.lblInfo);
            this.pSecoundProjekte.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSecoundProjekte.Location = new System.Drawing.Point(0, 0);
            this.pSecoundProjekte.Name = "pSecoundProjekte";
            this.pSecoundProjekte.Size = new System.Drawing.Size(360, 50);
            this.pSecoundProjekte.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.White;
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.TabIndex = 9;
            this.lblInfo.Text = "Neues Projektdokument";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProjekt
            // 
            this.lblProjekt.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProjekt.ForeColor = System.Drawing.Color.DimGray;
            this.lblProjekt.Location = new System.Drawing.Point(10, 60);
            this.lblProjekt.Name = "lblProjekt";
            this.lblProjekt.Size = new System.Drawing.Size(140, 24);
            this.lblProjekt.TabIndex = 20;
            this.lblProjekt.Text = "Projekt:";
            // 
            // tbxProjekt
            // 
            this.tbxProjekt.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxProjekt.Location = new System.Drawing.Point(150, 60);
            this.tbxProjekt.Name = "tbxProjekt";
            this.tbxProjekt.Size = new System.Drawing.Size(195, 27);
            this.tbxProjekt.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.Color.DimGray;
            this.lblName.Location = new System.Drawing.Point(10, 105);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(140, 24);
            this.lblName.TabIndex = 21;
            this.lblName.Text = "Dokumentenname:";
            // 
            // tbxName
            // 
            this.tbxName.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxName.Location = new System.Drawing.Point(150, 105);
            this.tbxName.Name = "tbxName";
            this.tbxName.Size = new System.Drawing.Size(195, 27);
            this.tbxName.TabIndex = 1;
            // 
            // lblThema
            // 
            this.lblThema.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThema.ForeColor = System.Drawing.Color.DimGray;
            this.lblThema.Location = new System.Drawing.Point(10, 150);
            this.lblThema.Name = "lblThema";
            this.lblThema.Size = new System.Drawing.Size(140, 24);
            this.lblThema.TabIndex = 22;
            this.lblThema.Text = "Thema:";
            // 
            // tbxThema
            // 
            this.tbxThema.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxThema.Location = new System.Drawing.Point(150, 150);
            this.tbxThema.Name = "tbxThema";
            this.tbxThema.Size = new System.Drawing.Size(195, 27);
            this.tbxThema.TabIndex = 2;
            // 
            // lblTyp
            // 
            this.lblTyp.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTyp.ForeColor = System.Drawing.Color.DimGray;
            this.lblTyp.Location = new System.Drawing.Point(10, 195);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Size = new System.Drawing.Size(140, 24);
            this.lblTyp.TabIndex = 23;
            this.lblTyp.Text = "Typ:";
            // 
            // tbxTyp
            // 
            this.tbxTyp.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTyp.Location = new System.Drawing.Point(150, 195);
            this.tbxTyp.Name = "tbxTyp";
            this.tbxTyp.Size = new System.Drawing.Size(195, 27);
            this.tbxTyp.TabIndex = 3;
            // 
            // lblBezug
            // 
            this.lblBezug.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBezug.ForeColor = System.Drawing.Color.DimGray;
            this.lblBezug.Location = new System.Drawing.Point(10, 240);
            this.lblBezug.Name = "lblBezug";
            this.lblBezug.Size = new System.Drawing.Size(140, 24);
            this.lblBezug.TabIndex = 24;
            this.lblBezug.Text = "Bezug:";
            // 
            // tbxBezug
            // 
            this.tbxBezug.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxBezug.Location = new System.Drawing.Point(150, 240);
            this.tbxBezug.Name = "tbxBezug";
            this.tbxBezug.Size = new System.Drawing.Size(195, 27);
            this.tbxBezug.TabIndex = 4;
            // 
            // lblPosition
            // 
            this.lblPosition.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition.ForeColor = System.Drawing.Color.DimGray;
            this.lblPosition.Location = new System.Drawing.Point(10, 285);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(140, 24);
            this.lblPosition.TabIndex = 25;
            this.lblPosition.Text = "Bildposition:";
            // 
            // cbxPosition
            // 
            this.cbxPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPosition.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPosition.Items.AddRange(new object[] {
            "Unter der Beschreibung",
            "Über der Beschreibung",
            "Links der Beschreibung",
            "Rechts der Beschreibung"});
            this.cbxPosition.Location = new System.Drawing.Point(150, 285);
            this.cbxPosition.Name = "cbxPosition";
            this.cbxPosition.Size = new System.Drawing.Size(195, 27);
            this.cbxPosition.TabIndex = 5;
            // 
            // lblStart
            // 
            this.lblStart.BackColor = System.Drawing.Color.DarkOrange;
            this.lblStart.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStart.ForeColor = System.Drawing.Color.White;
            this.lblStart.Location = new System.Drawing.Point(10, 335);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(335, 40);
            this.lblStart.TabIndex = 6;
            this.lblStart.Text = "Starten";
            this.lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStart.Click += new System.EventHandler(this.lblStart_Click);
            // 
            // panelSavedDocuments
            // 
            this.panelSavedDocuments.Controls.Add(this.picSavedDocuments);
            this.panelSavedDocuments.Controls.Add(this.lblSavedDocuments);
            this.panelSavedDocuments.Location = new System.Drawing.Point(8, 387);
            this.panelSavedDocuments.Name = "panelSavedDocuments";
            this.panelSavedDocuments.Size = new System.Drawing.Size(150, 150);
            this.panelSavedDocuments.TabIndex = 11;
            // 
            // picSavedDocuments
            // 
            this.picSavedDocuments.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picSavedDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picSavedDocuments.Image = global::DokumentationsTool.Properties.Resources.folder_filled;
            this.picSavedDocuments.Location = new System.Drawing.Point(0, 42);
            this.picSavedDocuments.Name = "picSavedDocuments";
            this.picSavedDocuments.Size = new System.Drawing.Size(150, 108);
            this.picSavedDocuments.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSavedDocuments.TabIndex = 1;
            this.picSavedDocuments.TabStop = false;
            this.picSavedDocuments.Click += new System.EventHandler(this.SavedDocument_Click);
            // 
            // lblSavedDocuments
            // 
            this.lblSavedDocuments.BackColor = System.Drawing.Color.DarkOrange;
            this.lblSavedDocuments.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSavedDocuments.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSavedDocuments.ForeColor = System.Drawing.Color.White;
            this.lblSavedDocuments.Location = new System.Drawing.Point(0, 0);
            this.lblSavedDocuments.Name = "lblSavedDocuments";
            this.lblSavedDocuments.Size = new System.Drawing.Size(150, 42);
            this.lblSavedDocuments.TabIndex = 0;
            this.lblSavedDocuments.Text = "Gespeicherte Dokumente";
            this.lblSavedDocuments.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSavedDocuments.Click += new System.EventHandler(this.SavedDocument_Click);
            // 
            // Projekte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelSavedDocuments);
            this.Controls.Add(this.pPrimeProjekte);
            this.Name = "Projekte";
            this.Size = new System.Drawing.Size(788, 545);
            this.pPrimeProjekte.ResumeLayout(false);
            this.pPrimeProjekte.PerformLayout();
            this.pSecoundProjekte.ResumeLayout(false);
            this.panelSavedDocuments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSavedDocuments)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pPrimeProjekte;
        private System.Windows.Forms.Panel pSecoundProjekte;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblProjekt;
        private System.Windows.Forms.TextBox tbxProjekt;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbxName;
        private System.Windows.Forms.Label lblThema;
        private System.Windows.Forms.TextBox tbxThema;
        private System.Windows.Forms.Label lblTyp;
        private System.Windows.Forms.TextBox tbxTyp;
        private System.Windows.Forms.Label lblBezug;
        private System.Windows.Forms.TextBox tbxBezug;

        private System.Windows.Forms.Label lblPosition;
        private System.Windows.Forms.ComboBox cbxPosition;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Panel panelSavedDocuments;
        private System.Windows.Forms.PictureBox picSavedDocuments;
        private System.Windows.Forms.Label lblSavedDocuments;
    }
}
