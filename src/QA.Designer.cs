using System;
using System.Windows.Forms;

namespace DokumentationsTool
{
    partial class QA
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
            this.lblInfo = new System.Windows.Forms.Label();
            this.pPrimeQA = new System.Windows.Forms.Panel();
            this.pSecoundQA = new System.Windows.Forms.Panel();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.panelSavedDocuments = new System.Windows.Forms.Panel();
            this.picSavedDocuments = new System.Windows.Forms.PictureBox();
            this.lblSavedDocuments = new System.Windows.Forms.Label();
            this.pPrimeQA.SuspendLayout();
            this.pSecoundQA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.panelSavedDocuments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSavedDocuments)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.White;
            this.lblInfo.Location = new System.Drawing.Point(3, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(304, 77);
            this.lblInfo.TabIndex = 9;
            this.lblInfo.Text = "Warte auf STRG+V\r\n    von GUSAPPL";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblInfo.Click += new System.EventHandler(this.FocusMask);
            // 
            // pPrimeQA
            // 
            this.pPrimeQA.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPrimeQA.Controls.Add(this.pSecoundQA);
            this.pPrimeQA.Controls.Add(this.picLoading);
            this.pPrimeQA.Location = new System.Drawing.Point(242, 176);
            this.pPrimeQA.Name = "pPrimeQA";
            this.pPrimeQA.Size = new System.Drawing.Size(310, 315);
            this.pPrimeQA.TabIndex = 10;
            this.pPrimeQA.Click += new System.EventHandler(this.FocusMask);
            this.pPrimeQA.Enter += new System.EventHandler(this.FocusMask);
            // 
            // pSecoundQA
            // 
            this.pSecoundQA.BackColor = System.Drawing.Color.DarkOrange;
            this.pSecoundQA.Controls.Add(this.lblInfo);
            this.pSecoundQA.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSecoundQA.Location = new System.Drawing.Point(0, 0);
            this.pSecoundQA.Name = "pSecoundQA";
            this.pSecoundQA.Size = new System.Drawing.Size(310, 77);
            this.pSecoundQA.TabIndex = 0;
            this.pSecoundQA.Click += new System.EventHandler(this.FocusMask);
            this.pSecoundQA.Enter += new System.EventHandler(this.FocusMask);
            // 
            // picLoading
            // 
            this.picLoading.BackColor = System.Drawing.Color.Transparent;
            this.picLoading.Image = global::DokumentationsTool.Properties.Resources.Blocks_Loader;
            this.picLoading.Location = new System.Drawing.Point(51, 99);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(213, 200);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picLoading.TabIndex = 8;
            this.picLoading.TabStop = false;
            this.picLoading.Click += new System.EventHandler(this.FocusMask);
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
            // QA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelSavedDocuments);
            this.Controls.Add(this.pPrimeQA);
            this.Name = "QA";
            this.Size = new System.Drawing.Size(788, 545);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QA_KeyDown);
            this.pPrimeQA.ResumeLayout(false);
            this.pSecoundQA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.panelSavedDocuments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSavedDocuments)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
