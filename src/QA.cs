using DokumentationsTool.Systemklassen.Archiv;
using DokumentationsTool.Systemklassen;
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DokumentationsTool
{
    public partial class QA : UserControl
    {
        /// <summary>
        /// Sent with HT_CAPTION after ReleaseCapture, this makes a mouse press act like one on the
        /// title bar, so the window can be dragged.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        // mainwindow to draw in
        private DokumentationMenu parent;
        // arrays with informations
        private string[] informations;
        // help class provides manipulation functions for gui components
        private GUIManager guiManager;

        // declaration of all elements on mask
        private System.Windows.Forms.PictureBox picLoading;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Panel pPrimeQA;
        private System.Windows.Forms.Panel pSecoundQA;
        private Panel panelSavedDocuments;
        private PictureBox picSavedDocuments;
        private Label lblSavedDocuments;
        // end

        /// <summary>
        /// sends a window message to the given window
        /// </summary>
        /// <returns> result of the message processing </returns>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Release the grip on the mask, so that users can move it
        /// </summary>
        /// <returns></returns>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Shadows are added after InitializeComponent, because the panels only exist from then on.
        /// </summary>
        public QA()
        {
            // init component to generate the mask
            InitializeComponent();

            // create a help class instance
            this.guiManager = new GUIManager(this);
            this.guiManager.addShadowToControll(this.pPrimeQA, false);
            this.guiManager.addShadowToControll(this.panelSavedDocuments, true);
        }

        /// <summary>
        /// Only a paste that passes all checks updates informations and advances the parent;
        /// anything else shows the pattern message.
        /// </summary>
        private void QA_KeyDown(object sender, KeyEventArgs e)
        {
            // if CRTL + V was pressed
            if (e.KeyCode == Keys.V && e.Modifiers == Keys.Control)
            {
                // get text of clipboard
                try
                {
                    string input = Clipboard.GetText();
                    // "OP 12§TF 3§Login" splits into "OP 12", "TF 3" and "Login". "OP " and "TF "
                    // may stand anywhere within their part.
                    string[] splitedString = input.Split('§');
                    bool right = true;
                    if (!splitedString[0].Contains("OP "))
                    {
                        right = false;
                    }
                    // With no '§' there is no second part, so this index throws and the catch
                    // shows the same error as a failed check.
                    if (!splitedString[1].Contains("TF "))
                    {
                        right = false;
                    }
                    // Exactly three parts are required; a '§' inside the description gives four
                    // and is rejected.
                    if (splitedString.Length != 3)
                    {
                        right = false;
                    }
                    if (right)
                    {
                        // Stored before the callback, so getInformation already returns the new
                        // parts while the parent handles it.
                        this.informations = splitedString;
                        this.guiManager.DeleteOldMessageBox();
                        // setParent must have been called first; parent is dereferenced here and
                        // in both click handlers.
                        parent.Callback(1);
                    }
                    else
                    {
                        this.guiManager.showMessage("Fehler - Falsche Eingabe", "Nicht valides Clipboard - Das Pattern sieht wie folgt aus:\nOP <OP-Nummer>§TF <Testfallnummer>§Beschreibung", MessageTyp.error, false);
                    }
                }
                catch(Exception excp)
                {
                    Console.Write(excp.Data);
                    this.guiManager.showMessage("Fehler - Falsche Eingabe", "Nicht valides Clipboard - Das Pattern sieht wie folgt aus:\nOP <OP-Nummer>§TF <Testfallnummer>§Beschreibung", MessageTyp.error, false);
                }
            }
        }
        
        /// <summary>
        /// Focus Mask, to remove focus from messagebox
        /// </summary>
        private void FocusMask(object sender, EventArgs e)
        {
            // Gives focus back to this control, since the Ctrl+V handler listens only on its
            // KeyDown.
            this.Focus();
        }

        /// <summary>
        /// setup parent
        /// </summary>
        /// <param name="parent">main window to draw in</param>
        internal void setParent(DokumentationMenu parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// returns information extracted from clipboard
        /// </summary>
        /// <returns>information</returns>
        internal string[] getInformation()
        {
            // Null until a paste passes the checks; afterwards always three parts.
            return this.informations;
        }

        /// <summary>
        /// ask user for archiv documentation to load
        /// </summary>
        /// <param name="sender">picLoad</param>
        /// <param name="e"> event caller </param>
        private void picLoad_Click(object sender, EventArgs e)
        {
            this.parent.Callback(4);
        }

        /// <summary>
        /// changes cursor to hand, when moving over a button
        /// </summary>
        /// <param name="sender">button</param>
        /// <param name="e">event caller</param>
        private void ChangeToHand(object sender, MouseEventArgs e)
        {
            Control control = (Control)sender;
            control.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// load saved documents
        /// </summary>
        /// <param name="sender">button picSavedDocuments on qa</param>
        /// <param name="e">event caller</param>
        private void SavedDocument_Click(object sender, EventArgs e)
        {
            // Same callback as picLoad_Click.
            this.parent.Callback(4);
        }

        /// <summary>
        /// sets up correct qa image, depend on archiv entries
        /// </summary>
        internal void startupQaMask()
        {
            // check if some items are in archiv, change image if yes
            int count = ArchivManager.Instance.ArchivListe.Count;
            // Both branches are needed: the designer preloads folder_filled, so an empty archive
            // would otherwise still show a filled folder.
            if (count > 0)
            {
                this.picSavedDocuments.Image = Properties.Resources.folder_filled;
            }
            else
            {
                this.picSavedDocuments.Image = Properties.Resources.folder;
            }
        }
    }
}
