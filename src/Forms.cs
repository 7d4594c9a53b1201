/*
 * Turns a column of four tool buttons (Text, Arrow, Rectangle, Line) into a single-choice selector
 * for the owning Surface. Each button is a label and picture pair, and both members of a pair send
 * clicks to the same handler, which tells them apart by control name. A click highlights that pair
 * in orange, greys the other three, stores the choice in currentForm and reports it to the Surface
 * through setSelector and setForm. setParent must be called before the first click, since every
 * branch of the handler uses the parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DokumentationsTool
{
    /// <summary>
    /// The designer-built layout stacks the four pairs vertically at x = 20, each label 15 pixels
    /// tall directly above its 60 × 60 picture.
    /// </summary>
    public class Forms : UserControl
    {// Aktuelle Form wird auf Form gestellt
        public FormsEnum currentForm = FormsEnum.none;

        /// <summary>
        /// Stays null until setParent runs; a click before then throws a NullReferenceException in
        /// Form_Click.
        /// </summary>
        private Surface parent;
        private PictureBox pic_Text;
        private Label lbl_Text;
        private Label lbl_Rectangle;
        private PictureBox pic_Arrow;
        private PictureBox pic_Rectangle;
        private Label lbl_Arrow;
        private Label lbl_Line;
        private PictureBox pic_Line;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Erstell Methode, welches auf benutzung der Instanz wartet
        /// </summary>
        public Forms()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Knopfdruck Methode, welche darauf wartet das auf eine Methode geklickt wird
        /// </summary>
        /// <param name="sender">Die Methode, welche geklickt wird</param>
        /// <param name="e">Das Event, welches entgegengenommen wird</param>
        private void Form_Click(object sender, EventArgs e)
        {
            // Only the eight label and picture controls are wired to this handler, so the cast to
            // Control holds for every sender registered here.
            Control x = (Control)sender;
            string name = x.Name;

            // Matching is by substring of the control Name, so "lbl_Text" and "pic_Text" both land
            // here; renaming a control in the designer without keeping its suffix sends its clicks
            // to the fallback branch.
            if (name.Contains("Text"))
            {// Falls auf Text geklickt wurde: ändere Währenddessen die Farbe der Buttons und setze die aktuelle Form der Surface auf Text
                lbl_Text.BackColor = Color.DarkOrange;
                pic_Text.BackColor = Color.Orange;

                lbl_Arrow.BackColor = Color.DarkGray;
                pic_Arrow.BackColor = Color.Gray;

                lbl_Rectangle.BackColor = Color.DarkGray;
                pic_Rectangle.BackColor = Color.Gray;

                lbl_Line.BackColor = Color.DarkGray;
                pic_Line.BackColor = Color.Gray;

                // currentForm is updated before the call at the end of the method, so setForm
                // always receives the newly chosen tool.
                currentForm = FormsEnum.text;
                parent.setSelector("Settings");
            }
            else if (name.Contains("Arrow"))
            {// Falls auf Arrow geklickt wurde > ändere Farben der Buttons und setze aktuelle Form zu Arrow
                lbl_Text.BackColor = Color.DarkGray;
                pic_Text.BackColor = Color.Gray;

                lbl_Arrow.BackColor = Color.DarkOrange;
                pic_Arrow.BackColor = Color.Orange;

                lbl_Rectangle.BackColor = Color.DarkGray;
                pic_Rectangle.BackColor = Color.Gray;

                lbl_Line.BackColor = Color.DarkGray;
                pic_Line.BackColor = Color.Gray;

                currentForm = FormsEnum.arrow;
                parent.setSelector("Settings");
            }
            else if (name.Contains("Rectangle"))
            {// Falls auf Rectangle geklickt wird > ändere die Farben und setze die Aktuelle Form auf Rectangle
                lbl_Text.BackColor = Color.DarkGray;
                pic_Text.BackColor = Color.Gray;

                lbl_Arrow.BackColor = Color.DarkGray;
                pic_Arrow.BackColor = Color.Gray;

                lbl_Rectangle.BackColor = Color.DarkOrange;
                pic_Rectangle.BackColor = Color.Orange;

                lbl_Line.BackColor = Color.DarkGray;
                pic_Line.BackColor = Color.Gray;

                currentForm = FormsEnum.rectangle;
                parent.setSelector("Settings");
            }
            else if (name.Contains("Line"))
            {// Falls auf Line geklickt wird > ändere die Farben und setze die Form auf Line
                lbl_Text.BackColor = Color.DarkGray;
                pic_Text.BackColor = Color.Gray;

                lbl_Arrow.BackColor = Color.DarkGray;
                pic_Arrow.BackColor = Color.Gray;

                lbl_Rectangle.BackColor = Color.DarkGray;
                pic_Rectangle.BackColor = Color.Gray;

                lbl_Line.BackColor = Color.DarkOrange;
                pic_Line.BackColor = Color.Orange;

                currentForm = FormsEnum.line;
                parent.setSelector("Settings");
            }
            else
            {// im Normalfall > Setze alles auf Normal
                // Reached only by a sender whose name matches none of the four suffixes; every
                // button is greyed, but currentForm keeps its previous value and setSelector is
                // not called.
                lbl_Text.BackColor = Color.DarkGray;
                pic_Text.BackColor = Color.Gray;

                lbl_Arrow.BackColor = Color.DarkGray;
                pic_Arrow.BackColor = Color.Gray;

                lbl_Rectangle.BackColor = Color.DarkGray;
                pic_Rectangle.BackColor = Color.Gray;

                lbl_Line.BackColor = Color.DarkGray;
                pic_Line.BackColor = Color.Gray;
            }
            // Runs after every branch, including the fallback; ToString yields the lowercase
            // member name, e.g. "rectangle" after a click on pic_Rectangle.
            parent.setForm(currentForm.ToString());
        }

        /// <summary>
        /// Ordnet das Surface zu
        /// </summary>
        /// <param name="parent">Der Parent der Forms</param>
        public void setParent(Surface parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Setzt das Enum zurück, Da kein Form ausgewählt ist
        /// </summary>
        public void setEnumToNone()
        {
            // Changes only the stored choice and leaves the button colours alone; to fully
            // deselect, call resetForms as well.
            currentForm = FormsEnum.none;
        }

        /// <summary>
        /// Verändert den Mauscursor zu Hand
        /// </summary>
        /// <param name="sender">Die Methode, welche Betroffen ist</param>
        /// <param name="e">Das Event, welches entgegengenommen wird</param>
        private void ChangeToHand(object sender, MouseEventArgs e)
        {
            Control x = (Control)sender;
            // Wired to MouseMove of the pictures only, so the labels keep the default cursor.
            x.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Setzt alle Forms Zurück
        /// </summary>
        public void resetForms()
        {
            // Greys all four pairs without touching currentForm, so the stored tool stays as it
            // was until setEnumToNone is called.
            lbl_Text.BackColor = Color.DarkGray;
            pic_Text.BackColor = Color.Gray;

            lbl_Arrow.BackColor = Color.DarkGray;
            pic_Arrow.BackColor = Color.Gray;

            lbl_Rectangle.BackColor = Color.DarkGray;
            pic_Rectangle.BackColor = Color.Gray;

            lbl_Line.BackColor = Color.DarkGray;
            pic_Line.BackColor = Color.Gray;
        }

        /// <summary>
        /// untouched Method vom Designer
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container first, then lets the base class release the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Text = new System.Windows.Forms.Label();
            this.lbl_Rectangle = new System.Windows.Forms.Label();
            this.lbl_Arrow = new System.Windows.Forms.Label();
            this.lbl_Line = new System.Windows.Forms.Label();
            this.pic_Line = new System.Windows.Forms.PictureBox();
            this.pic_Text = new System.Windows.Forms.PictureBox();
            this.pic_Arrow = new System.Windows.Forms.PictureBox();
            this.pic_Rectangle = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Line)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Text)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Arrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Rectangle)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Text
            // 
            this.lbl_Text.BackColor = System.Drawing.Color.DarkGray;
            this.lbl_Text.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Text.ForeColor = System.Drawing.Color.White;
            this.lbl_Text.Location = new System.Drawing.Point(20, 8);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new System.Drawing.Size(60, 15);
            this.lbl_Text.TabIndex = 18;
            this.lbl_Text.Text = "Text";
            this.lbl_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Text.Click += new System.EventHandler(this.Form_Click);
            // 
            // lbl_Rectangle
            // 
            this.lbl_Rectangle.BackColor = System.Drawing.Color.DarkGray;
            this.lbl_Rectangle.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Rectangle.ForeColor = System.Drawing.Color.White;
            this.lbl_Rectangle.Location = new System.Drawing.Point(20, 206);
            this.lbl_Rectangle.Name = "lbl_Rectangle";
            this.lbl_Rectangle.Size = new System.Drawing.Size(60, 15);
            this.lbl_Rectangle.TabIndex = 21;
            this.lbl_Rectangle.Text = "Rechteck";
            this.lbl_Rectangle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Rectangle.Click += new System.EventHandler(this.Form_Click);
            // 
            // lbl_Arrow
            // 
            this.lbl_Arrow.BackColor = System.Drawing.Color.DarkGray;
            this.lbl_Arrow.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Arrow.ForeColor = System.Drawing.Color.White;
            this.lbl_Arrow.Location = new System.Drawing.Point(20, 105);
            this.lbl_Arrow.Name = "lbl_Arrow";
            this.lbl_Arrow.Size = new System.Drawing.Size(60, 15);
            this.lbl_Arrow.TabIndex = 19;
            this.lbl_Arrow.Text = "Pfeil";
            this.lbl_Arrow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Arrow.Click += new System.EventHandler(this.Form_Click);
            // 
            // lbl_Line
            // 
            this.lbl_Line.BackColor = System.Drawing.Color.DarkGray;
            this.lbl_Line.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Line.ForeColor = System.Drawing.Color.White;
            this.lbl_Line.Location = new System.Drawing.Point(20, 302);
            this.lbl_Line.Name = "lbl_Line";
            this.lbl_Line.Size = new System.Drawing.Size(60, 15);
            this.lbl_Line.TabIndex = 23;
            this.lbl_Line.Text = "Line";
            this.lbl_Line.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Line.Click += new System.EventHandler(this.Form_Click);
            // 
            // pic_Line
            // 
            this.pic_Line.BackColor = System.Drawing.Color.Gray;
            this.pic_Line.Image = global::DokumentationsTool.Properties.Resources.substract;
            this.pic_Line.Location = new System.Drawing.Point(20, 317);
            this.pic_Line.Name = "pic_Line";
            this.pic_Line.Padding = new System.Windows.Forms.Padding(5);
            this.pic_Line.Size = new System.Drawing.Size(60, 60);
            this.pic_Line.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_Line.TabIndex = 22;
            this.pic_Line.TabStop = false;
            this.pic_Line.Click += new System.EventHandler(this.Form_Click);
            this.pic_Line.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChangeToHand);
            // 
            // pic_Text
            // 
            this.pic_Text.BackColor = System.Drawing.Color.Gray;
            this.pic_Text.Image = global::DokumentationsTool.Properties.Resources.write;
            this.pic_Text.InitialImage = null;
            this.pic_Text.Location = new System.Drawing.Point(20, 23);
            this.pic_Text.Name = "pic_Text";
            this.pic_Text.Padding = new System.Windows.Forms.Padding(3);
            this.pic_Text.Size = new System.Drawing.Size(60, 60);
            this.pic_Text.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_Text.TabIndex = 16;
            this.pic_Text.TabStop = false;
            this.pic_Text.Click += new System.EventHandler(this.Form_Click);
            this.pic_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChangeToHand);
            // 
            // pic_Arrow
            // 
            this.pic_Arrow.BackColor = System.Drawing.Color.Gray;
            this.pic_Arrow.Image = global::DokumentationsTool.Properties.Resources.right_arrow;
            this.pic_Arrow.Location = new System.Drawing.Point(20, 120);
            this.pic_Arrow.Name = "pic_Arrow";
            this.pic_Arrow.Padding = new System.Windows.Forms.Padding(3);
            this.pic_Arrow.Size = new System.Drawing.Size(60, 60);
            this.pic_Arrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_Arrow.TabIndex = 17;
            this.pic_Arrow.TabStop = false;
            this.pic_Arrow.Click += new System.EventHandler(this.Form_Click);
            this.pic_Arrow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChangeToHand);
            // 
            // pic_Rectangle
            // 
            this.pic_Rectangle.BackColor = System.Drawing.Color.Gray;
            this.pic_Rectangle.Image = global::DokumentationsTool.Properties.Resources.photo_frame;
            this.pic_Rectangle.Location = new System.Drawing.Point(20, 221);
            this.pic_Rectangle.Name = "pic_Rectangle";
            this.pic_Rectangle.Padding = new System.Windows.Forms.Padding(3);
            this.pic_Rectangle.Size = new System.Drawing.Size(60, 60);
            this.pic_Rectangle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_Rectangle.TabIndex = 20;
            this.pic_Rectangle.TabStop = false;
            this.pic_Rectangle.Click += new System.EventHandler(this.Form_Click);
            this.pic_Rectangle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChangeToHand);
            // 
            // Forms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.Controls.Add(this.lbl_Line);
            this.Controls.Add(this.pic_Line);
            this.Controls.Add(this.pic_Text);
            this.Controls.Add(this.lbl_Text);
            this.Controls.Add(this.lbl_Rectangle);
            this.Controls.Add(this.pic_Arrow);
            this.Controls.Add(this.pic_Rectangle);
            this.Controls.Add(this.lbl_Arrow);
            this.Name = "Forms";
            this.Size = new System.Drawing.Size(100, 654);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Line)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Text)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Arrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Rectangle)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Enum das beschreibt, was ausgewählt ist
        /// </summary>
        public enum FormsEnum
        {
            /// <summary>
            /// The declaration order gives none the value 0, which makes it the default, and the
            /// value setEnumToNone restores.
            /// </summary>
            none,
            text,
            arrow,
            rectangle,
            line
        }
    }
}
