/*
 * Checks the Home page's save-folder panel and the Settings page, and where the Description window
 * opens. Without a path the Home panel is IndianRed and leads to Settings; with one it turns
 * DarkOrange and shows free space. Each choice on Settings is stored when it is made. A new
 * Settings page, built after GenerellHandler.reloadData, shows every choice again, marked in
 * orange. The descFix setting decides whether Description is centred or placed at the mouse.
 */
using DokumentationsTool.UC.Editing;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DokumentationsTool.Tests
{
    public class HomeSettingsTests
    {
        [Fact]
        public void HomeShowsAMissingOrASetSaveFolder()
        {
            TestHelper.Reset();
            using (frmDokumentation main = new frmDokumentation())
            {
                main.Show();
                Home home = TestHelper.Get<Home>(main, "home");
                Assert.Equal(Color.IndianRed, TestHelper.Get<Panel>(home, "panelExport").BackColor);
                Assert.Equal("Nicht angegeben", TestHelper.Get<Label>(home, "lblExportClick").Text);
                // Without a folder the free space is shown as "--".
                Assert.Equal("--", TestHelper.Get<Label>(home, "lblSpace").Text);

                // without a folder the click leads to the settings
                TestHelper.Click(TestHelper.Get<PictureBox>(home, "picExport"));
                Assert.True(TestHelper.Get<Settings>(main, "settings").Visible);

                GenerellHandler.SetSettingString("path", Path.GetTempPath());
                GenerellHandler.OverwriteFile();
                // changeMenu("Home") shows the page again with the stored path.
                main.changeMenu("Home");
                Assert.Equal(Color.DarkOrange, TestHelper.Get<Panel>(home, "panelExport").BackColor);
                Assert.Equal("Klicke hier", TestHelper.Get<Label>(home, "lblExportClick").Text);
                // Free space is a number followed by MB, GB or TB, for example "12,5GB".
                Assert.Matches("^[0-9.,]+(MB|GB|TB)$", TestHelper.Get<Label>(home, "lblSpace").Text);
            }
        }

        [Fact]
        public void SettingsAreStoredAtOnceAndShownAgainOnANewPage()
        {
            TestHelper.Reset();
            using (Settings settings = new Settings())
            {
                // changeMenu fills the page's controls from the stored settings.
                settings.changeMenu();
                TestHelper.Click(TestHelper.Get<PictureBox>(settings, "picToggleOpen"));
                TestHelper.Click(TestHelper.Get<PictureBox>(settings, "picDesc"));
                TestHelper.Click(TestHelper.Get<Label>(settings, "lblHigh"));
                // No save call follows these clicks, yet the second page reads every value, so
                // each control stores its change at once.
                TestHelper.Get<TextBox>(settings, "tbxAuthor").Text = "Erika Muster";

                // the credits view and its back arrow
                TestHelper.Click(TestHelper.Get<Panel>(settings, "pImpressum"));
                CreditsUC credits = TestHelper.Get<CreditsUC>(settings, "credit");
                Assert.True(credits.Visible);
                TestHelper.Click(TestHelper.Get<PictureBox>(credits, "picBack"));
                Assert.False(credits.Visible);
                // Leaving the credits shows the settings controls again.
                Assert.True(TestHelper.Get<TrackBar>(settings, "tbQuality").Visible);
            }

            GenerellHandler.reloadData();
            using (Settings again = new Settings())
            {
                again.changeMenu();
                // Choosing lblHigh stores quality 2, and the chosen option's label turns orange.
                Assert.Equal(2, TestHelper.Get<TrackBar>(again, "tbQuality").Value);
                Assert.Equal(Color.Orange, TestHelper.Get<Label>(again, "lblHigh").ForeColor);
                Assert.Equal("Erika Muster", TestHelper.Get<TextBox>(again, "tbxAuthor").Text);
                Assert.Equal(Color.Orange, TestHelper.Get<Label>(again, "lblOnOpenDocument").ForeColor);
                Assert.Equal(Color.Orange, TestHelper.Get<Label>(again, "lblMonitor").ForeColor);
                Assert.Equal(Color.Orange, TestHelper.Get<Label>(again, "lblModeQA").ForeColor);
            }
            // picToggleOpen stored "open" and picDesc stored "descFix".
            Assert.True(GenerellHandler.getSettingBoolean("open"));
            Assert.True(GenerellHandler.getSettingBoolean("descFix"));
        }

        [Fact]
        public void DescriptionWindowIsCentredOrAtTheMouseAsSet()
        {
            TestHelper.Reset();
            // The setting is read when Description is created, so each window is built after its
            // value is set.
            GenerellHandler.SetSettingBoolean("descFix", true);
            using (Description centred = new Description())
            {
                Assert.Equal(FormStartPosition.CenterScreen, centred.StartPosition);
            }
            GenerellHandler.SetSettingBoolean("descFix", false);
            using (Description atMouse = new Description())
            {
                Assert.Equal(FormStartPosition.Manual, atMouse.StartPosition);
                // With descFix off, the window opens with its top-left corner at the cursor.
                Assert.Equal(Cursor.Position, atMouse.Location);
            }
        }
    }
}
