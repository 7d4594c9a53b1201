/*
 * Static shortcut legend whose whole content comes from InitializeComponent, with no behavior of
 * its own.
 */
using System.Windows.Forms;

namespace DokumentationsTool.UC.LittleElements
{
    public partial class ShortkeysHeader : UserControl
    {
        public ShortkeysHeader()
        {
            InitializeComponent();
        }
    }
}
