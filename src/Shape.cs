using System.Drawing;

namespace DokumentationsTool
{
    /// <summary>
    /// Base of the shapes of the image editor: two points, colour and thickness. The points lie in
    /// the shown picture; calcRelativ keeps them as fractions of it, so that the shape lands at the
    /// same place on the picture at full size.
    /// </summary>
    abstract class Shape
    {
        protected Point p1 { get; set; }
        protected Point p2 { get; set; }
        protected Color color { get; set; }
        protected int thickness { get; set; }

        // p1.X, p1.Y, p2.X, p2.Y as fractions of the shown picture
        private double[] relativ = new double[4];

        /// <summary>
        /// constructor for all shapes
        /// </summary>
        /// <param name="p1">starting point</param>
        /// <param name="p2">ending point</param>
        /// <param name="color">color of the shape</param>
        /// <param name="thickness">thickness of the shape</param>
        public Shape(Point p1, Point p2, Color color, int thickness)
        {
            this.p1 = p1;
            this.p2 = p2;
            this.color = color;
            this.thickness = thickness;
        }

        public Color getColor()
        {
            return this.color;
        }

        public int getThickness()
        {
            return this.thickness;
        }

        /// <summary>
        /// Keeps p1 and p2 as fractions of the rectangle the picture is shown in
        /// </summary>
        public void calcRelativ(Rectangle rec)
        {
            relativ = new double[] { (double)p1.X / rec.Width, (double)p1.Y / rec.Height, (double)p2.X / rec.Width, (double)p2.Y / rec.Height };
        }

        /// <summary>
        /// p1 and p2 on the given bitmap
        /// </summary>
        public Point[] getAbsolutPoints(Bitmap bitmap)
        {
            return new Point[] {
                new Point((int)(bitmap.Width * relativ[0]), (int)(bitmap.Height * relativ[1])),
                new Point((int)(bitmap.Width * relativ[2]), (int)(bitmap.Height * relativ[3])) };
        }
    }
}
