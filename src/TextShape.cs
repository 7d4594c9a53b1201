using System.Drawing;

namespace DokumentationsTool
{
    /// <summary>
    /// Text written at p1; its size is the thickness.
    /// </summary>
    class TextShape : Shape
    {
        protected string text { get; set; }

        public TextShape(Point p1, Color color, int thickness, string text) : base(p1, p1, color, thickness)
        {
            this.text = text;
        }

        public string getText()
        {
            return this.text;
        }
    }
}
