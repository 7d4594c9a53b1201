/*
 * Edits a list of screenshot entries, each an image with a description, and turns them into an
 * archive entry or a written document. SetInformationAndContentFromLoading or setInformation fill
 * the header data and the entry list and then call startUpGUI and createPanelFromList;
 * HandleScreenshot and HandleSnipping append captured images. createPanelFromList rebuilds the
 * rows from the list, and every row control carries its list index in Tag, which the text, move,
 * delete and image handlers use to reach their entry. Save writes through ArchivManager; Done
 * passes an array of the entries to WordHandler on a BackgroundWorker and reports to the parent
 * menu through Callback.
 */
using DokumentationsTool.Systemklassen;
using DokumentationsTool.Systemklassen.Archiv;
using DokumentationsTool.UC.LittleElements;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DokumentationsTool
{
    public partial class Edit : UserControl
    {
        public static Boolean finishThread = false;
        /// <summary>
        /// Entries in display order: index i is shown in the i-th row of contentPanel, and every
        /// control in that row carries Tag = i.
        /// </summary>
        private List<ImageDescription> content = new List<ImageDescription>();
        /// <summary>
        /// Header data. In mode 1 it holds "OP …", "TF …", the description and three empty strings;
        /// otherwise file name, orientation, type, topic, reference and project name, in that
        /// order. The same array is handed to ArchivManager and WordHandler.
        /// </summary>
        private String[] information;
        private int mode;
        /// <summary>
        /// Gates ProcessCmdKey, so shortcuts act only while this is true. It is set when data is
        /// loaded and cleared when the document is finished or closed.
        /// </summary>
        private Boolean isEditing = false;
        /// <summary>
        /// Menu that receives Callback when editing ends; setParent must have been called before
        /// Done succeeds or closing is confirmed.
        /// </summary>
        private DokumentationMenu parent;
        private ShortkeysHeader shortkey;
        private Wait wait;
        private GUIManager guiManager;

        public Edit()
        {
            // The designer controls must exist before GUIManager and the shadow calls below use
            // them.
            InitializeComponent();
            guiManager = new GUIManager(this);
            
            // Replaces the header colour set in the designer.
            pHeader.BackColor = Color.FromArgb(248,244,232);
            guiManager.addShadowToControll(pHeader, false);
            guiManager.addShadowToControll(picX, true);
            guiManager.addShadowToControll(picSave, true);
            guiManager.addShadowToControll(picDone, true);
            
            shortkey = new ShortkeysHeader();
            // Centres the hint using this control's size at construction time, which is the
            // designer's 788 x 545.
            shortkey.Location = new Point((this.Width / 2) - (shortkey.Width / 2), (this.Height / 2) - (shortkey.Height / 2));
            shortkey.Visible = false;
            // Added after the designer controls and brought to front so it lies over the content
            // panel; the wait indicator below is placed the same way.
            this.Controls.Add(shortkey);
            shortkey.BringToFront();
            wait = new Wait();
            wait.Location = new Point((this.Width / 2) - (wait.Width / 2), (this.Height / 2) - (wait.Height / 2));
            wait.Visible = false;
            this.Controls.Add(wait);
            wait.BringToFront();
        }

        /// <summary>
        /// setzt das übergebene DokumentationsMenu als parent
        /// </summary>
        /// <param name="parent"></param>
        internal void setParent(DokumentationMenu parent)
        {
            this.parent = parent;
        }
        #region Informationsmanagement
        internal void SetInformationAndContentFromLoading()
        {
            mode = GenerellHandler.ReturnModeInt();
            // The archive that ArchivManager currently marks as active; its elements become the
            // entries.
            Systemklassen.Archiv.Archiv tempArchiv = ArchivManager.Instance.AktivesArchiv;
            // Mode 1 builds the header from open point, test case and description; any other mode
            // uses the document fields.
            if (GenerellHandler.ReturnModeInt() == 1)
            {
                // The "OP " and "TF " prefixes are needed because startUpGUI shows only the token
                // after the first space, e.g. "OP 17" shows 17.
                information = new String[] { String.Concat("OP ", tempArchiv.OffenerPunkt), String.Concat("TF ", tempArchiv.TestfallNummer), tempArchiv.Beschreibung, "", "", "" };
            }
            else
            {
                information = new String[] { tempArchiv.Dateiname, tempArchiv.Ausrichtung, tempArchiv.Typ, tempArchiv.Thema, tempArchiv.Bezug, tempArchiv.Projektname };
            }
            // The list is rebuilt from the archive so that no earlier entries remain; each
            // element's Content object is added as it is.
            content.Clear();
            foreach (ArchivElement element in tempArchiv.Elemente)
            {
                content.Add(element.Content);
            }
            isEditing = true;
            // Header first, then rows; when the archive has no elements createPanelFromList leaves
            // the shortcut hint visible.
            startUpGUI();
            createPanelFromList();
        }
        internal void setInformation(String[] information, int mode)
        {
            this.mode = mode;
            this.information = information;
            // A new document starts empty, so createPanelFromList disposes every row left from
            // earlier editing.
            content.Clear();            
            isEditing = true;
            startUpGUI();
            createPanelFromList();
        }
        #endregion

        #region Ablaufmanagement

        /// <summary>
        /// setzt GUI zurück
        /// </summary>
        private void startUpGUI()
        {
            wait.Visible = false;
            shortkey.Visible = false;
            contentPanel.Visible = true;
            // picDone, picX, picSave and pHeader are all added to this control's Controls, so each
            // Parent line here sets the visibility of this Edit control itself.
            picDone.Parent.Visible = true;
            picX.Parent.Visible = true;
            picSave.Parent.Visible = true;
            pHeader.Parent.Visible = true;
            // Old header labels are removed first, so calling this again does not stack labels.
            pHeader.Controls.Clear();
            // The layout follows the current ReturnModeInt, which has to match the way information
            // was filled.
            if (GenerellHandler.ReturnModeInt() == 1)
            {
                Label lOp = guiManager.createLabel("Offener Punkt: " + information[0].Split(' ')[1],
                    TextTyp.standard, Color.DimGray, pHeader, new Point(0, 0));
                Label lTf = guiManager.belowLastLabel("Testfall: " + information[1].Split(' ')[1],
                    TextTyp.standard, Color.DimGray);
                // The description starts 10 px to the right of the wider of the two labels, so it
                // clears both of them.
                int width = lOp.Width > lTf.Width ? lOp.Width : lTf.Width;
                // Descriptions over 340 characters are cut to 340 and followed by "...", giving at
                // most 343 characters.
                String desc = information[2].Length > 340 ? information[2].Substring(0, 340) + "..." : information[2];
                // The box is three quarters of the header width: 737 / 4 = 184, times 3 = 552 px
                // at the designer size.
                Label lDesc = guiManager.createLabel(desc, TextTyp.standard, Color.DimGray, pHeader, new Point(width + 10, 0), new Size(pHeader.Width/4*3, pHeader.Height));
            }
            else
            {
                // Other modes read indexes 5, 0, 3 and 2 of information: project, file name, topic
                // and type.
                Label lProjekt = guiManager.createLabel("Projekt: " + information[5], TextTyp.header,
                    Color.DimGray, pHeader, new Point(0, 0));
                Label lName = guiManager.belowLastLabel("Dokumentenname: " + information[0], TextTyp.standard, Color.DimGray);
                Label lThema = guiManager.belowLastLabel("Thema: " + information[3], TextTyp.standard, Color.DimGray);
                Label lTyp = guiManager.belowLastLabel("Typ: " + information[2], TextTyp.standard, Color.DimGray);
            }
            wait.Visible = false;
            // The hint is shown here; createPanelFromList, which both loaders call next, hides it
            // again when there are entries.
            shortkey.Visible = true;
        }
        /// <summary>
        /// aktualisiert das Panel
        /// </summary>
        private void createPanelFromList()
        {
            if (content.Count > 0)
            {
                shortkey.Visible = false;
            }
            else
            {
                shortkey.Visible = true;
            }
            // Rows are matched to the list by count only: missing rows are appended, surplus rows
            // are disposed from the end, and then every row is refilled from content in order.
            if (content.Count != contentPanel.Controls.Count)
            {
                if (content.Count > contentPanel.Controls.Count)
                {
                    while (content.Count > contentPanel.Controls.Count)
                    {
                        Panel p = new Panel();
                        // Each row is the panel width minus 30 by half the panel height; at the
                        // designer sizes that is 747 x 204 (408 / 4 = 102, times 2).
                        p.Size = new Size(contentPanel.Width - 30, contentPanel.Height / 4 * 2);
                        p.BackColor = Color.FromArgb(215, 214, 214);
                        contentPanel.Controls.Add(p);
                        guiManager.addShadowToControll(p, false);
                    }
                }
                else
                {
                    while (content.Count < contentPanel.Controls.Count)
                    {
                        // Disposing a control also removes it from contentPanel.Controls, which
                        // lowers the count and ends the loop.
                        contentPanel.Controls[contentPanel.Controls.Count - 1].Dispose();
                    }
                }
            }
            foreach (Control c in contentPanel.Controls)
            {
                // Each row built below is a Panel whose first child panel (added by the shadow
                // helper) is treated as the card; it is emptied and refilled on every redraw, so
                // the row controls are reused rather than recreated. The old card contents are
                // disposed, which also removes them.
                Panel p1 = c.Controls[0] as Panel;
                while (p1.Controls.Count > 0) p1.Controls[0].Dispose();
            }
            // i runs in step with the rows, so row i shows content[i], and each control added to
            // it gets Tag = i for the handlers.
            int i = 0;
            foreach (Control c in contentPanel.Controls)
            {
                Panel p1 = c.Controls[0] as Panel;
                p1.Tag = i;
                Panel p11 = new Panel();
                p11.BackColor = GUIManager.ChangeColorBrightness(p1.BackColor, -0.1f);
                // A 12 px strip docked on the left, coloured from the card colour through
                // ChangeColorBrightness with -0.1.
                p11.Dock = DockStyle.Left;
                p11.Width = 12;
                p11.Tag = i;
                p1.Controls.Add(p11);
                PictureBox pic = new PictureBox();
                pic.Location = new Point(p11.Width + 5, 5);
                // The image takes half the card width, using integer division, and the card height
                // minus 10; a 301 px card gives 301 / 4 = 75, times 2 = 150 px.
                pic.Size = new Size(p1.Width / 4 * 2, p1.Height - 10);
                // A double-click opens the image editor. The hand cursor is only set once the
                // pointer hovers.
                pic.DoubleClick += Pic_DoubleClick;
                pic.MouseHover += ChangeToHand;
                pic.Tag = i;
                // Portrait and square images are assigned whole and scaled by Zoom; landscape
                // images are replaced by getKleinImage, sized to the picture box.
                if (content[i].getImage().Height > content[i].getImage().Width)
                {
                    pic.SizeMode = PictureBoxSizeMode.Zoom;
                    pic.Image = content[i].getImage();
                }
                else if (content[i].getImage().Height == content[i].getImage().Width)
                {
                    pic.SizeMode = PictureBoxSizeMode.Zoom;
                    pic.Image = content[i].getImage();
                }
                else
                {
                    pic.Image = content[i].getKleinImage(pic.Width, pic.Height, true);
                }
                p1.Controls.Add(pic);
                PictureBox picClose = new PictureBox();
                // The delete button sits 30 px from the card's right edge, and the up and down
                // arrows use the same column.
                picClose.Location = new Point(p1.Width - 30, 5);
                picClose.BackColor = System.Drawing.Color.IndianRed;
                picClose.Image = Properties.Resources.icon_close;
                picClose.SizeMode = PictureBoxSizeMode.StretchImage;
                picClose.Padding = new Padding(5);
                picClose.Size = new Size(25, 25);
                picClose.Tag = i;
                picClose.Click += PicClose_Click;
                picClose.MouseHover += ChangeToHand;
                p1.Controls.Add(picClose);
                Label lDesc = guiManager.createLabel("Beschreibung:", TextTyp.header, guiManager.fontColor, p1, new Point(pic.Location.X + pic.Width + 5, 5));
                lDesc.Tag = i;
                // Each text box gets its own font, which is disposed with the box; since every
                // redraw disposes the old card contents, the fonts do not pile up.
                System.Drawing.Font myFont = new System.Drawing.Font("Calibri", 13.0f, System.Drawing.FontStyle.Regular);
                TextBox box = new TextBox();
                box.Multiline = true;
                box.Location = new Point(pic.Location.X + pic.Width + 5, 8 + lDesc.Height);
                // The width leaves 8 px plus the delete button's 25 px on the right, so the box
                // ends left of the button column; its height runs to 5 px above the card's bottom.
                box.Size = new Size(p1.Width - box.Location.X - 8 - picClose.Width, p1.Height - box.Location.Y - 5);
                box.Font = myFont;
                box.Disposed += (s, e) => myFont.Dispose();
                box.ScrollBars = ScrollBars.Vertical;
                box.ForeColor = guiManager.fontColor;
                // The text is set before TextChanged is attached, so filling the box does not
                // write back into content.
                box.Text = content[i].getDescription();
                box.Tag = i;
                // Each keystroke is written straight into content[i], so Save and Done see the
                // typed text without a separate commit.
                box.TextChanged += Box_TextChanged;
                box.BorderStyle = BorderStyle.Fixed3D;
                p1.Controls.Add(box);

                PictureBox picUp = new PictureBox();
                picUp.Image = Properties.Resources.Up;
                picUp.SizeMode = PictureBoxSizeMode.StretchImage;
                picUp.Size = new Size(25, 25);
                // With 25 px icons, 25 / 2 = 12, so Up sits at half height minus 18 and Down at
                // half height plus 42, 60 px apart.
                picUp.Location = new Point(p1.Width - 30, p1.Height / 2 + picUp.Height / 2 - 30);
                picUp.MouseHover += ChangeToHand;
                picUp.Tag = i;
                picUp.Click += Up_Click;

                PictureBox picDown = new PictureBox();
                picDown.Image = Properties.Resources.Down;
                picDown.SizeMode = PictureBoxSizeMode.StretchImage;
                picDown.Size = new Size(25, 25);
                picDown.Location = new Point(p1.Width - 30, p1.Height / 2 + picDown.Height / 2 + 30);
                picDown.Tag = i;
                picDown.MouseHover += ChangeToHand;
                picDown.Click += Down_Click;

                // A row gets an arrow only where there is an entry to swap with, so Up_Click
                // never sees index 0 and Down_Click never sees the last index.
                if (i > 0)
                {
                    p1.Controls.Add(picUp);
                }
                if (i < content.Count - 1)
                {
                    p1.Controls.Add(picDown);
                }

                i++;
            }

        }

        /// <summary>
        /// aktualisiert die Beschreibung der jeweiligen Elemente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Box_TextChanged(object sender, EventArgs e)
        {
            Control c = sender as Control;
            // Tag is the index set by the last createPanelFromList; the methods here that reorder,
            // add or remove entries all redraw afterwards, so it matches content.
            int i = Convert.ToInt32(c.Tag);
            content[i].setDescription(c.Text);
        }
        /// <summary>
        /// öffnet die Surface um die Bilder zu verändern
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Pic_DoubleClick(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            int i = Convert.ToInt32(pic.Tag);
            System.Drawing.Bitmap img = content[i].getImage();
            // The form is kept in a local, hidden while Surface is open, and shown again whether
            // or not the edit is confirmed.
            Form parent = this.ParentForm;
            this.ParentForm.Hide();
            using (Surface screenshot = new Surface(img))
            {
                DialogResult f = screenshot.ShowDialog();
                if (f == System.Windows.Forms.DialogResult.OK)
                {
                    // Only an OK result replaces the image; the redraw then rebuilds the thumbnail
                    // from the new image.
                    content[i].setImage(screenshot.returnValue);
                    createPanelFromList();
                }
                parent.Show();
            }
        }
        /// <summary>
        /// verschiebt ein Element in der Liste nach oben
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Up_Click(object sender, EventArgs e)
        {
            Control c = sender as Control;
            int i = Convert.ToInt32(c.Tag);
            ImageDescription temp = content[i];
            // Swaps the entry with its predecessor, e.g. Tag 2 exchanges content[2] and
            // content[1].
            content[i] = content[i - 1];
            content[i - 1] = temp;
            createPanelFromList();
            // Rows are reused in place, so after the redraw the moved entry is in row i - 1, which
            // is scrolled into view.
            contentPanel.ScrollControlIntoView(contentPanel.Controls[i - 1]);
        }
        /// <summary>
        /// verschiebt ein Element in der Liste nach unten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Down_Click(object sender, EventArgs e)
        {
            Control c = sender as Control;
            int i = Convert.ToInt32(c.Tag);
            ImageDescription temp = content[i];
            // Swaps the entry with its successor, e.g. Tag 0 exchanges content[0] and content[1];
            // row i + 1 then shows the moved entry.
            content[i] = content[i + 1];
            content[i + 1] = temp;
            createPanelFromList();
            contentPanel.ScrollControlIntoView(contentPanel.Controls[i + 1]);
        }
        /// <summary>
        /// löscht ein Element aus der Liste
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PicClose_Click(object sender, EventArgs e)
        {
            Control c = sender as Control;
            // The redraw disposes the last row and renumbers the tags, so the entries after the
            // removed one move up one index.
            content.RemoveAt(Convert.ToInt32(c.Tag));
            createPanelFromList();
        }
        /// <summary>
        /// ändert die Mausansicht zu einer Hand
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeToHand(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            // The cursor is set on the control itself, so it stays a hand on later hovers as well.
            c.Cursor = Cursors.Hand;
        }
        /// <summary>
        /// schliesst das Dokument ab, setzt die GUI zurück und erstellt das Dokument
        /// </summary>
        private void finishDocument()
        {
            // No shortcut acts while the document is written, so a second Done starts no second
            // writer; a failed write gives the editor back.
            isEditing = false;
            // The wait indicator is shown and the editing controls are hidden while the writer
            // runs.
            wait.Visible = true;
            shortkey.Visible = false;
            contentPanel.Visible = false;
            picDone.Parent.Visible = false;
            picX.Parent.Visible = false;
            picSave.Parent.Visible = false;
            pHeader.Parent.Visible = false;
            // The handler gets the header array and a new array of the current entries, so later
            // changes to the list do not alter which entries it writes.
            WordHandler wordHandler = new WordHandler(information, content.ToArray());
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(Bw_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bw_RunWorkerCompleted);
            bw.WorkerSupportsCancellation = true;
            // WriteDocument runs on a thread-pool thread; the completion handler runs back on the
            // UI thread that started the worker, where the controls can be changed.
            bw.RunWorkerAsync(wordHandler);
        }

        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Bw_DoWork sets Cancel when WriteDocument returns false, and Error holds what
            // WriteDocument threw; the message here tells the user that a document with the same
            // name is open. The editor is restored so that the entries are kept and the user can
            // try again.
            if (e.Error != null || e.Cancelled)
            {
                isEditing = true;
                guiManager.showMessage("Warnung - Dokument konnte nicht gespeichert werden", "Das Dokument konnte nicht geschrieben werden, weil ein gleichnamiges Dokument aktuell in Verwendung ist.", MessageTyp.warning, false);                          
                wait.Visible = false;
                shortkey.Visible = false;
                contentPanel.Visible = true;
                picDone.Parent.Visible = true;
                picX.Parent.Visible = true;
                picSave.Parent.Visible = true;
                pHeader.Parent.Visible = true;
            }
            else
            {
                // On success the editor is emptied before control is handed back, so the next
                // session starts without rows.
                guiManager.DeleteOldMessageBox();
                contentPanel.Controls.Clear();
                content.Clear();
                isEditing = false;
                // Callback gets 3 when no archive is active and 5 when one is; YesClick also
                // passes 5.
                if (ArchivManager.Instance.AktivesArchiv == null)
                {
                    parent.Callback(3);
                }
                else
                {
                    parent.Callback(5);
                }
            }
        }

        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the WordHandler built in finishDocument.
            WordHandler wordHandler = (WordHandler)e.Argument;

            if (wordHandler.WriteDocument())
            {
                e.Result = true;
            }
            else
            {
                e.Result = false;
                // Setting Cancel makes Cancelled true in the completed handler, which sends a
                // false result to the warning path; e.Result is not read there.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// regelt den eigentlichen Screenshotvorgang, durch Methodenaufruf vom Hauptmenu
        /// </summary>
        internal void HandleScreenshot()
        {
            Bitmap photo = ScreenCapturer.CaptureActiveWindow();

            using (Description descriptionForm = new Description())
            {
                DialogResult result = descriptionForm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    //Die Rückgabe des Ergebnisses aus der Logik
                    // An entry is added only when the description dialog is confirmed. If it
                    // is cancelled, the capture is dropped.
                    content.Add(new ImageDescription(photo, descriptionForm.ReturnValue1));
                    createPanelFromList();
                    // The new entry is the last row, so that row is scrolled into view.
                    contentPanel.ScrollControlIntoView(contentPanel.Controls[contentPanel.Controls.Count - 1]);
                }
            }
        }
        /// <summary>
        /// regelt den Screenshotvorgang mit der Snipping-Funktion
        /// </summary>
        internal void HandleSnipping()
        {
            Bitmap photo = null;
            Boolean trigger = false;
            // The snipping form is closed before the description dialog opens; trigger carries its
            // result past the using block.
            using (Snipping snip = new Snipping())
            {
                DialogResult result = snip.ShowDialog();
                if (result == DialogResult.OK)
                {
                    photo = snip.ReturnValue1;
                    trigger = true;
                }
            }
            // A cancelled snip opens no description dialog and adds nothing.
            if (trigger)
            {
                using (Description descriptionForm = new Description())
                {
                    DialogResult result2 = descriptionForm.ShowDialog();
                    if (result2 == DialogResult.OK)
                    {
                        //Die Rückgabe des Ergebnisses aus der Logik
                        content.Add(new ImageDescription(photo, descriptionForm.ReturnValue1));
                        createPanelFromList();
                        contentPanel.ScrollControlIntoView(contentPanel.Controls[contentPanel.Controls.Count - 1]);
                    }
                }
            }
        }
        /// <summary>
        /// aktiviert als Reaktion auf Kombination der Shortkeys eine Funktion
        /// </summary>
        /// <param name="combination"></param>
        internal void ProcessCmdKey(String combination)
        {
            // Outside editing every combination is ignored; only "Save" and "Done" are handled.
            if (isEditing)
            {
                if (combination == "Save")
                {
                    // hasAid picks between updating an existing archive entry, with the id from
                    // getAid, and writing a new one with id 0; content is passed by ref, so
                    // WriteArchiv may replace the list.
                    if (ArchivManager.hasAid(information))
                    {
                        if (ArchivManager.WriteArchiv(information, ref content, true, ArchivManager.getAid()))
                        {
                            guiManager.showMessage("Erfolg", "Das Dokument wurde erfolgreich gespeichert!", MessageTyp.success, false);
                        }
                        else
                        {
                            // The error texts are taken from ArchivManager.ErrorMsg and
                            // LongErrorMsg.
                            guiManager.showMessage(ArchivManager.ErrorMsg, ArchivManager.LongErrorMsg, MessageTyp.error, false);
                        }
                    }
                    else
                    {
                        if (ArchivManager.WriteArchiv(information, ref content, false, 0))
                        {
                            guiManager.showMessage("Erfolg", "Das Dokument wurde erfolgreich gespeichert!", MessageTyp.success, false);
                        }
                        else
                        {
                            guiManager.showMessage(ArchivManager.ErrorMsg, ArchivManager.LongErrorMsg, MessageTyp.error, false);
                        }
                    }
                }
                else if (combination == "Done")
                {
                    // Takes the same path as the Done button.
                    finishDocument();
                }
            }
        }
        #endregion
        #region Eventmanagement
        /// <summary>
        /// Exit-Button, hinterfragt ob wirklich beendet werden soll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picX_click(object sender, EventArgs e)
        {
            // Nothing is closed here; NoClick and YesClick are passed as the handlers for the two
            // answers, and only YesClick discards the document.
            guiManager.showYesNoBox("Vorsicht!", "Wenn Sie das Dokument schließen, werden Daten eventuell gelöscht!\nWollen Sie das Dokument trotzdem schließen?", MessageTyp.warning, NoClick, YesClick, true);
        }
        /// <summary>
        /// Save-Button, triggert das Speichern im Archiv
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picSave_Click(object sender, EventArgs e)
        {
            // The same save logic as the "Save" shortcut in ProcessCmdKey, but without the
            // isEditing check.
            if (ArchivManager.hasAid(information))
            {
                if (ArchivManager.WriteArchiv(information, ref content, true, ArchivManager.getAid()))
                {
                    guiManager.showMessage("Erfolg", "Das Dokument wurde erfolgreich gespeichert!", MessageTyp.success, false);
                }
                else
                {
                    guiManager.showMessage(ArchivManager.ErrorMsg, ArchivManager.LongErrorMsg, MessageTyp.error, false);
                }
            }
            else
            {
                if (ArchivManager.WriteArchiv(information, ref content, false, 0))
                {
                    guiManager.showMessage("Erfolg", "Das Dokument wurde erfolgreich gespeichert!", MessageTyp.success, false);
                }
                else
                {
                    guiManager.showMessage(ArchivManager.ErrorMsg, ArchivManager.LongErrorMsg, MessageTyp.error, false);
                }
            }
        }
        /// <summary>
        /// Done-Button, triggert das Erstellen des Dokuments
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picDone_Click(object sender, EventArgs e)
        {
            finishDocument();
        }
        /// <summary>
        /// Funktion für die Rückgabe, wenn Ja gewählt wird
        /// </summary>
        public void YesClick()
        {
            // Drops the rows and entries without saving, ends editing and returns to the parent
            // with 5.
            contentPanel.Controls.Clear();
            content.Clear();
            isEditing = false;
            parent.Callback(5);
        }
        /// <summary>
        /// Funktion für die Rückgabe, wenn Nein gewählt wird
        /// </summary>
        public void NoClick()
        {
        }
        #endregion
    }
}
