namespace DokumentationsTool.UC.Editing
{
    partial class SavedDocuments
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox picBack;
        private System.Windows.Forms.Panel pHeader;
        private System.Windows.Forms.FlowLayoutPanel pContent;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erstellt die Steuerelemente des Controls
        /// </summary>
        private void InitializeComponent()
        {
            this.picBack = new System.Windows.Forms.PictureBox();
            this.pHeader = new System.Windows.Forms.Panel();
            this.pContent = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            this.SuspendLayout();
            // 
            // picBack
            // 
            this.picBack.BackColor = System.Drawing.Color.White;
            this.picBack.Image = global::DokumentationsTool.Properties.Resources.icon_back;
            this.picBack.Location = new System.Drawing.Point(3, 3);
            this.picBack.Name = "picBack";
            this.picBack.Padding = new System.Windows.Forms.Padding(5);
            this.picBack.Size = new System.Drawing.Size(50, 50);
            this.picBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBack.TabIndex = 0;
            this.picBack.TabStop = false;
            this.picBack.Click += new System.EventHandler(this.picBack_Click);
            // 
            // pHeader
            // 
            this.pHeader.Location = new System.Drawing.Point(68, 10);
            this.pHeader.Name = "pHeader";
            this.pHeader.Size = new System.Drawing.Size(705, 84);
            this.pHeader.TabIndex = 2;
            // 
            // pContent
            // 
            this.pContent.AutoScroll = true;
            this.pContent.BackColor = System.Drawing.Color.White;
            this.pContent.Location = new System.Drawing.Point(4, 100);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(770, 442);
            this.pContent.TabIndex = 14;
            // 
            // SavedDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pContent);
            this.Controls.Add(this.pHeader);
            this.Controls.Add(this.picBack);
            this.Name = "SavedDocuments";
            this.Size = new System.Drawing.Size(788, 545);
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
