using System;
using System.Drawing;
using System.Windows.Forms;

namespace DokumentationsTool
{
    public partial class Settings_PE : UserControl
    {
        // save two colors, if it is a two color paint element, for example rectangle
        public Color color1 { get; set; } = Color.Lime;
        /// <summary>
        /// Defaults match the designer back colors of picColor1 (Lime) and picColor2 (White), so
        /// the swatches agree before any choice.
        /// </summary>
        public Color color2 { get; set; } = Color.White;

        /// <summary>
        /// False matches rbNo, which the designer checks by default.
        /// </summary>
        public bool filled { get; set; } = false;

        /// <summary>
        /// 1 matches tbThickness.Value and Minimum; the trackbar keeps it within 1 to 20.
        /// </summary>
        public int thickness { get; set; } = 1;

        public string text { get; set; } = "";

        public Settings_PE()
        {
            InitializeComponent();
        }

        private void picColor1_Click(object sender, EventArgs e)
        {
            DialogResult result = colorDialog.ShowDialog();
            // One ColorDialog serves both swatches, so it opens on the last color confirmed for
            // either.
            if(result == DialogResult.OK)
            {
                this.color1 = this.colorDialog.Color;
            }
            // Repainted on cancel too; the swatches then keep the current colors.
            this.picColor1.BackColor = this.color1;
            this.picColor2.BackColor = this.color2;
        }

        private void picColor2_Click(object sender, EventArgs e)
        {
            DialogResult result = colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.color2 = this.colorDialog.Color;
            }
            this.picColor1.BackColor = this.color1;
            this.picColor2.BackColor = this.color2;
        }

        private void tbThickness_ValueChanged(object sender, EventArgs e)
        {
            // Also fires when setForm assigns Value, so thickness follows each preset; for text
            // the same value is labeled as text size.
            this.lblUnit.Text = this.tbThickness.Value + " Px";
            this.thickness = this.tbThickness.Value;        
        }

        private void picColorSwitch_Click(object sender, EventArgs e)
        {
            // Both old values are copied first; assigning color1 directly would leave both
            // properties equal to color2.
            Color color1 = this.color1;
            Color color2 = this.color2;

            this.color1 = color2;
            this.color2 = color1;

            this.picColor1.BackColor = this.color1;
            this.picColor2.BackColor = this.color2;
        }

        /// <summary>
        /// Wired to Click of both rbYes and rbNo; only rbYes.Checked decides the state. A filled
        /// rectangle has no stroke, so the thickness is shown only for the outline.
        /// </summary>
        private void radioButtons_CheckedChanged(object sender, EventArgs e)
        {
            if(this.rbYes.Checked)
            {
                this.filled = true;

                this.pSize.Visible = false;
                this.lblSize.Visible = false;
            }
            else
            {
                this.filled = false;

                this.pSize.Visible = true;
                this.lblSize.Visible = true;
            }
        }

        private void tbxText_TextChanged(object sender, EventArgs e)
        {
            this.text = tbxText.Text;
        }

        /// <summary>
        /// changes cursor to hand, when moving over a button
        /// </summary>
        /// <param name="sender">button</param>
        /// <param name="e">event caller</param>
        private void ChangeToHand(object sender, MouseEventArgs e)
        {
            Control control = (Control)sender;
            control.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// set form of control, depend on form
        /// </summary>
        /// <param name="form"> form of control</param>
        public void setForm(String form)
        {
            // Recognized forms are text, arrow, line, rectangle and freeDrawing; any other string
            // leaves visibility and thickness unchanged.
            if (form == "text")
            {
                // hide and show fields to have in menu

                this.pFill.Visible = false;
                this.lblFill.Visible = false;
                this.pText.Visible = true;
                this.lblText.Visible = true;

                this.pSize.Visible = true;
                this.lblSize.Visible = true;

                // set form of the textbar
                this.lblThickness.Text = "Textgröße";
                // Ticks every 4 over the 1 to 20 range; 12 is the starting text size.
                this.tbThickness.TickFrequency = 4;
                this.tbThickness.Value = 12;
            }
            else if (form == "arrow")
            {
                // hide files to have Im menu

                this.pText.Visible = false;
                this.lblText.Visible = false;

                this.pFill.Visible = false;
                this.lblFill.Visible = false;

                this.pSize.Visible = true;
                this.lblSize.Visible = true;

                // set form of the textbar
                this.lblThickness.Text = "Strichdicke";
                this.tbThickness.TickFrequency = 1;
                // Switching from text (12) to a stroke tool sets 5, and ValueChanged updates
                // thickness and lblUnit to "5 Px".
                this.tbThickness.Value = 5;
            }
            else if (form == "line")
            {
                // hide files to have Im menu

                this.pText.Visible = false;
                this.lblText.Visible = false;

                this.pFill.Visible = false;
                this.lblFill.Visible = false;

                this.pSize.Visible = true;
                this.lblSize.Visible = true;

                // set form of the textbar
                this.lblThickness.Text = "Strichdicke";
                this.tbThickness.TickFrequency = 1;
                this.tbThickness.Value = 5;

            }
            else if (form == "rectangle")
            {
                // hide files to have Im menu

                this.pText.Visible = false;
                this.lblText.Visible = false;

                this.pSize.Visible = true;
                this.lblSize.Visible = true;

                // show files to have Im menu

                this.pFill.Visible = true;
                this.lblFill.Visible = true;

                // set form of the textbar
                this.lblThickness.Text = "Strichdicke";
                this.tbThickness.TickFrequency = 1;
                this.tbThickness.Value = 5;
            }
            else if (form == "freeDrawing")
            {
                // hide files to have Im menu

                this.pFill.Visible = false;
                this.lblFill.Visible = false;

                this.pText.Visible = false;
                this.lblText.Visible = false;

                this.pSize.Visible = true;
                this.lblSize.Visible = true;

                // set form of the textbar
                this.lblThickness.Text = "Strichdicke";
                this.tbThickness.TickFrequency = 1;
                this.tbThickness.Value = 5;
            }
        }

        /// <summary>
        /// set colors of tbxText and so on, depend on error
        /// </summary>
        /// <param name="error">if true, set error form, else normal</param>
        public void setColorToTbxText(bool error)
        {
            // Error colors = red
            if(error)
            {
                this.tbxText.BackColor = Color.Red;
                this.tbxText.ForeColor = Color.White;
            }
            // default colors
            else
            {
                this.tbxText.BackColor = Color.White;
                this.tbxText.ForeColor = Color.Black;
            }
        }
    }
}
