/*
 * Imports test-case folders through the Importer window and checks what arrives in ArchivManager.
 * Each test-case folder holds a MetaData.xml that names its pictures in a shared "§pic§Archiv"
 * folder. The import keeps running after the picImport click returns. picImport stays disabled
 * meanwhile, and TestHelper.WaitFor waits until the window's DialogResult is OK or an error banner
 * appears. A folder that fails leaves the window open, with picImport enabled again and nothing
 * added.
 */
using DokumentationsTool.Systemklassen.Archiv;
using DokumentationsTool.Systemklassen.Importer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DokumentationsTool.Tests
{
    public class ImporterTests
    {
        private static IEnumerable<Button> Buttons(Control control)
        {
            // Finds buttons at every depth of a control tree, since a dialog's buttons may sit
            // inside panels.
            return control.Controls.OfType<Button>().Concat(control.Controls.Cast<Control>().SelectMany(Buttons));
        }

        [Fact]
        public void ImportBringsBothTestCasesWithTheirPicturesAndDescriptions()
        {
            TestHelper.Reset();
            string folder = Path.Combine(Environment.CurrentDirectory, "Fixtures", "Import");
            using (frmDokumentation main = new frmDokumentation())
            {
                main.Show();
                Importer importer = new Importer(main);
                importer.Show();
                // The importer opens centred on the main window.
                Assert.Equal(main.Left + main.Width / 2, importer.Left + importer.Width / 2);
                Assert.Equal(main.Top + main.Height / 2, importer.Top + importer.Height / 2);

                // the folder dialog opens on the folder already entered; OK keeps it
                TestHelper.Get<TextBox>(importer, "tbxPath").Text = folder;
                // A WinForms timer keeps ticking while the modal dialog runs its message loop.
                // This lets it find the dialog among the open forms, stop itself and press OK.
                Timer answer = new Timer { Interval = 50 };
                answer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f != main && f != importer);
                    if (dialog != null)
                    {
                        answer.Stop();
                        Buttons(dialog).First(b => b.Text == "OK").PerformClick();
                    }
                };
                answer.Start();
                TestHelper.Call(importer, "btnFindPath_Click", null, EventArgs.Empty);
                // After the folder is chosen, the status counts the two test cases found, none
                // imported yet.
                Assert.Equal("0 von 2 Elemente importiert", TestHelper.Get<Label>(importer, "lblStatusInfo").Text);

                TestHelper.Click(TestHelper.Get<PictureBox>(importer, "picImport"));
                // no second import while this one runs
                Assert.False(TestHelper.Get<PictureBox>(importer, "picImport").Enabled);
                TestHelper.WaitFor(() => importer.DialogResult == DialogResult.OK);
                Assert.Equal("2 von 2 Elemente importiert", TestHelper.Get<Label>(importer, "lblStatusInfo").Text);
                importer.Dispose();
            }

            Archiv[] archive = ArchivManager.Instance.ArchivListe.OrderBy(a => a.TestfallNummer).ToArray();
            Assert.Equal(new[] { 1, 2 }, archive.Select(a => a.TestfallNummer));
            // Both test cases belong to OP 12; their descriptions come from the metadata.
            Assert.All(archive, a => Assert.Equal(12, a.OffenerPunkt));
            Assert.Equal(new[] { "Anmeldung prüfen", "Falsches Passwort" }, archive.Select(a => a.Beschreibung));

            ImageDescription first = Assert.Single(ArchivManager.Instance.GetArchivFromID(archive[0].ArchivID).Elemente).Content;
            Assert.Equal("Anmeldemaske", first.getDescription());
            Assert.Equal(new Size(4, 3), first.getImage().Size);
            ImageDescription second = Assert.Single(ArchivManager.Instance.GetArchivFromID(archive[1].ArchivID).Elemente).Content;
            // The second picture has no description in its metadata and comes in with an empty
            // one.
            Assert.Equal("", second.getDescription());
            Assert.Equal(Color.Blue.ToArgb(), second.getImage().GetPixel(0, 0).ToArgb());
        }

        /// <summary>
        /// Imports a folder holding one test case whose MetaData.xml lists the given files
        /// </summary>
        private static Importer Import(frmDokumentation main, params string[] pictures)
        {
            // A fresh folder per call keeps the imports from meeting each other's files.
            string folder = Path.Combine(Path.GetTempPath(), "import-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "TF 1"));
            // The picture folder sits next to the test-case folder, and the one fixture picture is
            // copied into it.
            Directory.CreateDirectory(Path.Combine(folder, "§pic§Archiv"));
            File.Copy(Path.Combine(Environment.CurrentDirectory, "Fixtures", "Import", "§pic§Archiv", "maske.png"), Path.Combine(folder, "§pic§Archiv", "maske.png"));
            // Writes one Bild entry per given name, so the same file may be listed many times.
            File.WriteAllText(Path.Combine(folder, "TF 1", "MetaData.xml"), "<MetaData><Testfall>TF 1</Testfall><OffenerPunkt>OP 3</OffenerPunkt><Art>TF 1</Art><Beschreibung>Viele</Beschreibung>"
                + string.Concat(pictures.Select(p => "<Bild><Beschreibung>Bild</Beschreibung><Datei>" + p + "</Datei></Bild>")) + "</MetaData>");
            Importer importer = new Importer(main);
            importer.Show();
            TestHelper.Get<TextBox>(importer, "tbxPath").Text = folder;
            TestHelper.Click(TestHelper.Get<PictureBox>(importer, "picImport"));
            // Waits for success or for an error banner; the caller tells them apart.
            TestHelper.WaitFor(() => importer.DialogResult == DialogResult.OK || TestHelper.Banner(importer) != null);
            return importer;
        }

        [Fact]
        public void ImportTakesMoreThanAHundredPicturesAndReportsAFolderThatFails()
        {
            TestHelper.Reset();
            using (frmDokumentation main = new frmDokumentation())
            {
                main.Show();
                // 101 entries of the same file give 101 elements in one document.
                using (Importer importer = Import(main, Enumerable.Repeat("maske.png", 101).ToArray()))
                {
                    Assert.Equal(DialogResult.OK, importer.DialogResult);
                }
                Assert.Equal(101, Assert.Single(ArchivManager.Instance.ArchivListe).Elemente.Count);

                // A file missing from the picture folder fails the import: the banner says
                // "Fehler", DialogResult stays None and picImport is enabled again.
                using (Importer importer = Import(main, "fehlt.png"))
                {
                    Assert.Contains("Fehler", TestHelper.Banner(importer));
                    Assert.Equal(DialogResult.None, importer.DialogResult);
                    Assert.True(TestHelper.Get<PictureBox>(importer, "picImport").Enabled);
                }
                // The failed folder added no document.
                Assert.Single(ArchivManager.Instance.ArchivListe);
            }
        }
    }
}
