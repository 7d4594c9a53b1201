using System.Windows.Forms;

namespace DokumentationsTool.UC.LittleElements
{
    /// <summary>
    /// Wird angezeigt, während das Word-Dokument geschrieben wird
    /// </summary>
    public partial class Wait : UserControl
    {
        public Wait()
        {
            InitializeComponent();
        }
    }
}
