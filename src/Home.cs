/*
 * A start-page control with three tiles: the saved export folder, the F8/F9 shortcuts and the free
 * space on that folder's drive. changeMenu reloads the settings and, based on whether a "path"
 * setting exists, recolours the tiles and fills in the free space of the drive whose letter
 * matches that path. Clicking the export tile opens the folder in Explorer, or asks the parent
 * form to switch to "Settings" when no path is set. setParent must run before that click can reach
 * the parent.
 */
using DokumentationsTool.Systemklassen;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace DokumentationsTool
{
    public partial class Home : UserControl
    {
        private frmDokumentation parent;
        private GUIManager guiManager;

        public Home()
        {
            InitializeComponent();
            //Controls
            this.guiManager = new GUIManager(this);
            this.guiManager.addShadowToControll(this.panelExport, true);
            this.guiManager.addShadowToControll(this.panelKeyboard, false);
            this.guiManager.addShadowToControll(this.panelHarddrive, false);
        }

        internal void changeMenu()
        {
            // Reloads first so that a path just changed elsewhere is seen here.
            GenerellHandler.reloadData();
            if (GenerellHandler.GetSettingString("path") == null)
            {
                this.panelExport.BackColor = Color.IndianRed;
                this.lblSpace.Text = "--";
                this.panelHarddrive.BackColor = Color.Gray;
                this.lblExportClick.Text = "Nicht angegeben";
            }
            else
            {
                this.panelExport.BackColor = Color.DarkOrange;
                this.lblExportClick.Text = "Klicke hier";
                this.panelHarddrive.BackColor = Color.Green;
                DriveInfo[] allDrives = DriveInfo.GetDrives();
                foreach (DriveInfo d in allDrives)
                {
                    // Matches on the first character only, the drive letter of the saved path, in
                    // either case, so "D:\Docs" and "d:\Docs" select drive "D:\".
                    if (Char.ToUpperInvariant(d.Name[0]) == Char.ToUpperInvariant(GenerellHandler.GetSettingString("path")[0]))
                    {
                        // Integer division truncates to whole GB: 800 MB free gives 0 and shows
                        // "800MB", 1.9 GB shows "1GB", and 2048 GB gives 2048/1024 and shows
                        // "2TB". Exactly 1024 GB still shows "1024GB".
                        long size = d.TotalFreeSpace / 1024 / 1024 / 1024;
                        if (size < 1)
                            this.lblSpace.Text = Convert.ToString(d.TotalFreeSpace / 1024 / 1024) + "MB";
                        else if (size > 1024)
                        {
                            double tmpSize = Convert.ToDouble(size) / 1024;
                            this.lblSpace.Text = tmpSize.ToString("0.##") + "TB";
                        }
                        else
                            this.lblSpace.Text = Convert.ToString(size) + "GB";
                    }
                }
            }
        }

        #region Events
        internal void setParent(frmDokumentation parent)
        {
            this.parent = parent;
        }

        private void picExport_Click(object sender, EventArgs e)
        {
            if (GenerellHandler.GetSettingString("path") != null)
            {
                // If the saved folder no longer exists, the click does nothing.
                if (Directory.Exists(GenerellHandler.GetSettingString("path")))
                    Process.Start("explorer.exe", GenerellHandler.GetSettingString("path"));
            }
            else
                this.parent.changeMenu("Settings");
        }
        #endregion
    }
}
