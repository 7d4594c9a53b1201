/*
 * Checks that the main window opens on Home and that the menu items and changeMenu switch between
 * the pages. It also checks GenerellHandler's settings store. After TestHelper.Reset there is no
 * save path and mode 1 is active. Keys match without regard to case, and values survive
 * OverwriteFile and reloadData through Einstellungen.txt under Constants.DIR.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DokumentationsTool.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensOnHomeAndTheMenuReachesEachPage()
        {
            TestHelper.Reset();
            using (frmDokumentation main = new frmDokumentation())
            {
                main.Show();
                Assert.True(TestHelper.Get<Home>(main, "home").Visible);
                Assert.False(main.dokumentationMenu.Visible);

                TestHelper.Get<ToolStripMenuItem>(main, "menuSettings").PerformClick();
                Assert.True(TestHelper.Get<Settings>(main, "settings").Visible);
                Assert.False(TestHelper.Get<Home>(main, "home").Visible);

                TestHelper.Get<ToolStripMenuItem>(main, "menuDokumentation").PerformClick();
                Assert.True(main.dokumentationMenu.Visible);

                main.changeMenu("Home");
                Assert.True(TestHelper.Get<Home>(main, "home").Visible);
            }
        }

        [Fact]
        public void SettingsStoreStartsInQaModeWithoutFolderAndKeysIgnoreCase()
        {
            TestHelper.Reset();
            // Mode 1 is the QA mode that the other tests start in.
            Assert.Null(GenerellHandler.GetSettingString("path"));
            Assert.Equal(1, GenerellHandler.ReturnModeInt());

            // Stored under "Path" and read back as "path", so keys ignore case.
            GenerellHandler.SetSettingString("Path", "/tmp/dokumente");
            GenerellHandler.SetSettingBoolean("descFix", true);
            GenerellHandler.SetSettingInt("quality", 2);
            GenerellHandler.OverwriteFile();
            // reloadData reads the values again from the file written by OverwriteFile.
            GenerellHandler.reloadData();

            Assert.Equal("/tmp/dokumente", GenerellHandler.GetSettingString("path"));
            Assert.True(GenerellHandler.getSettingBoolean("descfix"));
            Assert.Equal(2, GenerellHandler.GetSettingInt("QUALITY"));
            Assert.True(File.Exists(Constants.DIR + @"\Einstellungen.txt"));
        }
    }
}
