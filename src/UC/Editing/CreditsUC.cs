/*
 * Shows read-only credit texts loaded from resources; clicking the back picture calls
 * setVisableTrue on the parent Settings control.
 */
using DokumentationsTool.Systemklassen;
using System;
using System.Windows.Forms;

namespace DokumentationsTool.UC.Editing
{
    public partial class CreditsUC : UserControl
    {
        GUIManager guimanager;

        public CreditsUC()
        {
            InitializeComponent();
            guimanager = new GUIManager(this);
            picBack.MouseHover += guimanager.ChangeToHand;
        }

        private void CreditsUC_Load(object sender, EventArgs e)
        {

        }

        private void picBack_Click(object sender, EventArgs e)
        {
            // Requires the parent to be a Settings; any other parent makes the as-cast yield null,
            // and the next call throws.
            Settings s = this.Parent as Settings;
            s.setVisableTrue();
        }
    }
}
