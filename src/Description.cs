using System;
using System.Windows.Forms;

namespace DokumentationsTool
{
    /// <summary>
    /// Fragt nach der Beschreibung eines Bildes; nach OK steht sie in ReturnValue1
    /// </summary>
    public partial class Description : Form
    {
        public string ReturnValue1 { get; set; }

        public Description()
        {
            InitializeComponent();
            // Einstellung "Beschreibungsfenster zentrieren": Mitte des Bildschirms, sonst bei der Maus
            if (GenerellHandler.getSettingBoolean("descFix"))
            {
                this.StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Location = Cursor.Position;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.ReturnValue1 = tbxDescription.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
