/*
 * Hosts the pages in one panel and shows one of them at a time, chosen by name. At start it opens
 * the archive and runs its picture cleanup before the designer builds the pages. Four global
 * hotkeys are registered with this window in the constructor and released again when the form
 * closes. WndProc passes each hotkey message to the editor that dokumentationMenu currently shows.
 * After the import dialog closes, the documentation page is refreshed.
 */
using DokumentationsTool.Systemklassen.Archiv;
using DokumentationsTool.Systemklassen.Importer;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DokumentationsTool
{
    /// <summary>
    /// Hauptfenster: Menü und eine Seite zur Zeit (Home, Dokumentation, Einstellungen)
    /// </summary>
    public partial class frmDokumentation : Form
    {
        private const int WM_HOTKEY = 0x0312;
        private const int MOD_CONTROL = 2;

        private List<GlobalHotkey> hotkeys = new List<GlobalHotkey>();

        public frmDokumentation()
        {
            // Das Archiv wird vor den Seiten geöffnet, die Dokumentation liest es beim Aufbau
            ArchivManager.OpenManager();
            ArchivManager.Instance.CleanUpAllNonUsedPictures();

            InitializeComponent();
            // home is created in InitializeComponent, so this call must come after it; before that
            // the field is still null.
            home.setParent(this);

            // MOD_CONTROL is the Win32 flag for the Ctrl modifier, and 0 registers the key with no
            // modifier. Only these four keys reach the switch in WndProc.
            hotkeys.Add(new GlobalHotkey(0, Keys.F8, this));
            hotkeys.Add(new GlobalHotkey(0, Keys.F9, this));
            hotkeys.Add(new GlobalHotkey(MOD_CONTROL, Keys.S, this));
            hotkeys.Add(new GlobalHotkey(MOD_CONTROL, Keys.D, this));
            foreach (GlobalHotkey hotkey in hotkeys)
            {
                hotkey.Register();
            }

            changeMenu("Home");
        }

        /// <summary>
        /// Zeigt die Seite mit dem Namen "Home", "Dokumentation" oder "Settings" und frischt sie auf
        /// </summary>
        internal void changeMenu(String menu)
        {
            // The names are compared case-sensitively. Any other name, such as "home", hides all
            // three pages and refreshes none of them.
            home.Visible = menu == "Home";
            dokumentationMenu.Visible = menu == "Dokumentation";
            settings.Visible = menu == "Settings";

            if (menu == "Home")
                home.changeMenu();
            else if (menu == "Dokumentation")
                dokumentationMenu.changeMenu();
            else if (menu == "Settings")
                settings.changeMenu();
        }

        /// <summary>
        /// Tastenkürzel F8, F9, Strg+S und Strg+D wirken, solange der Editor angezeigt wird
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // A hotkey that arrives while no editor is shown is ignored. Every message, handled or
            // not, still goes on to base.WndProc below.
            if (m.Msg == WM_HOTKEY && dokumentationMenu.ShownEdit != null)
            {
                switch (GlobalHotkey.GetKey(m.LParam))
                {
                    case Keys.F8:
                        dokumentationMenu.ShownEdit.HandleScreenshot();
                        break;
                    case Keys.F9:
                        dokumentationMenu.ShownEdit.HandleSnipping();
                        break;
                    case Keys.S:
                        dokumentationMenu.ShownEdit.ProcessCmdKey("Save");
                        break;
                    case Keys.D:
                        dokumentationMenu.ShownEdit.ProcessCmdKey("Done");
                        break;
                }
            }
            base.WndProc(ref m);
        }

        private void frmDokumentation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases each hotkey that the constructor registered.
            foreach (GlobalHotkey hotkey in hotkeys)
            {
                hotkey.Unregister();
            }
        }

        private void menuHome_Click(object sender, EventArgs e)
        {
            changeMenu("Home");
        }

        private void menuDokumentation_Click(object sender, EventArgs e)
        {
            changeMenu("Dokumentation");
        }

        private void menuSettings_Click(object sender, EventArgs e)
        {
            changeMenu("Settings");
        }

        private void menuImport_Click(object sender, EventArgs e)
        {
            using (Importer importer = new Importer(this))
            {
                // The importer is disposed once the modal dialog returns. The refresh below runs
                // whatever the dialog result was, even when the documentation page is hidden.
                importer.ShowDialog(this);
            }
            // die Startseite zeigt danach das gefüllte Archiv
            dokumentationMenu.changeMenu();
        }
    }
}
