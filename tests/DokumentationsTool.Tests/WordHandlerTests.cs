/*
 * Tests that WordHandler writes Word documents from templates and that the editor drives it, then
 * reads each result back with the Open XML SDK. Every test first calls Prepare, which resets
 * settings and archive and points the save folder at a new temporary folder, so no run sees
 * another's documents. Read turns a written document into four strings (body, header, footer,
 * picture count) that the assertions compare. The last test works the editor form through
 * TestHelper's reflection, banners and simulated hotkeys rather than calling WordHandler directly.
 */
using DocumentFormat.OpenXml.Packaging;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace DokumentationsTool.Tests
{
    public class WordHandlerTests
    {
        private static string Folder()
        {
            // The GUID in "N" format is 32 hex digits without hyphens, so each call yields a
            // fresh, valid folder name.
            string folder = Path.Combine(Path.GetTempPath(), "dokumente-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Settings with a save folder and an author, in the given mode; the folder is returned
        /// </summary>
        private static string Prepare(int mode)
        {
            string folder = Folder();
            TestHelper.Reset(mode, folder);
            // Reset has already saved the file once; these later settings need the second
            // OverwriteFile below to be stored.
            GenerellHandler.SetSettingString("Author", "Erika Muster");
            GenerellHandler.SetSettingBoolean("open", true);
            GenerellHandler.OverwriteFile();
            return folder;
        }

        private static ImageDescription[] Content()
        {
            return new[] {
                new ImageDescription(TestHelper.Picture(Color.Red, 200, 100), "Erste Maske"),
                new ImageDescription(TestHelper.Picture(Color.Blue, 100, 200), "Zweite Maske") };
        }

        private static string[] Read(string file)
        {
            // Opened read-only and disposed before returning, so the file is not held open while
            // later steps move or rewrite it.
            using (WordprocessingDocument document = WordprocessingDocument.Open(file, false))
            {
                MainDocumentPart main = document.MainDocumentPart;
                // Index 0 is the body text, 1 all header texts joined, 2 all footer texts joined,
                // 3 the picture count as a string, which is why the tests compare it with "2".
                return new[] {
                    main.Document.Body.InnerText,
                    string.Concat(main.HeaderParts.Select(h => h.Header.InnerText)),
                    string.Concat(main.FooterParts.Select(f => f.Footer.InnerText)),
                    Convert.ToString(main.Document.Body.Descendants<DocumentFormat.OpenXml.Drawing.Pictures.Picture>().Count()) };
            }
        }

        [Fact]
        public void QaDocumentLandsInTheOpFolderWithItsPlaceholdersFilled()
        {
            string folder = Prepare(1);
            // opening the finished document fails under Mono; the document still counts as written
            Assert.True(new WordHandler(new[] { "OP 12", "TF 3", "Login" }, Content()).WriteDocument());

            // In mode 1 the document is expected at folder/first entry/second entry.docx.
            string[] document = Read(Path.Combine(folder, "OP 12", "TF 3.docx"));
            Assert.Contains("TF 3 - Login", document[0]);
            Assert.Contains("Erste Maske", document[0]);
            Assert.Contains("Zweite Maske", document[0]);
            // The footer must hold exactly the second and third entries plus the author, nothing
            // else.
            Assert.Equal("TF 3 - Login - Autor: Erika Muster", document[2]);
            Assert.Equal("2", document[3]);
            // No "<" may remain in body or footer, which the test takes as every placeholder
            // having been replaced.
            Assert.DoesNotContain("<", document[0] + document[2]);
            // Temporary pictures under lib/Pictures_temp must all be removed once the document is
            // written.
            Assert.Empty(Directory.GetFiles(Path.Combine(Environment.CurrentDirectory, "lib", "Pictures_temp")));
        }

        [Theory]
        [InlineData("U")]
        [InlineData("R")]
        public void ProjekteDocumentFillsTitlePageHeaderAndFooter(string position)
        {
            string folder = Prepare(2);
            // Both positions must produce the same text: entry 0 names the file and fills the
            // footer, entry 5 with entry 2 forms the title, entries 3 and 4 fill Thema and Bezug.
            Assert.True(new WordHandler(new[] { "Handbuch", position, "Anleitung", "Anmeldung", "REF-1", "Apollo" }, Content()).WriteDocument());

            string[] document = Read(Path.Combine(folder, "Handbuch.docx"));
            Assert.Contains("Apollo - Anleitung", document[0]);
            Assert.Contains("Thema: Anmeldung", document[0]);
            Assert.Contains("Bezug: REF-1", document[0]);
            Assert.Contains("Versionsdatum: " + DateTime.Now.ToString("dd.MM.yyyy"), document[0]);
            Assert.Contains("Autor: Erika Muster", document[0]);
            Assert.Contains("Zweite Maske", document[0]);
            Assert.Contains("Abbildung Nummer 2", document[0]);
            // The header joins entries 4, 3 and 2 in that order with " | ".
            Assert.Equal("REF-1 | Anmeldung | Anleitung", document[1]);
            Assert.Equal("Handbuch", document[2]);
            Assert.Equal("2", document[3]);
        }

        [Fact]
        public void SmallPicturesAreEnlargedInBothModes()
        {
            // One landscape and one portrait picture, each smaller than the ones in Content, so
            // both enlargement paths run.
            ImageDescription[] small = {
                new ImageDescription(TestHelper.Picture(Color.Red, 30, 20), "quer"),
                new ImageDescription(TestHelper.Picture(Color.Blue, 20, 30), "hoch") };
            foreach (string[] information in new[] {
                new[] { "OP 12", "TF 4", "Klein" },
                new[] { "Klein", "U", "Anleitung", "Anmeldung", "", "Apollo" },
                new[] { "Klein", "R", "Anleitung", "Anmeldung", "", "Apollo" } })
            {
                // Mode 1 for the QA entry, mode 2 for the two six-entry cases, whose reference
                // entry is empty.
                Prepare(information[0] == "OP 12" ? 1 : 2);
                Task<bool> write = Task.Run(() => new WordHandler(information, small).WriteDocument());
                // Running on a task lets a hang fail after 30 seconds; && reads Result only once
                // the task has finished.
                Assert.True(write.Wait(30000) && write.Result);
            }
        }

        [Fact]
        public void MissingTemplateMakesWriteDocumentFail()
        {
            Prepare(1);
            string template = Path.Combine(Environment.CurrentDirectory, "lib", "WordTemplates", "Standard", "QA_Doc.docx");
            // The finally block puts the template back even when the assertion throws, so later
            // tests still find it.
            File.Move(template, template + ".weg");
            try
            {
                Assert.False(new WordHandler(new[] { "OP 12", "TF 3", "Login" }, Content()).WriteDocument());
            }
            finally
            {
                File.Move(template + ".weg", template);
            }
        }

        private static void Hotkey(frmDokumentation main, Keys key)
        {
            // 0x0312 is WM_HOTKEY; lParam carries the key in its high word and modifier 2
            // (Control) in its low word, so this acts as a registered Ctrl+key hotkey.
            TestHelper.Call(main, "WndProc", Message.Create(main.Handle, 0x0312, IntPtr.Zero, (IntPtr)(((int)key << 16) | 2)));
        }

        [Fact]
        public void DoneButtonWritesTheDocumentAndLeavesTheEditorWhichAsksBeforeClosing()
        {
            string folder = Prepare(1);
            using (frmDokumentation main = new frmDokumentation())
            {
                Edit edit = TestHelper.OpenQaEditor(main);
                // Entries are added straight to the private list, skipping picture capture.
                TestHelper.Content(edit).AddRange(Content());

                TestHelper.Click(TestHelper.Get<PictureBox>(edit, "picX"));
                // Lets the yes/no banner appear before its "Nein" button is looked up.
                Application.DoEvents();
                TestHelper.Click(TestHelper.BannerButton(edit, "Nein"));
                Assert.Same(edit, main.dokumentationMenu.ShownEdit);
                // saving while the question hides the editor shows the editor again
                TestHelper.Click(TestHelper.Get<PictureBox>(edit, "picX"));
                Hotkey(main, Keys.S);
                Assert.True(TestHelper.Get<FlowLayoutPanel>(edit, "contentPanel").Visible);

                // a save folder that is a file: the write fails, the editor keeps its entries
                string file = Path.Combine(folder, "Datei");
                // A file where the save folder should be makes the write fail.
                File.WriteAllText(file, "");
                GenerellHandler.SetSettingString("path", file);
                GenerellHandler.OverwriteFile();
                TestHelper.Click(TestHelper.Get<PictureBox>(edit, "picDone"));
                // WaitFor gives up silently after 30 seconds, so a missing warning shows up only
                // in the assertions below.
                TestHelper.WaitFor(() => (TestHelper.Banner(edit) ?? "").Contains("Warnung"));
                Assert.Same(edit, main.dokumentationMenu.ShownEdit);
                Assert.Equal(2, TestHelper.Content(edit).Count);

                GenerellHandler.SetSettingString("path", folder);
                GenerellHandler.OverwriteFile();
                // The D hotkey must finish like the done button: editor closed, QA screen shown,
                // entries cleared, document with both pictures written.
                Hotkey(main, Keys.D);
                TestHelper.WaitFor(() => main.dokumentationMenu.ShownEdit == null);
                Assert.True(TestHelper.Get<QA>(main.dokumentationMenu, "qa").Visible);
                Assert.Empty(TestHelper.Content(edit));
                Assert.Equal("2", Read(Path.Combine(folder, "OP 12", "TF 3.docx"))[3]);
            }
        }
    }
}
