using System;
using System.Collections.Generic;
using System.Drawing;

namespace DokumentationsTool
{
    /// <summary>
    /// Freehand stroke. It keeps absolute points, plus fractions of a reference rectangle so the
    /// stroke can be redrawn on a bitmap of a different size.
    /// </summary>
    class FreeDrawing : Shape
    {
        private LinkedList<Point> singlePoints = new LinkedList<Point>();
        private LinkedList<double[]> singleRelativPoints = new LinkedList<double[]>();

        /// <summary>
        /// Erstell-Methode für die Freie-Zeichnung
        /// </summary>
        /// <param name="list">Die Punkte, die dazugehören</param>
        /// <param name="p1">Endpunkt der Außenlinie</param>
        /// <param name="p2">Startpunkt der Außenlinie</param>
        /// <param name="color">Die Farbe der Freien-Zeichnung</param>
        /// <param name="thickness">Die Dicke der Freien-Zeichnung</param>
        public FreeDrawing(LinkedList<Point> list, Color color, int thickness, Point p1, Point p2)
            : base(p1, p2, color, thickness)
        {
            // Keeps the caller's list itself, so later changes to that list change this drawing
            // too.
            this.singlePoints = list;
        }

        /// <summary>
        /// Presetmethode, mit der die Punkte zum erzeugen einer Zeichnung benutzt werden
        /// </summary>
        /// <returns>Die Punkte, die zur Freie-Zeichnung gehören</returns>
        public LinkedList<Point> getPoints()
        {
            return singlePoints;
        }

        /// <summary>
        /// Berechnet wo der Punkt der Freien-Zeichnung relativ zum machen ist
        /// </summary>
        /// <param name="rec">Rectangle der relativ Punkte zugeordnet wird</param>
        /// <returns>void</returns>
        public void calcPointsToRelativ(Rectangle rec)
        {
            // Cleared first so that repeated calls replace the fractions instead of appending
            // duplicates.
            singleRelativPoints.Clear();
            foreach (Point point in singlePoints)
            {
                double[] tuple = new double[2];
                // Example: point (150, 75) in a 300×150 rectangle gives (0.5, 0.5). This is a
                // double division, so a zero width or height yields Infinity or NaN instead of an
                // exception.
                tuple[0] = (Convert.ToDouble(point.X) / Convert.ToDouble(rec.Width));
                tuple[1] = (Convert.ToDouble(point.Y) / Convert.ToDouble(rec.Height));

                if (singleRelativPoints.Count == 0)
                {
                    singleRelativPoints.AddFirst(tuple);
                }
                else
                {
                    singleRelativPoints.AddLast(tuple);
                }
            }
        }

        /// <summary>
        /// Bekommt ein Bitmap, die relativen Punkte werden dann benutzt um dazugehörige absolut-Punkte zu berechnen
        /// </summary>
        /// <param name="bitmap">das Bitmap</param>
        /// <returns>Die absoluten Punkte</returns>
        public LinkedList<Point> getAbsolutPointFromRelativ(Bitmap bitmap)
        {
            // Returns an empty list until calcPointsToRelativ has run. The int cast truncates: 0.5
            // × 201 = 100.5 becomes 100.
            LinkedList<Point> points = new LinkedList<Point>();
            foreach (double[] tuple in singleRelativPoints)
            {
                if (points.Count == 0)
                {
                    points.AddFirst(new Point((int)(bitmap.Width * tuple[0]), (int)(bitmap.Height * tuple[1])));
                }
                else
                {
                    points.AddLast(new Point((int)(bitmap.Width * tuple[0]), (int)(bitmap.Height * tuple[1])));
                }
            }
            return points;
        }
    }
}
