using System.Windows.Forms;

namespace DokumentationsTool
{
    partial class Settings_PE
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
            this.lblColor = new System.Windows.Forms.Label();
            this.pColor = new System.Windows.Forms.Panel();
            this.picColorSwitch = new System.Windows.Forms.PictureBox();
            this.picColor1 = new System.Windows.Forms.PictureBox();
            this.picColor2 = new System.Windows.Forms.PictureBox();
            this.lblText = new System.Windows.Forms.Label();
            this.lblFill = new System.Windows.Forms.Label();
            this.pFill = new System.Windows.Forms.Panel();
            this.rbNo = new System.Windows.Forms.RadioButton();
            this.rbYes = new System.Windows.Forms.RadioButton();
            this.pText = new System.Windows.Forms.Panel();
            this.tbxText = new System.Windows.Forms.TextBox();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.lblThickness = new System.Windows.Forms.Label();
            this.tbThickness = new System.Windows.Forms.TrackBar();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.pSize = new System.Windows.Forms.Panel();
            this.pColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picColorSwitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColor2)).BeginInit();
            this.pFill.SuspendLayout();
            this.pText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbThickness)).BeginInit();
            this.pSize.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblColor
            // 
            this.lblColor.BackColor = System.Drawing.Color.DarkGray;
            this.lblColor.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColor.ForeColor = System.Drawing.SystemColors.Control;
            this.lblColor.Location = new System.Drawing.Point(3, 432);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(94, 26);
            this.lblColor.TabIndex = 51;
            this.lblColor.Text = "Farbe";
            this.lblColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pColor
            // 
            this.pColor.BackColor = System.Drawing.Color.Gray;
            this.pColor.Controls.Add(this.picColorSwitch);
            this.pColor.Controls.Add(this.picColor1);
            this.pColor.Controls.Add(this.picColor2);
            this.pColor.Location = new System.Drawing.Point(3, 458);
            this.pColor.Name = "pColor";
            this.pColor.Size = new System.Drawing.Size(94, 61);
            this.pColor.TabIndex = 50;
            // 
            // picColorSwitch
            // 
            this.picColorSwitch.BackColor = System.Drawing.Color.Transparent;
            this.picColorSwitch.Image = global::DokumentationsTool.Properties.Resources.previous;
            this.picColorSwitch.Location = new System.Drawing.Point(45, 0);
            this.picColorSwitch.Name = "picColorSwitch";
            this.picColorSwitch.Size = new System.Drawing.Size(30, 30);
            this.picColorSwitch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picColorSwitch.TabIndex = 36;
            this.picColorSwitch.TabStop = false;
            this.picColorSwitch.Click += new System.EventHandler(this.picColorSwitch_Click);
            this.picColorSwitch.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChangeToHand);
            // 
            // picColor1
            // 
            this.picColor1.BackColor = System.Drawing.Color.Lime;
            this.picColor1.Location = new System.Drawing.Point(9, 0);
            this.picColor1.Name = "picColor1";
            this.picColor1.Size = new System.Drawing.Size(30, 30);
            this.picColor1.TabIndex = 34;
            this.picColor1.TabStop = false;
            this.picColor1.Click += new System.EventHandler(this.picColor1_Click);
            this.picColor1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChangeToHand);
            // 
            // picColor2
            // 
            this.picColor2.BackColor = System.Drawing.Color.White;
            this.picColor2.Location = new System.Drawing.Point(45, 28);
            this.picColor2.Name = "picColor2";
            this.picColor2.Size = new System.Drawing.Size(30, 30);
            this.picColor2.TabIndex = 35;
            this.picColor2.TabStop = false;
            this.picColor2.Click += new System.EventHandler(this.picColor2_Click);
            this.picColor2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChangeToHand);
            // 
            // lblText
            // 
            this.lblText.BackColor = System.Drawing.Color.DarkGray;
            this.lblText.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText.ForeColor = System.Drawing.SystemColors.Control;
            this.lblText.Location = new System.Drawing.Point(2, 191);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(95, 26);
            this.lblText.TabIndex = 49;
            this.lblText.Text = "Text";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFill
            // 
            this.lblFill.BackColor = System.Drawing.Color.DarkGray;
            this.lblFill.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFill.ForeColor = System.Drawing.SystemColors.Control;
            this.lblFill.Location = new System.Drawing.Point(4, 339);
            this.lblFill.Name = "lblFill";
            this.lblFill.Size = new System.Drawing.Size(93, 26);
            this.lblFill.TabIndex = 48;
            this.lblFill.Text = "Gefüllt";
            this.lblFill.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pFill
            // 
            this.pFill.BackColor = System.Drawing.Color.Gray;
            this.pFill.Controls.Add(this.rbNo);
            this.pFill.Controls.Add(this.rbYes);
            this.pFill.Location = new System.Drawing.Point(3, 365);
            this.pFill.Name = "pFill";
            this.pFill.Size = new System.Drawing.Size(94, 65);
            this.pFill.TabIndex = 47;
            // 
            // rbNo
            // 
            this.rbNo.AutoSize = true;
            this.rbNo.Checked = true;
            this.rbNo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbNo.ForeColor = System.Drawing.Color.White;
            this.rbNo.Location = new System.Drawing.Point(13, 37);
            this.rbNo.Name = "rbNo";
            this.rbNo.Size = new System.Drawing.Size(51, 19);
            this.rbNo.TabIndex = 1;
            this.rbNo.TabStop = true;
            this.rbNo.Text = "Nein";
            this.rbNo.UseVisualStyleBackColor = true;
            this.rbNo.Click += new System.EventHandler(this.radioButtons_CheckedChanged);
            this.rbNo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChangeToHand);
            // 
            // rbYes
            // 
            this.rbYes.AutoSize = true;
            this.rbYes.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbYes.ForeColor = System.Drawing.Color.White;
            this.rbYes.Location = new System.Drawing.Point(13, 12);
            this.rbYes.Name = "rbYes";
            this.rbYes.Size = new System.Drawing.Size(35, 19);
            this.rbYes.TabIndex = 0;
            this.rbYes.Text = "Ja";
            this.rbYes.UseVisualStyleBackColor = true;
            this.rbYes.Click += new System.EventHandler(this.radioButtons_CheckedChanged);
            this.rbYes.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChangeToHand);
            // 
            // pText
            // 
            this.pText.BackColor = System.Drawing.Color.Gray;
            this.pText.Controls.Add(this.tbxText);
            this.pText.Location = new System.Drawing.Point(2, 217);
            this.pText.Name = "pText";
            this.pText.Size = new System.Drawing.Size(95, 118);
            this.pText.TabIndex = 46;
            // 
            // tbxText
            // 
            this.tbxText.BackColor = System.Drawing.Color.White;
            this.tbxText.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxText.Location = new System.Drawing.Point(3, 5);
            this.tbxText.Multiline = true;
            this.tbxText.Name = "tbxText";
            this.tbxText.Size = new System.Drawing.Size(88, 108);
            this.tbxText.TabIndex = 0;
            this.tbxText.TextChanged += new System.EventHandler(this.tbxText_TextChanged);
            // 
            // lblThickness
            // 
            this.lblThickness.BackColor = System.Drawing.Color.DarkGray;
            this.lblThickness.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThickness.ForeColor = System.Drawing.SystemColors.Control;
            this.lblThickness.Location = new System.Drawing.Point(2, 18);
            this.lblThickness.Name = "lblThickness";
            this.lblThickness.Size = new System.Drawing.Size(94, 26);
            this.lblThickness.TabIndex = 45;
            this.lblThickness.Text = "Strichdicke";
            this.lblThickness.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbThickness
            // 
            this.tbThickness.Location = new System.Drawing.Point(46, 33);
            this.tbThickness.Maximum = 20;
            this.tbThickness.Minimum = 1;
            this.tbThickness.Name = "tbThickness";
            this.tbThickness.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbThickness.Size = new System.Drawing.Size(45, 103);
            this.tbThickness.TabIndex = 0;
            this.tbThickness.Value = 1;
            this.tbThickness.ValueChanged += new System.EventHandler(this.tbThickness_ValueChanged);
            // 
            // lblUnit
            // 
            this.lblUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblUnit.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnit.ForeColor = System.Drawing.SystemColors.Control;
            this.lblUnit.Location = new System.Drawing.Point(53, 8);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(40, 26);
            this.lblUnit.TabIndex = 13;
            this.lblUnit.Text = "1 Px";
            this.lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSize
            // 
            this.lblSize.BackColor = System.Drawing.Color.Transparent;
            this.lblSize.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSize.ForeColor = System.Drawing.SystemColors.Control;
            this.lblSize.Location = new System.Drawing.Point(1, 12);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(51, 18);
            this.lblSize.TabIndex = 14;
            this.lblSize.Text = "Größe:";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pSize
            // 
            this.pSize.BackColor = System.Drawing.Color.Gray;
            this.pSize.Controls.Add(this.lblSize);
            this.pSize.Controls.Add(this.lblUnit);
            this.pSize.Controls.Add(this.tbThickness);
            this.pSize.Location = new System.Drawing.Point(2, 44);
            this.pSize.Name = "pSize";
            this.pSize.Size = new System.Drawing.Size(94, 139);
            this.pSize.TabIndex = 44;
            // 
            // Settings_PE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.pColor);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblFill);
            this.Controls.Add(this.pFill);
            this.Controls.Add(this.pText);
            this.Controls.Add(this.lblThickness);
            this.Controls.Add(this.pSize);
            this.Name = "Settings_PE";
            this.Size = new System.Drawing.Size(103, 529);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChangeToHand);
            this.pColor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picColorSwitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColor2)).EndInit();
            this.pFill.ResumeLayout(false);
            this.pFill.PerformLayout();
            this.pText.ResumeLayout(false);
            this.pText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbThickness)).EndInit();
            this.pSize.ResumeLayout(false);
            this.pSize.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Label lblColor;
        private Panel pColor;
        private PictureBox picColorSwitch;
        private PictureBox picColor1;
        private PictureBox picColor2;
        private Label lblText;
        private Label lblFill;
        private Panel pFill;
        private RadioButton rbNo;
        private RadioButton rbYes;
        private Panel pText;
        private TextBox tbxText;
        private ColorDialog colorDialog;
        private Label lblThickness;
        private TrackBar tbThickness;
        private Label lblUnit;
        private Label lblSize;
        private Panel pSize;
    }
}
