using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DokumentationsTool
{
    /// <summary>
    /// Image editor: tool palette (Forms), tool settings (Settings_PE), the picture and the bar with
    /// undo, redo, save and close (Generally). A mouse drag on the picture adds one shape.
    /// </summary>
    public partial class Surface : Form
    {
        // the drawn picture, set by Generally's save
        public Bitmap returnValue;

        private Record record;
        // "none" (free hand), "text", "arrow", "rectangle" or "line"
        private string form;
        private Point start;
        // the shape being dragged, not yet in the record
        private Shape currentShape;

        public Surface(Bitmap bitmap)
        {
            InitializeComponent();
            forms.setParent(this);
            generally.setParent(this);
            record = new Record(bitmap);
            picContent.Image = bitmap;
            setForm("none");
        }

        internal Record getRecord()
        {
            return record;
        }

        public PictureBox getPicContent()
        {
            return picContent;
        }

        public void setReturnValue(Bitmap bitmap)
        {
            returnValue = bitmap;
        }

        /// <summary>
        /// Tool chosen in Forms; free hand uses the "freeDrawing" preset of Settings_PE
        /// </summary>
        public void setForm(string form)
        {
            this.form = form;
            settingsPE.setForm(form == "none" ? "freeDrawing" : form);
        }

        /// <summary>
        /// "Settings" brings the settings of the chosen tool into view
        /// </summary>
        public void setSelector(string selector)
        {
            settingsPE.Visible = selector == "Settings";
        }

        /// <summary>
        /// Where the picture is shown inside the PictureBox (Zoom keeps its proportions)
        /// </summary>
        private Rectangle getShownRectangle()
        {
            Size box = picContent.ClientSize;
            Image image = picContent.Image;
            double ratio = Math.Min((double)box.Width / image.Width, (double)box.Height / image.Height);
            Size size = new Size((int)(image.Width * ratio), (int)(image.Height * ratio));
            return new Rectangle((box.Width - size.Width) / 2, (box.Height - size.Height) / 2, size.Width, size.Height);
        }

        /// <summary>
        /// The shape of the current tool from the pressed point to end, in Settings_PE's colour and thickness
        /// </summary>
        private Shape createShape(Point end)
        {
            Rectangle shown = getShownRectangle();
            Point p1 = new Point(start.X - shown.X, start.Y - shown.Y);
            Point p2 = new Point(end.X - shown.X, end.Y - shown.Y);
            Shape shape;
            switch (form)
            {
                case "text":
                    shape = new TextShape(p1, settingsPE.color1, settingsPE.thickness, settingsPE.text);
                    break;
                case "arrow":
                    shape = new Line(p1, p2, settingsPE.color1, settingsPE.thickness, true);
                    break;
                case "line":
                    shape = new Line(p1, p2, settingsPE.color1, settingsPE.thickness, false);
                    break;
                case "rectangle":
                    shape = new Rec(p1, p2, settingsPE.color1, settingsPE.thickness, settingsPE.filled);
                    break;
                default:
                    LinkedList<Point> points = new LinkedList<Point>();
                    points.AddLast(p1);
                    shape = new FreeDrawing(points, settingsPE.color1, settingsPE.thickness, p1, p2);
                    break;
            }
            shape.calcRelativ(shown);
            return shape;
        }

        private void picContent_MouseDown(object sender, MouseEventArgs e)
        {
            start = e.Location;
            // an empty text draws nothing and marks the text box
            if (form == "text" && settingsPE.text == "")
            {
                settingsPE.setColorToTbxText(true);
                return;
            }
            currentShape = createShape(e.Location);
        }

        private void picContent_MouseMove(object sender, MouseEventArgs e)
        {
            if (currentShape is FreeDrawing)
            {
                Rectangle shown = getShownRectangle();
                FreeDrawing drawing = (FreeDrawing)currentShape;
                drawing.getPoints().AddLast(new Point(e.X - shown.X, e.Y - shown.Y));
                drawing.calcPointsToRelativ(shown);
            }
            else if (currentShape != null)
            {
                currentShape = createShape(e.Location);
            }
            picContent.Invalidate();
        }

        private void picContent_MouseUp(object sender, MouseEventArgs e)
        {
            if (currentShape != null)
            {
                picContent_MouseMove(sender, e);
                if (form == "text")
                {
                    settingsPE.setColorToTbxText(false);
                }
                record.Add(currentShape);
                currentShape = null;
                picContent.Invalidate();
            }
        }

        /// <summary>
        /// Shows the picture with all shapes, and the one being dragged, scaled to the box
        /// </summary>
        private void picContent_Paint(object sender, PaintEventArgs e)
        {
            using (Bitmap bitmap = record.getCurrentBitmap())
            {
                if (currentShape != null)
                {
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        Record.draw(g, currentShape, bitmap);
                    }
                }
                e.Graphics.DrawImage(bitmap, getShownRectangle());
            }
        }
    }
}
