/*
 * Builds WinForms pieces in code on one main control: labels in shared fonts, a full-width message
 * banner with either a close icon or Ja/Nein buttons, drop-shadow wrapper panels with a pressed
 * effect, and speech-bubble tool tips painted by hand. The builders share state: lastLabel chains
 * label placement, controlVisable records which children of mainControl were hidden, and delNo,
 * delYes and currentHideTag carry a yes/no banner's setup to its click handlers. A banner is found
 * again as the panel whose first child is named "Meldung", and each builder removes the first such
 * panel before it adds a new one. HideAllOtherControls must run before ShowAllOtherControls, and
 * createLabel before belowLastLabel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DokumentationsTool.Systemklassen
{
    class GUIManager
    {
        /// <summary>
        /// Container for banners, tool tips and hide/show passes; addShadowToControll declares a
        /// local with the same name that hides this field inside that method.
        /// </summary>
        private Control mainControl;

        /// <summary>
        /// Most recent label from createLabel or belowLastLabel; belowLastLabel reads its position
        /// and parent, so it stays null and unusable until a createLabel call.
        /// </summary>
        private Label lastLabel;

        /// <summary>
        /// Labels receive these instances directly, so every label and tool tip made here shares
        /// the same Font objects.
        /// </summary>
        public Font standardFont = new Font("Calibri", 13, FontStyle.Regular);
        public Font standardFont_underline = new Font("Calibri", 13, FontStyle.Underline);
        public Font headerFont = new Font("Calibri", 15, FontStyle.Bold);

        public Color fontColor = Color.FromArgb(61, 61, 61);

        /// <summary>
        /// One flag per child of mainControl, taken at the moment of hiding and null again once
        /// they are shown; indexes match Controls only while no child is added or removed in
        /// between.
        /// </summary>
        private bool[] controlVisable = null;

        /// <summary>
        /// Set on each showYesNoBox call and overwritten by the next one; the yes/no click handlers
        /// invoke whatever pair is stored at click time.
        /// </summary>
        private DoSomethingAfterNo delNo;
        private DoSomethingAfterYes delYes;

        /// <summary>
        /// "Y" when showYesNoBox hid the other controls, "N" when it did not; showMessage keeps its
        /// own choice in the close icon's Tag instead.
        /// </summary>
        private string currentHideTag = ""; 

        public GUIManager(Control mainControl)
        {
            this.mainControl = mainControl;
        }

        /// <summary>
        /// Two passes: the first snapshots every child's Visible flag, the second hides the ones
        /// that were visible, so children already hidden are recorded false and stay hidden on
        /// restore. A second call before ShowAllOtherControls snapshots everything as hidden and
        /// loses the first record.
        /// </summary>
        public void HideAllOtherControls()
        {
            controlVisable = new bool[mainControl.Controls.Count];
            for (int i = 0; i < controlVisable.Length; i++)
            {
                controlVisable[i] = mainControl.Controls[i].Visible;
            }
            for (int i = 0; i < controlVisable.Length; i++)
            {
                if (controlVisable[i])
                {
                    mainControl.Controls[i].Visible = false;
                }
            }

        }

        /// <summary>
        /// Needs a prior HideAllOtherControls call, because controlVisable is null while nothing is
        /// hidden; a banner added after the hide lies past the recorded indexes and keeps its state.
        /// </summary>
        public void ShowAllOtherControls()
        {
            for (int i = 0; i < controlVisable.Length; i++)
            {
                if (controlVisable[i])
                {
                    mainControl.Controls[i].Visible = true;
                }
            }
            // Resetting to null marks that nothing is hidden, which the banner builders test
            // before restoring.
            controlVisable = null;
        }

        /// <summary>
        /// Hooked to MouseHover; the cast requires the sender to be a Control.
        /// </summary>
        public void ChangeToHand(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            c.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Multiplies R, G and B by (1 + correctionFactor), keeps alpha and truncates to int.
        /// Example: (202, 67, 59) with -0.2 scales by 0.8 to 161.6, 53.6 and 47.2, giving (161, 53,
        /// 47). Each resulting channel must stay within 0..255, or Color.FromArgb rejects it.
        /// </summary>
        public static Color ChangeColorBrightness(Color color, float correctionFactor)
        {
            float red = color.R;
            float green = color.G;
            float blue = color.B;

            correctionFactor = correctionFactor + 1;

            red *= correctionFactor;
            green *= correctionFactor;
            blue *= correctionFactor;

            return Color.FromArgb(color.A, (int)red, (int)green, (int)blue);
        }

        /// <summary>
        /// Creates an auto-sized label at location, adds it to onElement and records it as
        /// lastLabel. A TextTyp that matches none of the three cases leaves the label's default
        /// font.
        /// </summary>
        public Label createLabel(string message, TextTyp textTyp, Color color, Control onElement, Point location)
        {
            Label lbl = new Label();
            lbl.Text = message;
            lbl.ForeColor = color;

            lbl.Location = location;
            lbl.AutoSize = true;


            switch (textTyp)
            {
                case TextTyp.header:
                    lbl.Font = headerFont;
                    break;
                case TextTyp.standard:
                    lbl.Font = standardFont;
                    break;
                case TextTyp.standard_underline:
                    lbl.Font = standardFont_underline;
                    break;
            }
            onElement.Controls.Add(lbl);
            lastLabel = lbl;
            return lbl;
        }

        /// <summary>
        /// Same as the other overload, but with a fixed Size instead of AutoSize, so the text is
        /// laid out inside that box.
        /// </summary>
        public Label createLabel(string message, TextTyp textTyp, Color color, Control onElement, Point location, Size size)
        {
            Label lbl = new Label();
            lbl.Text = message;
            lbl.ForeColor = color;

            lbl.Location = location;
            lbl.Size = size;


            switch (textTyp)
            {
                case TextTyp.header:
                    lbl.Font = headerFont;
                    break;
                case TextTyp.standard:
                    lbl.Font = standardFont;
                    break;
                case TextTyp.standard_underline:
                    lbl.Font = standardFont_underline;
                    break;
            }
            onElement.Controls.Add(lbl);
            lastLabel = lbl;
            return lbl;
        }

        /// <summary>
        /// Puts the new label 5 px below lastLabel's bottom edge, at the same X and in the same
        /// parent. Example: lastLabel at (65, 5) with a height of 26 gives (65, 36). The new label
        /// then becomes lastLabel, so repeated calls stack downwards.
        /// </summary>
        public Label belowLastLabel(string message, TextTyp textTyp, Color color)
        {
            Label lbl = new Label();
            lbl.Text = message;
            lbl.ForeColor = color;

            lbl.AutoSize = true;
            lbl.Location = new Point(lastLabel.Location.X, lastLabel.Location.Y + lastLabel.Height + 5);

            switch (textTyp)
            {
                case TextTyp.header:
                    lbl.Font = headerFont;
                    break;
                case TextTyp.standard:
                    lbl.Font = standardFont;
                    break;
                case TextTyp.standard_underline:
                    lbl.Font = standardFont_underline;
                    break;
            }
            lastLabel.Parent.Controls.Add(lbl);
            lastLabel = lbl;
            return lbl;
        }

        /// <summary>
        /// Fixed-size variant; the banners use it to place the wrapped message text under the
        /// title.
        /// </summary>
        public Label belowLastLabel(string message, TextTyp textTyp, Color color, Size size)
        {
            Label lbl = new Label();
            lbl.Text = message;
            lbl.ForeColor = color;

            lbl.Size = size;
            lbl.Location = new Point(lastLabel.Location.X, lastLabel.Location.Y + lastLabel.Height + 5);

            switch (textTyp)
            {
                case TextTyp.header:
                    lbl.Font = headerFont;
                    break;
                case TextTyp.standard:
                    lbl.Font = standardFont;
                    break;
                case TextTyp.standard_underline:
                    lbl.Font = standardFont_underline;
                    break;
            }
            lastLabel.Parent.Controls.Add(lbl);
            lastLabel = lbl;
            return lbl;
        }

        /// <summary>
        /// Builds a yes/no banner and returns its shadow wrapper panel; the callbacks are stored in
        /// fields and run only after the banner is removed by a click.
        /// </summary>
        public Control showYesNoBox(string titel, string message, MessageTyp messageTyp, DoSomethingAfterNo delNo, DoSomethingAfterYes delYes, bool hideallotherElements)
        {
            this.delNo = delNo;
            this.delYes = delYes;

            // Only one banner may exist at a time, so any earlier one is removed before this one
            // is built; controls an earlier banner hid are shown again first.
            if (controlVisable != null) ShowAllOtherControls();
            DeleteOldMessageBox();

            // The hide choice goes into currentHideTag because the Ja/Nein labels' Tags are taken
            // by addShadowToControll for their colours.
            if (hideallotherElements)
            {
                HideAllOtherControls();
                currentHideTag = "Y";
            }
            else
            {
                currentHideTag = "N";
            }

            // Full width minus 6 px, 130 px high; the name "Meldung" is the marker
            // DeleteOldMessageBox checks on the first child of a panel in mainControl, which the
            // banner becomes once it is wrapped.
            Panel banner = new Panel();
            banner.Location = new Point(2, 4);
            banner.Width = mainControl.Width - 6;
            banner.Height = 130;
            banner.Name = "Meldung";

            PictureBox pic = new PictureBox();
            pic.Width = 60;
            pic.Height = 60;
            // X is one twentieth of the banner width in integer division, and Y centres the 60 px
            // icon: 130 / 2 - 30 = 35. Example: banner width 794 gives X 39.
            pic.Location = new Point(banner.Width / 20 * 1, banner.Height / 2 - pic.Height / 2);
            pic.BackColor = Color.Transparent;
            pic.Padding = new Padding(5);
            pic.SizeMode = PictureBoxSizeMode.StretchImage;
            banner.Controls.Add(pic);

            // createLabel sets lastLabel to the title, so the next belowLastLabel stacks the
            // message under it inside the banner.
            Label titleLabel = createLabel(titel, TextTyp.header, Color.White, banner, new Point(pic.Location.X + pic.Width + 5, 5));
            // Example with banner width 794: width ((794 - 60) / 10) * 7 = 73 * 7 = 511, height
            // (130 / 5) * 3 = 78.
            Label lbl_message = belowLastLabel(message, TextTyp.standard, Color.White, new Size(((banner.Width - pic.Width) / 10) * 7, (banner.Height / 5) * 3));

            lbl_message.TextAlign = ContentAlignment.TopLeft;
            titleLabel.TextAlign = ContentAlignment.MiddleLeft;

            // Replaces the Color.White passed to the label builders with the colours of the given
            // type.
            switch (messageTyp)
            {
                case MessageTyp.error:
                    banner.BackColor = bg_error;
                    pic.Image = img_error;
                    lbl_message.ForeColor = fg_error;
                    titleLabel.ForeColor = fg_error;
                    break;
                case MessageTyp.info:
                    banner.BackColor = bg_info;
                    pic.Image = img_info;
                    lbl_message.ForeColor = fg_info;
                    titleLabel.ForeColor = fg_info;
                    break;
                case MessageTyp.success:
                    banner.BackColor = bg_success;
                    pic.Image = img_success;
                    lbl_message.ForeColor = fg_success;
                    titleLabel.ForeColor = fg_success;
                    break;
                case MessageTyp.warning:
                    banner.BackColor = bg_warning;
                    pic.Image = img_warning;
                    lbl_message.ForeColor = fg_warning;
                    titleLabel.ForeColor = fg_warning;
                    break;
            }

            Label lbl_yes = new Label();
            lbl_yes.Size = new Size(60, 30);
            // Must follow the type switch, because the button shade is derived from the banner
            // colour. Example: info (107, 171, 224) darkened by 20 % gives (85, 136, 179).
            lbl_yes.BackColor = ChangeColorBrightness(banner.BackColor, -0.2f);
            lbl_yes.Text = "Ja";
            lbl_yes.ForeColor = Color.White;
            // Ja sits 140 px and Nein 70 px from the right edge, both 40 px above the bottom,
            // leaving a 10 px gap between the 60 px buttons. Example: banner width 794 puts them
            // at X 654 and X 724, Y 90.
            lbl_yes.Location = new Point(banner.Width - 140, banner.Height - 40);
            lbl_yes.Font = headerFont;
            lbl_yes.TextAlign = ContentAlignment.MiddleCenter;
            lbl_yes.BringToFront();
            banner.Controls.Add(lbl_yes);
            // The button must already be in the banner, because addShadowToControll puts its shadow
            // panel into the button's current parent.
            addShadowToControll(lbl_yes, true);
            lbl_yes.Click += new EventHandler(this.LblYes_Click);

            Label lbl_no = new Label();
            lbl_no.Size = new Size(60, 30);
            lbl_no.BackColor = ChangeColorBrightness(banner.BackColor, -0.2f);
            lbl_no.Text = "Nein";
            lbl_no.ForeColor = Color.White;
            lbl_no.Location = new Point(banner.Width - 70, banner.Height - 40);
            lbl_no.Font = headerFont;
            lbl_no.TextAlign = ContentAlignment.MiddleCenter;
            lbl_no.BringToFront();
            banner.Controls.Add(lbl_no);
            // Wrapping with withClick true gives the button its pressed shift, darkening and hand
            // cursor.
            addShadowToControll(lbl_no, true);
            lbl_no.Click += new EventHandler(this.LblNo_Click);

            // The banner must be in mainControl before it is wrapped, so that the shadow panel
            // lands there.
            mainControl.Controls.Add(banner);
            // Wrapping moves the banner into a new shadow panel in mainControl, so Parent from here
            // on refers to that shadow panel and is what gets returned.
            addShadowToControll(banner, false);
            banner.Parent.BringToFront();
            return banner.Parent;
        }

        /// <summary>
        /// Removes the banner and shows what it hid before the callback runs, so a banner the
        /// callback opens itself stays on screen.
        /// </summary>
        private void LblNo_Click(object sender, EventArgs e)
        {
            DeleteOldMessageBox();
            if (currentHideTag == "Y") ShowAllOtherControls();
            delNo();
        }

        /// <summary>
        /// Same order as LblNo_Click: remove the banner, restore hidden controls if this banner hid
        /// them, then run the yes callback.
        /// </summary>
        private void LblYes_Click(object sender, EventArgs e)
        {
            DeleteOldMessageBox();
            if (currentHideTag == "Y") ShowAllOtherControls();
            delYes();
        }

        /// <summary>
        /// Picks the first Panel child of mainControl whose first child is named "Meldung", i.e. a
        /// banner's shadow wrapper. Removal happens after the loop because changing Controls while
        /// enumerating it would break the foreach; only one match is removed per call.
        /// </summary>
        public void DeleteOldMessageBox()
        {
            Control contToDel = null;

            foreach (Control cont in mainControl.Controls)
            {
                if(cont is Panel && cont.HasChildren)
                {
                    if(cont.Controls[0].Name == "Meldung")
                    {
                        contToDel = cont;
                        break;
                    }
                }
            }

            if(contToDel != null)
            {
                mainControl.Controls.Remove(contToDel);
            }
        }

        /// <summary>
        /// Shows a coloured banner with a close icon; the hide choice is stored in the close icon's
        /// Tag so the close handler knows whether to restore the other controls (the panel's Tag
        /// holds its colour for the press effect).
        /// </summary>
        public Control showMessage(string titel, string message, MessageTyp messageTyp, bool withHide)
        {

            // Restores controls hidden by an earlier banner before removing it, so a new hide
            // snapshot is not taken while they are still hidden.
            if (controlVisable != null) ShowAllOtherControls();
            DeleteOldMessageBox();

            // Unlike showYesNoBox this leaves currentHideTag untouched; the close icon's Tag
            // carries the choice.
            if (withHide)
            {
                HideAllOtherControls();
            }

            Panel banner = new Panel();
            banner.Location = new Point(2, 4);
            banner.Width = mainControl.Width - 6;
            banner.Height = 130;
            banner.Name = "Meldung";

            PictureBox pic_left = new PictureBox();
            pic_left.Width = 60;
            pic_left.Height = 60;
            pic_left.Location = new Point(banner.Width / 20 * 1, banner.Height / 2 - pic_left.Height / 2);
            pic_left.BackColor = Color.Transparent;
            pic_left.Padding = new Padding(5);
            pic_left.SizeMode = PictureBoxSizeMode.StretchImage;
            banner.Controls.Add(pic_left);

            Label titleLabel = createLabel(titel, TextTyp.header, Color.White, banner, new Point(pic_left.Location.X + pic_left.Width + 5, 5));
            // The message box is three quarters of the width beside the icon. Example: (794 - 60)
            // / 4 * 3 = 183 * 3 = 549 px wide, 78 px high.
            Label lbl_message = belowLastLabel(message, TextTyp.standard, Color.White, new Size((banner.Width - pic_left.Width) / 4 * 3, (banner.Height / 5) * 3));

            lbl_message.TextAlign = ContentAlignment.TopLeft;
            titleLabel.TextAlign = ContentAlignment.MiddleLeft;

            PictureBox pic_close = new PictureBox();
            pic_close.Width = 40;
            pic_close.Height = 40;
            // 20 px from the right edge and vertically centred: 130 / 2 - 20 = 45.
            pic_close.Location = new Point(banner.Width - pic_close.Width - 20, banner.Height / 2 - 20);
            pic_close.BackColor = Color.Transparent;
            pic_close.Padding = new Padding(5);
            pic_close.SizeMode = PictureBoxSizeMode.StretchImage;
            pic_close.Click += new EventHandler(this.CloseButton_Click);
            pic_close.Tag = withHide ? "Y" : "N";
            banner.Controls.Add(pic_close);

            switch (messageTyp)
            {
                case MessageTyp.error:
                    banner.BackColor = bg_error;
                    pic_left.Image = img_error;
                    lbl_message.ForeColor = fg_error;
                    titleLabel.ForeColor = fg_error;
                    pic_close.Image = img_error_x;
                    break;
                case MessageTyp.info:
                    banner.BackColor = bg_info;
                    pic_left.Image = img_info;
                    lbl_message.ForeColor = fg_info;
                    titleLabel.ForeColor = fg_info;
                    pic_close.Image = img_info_x;
                    break;
                case MessageTyp.success:
                    banner.BackColor = bg_success;
                    pic_left.Image = img_success;
                    lbl_message.ForeColor = fg_success;
                    titleLabel.ForeColor = fg_success;
                    pic_close.Image = img_success_x;
                    break;
                case MessageTyp.warning:
                    banner.BackColor = bg_warning;
                    pic_left.Image = img_warning;
                    lbl_message.ForeColor = fg_warning;
                    titleLabel.ForeColor = fg_warning;
                    pic_close.Image = img_warning_x;
                    break;
            }
            // The colours are set before wrapping because addShadowToControll stores the banner's
            // current BackColor in its Tag for restoring after a press.
            mainControl.Controls.Add(banner);
            // With withClick true, pressing on the banner or on any of the four controls already
            // inside it shifts and darkens the whole banner.
            addShadowToControll(banner, true);
            banner.Parent.BringToFront();
            return banner.Parent;
        }

        /// <summary>
        /// The sender is the close icon; its parent is the banner and the banner's parent is the
        /// shadow wrapper, which is removed from mainControl. The hide choice comes from the icon's
        /// Tag, not from currentHideTag.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Control cont = sender as Control;
            Control msgbox = cont.Parent.Parent;
            msgbox.Parent.Controls.Remove(msgbox);
            if("Y" == Convert.ToString(cont.Tag))
            {
                ShowAllOtherControls();
            }
        }

        /// <summary>
        /// Per-type banner and tool-tip colours; all four close-icon fields hold the same resource
        /// image.
        /// </summary>
        private static Color bg_info = Color.FromArgb(107, 171, 224);
        private static Color fg_info = Color.White;
        private static Image img_info = Properties.Resources.information_white;
        private static Image img_info_x = Properties.Resources.x_symbol;

        private static Color bg_warning = Color.FromArgb(233,163,60);
        private static Color fg_warning = Color.White;
        private static Image img_warning = Properties.Resources.warning_white;
        private static Image img_warning_x = Properties.Resources.x_symbol;

        private static Color bg_success = Color.FromArgb(119, 162, 72);
        private static Color fg_success = Color.White;
        private static Image img_success = Properties.Resources.success_white;
        private static Image img_success_x = Properties.Resources.x_symbol;

        private static Color bg_error = Color.FromArgb(202, 67, 59);
        private static Color fg_error = Color.White;
        private static Image img_error = Properties.Resources.error_white;
        private static Image img_error_x = Properties.Resources.x_symbol;

        /// <summary>
        /// Wraps cont in a new panel placed at cont's old location in cont's current parent, 3 px
        /// wider and taller, and moves cont to (0, 0) inside it, so the 3 px strip right and below
        /// shows the painted shadow. cont must already have a parent. cont.Tag is overwritten with
        /// its BackColor for MouseUp_Shadow, and panel.Tag holds the press state read by
        /// dropShadow.
        /// </summary>
        public void addShadowToControll(Control cont, bool withClick)
        {
            Panel panel = new Panel();
            panel.Name = "ShadowPanel";

            Control mainControl = cont.Parent;

            panel.Location = cont.Location;
            panel.Width = cont.Width + 3;
            panel.Height = cont.Height + 3;

            mainControl.Controls.Add(panel);
            // Adding cont to the panel moves it out of its old parent, so afterwards cont.Parent
            // is the shadow panel.
            panel.Controls.Add(cont);
            cont.Location = new Point(0, 0);

            cont.Tag = cont.BackColor;

            panel.Paint += new PaintEventHandler(dropShadow);
            panel.Tag = "NotClicked";

            panel.Invalidate();

            if (withClick)
            {
                //click action (shwoing pressing by shifting element)
                cont.MouseDown += new MouseEventHandler(this.MouseDown_Shadow);
                cont.MouseUp += new MouseEventHandler(this.MouseUp_Shadow);
                cont.MouseHover += new EventHandler(this.ChangeToHand);
                // Only children present at this moment get the press handlers; controls added to
                // cont later do not. MouseHover is hooked on cont alone.
                foreach (Control c in cont.Controls)
                {
                    c.MouseDown += new MouseEventHandler(this.MouseDown_Shadow);
                    c.MouseUp += new MouseEventHandler(this.MouseUp_Shadow);
                }
            }

        }

        /// <summary>
        /// A press on a child of the wrapped control climbs one level, so cont is the wrapped
        /// control and panel its shadow wrapper. Shifts it back by 2 px and restores the colour
        /// MouseDown_Shadow stored in Tag. Example: a pressed button at (2, 2) returns to (0, 0)
        /// with its shade before the press.
        /// </summary>
        private void MouseUp_Shadow(Object sender, MouseEventArgs e)
        {
            Control cont = (Control)sender;
            Control panel = cont.Parent;

            if (panel.Name != "ShadowPanel")
            {
                cont = cont.Parent;
                panel = cont.Parent;
            }

            cont.Location = new Point(cont.Location.X - 2, cont.Location.Y - 2);
            cont.BackColor = (Color)cont.Tag;
            panel.Tag = "NotClicked";
            panel.Invalidate();

        }


        /// <summary>
        /// Moves the wrapped control 2 px right and down inside the 3 px larger panel, saves its
        /// colour in Tag and darkens it by 10 %. Example: (85, 136, 179) becomes (76, 122, 161).
        /// "Clicked" plus Invalidate makes dropShadow repaint the darker shadow.
        /// </summary>
        private void MouseDown_Shadow(Object sender, MouseEventArgs e)
        {
            Control cont = (Control)sender;
            Control panel = cont.Parent;

            if (panel.Name != "ShadowPanel")
            {
                cont = cont.Parent;
                panel = cont.Parent;
            }

            cont.Location = new Point(cont.Location.X + 2, cont.Location.Y + 2);
            cont.Tag = cont.BackColor;
            Color c = cont.BackColor;

            float factor = -0.1f;

            cont.BackColor = ChangeColorBrightness(c, factor);
            panel.Tag = "Clicked";
            panel.Invalidate();
        }

        /// <summary>
        /// Fills the shadow panel with a darkened copy of its parent container's BackColor; the
        /// wrapped control covers most of it, so only the strip it leaves free shows.
        /// </summary>
        private void dropShadow(Object sender, PaintEventArgs e)
        {
            Panel panel = (Panel)sender;

            Control cont = panel.Parent;
            // Mono still paints a shadow panel after its banner was removed; there is nothing to shade
            if (cont == null) return;

            // Pressed: 20 % of the parent colour, starting at (3, 5) and sized width - 1 by height
            // - 2, because posX / 2 and padtop / 2 are integer halves.
            if ("Clicked" == panel.Tag.ToString())
            {
                Color c = ChangeColorBrightness(cont.BackColor, -0.8f);

                int padtop = 5;

                int posX = 3;

                Graphics g = e.Graphics;
                Brush b = new SolidBrush(c);
                g.FillRectangle(b, posX, padtop, panel.Width - posX / 2, panel.Height - padtop / 2);
                b.Dispose();
            }
            else
            {
                // Unpressed: 60 % of the parent colour from (5, 5); the full-size rectangle is
                // clipped at the panel edges.
                Color c = ChangeColorBrightness(cont.BackColor, -0.4f);

                int padtop = 5;

                int posX = 5;

                Graphics g = e.Graphics;
                Brush b = new SolidBrush(c);
                g.FillRectangle(b, posX, padtop, panel.Width, panel.Height);
                b.Dispose();
            }

        }

        /// <summary>
        /// Creates a 250 x 80 speech-bubble panel in mainControl next to toControl and returns it.
        /// The position uses toControl.Location, which is relative to its own parent, so it lines
        /// up only when that parent shares mainControl's origin.
        /// </summary>
        public Panel CreateToolTip(Control toControl, Direction direction, string message, MessageTyp typ, int margin = 0)
        {
            // A wrapped control is replaced by its shadow wrapper, whose Location is in the
            // container's coordinates.
            if (toControl.Parent.Name == "ShadowPanel")
            {
                toControl = toControl.Parent;
            }

            Panel toolTip = new Panel();
            toolTip.Size = new Size(250, 80);
            // The bubble's data goes into the Tag as target, direction, message, type and a
            // pressed flag; PopupPanel_Paint and PopupPanel_MouseDown read it by these indexes.
            toolTip.Tag = new object[] { toControl, direction, message, typ, false };

            // A child of mainControl with a five-element object[] Tag and the same message counts
            // as the same tool tip; that panel is returned and the new one is never added.
            foreach (Control cont in mainControl.Controls)
            {
                object[] o = cont.Tag as object[];
                if(o != null)
                {
                    if(o.Length == 5 )
                    {
                        string msgOld = o[2] as string;
                        if (msgOld == message)
                        {
                            return cont as Panel;
                        }
                    }
                }
            }

            // X starts at the centre of the target, minus the tip width for the left variants; Y
            // is below the target for bottom variants and above it for top variants, with margin
            // as the gap. Example: target at (100, 200), 120 x 30, margin 0: bottom_right gives
            // (160, 230), top_left gives (-90, 120).
            switch (direction)
            {
                //unten aussen rechts
                case Direction.bottom_right:
                    toolTip.Location = new Point(toControl.Location.X + (toControl.Width / 2), toControl.Location.Y + toControl.Height + margin);
                    break;
                case Direction.top_left:
                    toolTip.Location = new Point(toControl.Location.X + (toControl.Width / 2) - toolTip.Width, toControl.Location.Y - toolTip.Height - margin);
                    break;
                case Direction.top_right:
                    toolTip.Location = new Point(toControl.Location.X + (toControl.Width / 2) , toControl.Location.Y - toolTip.Height - margin);
                    break;
                case Direction.bottom_left:
                    toolTip.Location = new Point(toControl.Location.X + (toControl.Width / 2) - toolTip.Width, toControl.Location.Y + toControl.Height + margin);
                    break;
            }

            mainControl.Controls.Add(toolTip);
            toolTip.BringToFront();
            toolTip.Paint += new PaintEventHandler(PopupPanel_Paint);


            // Pressing marks the bubble as pressed and releasing removes it, so a click dismisses
            // the tool tip.
            toolTip.MouseDown += new MouseEventHandler(PopupPanel_MouseDown);
            toolTip.MouseUp += new MouseEventHandler(PopupPanel_MouseUp);

            toolTip.Invalidate();

            return toolTip;
        }

        /// <summary>
        /// Takes the tool tip out of mainControl, so a later CreateToolTip with the same message
        /// builds a new one.
        /// </summary>
        private void PopupPanel_MouseUp(object sender, MouseEventArgs e)
        {
            Control cont = sender as Control;
            mainControl.Controls.Remove(cont);
        }

        /// <summary>
        /// The pressed flag is never reset, because the MouseUp that follows removes the panel.
        /// </summary>
        private void PopupPanel_MouseDown(object sender, MouseEventArgs e)
        {
            Control cont = sender as Control;
            object[] tag = cont.Tag as object[];
            tag[4] = true;
            cont.Invalidate();
        }



        /// <summary>
        /// Draws the bubble: first the shadow rectangle and triangle, then the body rectangle and
        /// its pointer triangle, then the icon and the text. The bottom variants put the pointer in
        /// the top 20 px and the top variants in the bottom 20 px; when pressed, the body and
        /// pointer shift by dia = 1 and the colours darken.
        /// </summary>
        private void PopupPanel_Paint(Object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;


            Control cont = sender as Control;

            object[] tag = cont.Tag as object[];

            Control toControl = tag[0] as Control;
            Direction direction = (Direction)tag[1];
            string message = tag[2] as string;
            MessageTyp messageTyp = (MessageTyp)tag[3];
            bool clicked = Convert.ToBoolean(tag[4]);

            int shadow = 3;
            int dia = 1;

            Rectangle rect = new Rectangle();
            Rectangle shadowRect = new Rectangle();

            Point[] forBg = new Point[3];
            Point[] forBgShadow = new Point[3];

            int triangelHeight = 20;
            int triangelWidth = 15;

            switch (direction)
            {
                // Example with 250 x 80: rect (0, 20, 247, 57) and pointer (0, 0), (15, 21), (0,
                // 21). forBgShadow stays at three (0, 0) points here, so its polygon covers no
                // area.
                case Direction.bottom_right:
                    if (!clicked)
                    {
                        rect = new Rectangle(0, triangelHeight, cont.Width - shadow, cont.Height - triangelHeight - shadow);
                        shadowRect = new Rectangle(5, triangelHeight + 5, cont.Width, cont.Height - triangelHeight);
                        forBg[0] = new Point(0, 0);
                        forBg[1] = new Point(triangelWidth, triangelHeight + 1);
                        forBg[2] = new Point(0, triangelHeight + 1);
                    }
                    else
                    {
                        rect = new Rectangle(0 + dia, triangelHeight + dia, cont.Width - shadow, cont.Height - triangelHeight - shadow);
                        shadowRect = new Rectangle(5, triangelHeight + 5, cont.Width, cont.Height - triangelHeight);
                        forBg[0] = new Point(0 + dia, 0 + dia);
                        forBg[1] = new Point(triangelWidth + dia, triangelHeight + 1 + dia);
                        forBg[2] = new Point(0 + dia, triangelHeight + 1 + dia);
                    }
                    break;
                // Example with 250 x 80: rect (0, 0, 247, 57) and the pointer at the lower right,
                // (247, 56), (247, 77), (232, 56).
                case Direction.top_left:
                    if (!clicked)
                    {
                        rect = new Rectangle(0, 0, cont.Width - shadow, cont.Height - triangelHeight - shadow);
                        shadowRect = new Rectangle(5, 5, cont.Width, cont.Height - triangelHeight - 5);
                        forBg[0] = new Point(cont.Width - shadow, cont.Height - triangelHeight - 1 - shadow);
                        forBg[1] = new Point(cont.Width - shadow, cont.Height - shadow);
                        forBg[2] = new Point(cont.Width - triangelWidth - shadow, cont.Height - triangelHeight - 1 - shadow);

                        forBgShadow[0] = new Point(cont.Width, cont.Height - triangelHeight - 1);
                        forBgShadow[1] = new Point(cont.Width, cont.Height);
                        forBgShadow[2] = new Point(cont.Width - triangelWidth, cont.Height - triangelHeight - 1);
                    }
                    else
                    {
                        rect = new Rectangle(0 + dia, 0 + dia, cont.Width - shadow, cont.Height - triangelHeight - shadow);
                        shadowRect = new Rectangle(5, 5, cont.Width, cont.Height - triangelHeight - 5);
                        forBg[0] = new Point(cont.Width - shadow + dia, cont.Height - triangelHeight - 1 - shadow + dia);
                        forBg[1] = new Point(cont.Width - shadow + dia, cont.Height - shadow + dia);
                        forBg[2] = new Point(cont.Width - triangelWidth - shadow + dia, cont.Height - triangelHeight - 1 - shadow + dia);

                        forBgShadow[0] = new Point(cont.Width, cont.Height - triangelHeight - 1);
                        forBgShadow[1] = new Point(cont.Width, cont.Height);
                        forBgShadow[2] = new Point(cont.Width - triangelWidth, cont.Height - triangelHeight - 1);
                    }
                    break;
                // The pointer hangs from the upper right corner: with 250 x 80 it is (247, 0),
                // (247, 21), (232, 21) over rect (0, 20, 247, 57).
                case Direction.bottom_left:
                    if (!clicked)
                    {
                        rect = new Rectangle(0, triangelHeight, cont.Width - shadow, cont.Height - triangelHeight - shadow);

                        shadowRect = new Rectangle(5, triangelHeight + 5, cont.Width, cont.Height - triangelHeight);
                        forBg[0] = new Point(cont.Width - shadow, 0);
                        forBg[1] = new Point(cont.Width - shadow, triangelHeight + 1);
                        forBg[2] = new Point(cont.Width - triangelWidth - shadow, triangelHeight + 1);

                        forBgShadow[0] = new Point(cont.Width, 4);
                        forBgShadow[1] = new Point(cont.Width, triangelHeight + 1 + shadow + 5);
                        forBgShadow[2] = new Point(cont.Width - triangelWidth, triangelHeight + 1 + 5);
                    }
                    else
                    {
                        rect = new Rectangle(0 + dia, triangelHeight + dia, cont.Width - shadow, cont.Height - triangelHeight - shadow);

                        shadowRect = new Rectangle(5, triangelHeight + 5, cont.Width, cont.Height - triangelHeight);
                        forBg[0] = new Point(cont.Width - shadow + dia, 0 + dia);
                        forBg[1] = new Point(cont.Width - shadow + dia, triangelHeight + 1 + dia);
                        forBg[2] = new Point(cont.Width - triangelWidth - shadow + dia, triangelHeight + 1 + dia);

                        forBgShadow[0] = new Point(cont.Width, 4);
                        forBgShadow[1] = new Point(cont.Width, triangelHeight + 1 + shadow + 5);
                        forBgShadow[2] = new Point(cont.Width - triangelWidth, triangelHeight + 1 + 5);
                    }
                    break;
                // This case has no shadow subtracted from the body height: with 250 x 80, rect is
                // (0, 0, 247, 60) and the pointer sits at the lower left.
                case Direction.top_right:

                    if (!clicked)
                    {
                        rect = new Rectangle(0, 0, cont.Width - shadow, cont.Height - triangelHeight);
                        shadowRect = new Rectangle(shadow, shadow, cont.Width, cont.Height - triangelHeight);

                        forBg[0] = new Point(triangelWidth, cont.Height - triangelHeight - 1);
                        forBg[1] = new Point(0, cont.Height);
                        forBg[2] = new Point(0, cont.Height - triangelHeight - 1);

                        forBgShadow[0] = new Point(triangelWidth + shadow, cont.Height - triangelHeight - 1);
                        forBgShadow[1] = new Point(shadow, cont.Height);
                        forBgShadow[2] = new Point(shadow, cont.Height - triangelHeight - 1);
                    }
                    else
                    {
                        rect = new Rectangle(0 + dia, 0 + dia, cont.Width - shadow, cont.Height - triangelHeight);
                        shadowRect = new Rectangle(shadow, shadow, cont.Width, cont.Height - triangelHeight);
                        
                        forBg[0] = new Point(triangelWidth + dia, cont.Height - triangelHeight - 1 + dia);
                        forBg[1] = new Point(0 + dia, cont.Height + dia);
                        forBg[2] = new Point(0 + dia, cont.Height - triangelHeight - 1 + dia);

                        forBgShadow[0] = new Point(triangelWidth + shadow, cont.Height - triangelHeight - 1);
                        forBgShadow[1] = new Point(shadow, cont.Height);
                        forBgShadow[2] = new Point(shadow, cont.Height - triangelHeight - 1);
                    }
                    break;
            }
            Brush backBrush = null;
            Brush fontBrush = null;
           
            Image img = null;

            // The shadow is derived from mainControl's background: 60 % of it normally and 30 %
            // when pressed.
            Color shadowColor = !clicked ? ChangeColorBrightness(mainControl.BackColor, -0.4f) : ChangeColorBrightness(mainControl.BackColor, -0.7f);
            Brush shadowBrush = new SolidBrush(shadowColor);

            // messageTyp must match one of the four cases, because the brushes and the image are
            // assigned only here.
            switch (messageTyp)
            {
                case MessageTyp.error:
                    backBrush = !clicked ? new SolidBrush(bg_error) : new SolidBrush(ChangeColorBrightness(bg_error, -0.1f));
                    fontBrush = new SolidBrush(fg_error);
                    img = img_error;
                    break;
                case MessageTyp.info:
                    backBrush = !clicked ? new SolidBrush(bg_info) : new SolidBrush(ChangeColorBrightness(bg_info, -0.1f));
                    fontBrush = new SolidBrush(fg_info);
                    img = img_info;
                    break;
                case MessageTyp.success:
                    backBrush = !clicked ? new SolidBrush(bg_success) : new SolidBrush(ChangeColorBrightness(bg_success, -0.1f));
                    fontBrush = new SolidBrush(fg_success);
                    img = img_success;
                    break;
                case MessageTyp.warning:
                    backBrush = !clicked ? new SolidBrush(bg_warning) : new SolidBrush(ChangeColorBrightness(bg_warning, -0.1f));
                    fontBrush = new SolidBrush(fg_warning);
                    img = img_warning;
                    break;
            }

            g.FillRectangle(shadowBrush, shadowRect);
            g.FillPolygon(shadowBrush, forBgShadow);

            g.FillRectangle(backBrush, rect);
            g.FillPolygon(backBrush, forBg);

            // The icon is drawn at 40 x 40, 5 px right and 10 px down from the body's corner.
            g.DrawImage(img, (rect.Location.X + 5), (rect.Location.Y + 10), 40, 40);

            // Messages under 20 characters are centred vertically and longer ones start 5 px from
            // the top. Example with rect (0, 20, 247, 57): X = (247 / 20) * 3 + 15 = 51, width
            // (247 / 10) * 8 = 192, and a short message starts at Y = 20 + 28 - 10 = 38.
            if (message.Length < 20)
            {
                g.DrawString(message, headerFont, fontBrush, new RectangleF((rect.Width /20) * 3 + 15, rect.Location.Y + (rect.Height / 2) - 10, (rect.Width / 10) * 8, rect.Height / 2));
            }
            else
            {
                g.DrawString(message, headerFont, fontBrush, new RectangleF((rect.Width /20) * 3 + 15, rect.Location.Y + 5, (rect.Width / 10) * 8 , rect.Height - 10));
            }
            shadowBrush.Dispose();
            backBrush.Dispose();
            fontBrush.Dispose();
        }


        /// <summary>
        /// Parameterless callbacks that showYesNoBox runs after the banner is removed.
        /// </summary>
        public delegate void DoSomethingAfterNo();

        public delegate void DoSomethingAfterYes();
    }
}
