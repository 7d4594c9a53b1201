// Stand-in for the MaterialSkin library (not served here): only the single-line text field and
// the MouseState members that Settings.Designer.cs sets, on a plain TextBox.
using System.Windows.Forms;

namespace MaterialSkin
{
    public enum MouseState
    {
        HOVER
    }
}

namespace MaterialSkin.Controls
{
    public class MaterialSingleLineTextField : TextBox
    {
        public int Depth { get; set; }

        public string Hint { get; set; }

        public MouseState MouseState { get; set; }
    }
}
