/*
 * Exercises the Surface drawing window on an 800×600 picture shown at half size. Drags are fed as
 * mouse events in picture-box coordinates. Asserts read the full-size bitmap from
 * surface.getRecord(), where a drawn point lies at double the box coordinates, and they expect the
 * default drawing colour, lime. It also covers undo and redo history, and how the editor's list
 * takes back a saved drawing or keeps the old picture when the window is closed.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DokumentationsTool.Tests
{
    public class SurfaceTests
    {
        /// <summary>
        /// An 800×600 white picture in a box of 400×300: every shown point is half the full-size one
        /// </summary>
        private static Surface OpenSurface()
        {
            Surface surface = new Surface(TestHelper.Picture(Color.White, 800, 600));
            surface.Show();
            // This client size gives the 400×300 box asserted next; the factor of 2 in every later
            // assert depends on it.
            surface.ClientSize = new Size(703, 300);
            Assert.Equal(new Size(400, 300), surface.getPicContent().ClientSize);
            return surface;
        }

        private static void Drag(Surface surface, int x1, int y1, int x2, int y2)
        {
            PictureBox box = surface.getPicContent();
            // Press, one move at the midpoint, then release, so tools that draw while moving get
            // exactly one step.
            TestHelper.Call(surface, "picContent_MouseDown", box, new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
            TestHelper.Call(surface, "picContent_MouseMove", box, new MouseEventArgs(MouseButtons.Left, 0, (x1 + x2) / 2, (y1 + y2) / 2, 0));
            TestHelper.Call(surface, "picContent_MouseUp", box, new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
        }

        private static void Tool(Surface surface, string name)
        {
            TestHelper.Click(TestHelper.Get<Label>(TestHelper.Get<Forms>(surface, "forms"), name));
        }

        private static bool Drawn(Bitmap bitmap, int x, int y)
        {
            return bitmap.GetPixel(x, y).ToArgb() == Color.Lime.ToArgb();
        }

        [Fact]
        public void EachToolLandsAtTheMappedFullSizePlace()
        {
            using (Surface surface = OpenSurface())
            {
                Settings_PE settings = TestHelper.Get<Settings_PE>(surface, "settingsPE");
                // free hand is the tool before any other is picked
                Drag(surface, 10, 200, 60, 200);
                Tool(surface, "lbl_Line");
                // Box y 150 maps to full y 300, and full x 400 lies inside the line's 200 to 600.
                Drag(surface, 100, 150, 300, 150);
                Tool(surface, "lbl_Arrow");
                // The arrow lies at full y 500, ending near x 600. At y 506 only its head near the
                // end is lime, not the line at x 400.
                Drag(surface, 100, 250, 300, 250);
                Tool(surface, "lbl_Rectangle");
                // the thickness is offered for the outline only
                Panel thickness = TestHelper.Get<Panel>(settings, "pSize");
                // rbYes hides the thickness panel and rbNo shows it; rbYes is picked again before
                // drawing.
                TestHelper.Click(TestHelper.Get<RadioButton>(settings, "rbYes"));
                Assert.False(thickness.Visible);
                TestHelper.Click(TestHelper.Get<RadioButton>(settings, "rbNo"));
                Assert.True(thickness.Visible);
                TestHelper.Click(TestHelper.Get<RadioButton>(settings, "rbYes"));
                // Box (10,10) to (50,40) fills full (20,20) to (100,80), so (60,50) is lime and
                // (110,50) is not.
                Drag(surface, 10, 10, 50, 40);

                Tool(surface, "lbl_Text");
                TextBox text = TestHelper.Get<TextBox>(settings, "tbxText");
                // A click with empty text marks the text box red and draws nothing. Once text is
                // entered, the box turns white again and the text lands near full (400,80),
                // searched in a 60×30 area.
                Drag(surface, 200, 40, 200, 40);
                Assert.Equal(Color.Red, text.BackColor);
                text.Text = "Hallo";
                Drag(surface, 200, 40, 200, 40);
                Assert.Equal(Color.White, text.BackColor);

                using (Bitmap result = surface.getRecord().getCurrentBitmap())
                {
                    Assert.Equal(new Size(800, 600), result.Size);
                    Assert.True(Drawn(result, 70, 400));
                    Assert.True(Drawn(result, 400, 300));
                    Assert.True(Drawn(result, 400, 500));
                    // the arrow's head is wider than its line
                    Assert.True(Drawn(result, 585, 506));
                    Assert.False(Drawn(result, 400, 506));
                    Assert.True(Drawn(result, 60, 50));
                    Assert.False(Drawn(result, 110, 50));
                    Assert.Contains(Enumerable.Range(400, 60).SelectMany(x => Enumerable.Range(80, 30).Select(y => new Point(x, y))), p => Drawn(result, p.X, p.Y));
                    Assert.False(Drawn(result, 20, 400));
                }
            }
        }

        [Fact]
        public void UndoRedoAndANewShapeEndsRedo()
        {
            using (Surface surface = OpenSurface())
            {
                Generally generally = TestHelper.Get<Generally>(surface, "generally");
                PictureBox undo = TestHelper.Get<PictureBox>(generally, "picUndo");
                PictureBox redo = TestHelper.Get<PictureBox>(generally, "picRedo");
                Tool(surface, "lbl_Line");
                // Two lines at box y 100 and 200 land at full y 200 and 400.
                Drag(surface, 100, 100, 300, 100);
                Drag(surface, 100, 200, 300, 200);

                // Undo removes only the second line, and redo brings it back.
                TestHelper.Click(undo);
                using (Bitmap result = surface.getRecord().getCurrentBitmap())
                {
                    Assert.True(Drawn(result, 400, 200));
                    Assert.False(Drawn(result, 400, 400));
                }
                TestHelper.Click(redo);
                using (Bitmap result = surface.getRecord().getCurrentBitmap())
                {
                    Assert.True(Drawn(result, 400, 400));
                }

                TestHelper.Click(undo);
                // A new line after an undo ends redo. Two undos then leave nothing to undo, and a
                // third undo must pass without error.
                Drag(surface, 100, 50, 300, 50);
                Assert.False(surface.getRecord().isRedoable());
                TestHelper.Click(undo);
                TestHelper.Click(undo);
                Assert.False(surface.getRecord().isUndoable());
                TestHelper.Click(undo);
            }
        }

        [Fact]
        public void SaveHandsTheDrawingBackToTheEditorListAndCloseKeepsTheOld()
        {
            TestHelper.Reset();
            using (frmDokumentation main = new frmDokumentation())
            {
                Edit edit = TestHelper.OpenQaEditor(main);
                Bitmap old = TestHelper.Picture(Color.White, 800, 600);
                TestHelper.Content(edit).Add(new ImageDescription(old, "Bild"));
                TestHelper.Call(edit, "createPanelFromList");
                // The thumbnail is the first picture box of the first row card.
                PictureBox thumbnail = TestHelper.Get<FlowLayoutPanel>(edit, "contentPanel").Controls[0].Controls[0].Controls.OfType<PictureBox>().First();

                TestHelper.WhenShown<Surface>(s => TestHelper.Click(TestHelper.Get<PictureBox>(TestHelper.Get<Generally>(s, "generally"), "picClose")));
                TestHelper.Call(edit, "Pic_DoubleClick", thumbnail, System.EventArgs.Empty);
                // Closing without saving keeps the very same Bitmap in the list and shows the main
                // window again.
                Assert.Same(old, TestHelper.Content(edit)[0].getImage());
                Assert.True(main.Visible);

                TestHelper.WhenShown<Surface>(s =>
                {
                    Tool(s, "lbl_Line");
                    // A line across the middle of the box lands on full y 300.
                    Drag(s, 0, s.getPicContent().Height / 2, s.getPicContent().Width, s.getPicContent().Height / 2);
                    TestHelper.Click(TestHelper.Get<PictureBox>(TestHelper.Get<Generally>(s, "generally"), "picSave"));
                });
                TestHelper.Call(edit, "Pic_DoubleClick", thumbnail, System.EventArgs.Empty);
                Bitmap drawn = TestHelper.Content(edit)[0].getImage();
                // Saving puts a new full-size bitmap with the line into the list in place of the
                // old one.
                Assert.NotSame(old, drawn);
                Assert.Equal(new Size(800, 600), drawn.Size);
                Assert.True(Drawn(drawn, 400, 300));
            }
        }
    }
}
