using System.Drawing;

namespace DokumentationsTool
{
    /// <summary>
    /// Line from p1 to p2; as an arrow it has a head at p2, read back via getArrow.
    /// </summary>
    class Line : Shape
    {
        // saves info, whether the line ends in an arrow head
        protected bool arrow { get; set; }

        public Line(Point p1, Point p2, Color color, int thickness, bool arrow) : base(p1, p2, color, thickness)
        {
            this.arrow = arrow;
        }

        public bool getArrow()
        {
            return this.arrow;
        }
    }
}
