using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DokumentationsTool
{
    /// <summary>
    /// History of the image editor: the original picture and the shapes drawn on it, in order,
    /// with undo and redo.
    /// </summary>
    class Record
    {
        private Bitmap original;
        private List<Shape> shapes = new List<Shape>();
        private Stack<Shape> undone = new Stack<Shape>();

        public Record(Bitmap original)
        {
            this.original = original;
        }

        /// <summary>
        /// A new shape ends what could be redone
        /// </summary>
        public void Add(Shape shape)
        {
            shapes.Add(shape);
            undone.Clear();
        }

        public bool isUndoable()
        {
            return shapes.Count > 0;
        }

        public void Undo()
        {
            undone.Push(shapes[shapes.Count - 1]);
            shapes.RemoveAt(shapes.Count - 1);
        }

        public bool isRedoable()
        {
            return undone.Count > 0;
        }

        public void Redo()
        {
            shapes.Add(undone.Pop());
        }

        /// <summary>
        /// A new bitmap: the original picture at full size with all current shapes on it
        /// </summary>
        public Bitmap getCurrentBitmap()
        {
            Bitmap bitmap = new Bitmap(original);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                foreach (Shape shape in shapes)
                {
                    draw(g, shape, bitmap);
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Draws one shape at its place on the bitmap
        /// </summary>
        public static void draw(Graphics g, Shape shape, Bitmap bitmap)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Point[] p = shape.getAbsolutPoints(bitmap);
            using (Pen pen = new Pen(shape.getColor(), shape.getThickness()))
            using (SolidBrush brush = new SolidBrush(shape.getColor()))
            {
                if (shape is FreeDrawing)
                {
                    LinkedList<Point> points = ((FreeDrawing)shape).getAbsolutPointFromRelativ(bitmap);
                    if (points.Count > 1)
                    {
                        Point[] line = new Point[points.Count];
                        points.CopyTo(line, 0);
                        g.DrawLines(pen, line);
                    }
                }
                else if (shape is Rec)
                {
                    Rectangle rec = Rectangle.FromLTRB(Math.Min(p[0].X, p[1].X), Math.Min(p[0].Y, p[1].Y), Math.Max(p[0].X, p[1].X), Math.Max(p[0].Y, p[1].Y));
                    if (((Rec)shape).getFilled())
                        g.FillRectangle(brush, rec);
                    else
                        g.DrawRectangle(pen, rec);
                }
                else if (shape is Line)
                {
                    g.DrawLine(pen, p[0], p[1]);
                    double length = Math.Sqrt(Math.Pow(p[1].X - p[0].X, 2) + Math.Pow(p[1].Y - p[0].Y, 2));
                    if (((Line)shape).getArrow() && length > 0)
                    {
                        // head: a triangle at p2, its length four times the thickness, at least 12 px
                        double head = Math.Max(12, shape.getThickness() * 4);
                        double dx = (p[1].X - p[0].X) / length, dy = (p[1].Y - p[0].Y) / length;
                        PointF bottom = new PointF((float)(p[1].X - dx * head), (float)(p[1].Y - dy * head));
                        g.FillPolygon(brush, new PointF[] {
                            p[1],
                            new PointF((float)(bottom.X - dy * head / 2), (float)(bottom.Y + dx * head / 2)),
                            new PointF((float)(bottom.X + dy * head / 2), (float)(bottom.Y - dx * head / 2)) });
                    }
                }
                else if (shape is TextShape)
                {
                    using (Font font = new Font("Calibri", shape.getThickness()))
                    {
                        g.DrawString(((TextShape)shape).getText(), font, brush, p[0]);
                    }
                }
            }
        }
    }
}
