using DokumentationsTool.Systemklassen;
using System;
using System.Windows.Forms;

namespace DokumentationsTool
{
    /// <summary>
    /// Startseite im Modus Projekte: die Angaben zum Dokument werden eingetragen
    /// </summary>
    public partial class Projekte : UserControl
    {
        // Bildposition je Eintrag der Auswahl: unter, über, links, rechts der Beschreibung
        private const string POSITIONS = "UDLR";

        private DokumentationMenu parent;
        private string[] informations;
        private GUIManager guiManager;

        public Projekte()
        {
            InitializeComponent();
            this.cbxPosition.SelectedIndex = 0;
            this.guiManager = new GUIManager(this);
            this.guiManager.addShadowToControll(this.pPrimeProjekte, false);
            this.guiManager.addShadowToControll(this.panelSavedDocuments, true);
        }

        internal void setParent(DokumentationMenu parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Angaben in der Reihenfolge, die Edit und WordHandler lesen: [0] Dokumentenname,
        /// [1] Bildposition, [2] Typ, [3] Thema, [4] Bezug, [5] Projekt
        /// </summary>
        internal string[] getInformation()
        {
            return this.informations;
        }

        /// <summary>
        /// startet das Dokument, wenn alle Pflichtfelder (alle außer Bezug) gefüllt sind
        /// </summary>
        private void lblStart_Click(object sender, EventArgs e)
        {
            if (tbxProjekt.Text == "" || tbxName.Text == "" || tbxThema.Text == "" || tbxTyp.Text == "")
            {
                this.guiManager.showMessage("Fehler - Fehlende Eingabe", "Bitte füllen Sie Projekt, Dokumentenname, Thema und Typ aus.\nNur der Bezug darf leer bleiben.", MessageTyp.error, false);
            }
            else
            {
                this.informations = new string[] { tbxName.Text, POSITIONS[cbxPosition.SelectedIndex].ToString(), tbxTyp.Text, tbxThema.Text, tbxBezug.Text, tbxProjekt.Text };
                this.guiManager.DeleteOldMessageBox();
                parent.Callback(1);
            }
        }

        private void SavedDocument_Click(object sender, EventArgs e)
        {
            this.parent.Callback(4);
        }
    }
}
