/*
 * A settings page that loads stored preferences into its controls and writes each change straight
 * back. changeMenu reads every setting from GenerellHandler after a reload and sets the toggle
 * images, label colours, quality slider and text fields to match. Each click, slider or text
 * handler then flips the matching field, recolours its labels, stores the value with
 * GenerellHandler and rewrites the settings file right away. A credits view covers the whole
 * control; the credits panel shows it and setVisableTrue hides it again.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DokumentationsTool.Systemklassen;
using DokumentationsTool.Systemklassen.Archiv;
using DokumentationsTool.UC.Editing;

namespace DokumentationsTool
{
    public partial class Settings : UserControl
    {
        /// <summary>
        /// Built in the constructor with this control as its owner, and used for shadows, hint
        /// tooltips and hiding or showing the other controls around the credits view.
        /// </summary>
        GUIManager guiManager;
        /// <summary>
        /// 1 means the QA mode is shown as on; any other value shows the projects side. changeMenu
        /// replaces the start value with the stored one.
        /// </summary>
        private int toggleModus = 1;
        /// <summary>
        /// Mirrors the "open" setting shown by picToggleOpen; false until changeMenu loads the
        /// stored value.
        /// </summary>
        private bool toggleOpen = false;
        /// <summary>
        /// Mirrors the description window setting shown by picDesc; false until changeMenu loads
        /// it.
        /// </summary>
        private bool toggleDescWindow = false;

        /// <summary>
        /// Credits view that is kept hidden until the credits panel, its picture or its label is
        /// clicked.
        /// </summary>
        CreditsUC credit;

        /// <summary>
        /// Builds the designer controls first, then adds the credits view after them, docked to
        /// fill the whole area. Only the credits panel gets true as the second shadow argument; the
        /// three toggle panels get false.
        /// </summary>
        public Settings()
        {
            InitializeComponent();

            credit = new CreditsUC();
            credit.Location = new Point(0,0);
            credit.Dock = DockStyle.Fill;
            credit.Visible = false;

            this.Controls.Add(credit);

            guiManager = new GUIManager(this);
            guiManager.addShadowToControll(pDiscriptionWindowPrim, false);
            guiManager.addShadowToControll(pDocumentOpenPrim, false);
            guiManager.addShadowToControll(pModusPrim, false);
            guiManager.addShadowToControll(pImpressum, true);
        }

        /// <summary>
        /// A click on the toggle picture flips the open setting and saves it at once.
        /// </summary>
        private void picToggleOpen_Click(object sender, EventArgs e)
        {
            checkToggleOpen();
        }

        /// <summary>
        /// The new mode is stored and the file rewritten before the archive handlers run, so they
        /// work with the mode the user just picked.
        /// </summary>
        private void picQA_Click(object sender, EventArgs e)
        {
            checkToggleQA();
            GenerellHandler.ChangeStateArchivAlreadyOpenedInThisMode(this);
            ArchivManager.Instance.ChangedMode();
        }

        /// <summary>
        /// Flips toggleOpen: the side now in force turns orange, the other light gray. Example:
        /// starting off, one click shows Toggle_On_50, colours "Ein" orange and stores true.
        /// </summary>
        private void checkToggleOpen()
        {
            if (toggleOpen)
            {
                picToggleOpen.Image = global::DokumentationsTool.Properties.Resources.Toggle_Off_50;
                lblOffOpenDocument.ForeColor = Color.Orange;
                lblOnOpenDocument.ForeColor = Color.LightGray;
                toggleOpen = false;
            }
            else
            {
                picToggleOpen.Image = global::DokumentationsTool.Properties.Resources.Toggle_On_50;
                lblOffOpenDocument.ForeColor = Color.LightGray;
                lblOnOpenDocument.ForeColor = Color.Orange;
                toggleOpen = true;
            }

            // Each toggle is written and the file rewritten right away; there is no separate save
            // step.
            GenerellHandler.SetSettingBoolean("open", toggleOpen);
            GenerellHandler.OverwriteFile();
        }

        /// <summary>
        /// Switches between 1 and 2. Example: from 1 the field becomes 2, the picture shows
        /// Toggle_Off_50 and "Projekte" turns orange; a second click goes back to 1 and "QA" turns
        /// orange.
        /// </summary>
        private void checkToggleQA()
        {
            if (toggleModus == 1)
            {
                toggleModus = 2;
                picQA.Image = global::DokumentationsTool.Properties.Resources.Toggle_Off_50;
                lblModeProjects.ForeColor = Color.Orange;
                lblModeQA.ForeColor = Color.LightGray;
            }
            else
            {
                toggleModus = 1;
                picQA.Image = global::DokumentationsTool.Properties.Resources.Toggle_On_50;
                lblModeProjects.ForeColor = Color.LightGray;
                lblModeQA.ForeColor = Color.Orange;
            }

            GenerellHandler.SetSettingInt("MODUS", toggleModus);
            GenerellHandler.OverwriteFile();
        }

        /// <summary>
        /// Flips toggleDescWindow: true colours "Zentriert" orange, false colours "Bei Maus"
        /// orange, and the new value is stored and saved.
        /// </summary>
        private void checkToggleDescWindow()
        {
            if (toggleDescWindow)
            {
                toggleDescWindow = false;
                picDesc.Image = global::DokumentationsTool.Properties.Resources.Toggle_Off_50;
                lblMonitor.ForeColor = Color.LightGray;
                lblMouse.ForeColor = Color.Orange;
            }
            else
            {
                toggleDescWindow = true;
                picDesc.Image = global::DokumentationsTool.Properties.Resources.Toggle_On_50;
                lblMonitor.ForeColor = Color.Orange;
                lblMouse.ForeColor = Color.LightGray;
            }

            GenerellHandler.SetSettingBoolean("descFix", toggleDescWindow);
            GenerellHandler.OverwriteFile();
        }

        /// <summary>
        /// Lets the user pick the storage folder; nothing is stored or changed if the dialog is
        /// cancelled.
        /// </summary>
        private void btnPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "Speicherort";
            string contentPath = "";
            // With no saved path the dialog opens at C:\, otherwise at the current path.
            if (tbxPath.Text == "")
            {
                contentPath = @"C:\";
            }
            else
            {
                contentPath = tbxPath.Text;
            }

            dialog.SelectedPath = contentPath;
            DialogResult result = dialog.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                tbxPath.Text = dialog.SelectedPath;
                Console.WriteLine(dialog.SelectedPath);

                GenerellHandler.SetSettingString("path", dialog.SelectedPath);
                GenerellHandler.OverwriteFile();

                // The path hint control made by changeMenu is kept in tbxPath.Tag; once a folder
                // is chosen it is taken off this control.
                Control tt = tbxPath.Tag as Control;
                if (tt != null)
                {
                    this.Controls.Remove(tt);
                }

                // With a path now set, an empty author field gets its hint next, so the two hints
                // come in order.
                if (tbxAuthor.Text == "")
                {
                    tbxAuthor.Tag = guiManager.CreateToolTip(tbxAuthor, Direction.bottom_right, "Tragen Sie ein, wer Sie sind", MessageTyp.info);
                }
            }
            dialog.Dispose();
        }

        /// <summary>
        /// Loads all stored settings into the page. reloadData runs first, so every read below sees
        /// fresh values.
        /// </summary>
        internal void changeMenu()
        {
            tbxPath.ForeColor = Color.White;
            GenerellHandler.reloadData();

            // Assigning Value raises ValueChanged, which runs tbQuality_ValueChanged, so loading
            // also writes the quality back and rewrites the file. A stored value outside the
            // TrackBar range 0..2 makes this assignment throw.
            tbQuality.Value = GenerellHandler.GetSettingInt("quality");

            // Colours the Low, Middle or High label to match the stored quality; the slider
            // handler does the same.
            switch (GenerellHandler.GetSettingInt("quality"))
            {
                case 0:
                    lblLow.ForeColor = Color.Orange;
                    lblHigh.ForeColor = Color.LightGray;
                    lblMiddle.ForeColor = Color.LightGray;
                    break;

                case 1:
                    lblLow.ForeColor = Color.LightGray;
                    lblHigh.ForeColor = Color.LightGray;
                    lblMiddle.ForeColor = Color.Orange;
                    break;

                case 2:
                    lblLow.ForeColor = Color.LightGray;
                    lblHigh.ForeColor = Color.Orange;
                    lblMiddle.ForeColor = Color.LightGray;
                    break;
            }

            // Only a missing path (null) shows the path hint; its control is kept in tbxPath.Tag
            // so btnPath_Click or a later reload can remove it. An empty stored string falls into
            // the else branch and leaves the text empty.
            if (GenerellHandler.GetSettingString("path") == null)
            {
                tbxPath.Text = "";
                tbxPath.Tag = guiManager.CreateToolTip(tbxPath, Direction.bottom_right, "Bitte Pfad eingeben", MessageTyp.info, 2);
            }
            else
            {
                tbxPath.Text = GenerellHandler.GetSettingString("path");
                Control tt = tbxPath.Tag as Control;
                if (tt != null)
                {
                    this.Controls.Remove(tt);
                }
            }

            // The toggle fields are set straight from storage and drawn without saving; only the
            // click handlers write them back.
            toggleOpen = GenerellHandler.getSettingBoolean("open");

            if (toggleOpen)
            {
                picToggleOpen.Image = global::DokumentationsTool.Properties.Resources.Toggle_On_50;
                lblOffOpenDocument.ForeColor = Color.LightGray;
                lblOnOpenDocument.ForeColor = Color.Orange;
            }
            else
            {
                picToggleOpen.Image = global::DokumentationsTool.Properties.Resources.Toggle_Off_50;
                lblOffOpenDocument.ForeColor = Color.Orange;
                lblOnOpenDocument.ForeColor = Color.LightGray;
            }

            // Any stored mode other than 1 is drawn as the projects side.
            toggleModus = GenerellHandler.GetSettingInt("modus");

            if (toggleModus == 1)
            {
                picQA.Image = global::DokumentationsTool.Properties.Resources.Toggle_On_50;
                lblModeProjects.ForeColor = Color.LightGray;
                lblModeQA.ForeColor = Color.Orange;
            }
            else
            {
                picQA.Image = global::DokumentationsTool.Properties.Resources.Toggle_Off_50;
                lblModeProjects.ForeColor = Color.Orange;
                lblModeQA.ForeColor = Color.LightGray;
            }

            toggleDescWindow = GenerellHandler.getSettingBoolean("descfix");

            if (toggleDescWindow == false)
            {
                picDesc.Image = global::DokumentationsTool.Properties.Resources.Toggle_Off_50;
                lblMonitor.ForeColor = Color.LightGray;
                lblMouse.ForeColor = Color.Orange;
            }
            else
            {
                picDesc.Image = global::DokumentationsTool.Properties.Resources.Toggle_On_50;
                lblMonitor.ForeColor = Color.Orange;
                lblMouse.ForeColor = Color.LightGray;
            }

            tbxAuthor.Text = GenerellHandler.GetSettingString("author");

            // The author hint appears only once a path exists, so a first-time user sees only the
            // path hint. Its text is the one btnPath_Click uses, so an open hint is reused.
            if (tbxAuthor.Text == "" && tbxPath.Text != "")
            {
                //ToolTip inialisieren
                tbxAuthor.Tag = guiManager.CreateToolTip(tbxAuthor, Direction.bottom_right, "Tragen Sie ein, wer Sie sind", MessageTyp.info);
            }
        }

        /// <summary>
        /// The readme to open depends on the mode; it is started with its own folder as the
        /// working directory.
        /// </summary>
        private void picHelp_Click(object sender, EventArgs e)
        {
            // Mode 1 opens the QA readme; any other mode opens the projects readme.
            if (GenerellHandler.ReturnModeInt() == 1)
            {
                ProcessStartInfo processInfo = new ProcessStartInfo();
                // Only the file name is passed, and it is found through the working directory set
                // from the same path.
                processInfo.FileName = Path.GetFileName(Constants.DOC_README_QA);
                processInfo.WorkingDirectory = Path.GetDirectoryName(Constants.DOC_README_QA);
                System.Diagnostics.Process.Start(processInfo);
            }
            else
            {
                ProcessStartInfo processInfo = new ProcessStartInfo();
                processInfo.FileName = Path.GetFileName(Constants.DOC_README_PROJEKTE);
                processInfo.WorkingDirectory = Path.GetDirectoryName(Constants.DOC_README_PROJEKTE);
                System.Diagnostics.Process.Start(processInfo);
            }
        }

        /// <summary>
        /// Runs on drags of the slider and also whenever Value is assigned in code, so it is the
        /// one place that matches the labels to the value and stores it. Example: a drag to 2
        /// colours "Hoch" orange and stores 2.
        /// </summary>
        private void tbQuality_ValueChanged(object sender, EventArgs e)
        {
            switch (tbQuality.Value)
            {
                case 0:
                    lblLow.ForeColor = Color.Orange;
                    lblHigh.ForeColor = Color.LightGray;
                    lblMiddle.ForeColor = Color.LightGray;
                    break;

                case 1:
                    lblLow.ForeColor = Color.LightGray;
                    lblHigh.ForeColor = Color.LightGray;
                    lblMiddle.ForeColor = Color.Orange;
                    break;

                case 2:
                    lblLow.ForeColor = Color.LightGray;
                    lblHigh.ForeColor = Color.Orange;
                    lblMiddle.ForeColor = Color.LightGray;
                    break;
            }
            GenerellHandler.SetSettingInt("quality", tbQuality.Value);
            GenerellHandler.OverwriteFile();
        }

        /// <summary>
        /// Shared by the three quality labels, which are told apart by control name; a sender with
        /// another name leaves the value as it is and only saves it again.
        /// </summary>
        private void lblQuality_Click(object sender, EventArgs e)
        {
            Control c = (Control)sender;

            if (c.Name == "lblLow")
            {
                // Setting Value also fires tbQuality_ValueChanged, which saves as well; if the value
                // is unchanged, no event fires and only the save below runs.
                tbQuality.Value = 0;
                lblLow.ForeColor = Color.Orange;
                lblHigh.ForeColor = Color.LightGray;
                lblMiddle.ForeColor = Color.LightGray;
            }
            else if (c.Name == "lblMiddle")
            {
                tbQuality.Value = 1;
                lblLow.ForeColor = Color.LightGray;
                lblMiddle.ForeColor = Color.Orange;
                lblHigh.ForeColor = Color.LightGray;
            }
            else if (c.Name == "lblHigh")
            {
                tbQuality.Value = 2;
                lblLow.ForeColor = Color.LightGray;
                lblMiddle.ForeColor = Color.LightGray;
                lblHigh.ForeColor = Color.Orange;
            }

            // Assigning Value also fires tbQuality_ValueChanged, which recolours the labels and
            // saves too.
            GenerellHandler.SetSettingInt("quality", tbQuality.Value);
            GenerellHandler.OverwriteFile();
        }

        /// <summary>
        /// Runs on every text change, so each keystroke stores the author and rewrites the file.
        /// </summary>
        private void tbxAuthor_TextChanged(object sender, EventArgs e)
        {
            GenerellHandler.SetSettingString("Author", tbxAuthor.Text);
            GenerellHandler.OverwriteFile();

            // Once text is present, the author hint kept in tbxAuthor.Tag is taken off this
            // control; the Tag itself is left set.
            if (tbxAuthor.Text != "" && tbxAuthor.Tag != null)
            {
              Control tt = tbxAuthor.Tag as Control;
              this.Controls.Remove(tt);
            }
        }

        /// <summary>
        /// Wired to MouseMove of the path button, the quality labels and the help picture; it sets
        /// the hand cursor on the control under the mouse.
        /// </summary>
        private void ChangeToHand(object sender, MouseEventArgs e)
        {
            Control c = (Control)sender;
            c.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// A click on the picture flips the description window setting and saves it.
        /// </summary>
        private void picDesc_Click(object sender, EventArgs e)
        {
            checkToggleDescWindow();
        }

        /// <summary>
        /// Shared by the credits panel, its picture and its label. The other controls are hidden
        /// first, then the full-size credits view is shown.
        /// </summary>
        private void pImpressum_Click(object sender, EventArgs e)
        {
            guiManager.HideAllOtherControls();
            credit.Visible = true;
        }

        /// <summary>
        /// Reverses pImpressum_Click: hides the credits view and shows the other controls again.
        /// </summary>
        public void setVisableTrue()
        {
            credit.Visible = false;
            guiManager.ShowAllOtherControls();
        }
    }
}
