/*
 * Exercises the archive of saved documents from writing through reading, sorting and deleting.
 * Documents get in three ways: through ArchivManager.WriteArchiv (Write), as raw rows in the
 * Archivs table (InsertQa), or through the editor's save button and Ctrl+S hot key. The results
 * are read back from the singleton ArchivManager.Instance, from the picture folder
 * Constants.PICARCHIV and from the cards of the SavedDocuments list. Each test begins with
 * TestHelper.Reset, and the empty-archive asserts that follow rely on that starting state.
 * ArchivManager.OpenManager is called to load the manager again from the database after writing
 * outside of it or to prove a change was stored.
 */
using DokumentationsTool.Systemklassen.Archiv;
using DokumentationsTool.Systemklassen.SQLITE;
using DokumentationsTool.UC.Editing;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DokumentationsTool.Tests
{
    public class ArchivTests
    {
        /// <summary>
        /// Information for a document in the second mode, six fields long. The mode-change test
        /// shows that the last field becomes the group key. The Projekte editor test yields the
        /// same layout: name, position letter, type, topic, an empty field and project.
        /// </summary>
        private static readonly string[] PROJEKT = { "Handbuch", "U", "Anleitung", "Anmeldung", "", "Apollo" };

        /// <summary>
        /// Builds one ImageDescription per colour, with the colour's name as its description
        /// (Color.Green gives "Green", which the open-in-editor check relies on). It then asserts
        /// that WriteArchiv succeeds, printing ArchivManager.ErrorMsg on failure.
        /// </summary>
        private static void Write(string[] information, params Color[] pictures)
        {
            List<ImageDescription> content = pictures.Select(c => new ImageDescription(TestHelper.Picture(c), c.Name)).ToList();
            Assert.True(ArchivManager.WriteArchiv(information, ref content, false, 0), ArchivManager.ErrorMsg);
        }

        /// <summary>
        /// Writes one mode-1 row with an empty description and no pictures straight into the
        /// Archivs table. ArchivManager does not go through this path, so the row is only seen
        /// after OpenManager. The timestamp is stored as text in the day.month.year|hour:minute
        /// form.
        /// </summary>
        private static void InsertQa(int op, int tf, string timestamp)
        {
            // The command comes from DBManager's shared connection and is disposed at the end of
            // the block; the connection itself is not.
            using (DbCommand cmd = DBManager.Instance.getConnection().CreateCommand())
            {
                cmd.CommandText = "INSERT INTO Archivs(OP,TF,BESCHREIBUNG,MODUS,C_TS) VALUES (@op,@tf,'',1,@ts)";
                // Values are bound as provider-neutral DbParameters because the command is only
                // known as a DbCommand; op and tf go in as integers.
                foreach (KeyValuePair<string, object> value in new Dictionary<string, object> { { "@op", op }, { "@tf", tf }, { "@ts", timestamp } })
                {
                    DbParameter parameter = cmd.CreateParameter();
                    parameter.ParameterName = value.Key;
                    parameter.Value = value.Value;
                    cmd.Parameters.Add(parameter);
                }
                cmd.ExecuteNonQuery();
            }
        }

        // the cards of the saved documents' list, with their tags
        private static List<Panel> Cards(SavedDocuments saved)
        {
            // Each child of pContent wraps its card as its first control, and the cast fails if
            // that ever changes. On a group card the Tag holds the OP number as text, as the sort
            // asserts show.
            return TestHelper.Get<FlowLayoutPanel>(saved, "pContent").Controls.Cast<Control>().Select(c => (Panel)c.Controls[0]).ToList();
        }

        private static void Next(Panel card)
        {
            // Clicks the card's one 50×50 picture box. On a group card this opens the group's
            // documents; on a document card it opens the editor. Single fails the test if the size
            // stops being unique.
            TestHelper.Click(card.Controls.OfType<PictureBox>().Single(p => p.Size == new Size(50, 50)));
        }

        private static void Delete(Control screen, Panel card)
        {
            // Clicks the card's single IndianRed picture box, then answers the confirmation banner
            // on the given screen with its Ja button.
            TestHelper.Click(card.Controls.OfType<PictureBox>().Single(p => p.BackColor == Color.IndianRed));
            TestHelper.Click(TestHelper.BannerButton(screen, "Ja"));
        }

        [Fact]
        public void SaveWritesTheDocumentAndSavingAgainReplacesIt()
        {
            TestHelper.Reset();
            using (frmDokumentation main = new frmDokumentation())
            {
                // The default clipboard text of OpenQaEditor yields "OP 12", "TF 3" and "Login",
                // from which the stored numbers 12 and 3 are taken.
                Edit edit = TestHelper.OpenQaEditor(main);
                // Content returns the editor's live list, so entries added here are what picSave
                // writes and what the later hot-key save sees.
                List<ImageDescription> content = TestHelper.Content(edit);
                content.Add(new ImageDescription(TestHelper.Picture(Color.Red), "rot"));
                content.Add(new ImageDescription(TestHelper.Picture(Color.Blue), "blau"));
                TestHelper.Click(TestHelper.Get<PictureBox>(edit, "picSave"));
                Assert.Contains("erfolgreich", TestHelper.Banner(edit));
                Archiv archiv = Assert.Single(ArchivManager.Instance.ArchivListe);
                Assert.Equal(new object[] { 12, 3, "Login" }, new object[] { archiv.OffenerPunkt, archiv.TestfallNummer, archiv.Beschreibung });
                Assert.Equal(2, archiv.Elemente.Count);
                // Bildpfad holds a file name relative to the picture archive folder; each
                // element's picture must exist there after saving.
                Assert.All(archiv.Elemente, e => Assert.True(File.Exists(Constants.PICARCHIV + @"\" + e.Bildpfad)));

                // Ctrl+S saves the same document again, in place
                content.RemoveAt(0);
                // Calls WndProc directly with message 0x0312 (WM_HOTKEY). The lParam carries the
                // key code S in its high word and the Control flag 2 in its low word, which
                // reaches the save path without a real keyboard.
                TestHelper.Call(main, "WndProc", Message.Create(main.Handle, 0x0312, (System.IntPtr)0, (System.IntPtr)(((int)Keys.S << 16) | 2)));
                // The ArchivID stays the same and the list still holds one entry, so the second
                // save replaced the document instead of adding one.
                Assert.Equal(archiv.ArchivID, Assert.Single(ArchivManager.Instance.ArchivListe).ArchivID);
                ArchivElement element = Assert.Single(ArchivManager.Instance.GetArchivFromID(archiv.ArchivID).Elemente);
                Assert.Equal("blau", element.Content.getDescription());
                // The picture is read back from storage, and its pixel at (5,5) proves that the
                // blue image, not the removed red one, was kept.
                Assert.Equal(Color.Blue.ToArgb(), element.Content.getImage().GetPixel(5, 5).ToArgb());
            }
        }

        [Fact]
        public void SaveThatFailsShowsTheErrorBanner()
        {
            TestHelper.Reset();
            using (frmDokumentation main = new frmDokumentation())
            {
                // "zwölf" is not a number; with that OP field the save shows no success banner and
                // leaves the archive empty.
                Edit edit = TestHelper.OpenQaEditor(main, "OP zwölf§TF 3§Login");
                TestHelper.Click(TestHelper.Get<PictureBox>(edit, "picSave"));
                Assert.DoesNotContain("erfolgreich", TestHelper.Banner(edit));
                Assert.Empty(ArchivManager.Instance.ArchivListe);
            }
        }

        [Fact]
        public void SavedDocumentsGroupSortOpenDeleteAndGoBack()
        {
            TestHelper.Reset();
            using (frmDokumentation main = new frmDokumentation())
            {
                main.Show();
                main.changeMenu("Dokumentation");
                DokumentationMenu menu = main.dokumentationMenu;
                Label lblSavedDocuments = TestHelper.Get<Label>(TestHelper.Get<QA>(menu, "qa"), "lblSavedDocuments");
                SavedDocuments saved = TestHelper.Get<SavedDocuments>(menu, "savedDocuments");
                // an empty archive shows its banner; it is gone once the list has groups
                TestHelper.Click(lblSavedDocuments);
                Assert.Contains("Keine Elemente", TestHelper.Banner(saved));
                TestHelper.Click(TestHelper.Get<PictureBox>(saved, "picBack"));
                // Three documents in two groups: OP 1 holds TF 2 and TF 1, and OP 2 holds TF 5.
                Write(new[] { "OP 1", "TF 2", "zwei" }, Color.Red);
                Write(new[] { "OP 1", "TF 1", "eins" }, Color.Green);
                Write(new[] { "OP 2", "TF 5", "fünf" }, Color.Blue);
                TestHelper.Click(lblSavedDocuments);
                Assert.True(saved.Visible);
                Assert.Null(TestHelper.Banner(saved));
                ComboBox sort = TestHelper.Get<ComboBox>(saved, "cbxSort");

                // Index 3 lists group 1 before group 2 and index 2 reverses that; the first card
                // of group 1 counts its two documents.
                sort.SelectedIndex = 3;
                Assert.Equal(new object[] { "1", "2" }, Cards(saved).Select(c => c.Tag));
                Assert.Contains(Cards(saved)[0].Controls.OfType<Label>(), l => l.Text == "Anzahl der Elemente: 2");
                sort.SelectedIndex = 2;
                Assert.Equal(new object[] { "2", "1" }, Cards(saved).Select(c => c.Tag));

                // Under index 2 the second card is group 1. Opening it and switching back to index
                // 3 sorts its two documents with TF 1 first.
                Next(Cards(saved)[1]);
                sort.SelectedIndex = 3;
                Assert.Equal(2, Cards(saved).Count);
                Assert.Contains(Cards(saved)[0].Controls.OfType<Label>(), l => l.Text == "Testfallnummer: 1");

                // open TF 1 into the editor, close it again: back in its group
                Next(Cards(saved)[0]);
                Edit edit = menu.ShownEdit;
                Assert.Equal("Green", Assert.Single(TestHelper.Content(edit)).getDescription());
                Assert.Equal(new Size(80, 60), TestHelper.Content(edit)[0].getImage().Size);
                // Closing the editor needs the Ja confirmation. Afterwards the list returns to the
                // same group with both of its documents.
                TestHelper.Click(TestHelper.Get<PictureBox>(edit, "picX"));
                TestHelper.Click(TestHelper.BannerButton(edit, "Ja"));
                Assert.True(saved.Visible);
                Assert.Equal(2, Cards(saved).Count);

                // delete the document TF 2, then the group OP 2
                Panel tf2 = Cards(saved).Single(c => c.Controls.OfType<Label>().Any(l => l.Text == "Testfallnummer: 2"));
                Delete(saved, tf2);
                Assert.Single(Cards(saved));
                // TF 1 and TF 5 remain in the archive.
                Assert.Equal(2, ArchivManager.Instance.ArchivListe.Count);

                TestHelper.Click(TestHelper.Get<PictureBox>(saved, "picBack"));
                // From the group view, deleting the card tagged "2" removes the group and with it
                // TF 5.
                Delete(saved, Cards(saved).Single(c => (string)c.Tag == "2"));
                Archiv left = Assert.Single(ArchivManager.Instance.ArchivListe);
                Assert.Equal(1, left.TestfallNummer);
                // Loading the manager again from the database shows that the deletions were stored
                // and that TF 1 kept its one picture.
                ArchivManager.OpenManager();
                Assert.Single(ArchivManager.Instance.ArchivListe);
                Assert.Single(Assert.Single(ArchivManager.Instance.ArchivListe).Elemente);
                // the list left empty by deleting the last group shows its banner
                Delete(saved, Assert.Single(Cards(saved)));
                Assert.Contains("Keine Elemente", TestHelper.Banner(saved));

                TestHelper.Click(TestHelper.Get<PictureBox>(saved, "picBack"));
                // Going back from the saved list leads to the QA start screen.
                Assert.True(TestHelper.Get<QA>(menu, "qa").Visible);
            }
        }

        [Fact]
        public void SortOrdersFollowTheRealDateAndTheName()
        {
            TestHelper.Reset();
            InsertQa(7, 1, "10.01.2024|09:00");
            InsertQa(7, 2, "05.02.2024|08:00");
            InsertQa(12, 1, "20.12.2023|09:00");
            ArchivManager.OpenManager();
            ArchivManager manager = ArchivManager.Instance;

            // Name_up puts 7 before 12, which a text comparison would reverse, so group keys
            // compare as numbers. Date_up puts 12 first because 20.12.2023 is the earliest date,
            // although that text sorts after "10.01.2024".
            Assert.Equal(new[] { "12", "7" }, manager.GetSortedArchivGroupList(ArchivSorted.Date_up).Select(g => g.Kopftext));
            Assert.Equal(new[] { "7", "12" }, manager.GetSortedArchivGroupList(ArchivSorted.Date_down).Select(g => g.Kopftext));
            Assert.Equal(new[] { "7", "12" }, manager.GetSortedArchivGroupList(ArchivSorted.Name_up).Select(g => g.Kopftext));
            Assert.Equal(new[] { "12", "7" }, manager.GetSortedArchivGroupList(ArchivSorted.Name_down).Select(g => g.Kopftext));

            ArchivGroup group = manager.ArchivGroupMap["7"];
            // A group's from and to dates are its earliest and latest document times, shown with a
            // space in place of the '|'.
            Assert.Equal("10.01.2024 09:00", group.GetFromDate());
            Assert.Equal("05.02.2024 08:00", group.GetToDate());
            // Inside group 7, TF 1 (10 January) comes before TF 2 (5 February) by date, the
            // reverse of their text order.
            Assert.Equal(new[] { 1, 2 }, manager.GetSortedArchivListFromGroup("7", ArchivSorted.Date_up).Select(a => a.TestfallNummer));
            Assert.Equal(new[] { 2, 1 }, manager.GetSortedArchivListFromGroup("7", ArchivSorted.Date_down).Select(a => a.TestfallNummer));
            Assert.Equal(new[] { 1, 2 }, manager.GetSortedArchivListFromGroup("7", ArchivSorted.Name_up).Select(a => a.TestfallNummer));
            Assert.Equal(new[] { 2, 1 }, manager.GetSortedArchivListFromGroup("7", ArchivSorted.Name_down).Select(a => a.TestfallNummer));
        }

        [Fact]
        public void CleanupAtStartKeepsThePicturesOfBothModes()
        {
            // Reset(2) starts in the second mode, so the first picture belongs to the project
            // archive.
            TestHelper.Reset(2);
            Write(PROJEKT, Color.Red);
            string projektPicture = ArchivManager.Instance.ArchivListe[0].Elemente[0].Bildpfad;
            // Stores mode 1, writes the settings file and loads the manager again, so the next
            // Write goes to the QA archive.
            GenerellHandler.SetSettingInt("MODUS", 1);
            GenerellHandler.OverwriteFile();
            ArchivManager.OpenManager();
            Write(new[] { "OP 7", "TF 1", "QA" }, Color.Green);
            string qaPicture = ArchivManager.Instance.ArchivListe[0].Elemente[0].Bildpfad;
            // A picture file that no document of either mode refers to.
            File.WriteAllText(Constants.PICARCHIV + @"\unbenutzt.jpg", "");

            // Creating the main form runs the cleanup. The unreferenced file is removed, while the
            // pictures of both modes stay even though only mode 1 is active.
            using (new frmDokumentation())
            {
                Assert.False(File.Exists(Constants.PICARCHIV + @"\unbenutzt.jpg"));
                Assert.True(File.Exists(Constants.PICARCHIV + @"\" + qaPicture));
                Assert.True(File.Exists(Constants.PICARCHIV + @"\" + projektPicture));
            }
        }

        [Fact]
        public void ModeChangeMovesArchiveStartScreenAndGrouping()
        {
            TestHelper.Reset();
            Write(new[] { "OP 12", "TF 3", "Login" }, Color.Red);
            using (frmDokumentation main = new frmDokumentation())
            {
                // An editor is opened in QA mode before switching, to prove it is not shown
                // afterwards.
                Assert.NotNull(TestHelper.OpenQaEditor(main));
                main.changeMenu("Settings");
                PictureBox toggle = TestHelper.Get<PictureBox>(TestHelper.Get<Settings>(main, "settings"), "picQA");
                // The picQA toggle switches to mode 2, and the stored setting confirms it after
                // reloadData. The manager now holds the still empty project archive.
                TestHelper.Click(toggle);
                GenerellHandler.reloadData();
                Assert.Equal(2, GenerellHandler.ReturnModeInt());
                Assert.Empty(ArchivManager.Instance.ArchivListe);

                main.changeMenu("Dokumentation");
                Assert.Null(main.dokumentationMenu.ShownEdit);
                // In mode 2 the documentation menu starts on the Projekte form, and the QA editor
                // is no longer shown.
                Assert.True(TestHelper.Get<Projekte>(main.dokumentationMenu, "projekte").Visible);
                Write(PROJEKT, Color.Blue);
                // Project documents are grouped by the last information field.
                Assert.Equal(new[] { "Apollo" }, ArchivManager.Instance.ArchivGroupMap.Keys);

                main.changeMenu("Settings");
                TestHelper.Click(toggle);
                // Toggling back brings the QA archive again, grouped by the OP number of the
                // document written at the start.
                Assert.Equal(new[] { "12" }, ArchivManager.Instance.ArchivGroupMap.Keys);
                main.changeMenu("Dokumentation");
                Assert.True(TestHelper.Get<QA>(main.dokumentationMenu, "qa").Visible);
            }
        }
    }
}
