/*
 * Shows saved documents as a scrollable list of rows: either one row per group, or one row per
 * document in the group held in groupFilter. The user can open, delete or re-sort them from there.
 * init must run first, because it builds the header labels and the sort box and sets currentSort,
 * which both list builders read. Every change of view, sort or data goes through createList, which
 * disposes all rows and then calls CreateListGrouped or CreateListSingle according to visitmode.
 * Each button carries its target in Tag; PicClose_Click copies that onto the yes/no box, and
 * YesClick reads it back from messagebox.Tag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DokumentationsTool.Systemklassen;
using DokumentationsTool.Systemklassen.Archiv;
using DokumentationsTool.Properties;

namespace DokumentationsTool.UC.Editing
{
    /// <summary>
    /// GUI Klasse für die Verwaltung der bereits abgespeicherten Dokumente
    /// </summary>
    public partial class SavedDocuments : UserControl
    {
        /// <summary>
        /// Verschiedene Ansichtsmodi
        /// </summary>
        private enum VisitMode
        {
            /// <summary>
            /// Group overview: one row per archive group, keyed by the group's Kopftext.
            /// </summary>
            grouped,
            /// <summary>
            /// Document view: one row per archive inside the group named by groupFilter.
            /// </summary>
            single
        }

        /// <summary>
        /// Read by the back, delete, next and yes handlers to decide whether a Tag holds a group
        /// key or an archive ID.
        /// </summary>
        private VisitMode visitmode = VisitMode.grouped;
        /// <summary>
        /// Group key (Kopftext) of the group shown in single mode; set by PicNext_Click or
        /// updateSelectedArchiv before createList runs.
        /// </summary>
        private string groupFilter = "";

        /// <summary>
        /// Assigned only through setParent; picBack_Click and PicNext_Click call into it, so
        /// setParent has to run before those clicks.
        /// </summary>
        private DokumentationMenu parent;
        private GUIManager guiManager;

        private ComboBox cbxSort;
        /// <summary>
        /// Sort order passed to the ArchivManager list queries; init sets it and the combo box
        /// handler changes it.
        /// </summary>
        private ArchivSorted currentSort;
        /// <summary>
        /// Both labels are created in init, so building a list before init would fail on a null
        /// label.
        /// </summary>
        private Label countElements, group;
        /// <summary>
        /// Open yes/no box; its Tag holds the group key or the archive ID that YesClick deletes.
        /// </summary>
        private Control messagebox;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public SavedDocuments()
        {
            InitializeComponent();
            // The manager is tied to this control and builds all labels, shadows and message boxes
            // used below.
            guiManager = new GUIManager(this);

            pHeader.BackColor = Color.FromArgb(248, 244, 232);
            // Called after InitializeComponent, because pHeader must already exist to get its
            // color and shadow.
            guiManager.addShadowToControll(pHeader, false);
        }

        /// <summary>
        /// Event-Listener des Pfeils, um zurück zu kommen
        /// </summary>
        /// <param name="sender">Objekt von wo der Event aufgerufen wird</param>
        /// <param name="e">Bekommt die Objekteigenschaften</param>
        private void picBack_Click(object sender, EventArgs e)
        {
            // In group view the arrow leaves this screen through the parent; in document view it
            // only goes back to the group list.
            if (visitmode == VisitMode.grouped)
            {
                parent.Callback(5);
            }
            else
            {
                visitmode = VisitMode.grouped;
                createList();
            }
        }

        /// <summary>
        /// Methode zum Setzen des Hauptfensters
        /// </summary>
        /// <param name="cont">Control von dem aufgerufen wird</param>
        internal void setParent(Control cont)
        {
            // The cast throws InvalidCastException if the control passed in is not a
            // DokumentationMenu.
            parent = (DokumentationMenu)cont;
        }

        /// <summary>
        /// Listenerstellung für jeweiligen Liste und Schreiben der Werte in Labels
        /// </summary>
        private void CreateListGrouped()
        {
            // A banner left from an earlier build would lie over the new list.
            guiManager.DeleteOldMessageBox();
            // Needs currentSort and countElements from init; an empty result shows an info banner
            // instead of rows.
            List<ArchivGroup> arList = ArchivManager.Instance.GetSortedArchivGroupList(currentSort);

            if (arList.Count == 0)
            {
                guiManager.showMessage("Keine Elemente", "Es wurden keine gespeicherten Dokumente gefunden.", MessageTyp.info, false);
                countElements.Text = "Anzahl der Gruppen: 0";
            }
            else
            {
                countElements.Text = "Anzahl der Gruppen: " + Convert.ToString(arList.Count);
                // Adds or removes rows until there is exactly one row per group.
                if (arList.Count != pContent.Controls.Count)
                {
                    if (arList.Count > pContent.Controls.Count)
                    {
                        while (arList.Count > pContent.Controls.Count)
                        {
                            Panel p = new Panel();
                            p.Size = new Size(pContent.Width - 30, 120);
                            p.BackColor = Color.FromArgb(234, 234, 234);
                            pContent.Controls.Add(p);

                            // Shadow added right after the row joins pContent, with the same call
                            // used for the header.
                            guiManager.addShadowToControll(p, false);
                        }
                    }
                    else
                    {
                        while (arList.Count < pContent.Controls.Count)
                        {
                            pContent.Controls.RemoveAt(pContent.Controls.Count - 1);
                        }
                    }
                }

                // Content goes into the first child of each row, not into the row itself; Clear
                // drops anything from a previous pass.
                foreach (Control c in pContent.Controls)
                {
                    Panel p = c.Controls[0] as Panel;
                    p.Controls.Clear();
                }
                // i walks arList in step with the rows; both have the same count by now, so
                // arList[i] stays in range.
                int i = 0;

                foreach (Control c in pContent.Controls)
                {
                    Panel p = c.Controls[0] as Panel;
                    // The group key is kept on the content panel as well as on both buttons below.
                    p.Tag = arList[i].Kopftext;

                    Panel pLeft = new Panel();
                    // Left strip in a shade taken from the panel's own back color, passed through
                    // ChangeColorBrightness with -0.1.
                    pLeft.BackColor = GUIManager.ChangeColorBrightness(p.BackColor, -0.1f);
                    pLeft.Dock = DockStyle.Left;
                    pLeft.Width = 12;
                    p.Controls.Add(pLeft);

                    PictureBox pic = new PictureBox();
                    pic.Location = new Point(pLeft.Width + 10, 10);
                    pic.Size = new Size(90, p.Height - 20);
                    pic.SizeMode = PictureBoxSizeMode.CenterImage;
                    p.Controls.Add(pic);

                    // Mode 1 labels groups "OP" with the exam picture; any other mode labels them
                    // "Projekt".
                    if (GenerellHandler.ReturnModeInt() == 1)
                    {
                        guiManager.createLabel("OP: " + arList[i].Kopftext, TextTyp.header,
                            guiManager.fontColor, p, 
                            new Point(pic.Location.X + pic.Width + 15, 5));
                        pic.Image = Resources.exam;
                    }
                    else
                    {
                        guiManager.createLabel("Projekt: " + arList[i].Kopftext, TextTyp.header,
                            guiManager.fontColor, p, 
                            new Point(pic.Location.X + pic.Width + 15, 5));
                        pic.Image = Resources.businessman_in_apresentation_with_a_graphic_on_a_board;
                    }
                        
                    // belowLastLabel takes no parent or position, so these three labels depend on
                    // the header label created just before; keep them in this order.
                    guiManager.belowLastLabel("Anzahl der Elemente: " + Convert.ToString(arList[i].Anzahl), TextTyp.standard,
                            guiManager.fontColor);
                    guiManager.belowLastLabel("Von: " + arList[i].GetFromDate(), TextTyp.standard,
                            guiManager.fontColor);
                    guiManager.belowLastLabel("Bis: " + arList[i].GetToDate(), TextTyp.standard,
                            guiManager.fontColor);

                    PictureBox picClose = new PictureBox();
                    picClose.BackColor = Color.IndianRed;
                    picClose.Size = new Size(25, 25);
                    // The close button sits 30 px from the row's right edge; for a 740 px wide
                    // panel that is x = 710.
                    picClose.Location = new Point(p.Width - 30, 5);
                    picClose.Padding = new Padding(5);
                    picClose.Image = Resources.icon_close;
                    picClose.SizeMode = PictureBoxSizeMode.StretchImage;
                    // Holds the group key, so PicClose_Click asks about deleting the whole group.
                    picClose.Tag = arList[i].Kopftext;
                    picClose.MouseHover += guiManager.ChangeToHand;
                    picClose.Click += PicClose_Click;
                    p.Controls.Add(picClose);

                    PictureBox picNext = new PictureBox();
                    picNext.Image = Resources.icon_play_arrow_orange;
                    picNext.SizeMode = PictureBoxSizeMode.StretchImage;
                    picNext.Padding = new Padding(5);
                    picNext.Size = new Size(50, 50);
                    // Integer math: for a 740 px by 120 px panel, x = 740/8*7 = 644 and y = 120/2
                    // - 50/2 = 35.
                    picNext.Location = new Point(p.Width / 8 * 7, p.Height / 2 - picNext.Height / 2);
                    picNext.Tag = arList[i].Kopftext;
                    picNext.MouseHover += guiManager.ChangeToHand;
                    // In group view this click opens the group in document view.
                    picNext.Click += PicNext_Click;
                    p.Controls.Add(picNext);

                    i++;
                }
            }
        }

        /// <summary>
        /// Event-Listener, wo User Papierkorb auf einem Element einer Liste drückt
        /// </summary>
        /// <param name="sender">Objekt von wo der Event aufgerufen wird</param>
        /// <param name="e">Bekommt die Objekteigenschaften</param>
        private void PicClose_Click(object sender, EventArgs e)
        {
            // The same handler serves both views; the Tag type differs by visitmode.
            Control c = sender as Control;
            if(visitmode == VisitMode.grouped)
            {
                messagebox = guiManager.showYesNoBox("Vorsicht!", 
                    "Wollen Sie wirklich die komplette Gruppe " + c.Tag + " löschen?", 
                    MessageTyp.warning, NoClick, YesClick, false);
                // The group key travels on the box to YesClick.
                messagebox.Tag = c.Tag;
            }
            else
            {
                // In document view Tag is { ArchivID, TestfallNummer } in mode 1 or { ArchivID,
                // Dateiname } otherwise, as set in CreateListSingle.
                object[] obj = c.Tag as object[];
                int archivID = Convert.ToInt32(obj[0]);
                string text = Convert.ToString(obj[1]);
                if(GenerellHandler.ReturnModeInt() == 1)
                    messagebox = guiManager.showYesNoBox("Vorsicht!", 
                        "Wollen Sie wirklich die den Testfall " + text + " löschen?", 
                        MessageTyp.warning, NoClick, YesClick, false);
                else
                    messagebox = guiManager.showYesNoBox("Vorsicht!", 
                        "Wollen Sie wirklich die Datei \""+text+"\" löschen?", 
                        MessageTyp.warning, NoClick, YesClick, false);

                // Only the ID is handed on; the text was used just for the question.
                messagebox.Tag = archivID;
            }
        }

        /// <summary>
        /// Event-Listener für Next-Button
        /// </summary>
        /// <param name="sender">Objekt von wo der Event aufgerufen wird</param>
        /// <param name="e">Bekommt die Objekteigenschaften</param>
        private void PicNext_Click(object sender, EventArgs e)
        {
            Control c = sender as Control;
            // In group view the group's key becomes the filter and the view switches to its
            // documents.
            if(visitmode == VisitMode.grouped)
            {
                visitmode = VisitMode.single;
                this.groupFilter = c.Tag as string;
                createList();
            }
            else
            {
                // In document view Tag is the archive ID, which becomes the active archive before
                // the parent takes over.
                ArchivManager.Instance.AktivesArchiv =
                    ArchivManager.Instance.GetArchivFromID(Convert.ToInt32(c.Tag));
                parent.Callback(6);
            }
        }

        /// <summary>
        /// GUI-Erstellung für die Einzelansilcht
        /// </summary>
        private void CreateListSingle()
        {
            // Same row building as CreateListGrouped, but the rows come from the archives in
            // groupFilter.
            List<Archiv> arList = 
                ArchivManager.Instance.GetSortedArchivListFromGroup(groupFilter, currentSort);
            countElements.Text = "Anzahl der Dokumente: " + Convert.ToString(arList.Count);
            // The group label shows the filter with an "OP" or "Projekt" prefix, matching the
            // group headings.
            group.Text = "Gruppe: " + (GenerellHandler.ReturnModeInt() == 1 ? "OP " : "Projekt ") + groupFilter;

            if (arList.Count != pContent.Controls.Count)
            {
                if (arList.Count > pContent.Controls.Count)
                {
                    while (arList.Count > pContent.Controls.Count)
                    {
                        Panel p = new Panel();
                        p.Size = new Size(pContent.Width - 30, 120);
                        p.BackColor = Color.FromArgb(234, 234, 234);
                        pContent.Controls.Add(p);

                        guiManager.addShadowToControll(p, false);
                    }
                }
                else
                {
                    while (arList.Count < pContent.Controls.Count)
                    {
                        pContent.Controls.RemoveAt(pContent.Controls.Count - 1);
                    }
                }
            }

            foreach (Control c in pContent.Controls)
            {
                Panel p = c.Controls[0] as Panel;
                p.Controls.Clear();
            }
            int i = 0;

            foreach (Control c in pContent.Controls)
            {
                Panel p = c.Controls[0] as Panel;
                // Rows here are keyed by archive ID rather than by group key.
                p.Tag = arList[i].ArchivID;

                Panel pLeft = new Panel();
                pLeft.BackColor = GUIManager.ChangeColorBrightness(p.BackColor, -0.1f);
                pLeft.Dock = DockStyle.Left;
                pLeft.Width = 12;
                p.Controls.Add(pLeft);

                PictureBox pic = new PictureBox();
                pic.Location = new Point(pLeft.Width + 10, 10);
                pic.Size = new Size(90, p.Height - 20);
                pic.SizeMode = PictureBoxSizeMode.CenterImage;
                pic.Image = Resources.doc;
                p.Controls.Add(pic);

                PictureBox picClose = new PictureBox();
                picClose.BackColor = Color.IndianRed;
                picClose.Size = new Size(25, 25);
                picClose.Location = new Point(p.Width - 30, 5);
                picClose.Padding = new Padding(5);
                picClose.Image = Resources.icon_close;
                picClose.SizeMode = PictureBoxSizeMode.StretchImage;
                // The close button carries both ID and display text so the confirmation can name
                // the item.
                picClose.Tag = 
                    GenerellHandler.ReturnModeInt() == 1 ? 
                    new object[] { arList[i].ArchivID, arList[i].TestfallNummer } : 
                    new object[] { arList[i].ArchivID, arList[i].Dateiname };
                picClose.MouseHover += guiManager.ChangeToHand;
                picClose.Click += PicClose_Click;
                p.Controls.Add(picClose);

                PictureBox picNext = new PictureBox();
                picNext.Image = Resources.icon_play_arrow_orange;
                picNext.SizeMode = PictureBoxSizeMode.StretchImage;
                picNext.Padding = new Padding(5);
                picNext.Size = new Size(50, 50);
                picNext.Location = new Point(p.Width / 8 * 7, p.Height / 2 - picNext.Height / 2);
                // The archive ID is read back with Convert.ToInt32 in PicNext_Click.
                picNext.Tag = arList[i].ArchivID;
                picNext.MouseHover += guiManager.ChangeToHand;
                picNext.Click += PicNext_Click;
                p.Controls.Add(picNext);

                // Mode 1 shows test case data with a description column; other modes show file
                // name, type and topic.
                if(GenerellHandler.ReturnModeInt() == 1)
                {
                    Label lbTitle = guiManager.createLabel("Testfallnummer: " + arList[i].TestfallNummer, TextTyp.header,
                        guiManager.fontColor, p, new Point(pic.Location.X + pic.Width, 3));

                    guiManager.belowLastLabel("Screenshots: " + arList[i].Elemente.Count, TextTyp.standard,
                        guiManager.fontColor);

                    guiManager.belowLastLabel("Erstellt am: \n" + arList[i].Timestamp, TextTyp.standard,
                        guiManager.fontColor);

                    // Descriptions over 160 characters are cut; a 200-character text shows its
                    // first 160 characters plus "...". The column width is p.Width/20*9, which is
                    // 333 for a 740 px panel.
                    guiManager.createLabel("Beschreibung: \n" +
                        (arList[i].Beschreibung.Length > 160 ? arList[i].Beschreibung.Substring(0, 160) + "..." : arList[i].Beschreibung),
                        TextTyp.standard, guiManager.fontColor, p,
                        new Point(lbTitle.Location.X + lbTitle.Width + 5, 3), 
                        new Size(p.Width / 20 * 9, p.Height - 6));
                }
                else
                {
                    // In this mode the title is the file name with ".docx" added.
                    Label lbTitle = guiManager.createLabel(arList[i].Dateiname + ".docx", TextTyp.header,
                        guiManager.fontColor, p, new Point(pic.Location.X + pic.Width, 3));

                    Label lbScreenshots = guiManager.belowLastLabel("Screenshots: " + arList[i].Elemente.Count, TextTyp.standard,
                        guiManager.fontColor);

                    Label lbCreated = guiManager.belowLastLabel("Erstellt am: \n" + arList[i].Timestamp, TextTyp.standard,
                        guiManager.fontColor);

                    // The second column starts right of the wider of the two stacked labels; with
                    // widths 120 and 150 it starts 155 px right of the title's X.
                    int maxWidth = lbScreenshots.Width;
                    if (lbCreated.Width > maxWidth)
                        maxWidth = lbCreated.Width;

                    guiManager.createLabel("Dokumententyp: " + arList[i].Typ, TextTyp.standard,
                        guiManager.fontColor, p,
                        new Point(lbTitle.Location.X + maxWidth + 5, lbScreenshots.Location.Y));

                    // Placed under the type label, the last one created.
                    guiManager.belowLastLabel("Thema: " + arList[i].Thema, TextTyp.standard, guiManager.fontColor);
                }
                i++;
            }
        }

        /// <summary>
        /// Aufruf für die Listenerstellung
        /// </summary>
        private void createList()
        {
            // The content panel is emptied before each build, so both list builders start from
            // zero rows; the old rows are disposed, which also removes them.
            while (pContent.Controls.Count > 0) pContent.Controls[0].Dispose();
            // Only the group label changes visibility; countElements is rewritten by whichever
            // builder runs.
            if(visitmode == VisitMode.grouped)
            {
                group.Visible = false;
                CreateListGrouped();
            }
            else
            {
                group.Visible = true;
                CreateListSingle();
            }
        }

        /// <summary>
        /// Aufruf für die Initialisierung
        /// </summary>
        internal void init()
        {
            // The header of an earlier init is disposed, which also removes it.
            while (pHeader.Controls.Count > 0) pHeader.Controls[0].Dispose();
            // The header is rebuilt from scratch each time, so repeated init calls do not stack
            // labels.
            guiManager.createLabel("Informationen:", TextTyp.header,
                guiManager.fontColor, pHeader, new Point(0, 0));
            // Placeholder text; the list builders overwrite it with the real count.
            countElements = guiManager.belowLastLabel("Anzahl an Gruppen: " + 0, TextTyp.standard, guiManager.fontColor);
            group = guiManager.belowLastLabel("Gruppe: ", TextTyp.standard, guiManager.fontColor);
            group.Visible = false;

            // The sort heading starts at 5/8 of the header width: 705/8*5 = 440 for the 705 px
            // header.
            Label lbSort = guiManager.createLabel("Sortierung:", TextTyp.header, guiManager.fontColor, pHeader, new Point(pHeader.Width/8*5, 0));

            // Each init resets the view to the groups sorted by date, descending, matching combo
            // index 0.
            visitmode = VisitMode.grouped;
            currentSort = ArchivSorted.Date_down;
            // The list is built before the combo box exists; the builders do not touch cbxSort.
            createList();

            cbxSort = new ComboBox();
            // For the 705 px header: x = 445 and width = 705 - 445 - 10 = 250.
            cbxSort.Location = new Point(pHeader.Width / 8 * 5 + 5, lbSort.Height+10);
            cbxSort.Size = new Size(pHeader.Width - cbxSort.Location.X - 10, pHeader.Height / 2);
            cbxSort.FlatStyle = FlatStyle.Flat;
            cbxSort.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxSort.BackColor = guiManager.fontColor;
            cbxSort.ForeColor = Color.White;
            Font fo = new Font("Calibri", 15f, FontStyle.Bold);
            cbxSort.Font = fo;
            // The font is freed when the combo box goes, which happens when a later init disposes
            // the header controls.
            cbxSort.Disposed += (s, e) => fo.Dispose();

            // Item order must match the cases in CbxSort_SelectedValueChanged: index 2, "Name
            // absteigend", maps to Name_down.
            cbxSort.Items.Add("Datum absteigend");
            cbxSort.Items.Add("Datum aufsteigend");
            cbxSort.Items.Add("Name absteigend");
            cbxSort.Items.Add("Name aufsteigend");
            // Set before the handler is attached, so this first selection does not trigger another
            // rebuild.
            cbxSort.SelectedIndex = 0;
            cbxSort.SelectedValueChanged += CbxSort_SelectedValueChanged;
            pHeader.Controls.Add(cbxSort);
        }

        /// <summary>
        /// Event-Listener für die Auswahl der Sortierung
        /// </summary>
        /// <param name="sender">Objekt von wo der Event aufgerufen wird</param>
        /// <param name="e">Bekommt die Objekteigenschaften</param>
        private void CbxSort_SelectedValueChanged(object sender, EventArgs e)
        {
            // The selected index maps straight to a sort order; an index outside 0 to 3 keeps the
            // current one.
            switch (cbxSort.SelectedIndex)
            {
                case 0:
                    currentSort = ArchivSorted.Date_down;
                    break;
                case 1:
                    currentSort = ArchivSorted.Date_up;
                    break;
                case 2:
                    currentSort = ArchivSorted.Name_down;
                    break;
                case 3:
                    currentSort = ArchivSorted.Name_up;
                    break;
            }
            // Rebuilds whichever view is active with the new order.
            createList();
        }

        /// <summary>
        /// Öffnet automatisch die Gruppe beim Aufrufen einer neuen Datei
        /// </summary>
        internal void updateSelectedArchiv()
        {
            // init resets the header, the sort and the view before the active archive's group is
            // opened.
            init();
            // The group key comes from the active archive: its OffenerPunkt in mode 1, its
            // Projektname otherwise. AktivesArchiv must be set before this call.
            if(GenerellHandler.ReturnModeInt() == 1)
            {
                groupFilter = ArchivManager.Instance.AktivesArchiv.OffenerPunkt.ToString();
            }
            else
            {
                groupFilter = ArchivManager.Instance.AktivesArchiv.Projektname;
            }
            // The group list built by init is replaced with the documents of the archive's group.
            visitmode = VisitMode.single;
            createList();
            // The active archive is cleared once its group is shown.
            ArchivManager.Instance.AktivesArchiv = null;
        }

        /// <summary>
        /// Event-Listener für JA in der MessageBox
        /// </summary>
        public void YesClick()
        {
            // Runs after the user confirms; the view still matches the one in which the delete was
            // clicked.
            if(visitmode == VisitMode.grouped)
            {
                // The group key from the Tag is converted to an int in mode 1 and passed as a
                // string otherwise.
                if (GenerellHandler.ReturnModeInt() == 1)
                    ArchivManager.Instance.DeleteGroup(Convert.ToInt32(messagebox.Tag));
                else
                    ArchivManager.Instance.DeleteGroup(Convert.ToString(messagebox.Tag));
            }
            else
            {
                // If the group holds only one document, the whole group is deleted instead of the
                // archive, and the view falls back to the group list.
                if(ArchivManager.Instance.GetSortedArchivListFromGroup(groupFilter, currentSort).Count == 1)
                {
                    if (GenerellHandler.ReturnModeInt() == 1)
                        ArchivManager.Instance.DeleteGroup(Convert.ToInt32(groupFilter));
                    else
                        ArchivManager.Instance.DeleteGroup(groupFilter);
                    visitmode = VisitMode.grouped;
                }
                else
                {
                    // Otherwise only the archive whose ID was stored on the box is deleted.
                    ArchivManager.Instance.DeleteArchiv(Convert.ToInt32(messagebox.Tag));
                }
            }
            // Rebuilt in all cases so the counts and rows reflect the deletion.
            createList();
        }

        /// <summary>
        /// Event-Listener für NEIN in der MessageBox
        /// </summary>
        public void NoClick()
        {
        }
    }
}
