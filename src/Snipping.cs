using System;
using System.Drawing;
using System.Windows.Forms;

namespace DokumentationsTool
{
    /// <summary>
    /// Zeigt den ganzen Bildschirm; der gezogene Ausschnitt steht danach in ReturnValue1, Escape bricht ab
    /// </summary>
    public partial class Snipping : Form
    {
        public Bitmap ReturnValue1 { get; set; }

        private Bitmap screen;
        private Point start;
        private Rectangle selection = Rectangle.Empty;

        public Snipping()
        {
            InitializeComponent();
            this.Bounds = SystemInformation.VirtualScreen;
            screen = new Bitmap(this.Bounds.Width, this.Bounds.Height);
            using (Graphics g = Graphics.FromImage(screen))
            {
                g.CopyFromScreen(this.Bounds.Location, Point.Empty, screen.Size);
            }
            this.BackgroundImage = screen;
        }

        private void Snipping_MouseDown(object sender, MouseEventArgs e)
        {
            start = e.Location;
            selection = new Rectangle(e.Location, Size.Empty);
        }

        private void Snipping_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                selection = Rectangle.FromLTRB(Math.Min(start.X, e.X), Math.Min(start.Y, e.Y), Math.Max(start.X, e.X), Math.Max(start.Y, e.Y));
                this.Invalidate();
            }
        }

        private void Snipping_MouseUp(object sender, MouseEventArgs e)
        {
            Snipping_MouseMove(sender, e);
            // ein Klick ohne Ausschnitt nimmt nichts auf
            if (selection.Width > 0 && selection.Height > 0)
            {
                ReturnValue1 = screen.Clone(selection, screen.PixelFormat);
                this.DialogResult = DialogResult.OK;
            }
        }

        private void Snipping_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Color.Red, 2))
            {
                e.Graphics.DrawRectangle(pen, selection);
            }
        }

        private void Snipping_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
