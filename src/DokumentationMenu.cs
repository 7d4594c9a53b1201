using DokumentationsTool.Systemklassen.Archiv;
using System.Windows.Forms;

namespace DokumentationsTool
{
    /// <summary>
    /// Seite "Dokumentation": Startseite des Modus (QA oder Projekte), Editor und gespeicherte
    /// Dokumente, eine davon sichtbar. Die Teile melden sich über Callback.
    /// </summary>
    public partial class DokumentationMenu : UserControl
    {
        private Control shown;

        public DokumentationMenu()
        {
            InitializeComponent();
            qa.setParent(this);
            projekte.setParent(this);
            edit.setParent(this);
            savedDocuments.setParent(this);
            showStartScreen();
        }

        /// <summary>
        /// Der Editor, solange er angezeigt wird, sonst null
        /// </summary>
        internal Edit ShownEdit => Visible && shown == edit ? edit : null;

        /// <summary>
        /// Beim Öffnen der Seite: Editor und gespeicherte Dokumente bleiben, die Startseite wird aufgefrischt
        /// </summary>
        internal void changeMenu()
        {
            if (shown != edit && shown != savedDocuments)
            {
                showStartScreen();
            }
        }

        /// <summary>
        /// Zeigt die Startseite des aktuellen Modus
        /// </summary>
        internal void showStartScreen()
        {
            if (GenerellHandler.ReturnModeInt() == 1)
            {
                qa.startupQaMask();
                show(qa);
                qa.Focus();
            }
            else
            {
                show(projekte);
            }
        }

        private void show(Control control)
        {
            foreach (Control c in Controls)
            {
                c.Visible = c == control;
            }
            shown = control;
        }

        /// <summary>
        /// 1: Startseite fertig, 3: neues Dokument abgeschlossen, 4: gespeicherte Dokumente,
        /// 5: Editor oder gespeicherte Dokumente verlassen, 6: gespeichertes Dokument öffnen
        /// </summary>
        internal void Callback(int code)
        {
            switch (code)
            {
                case 1:
                    int mode = GenerellHandler.ReturnModeInt();
                    edit.setInformation(mode == 1 ? qa.getInformation() : projekte.getInformation(), mode);
                    show(edit);
                    break;
                case 3:
                    showStartScreen();
                    break;
                case 4:
                    savedDocuments.init();
                    show(savedDocuments);
                    break;
                case 5:
                    if (ArchivManager.Instance.AktivesArchiv != null)
                    {
                        savedDocuments.updateSelectedArchiv();
                        show(savedDocuments);
                    }
                    else
                    {
                        showStartScreen();
                    }
                    break;
                case 6:
                    edit.SetInformationAndContentFromLoading();
                    show(edit);
                    break;
            }
        }
    }
}
