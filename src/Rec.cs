using System.Drawing;

namespace DokumentationsTool
{
    /// <summary>
    /// Rectangle spanning p1 to p2; to what Shape stores it adds only whether it is drawn filled,
    /// read back via getFilled.
    /// </summary>
    class Rec : Shape
    {
        // saves info, to know if it has to been filled or not
        protected bool filled { get; set; }

        /// <summary>
        /// constructor for class rectangle
        /// </summary>
        /// <param name="p1">starting point of rectangle</param>
        /// <param name="p2">ending point of rectangle</param>
        /// <param name="color">color of rectangle</param>
        /// <param name="thickness">thickness of rectangle</param>
        /// <param name="filled">fill rectangle??</param>
        public Rec(Point p1, Point p2, Color color, int thickness, bool filled) : base(p1, p2, color, thickness)
        {
            this.filled = filled;
        }

        public bool getFilled()
        {
            return this.filled;
        }
    }
}
