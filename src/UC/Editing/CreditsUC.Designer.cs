using DokumentationsTool.Systemklassen;
namespace DokumentationsTool.UC.Editing
{
    partial class CreditsUC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreditsUC));
            this.picBack = new System.Windows.Forms.PictureBox();
            this.lblDocxHead = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.lblFlaticonHead = new System.Windows.Forms.Label();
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
            this.picBack.TabIndex = 1;
            this.picBack.TabStop = false;
            this.picBack.Click += new System.EventHandler(this.picBack_Click);
            // 
            // lblDocxHead
            // 
            this.lblDocxHead.BackColor = System.Drawing.Color.DarkOrange;
            this.lblDocxHead.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocxHead.ForeColor = System.Drawing.Color.White;
            this.lblDocxHead.Location = new System.Drawing.Point(20, 238);
            this.lblDocxHead.Name = "lblDocxHead";
            this.lblDocxHead.Size = new System.Drawing.Size(104, 31);
            this.lblDocxHead.TabIndex = 0;
            this.lblDocxHead.Text = "DocX";
            this.lblDocxHead.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(20, 269);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(752, 262);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(20, 150);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox2.Size = new System.Drawing.Size(752, 85);
            this.textBox2.TabIndex = 3;
            this.textBox2.Text = resources.GetString("textBox2.Text");
            // 
            // lblFlaticonHead
            // 
            this.lblFlaticonHead.BackColor = System.Drawing.Color.DarkOrange;
            this.lblFlaticonHead.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlaticonHead.ForeColor = System.Drawing.Color.White;
            this.lblFlaticonHead.Location = new System.Drawing.Point(20, 119);
            this.lblFlaticonHead.Name = "lblFlaticonHead";
            this.lblFlaticonHead.Size = new System.Drawing.Size(104, 31);
            this.lblFlaticonHead.TabIndex = 4;
            this.lblFlaticonHead.Text = "Flaticon";
            this.lblFlaticonHead.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CreditsUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblFlaticonHead);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.lblDocxHead);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.picBack);
            this.Name = "CreditsUC";
            this.Size = new System.Drawing.Size(788, 545);
            this.Load += new System.EventHandler(this.CreditsUC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox picBack;
        private System.Windows.Forms.Label lblDocxHead;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label lblFlaticonHead;
    }
}
