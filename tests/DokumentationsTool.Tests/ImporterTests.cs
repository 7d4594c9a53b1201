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
                Assert.Equal(main.Left + main.Width / 2, importer.Left + importer.Width / 2);
                Assert.Equal(main.Top + main.Height / 2, importer.Top + importer.Height / 2);

                // the folder dialog opens on the folder already entered; OK keeps it
                TestHelper.Get<TextBox>(importer, "tbxPath").Text = folder;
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
                Assert.Equal("0 von 2 Elemente importiert", TestHelper.Get<Label>(importer, "lblStatusInfo").Text);

                TestHelper.Click(TestHelper.Get<PictureBox>(importer, "picImport"));
                TestHelper.WaitFor(() => importer.DialogResult == DialogResult.OK);
                Assert.Equal("2 von 2 Elemente importiert", TestHelper.Get<Label>(importer, "lblStatusInfo").Text);
                importer.Dispose();
            }

            Archiv[] archive = ArchivManager.Instance.ArchivListe.OrderBy(a => a.TestfallNummer).ToArray();
            Assert.Equal(new[] { 1, 2 }, archive.Select(a => a.TestfallNummer));
            Assert.All(archive, a => Assert.Equal(12, a.OffenerPunkt));
            Assert.Equal(new[] { "Anmeldung prüfen", "Falsches Passwort" }, archive.Select(a => a.Beschreibung));

            ImageDescription first = Assert.Single(ArchivManager.Instance.GetArchivFromID(archive[0].ArchivID).Elemente).Content;
            Assert.Equal("Anmeldemaske", first.getDescription());
            Assert.Equal(new Size(4, 3), first.getImage().Size);
            ImageDescription second = Assert.Single(ArchivManager.Instance.GetArchivFromID(archive[1].ArchivID).Elemente).Content;
            Assert.Equal("", second.getDescription());
            Assert.Equal(Color.Blue.ToArgb(), second.getImage().GetPixel(0, 0).ToArgb());
        }
    }
}
