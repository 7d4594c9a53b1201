namespace DokumentationsTool
{
    partial class Edit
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

        private void InitializeComponent()
        {
            this.contentPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.pHeader = new System.Windows.Forms.Panel();
            this.picX = new System.Windows.Forms.PictureBox();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.picDone = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone)).BeginInit();
            this.SuspendLayout();
            // 
            // contentPanel
            // 
            this.contentPanel.AutoScroll = true;
            this.contentPanel.BackColor = System.Drawing.Color.White;
            this.contentPanel.Location = new System.Drawing.Point(4, 134);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(777, 408);
            this.contentPanel.TabIndex = 13;
            // 
            // pHeader
            // 
            this.pHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pHeader.Location = new System.Drawing.Point(44, 12);
            this.pHeader.Name = "pHeader";
            this.pHeader.Size = new System.Drawing.Size(737, 116);
            this.pHeader.TabIndex = 15;
            // 
            // picX
            // 
            this.picX.BackColor = System.Drawing.Color.IndianRed;
            this.picX.Image = global::DokumentationsTool.Properties.Resources.icon_close;
            this.picX.Location = new System.Drawing.Point(3, 12);
            this.picX.Name = "picX";
            this.picX.Padding = new System.Windows.Forms.Padding(5);
            this.picX.Size = new System.Drawing.Size(35, 35);
            this.picX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picX.TabIndex = 14;
            this.picX.TabStop = false;
            this.picX.Click += new System.EventHandler(this.picX_click);
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.picSave.Image = global::DokumentationsTool.Properties.Resources.save_file_option;
            this.picSave.Location = new System.Drawing.Point(3, 53);
            this.picSave.Name = "picSave";
            this.picSave.Padding = new System.Windows.Forms.Padding(5);
            this.picSave.Size = new System.Drawing.Size(35, 35);
            this.picSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSave.TabIndex = 16;
            this.picSave.TabStop = false;
            this.picSave.Click += new System.EventHandler(this.picSave_Click);
            // 
            // picDone
            // 
            this.picDone.BackColor = System.Drawing.Color.ForestGreen;
            this.picDone.Image = global::DokumentationsTool.Properties.Resources.icon_tick;
            this.picDone.Location = new System.Drawing.Point(3, 93);
            this.picDone.Name = "picDone";
            this.picDone.Padding = new System.Windows.Forms.Padding(5);
            this.picDone.Size = new System.Drawing.Size(35, 35);
            this.picDone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDone.TabIndex = 17;
            this.picDone.TabStop = false;
            this.picDone.Click += new System.EventHandler(this.picDone_Click);
            // 
            // Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.picDone);
            this.Controls.Add(this.picSave);
            this.Controls.Add(this.pHeader);
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.picX);
            this.Name = "Edit";
            this.Size = new System.Drawing.Size(788, 545);
            ((System.ComponentModel.ISupportInitialize)(this.picX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel contentPanel;
        private System.Windows.Forms.PictureBox picX;
        private System.Windows.Forms.Panel pHeader;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.PictureBox picDone;
    }
}
