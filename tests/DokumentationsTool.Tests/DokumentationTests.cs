/*
 * Drives the documentation screens: opening the editor from QA clipboard text or from the Projekte
 * form, adding screen captures through the F8 and F9 hot keys, and reordering, editing and
 * deleting rows of the editor list. Hot keys are sent by calling the main form's WndProc with a
 * hot-key message. Dialogs that open during a hot key (Description, Snipping) are answered by
 * TestHelper.WhenShown callbacks, which must be registered before the key is sent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DokumentationsTool.Tests
{
    public class DokumentationTests
    {
        private static void SendHotkey(frmDokumentation main, Keys key)
        {
            // 0x0312 is WM_HOTKEY. The key code goes in the high word of lParam and the low word,
            // the modifiers, is zero.
            Message message = Message.Create(main.Handle, 0x0312, IntPtr.Zero, (IntPtr)((int)key << 16));
            TestHelper.Call(main, "WndProc", message);
        }

        [Fact]
        public void QaClipboardOpensEditorOnlyForThePattern()
        {
            TestHelper.Reset();
            using (frmDokumentation main = new frmDokumentation())
            {
                // Text without § separators is rejected with a banner naming the pattern, and no
                // editor opens.
                Assert.Null(TestHelper.OpenQaEditor(main, "OP 12 TF 3 Login"));
                Assert.Contains("Pattern", TestHelper.Banner(TestHelper.Get<QA>(main.dokumentationMenu, "qa")));

                // Four §-separated fields are rejected as well; only the three-field form opens
                // the editor.
                Assert.Null(TestHelper.OpenQaEditor(main, "OP 12§TF 3§Login§mehr"));

                Edit edit = TestHelper.OpenQaEditor(main);
                Assert.NotNull(edit);
                Assert.Equal(new[] { "OP 12", "TF 3", "Login" }, TestHelper.Get<string[]>(edit, "information"));
            }
        }

        [Fact]
        public void ProjekteStartReportsMissingFieldThenOpensEditor()
        {
            // Reset(2) starts in the second mode, whose start screen is the Projekte form.
            TestHelper.Reset(2);
            using (frmDokumentation main = new frmDokumentation())
            {
                main.Show();
                main.changeMenu("Dokumentation");
                Projekte projekte = TestHelper.Get<Projekte>(main.dokumentationMenu, "projekte");
                Assert.True(projekte.Visible);
                TestHelper.Get<TextBox>(projekte, "tbxProjekt").Text = "Apollo";
                TestHelper.Get<TextBox>(projekte, "tbxName").Text = "Handbuch";
                TestHelper.Get<TextBox>(projekte, "tbxThema").Text = "Anmeldung";
                Label start = TestHelper.Get<Label>(projekte, "lblStart");

                // With the type field empty, Start opens no editor and its banner names the
                // missing field "Typ".
                TestHelper.Click(start);
                Assert.Null(main.dokumentationMenu.ShownEdit);
                Assert.Contains("Typ", TestHelper.Banner(projekte));

                TestHelper.Get<TextBox>(projekte, "tbxTyp").Text = "Anleitung";
                TestHelper.Get<ComboBox>(projekte, "cbxPosition").SelectedIndex = 2;
                TestHelper.Click(start);
                Edit edit = main.dokumentationMenu.ShownEdit;
                Assert.NotNull(edit);
                Assert.Null(TestHelper.Banner(projekte));
                // The array is name, position letter, type, topic, an empty field and project;
                // position index 2 becomes "L".
                Assert.Equal(new[] { "Handbuch", "L", "Anleitung", "Anmeldung", "", "Apollo" }, TestHelper.Get<string[]>(edit, "information"));
            }
        }

        [Fact]
        public void F8AddsDescribedCaptureAndCancelDropsIt()
        {
            TestHelper.Reset();
            using (frmDokumentation main = new frmDokumentation())
            {
                Edit edit = TestHelper.OpenQaEditor(main);
                // Registered before the key is sent, since the Description dialog opens while the
                // hot key is handled.
                TestHelper.WhenShown<Description>(d =>
                {
                    TestHelper.Get<TextBox>(d, "tbxDescription").Text = "Anmeldemaske";
                    TestHelper.Get<Button>(d, "btnOk").PerformClick();
                });
                SendHotkey(main, Keys.F8);
                ImageDescription entry = Assert.Single(TestHelper.Content(edit));
                Assert.Equal("Anmeldemaske", entry.getDescription());
                // F8 captures the whole primary screen at its full size.
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, entry.getImage().Size);

                // Cancelling the description drops the capture, so the list still holds one entry.
                TestHelper.WhenShown<Description>(d => TestHelper.Get<Button>(d, "btnCancel").PerformClick());
                SendHotkey(main, Keys.F8);
                Assert.Single(TestHelper.Content(edit));

                // outside the editor the hot key does nothing
                main.changeMenu("Home");
                SendHotkey(main, Keys.F8);
                Assert.Single(TestHelper.Content(edit));
            }
        }

        [Fact]
        public void F9AddsTheDraggedRegion()
        {
            TestHelper.Reset();
            using (frmDokumentation main = new frmDokumentation())
            {
                Edit edit = TestHelper.OpenQaEditor(main);
                TestHelper.WhenShown<Snipping>(s =>
                {
                    // The drag runs from (110,70) back to (10,20), yet the region is 100×50, so
                    // the snipping uses the distance between the points in either direction.
                    TestHelper.Call(s, "Snipping_MouseDown", s, new MouseEventArgs(MouseButtons.Left, 1, 110, 70, 0));
                    TestHelper.Call(s, "Snipping_MouseUp", s, new MouseEventArgs(MouseButtons.Left, 1, 10, 20, 0));
                });
                TestHelper.WhenShown<Description>(d =>
                {
                    TestHelper.Get<TextBox>(d, "tbxDescription").Text = "Ausschnitt";
                    TestHelper.Get<Button>(d, "btnOk").PerformClick();
                });
                SendHotkey(main, Keys.F9);
                ImageDescription entry = Assert.Single(TestHelper.Content(edit));
                Assert.Equal(new Size(100, 50), entry.getImage().Size);
                Assert.Equal("Ausschnitt", entry.getDescription());
            }
        }

        /// <summary>
        /// The card of each row of the editor's list
        /// </summary>
        private static List<Panel> Rows(Edit edit)
        {
            // Each child of contentPanel wraps its row card as its first control.
            return TestHelper.Get<FlowLayoutPanel>(edit, "contentPanel").Controls.Cast<Control>().Select(c => (Panel)c.Controls[0]).ToList();
        }

        // the up and down arrows of a row, top first
        private static List<PictureBox> Arrows(Panel row)
        {
            // The delete box has the same 25×25 size and is excluded by its IndianRed colour.
            // Ordering by Top puts an up arrow before a down arrow.
            return row.Controls.OfType<PictureBox>().Where(p => p.Size == new Size(25, 25) && p.BackColor != Color.IndianRed).OrderBy(p => p.Top).ToList();
        }

        [Fact]
        public void EditorListMovesDeletesAndKeepsDescriptions()
        {
            TestHelper.Reset();
            using (frmDokumentation main = new frmDokumentation())
            {
                Edit edit = TestHelper.OpenQaEditor(main);
                List<ImageDescription> content = TestHelper.Content(edit);
                ImageDescription first = new ImageDescription(TestHelper.Picture(Color.Red), "erstes");
                ImageDescription second = new ImageDescription(TestHelper.Picture(Color.Blue), "zweites");
                content.Add(first);
                // createPanelFromList rebuilds the rows from the list and must be called after the
                // list is changed directly.
                TestHelper.Call(edit, "createPanelFromList");
                // a single entry has nothing to swap with
                Assert.Empty(Arrows(Rows(edit)[0]));

                content.Add(second);
                TestHelper.Call(edit, "createPanelFromList");
                // With two entries, the first row has only a down arrow and the second only an up
                // arrow.
                Assert.Single(Arrows(Rows(edit)[0]));
                Assert.Single(Arrows(Rows(edit)[1]));

                // Each arrow swaps its row with the neighbour inside the list itself: first down,
                // then back up.
                TestHelper.Click(Arrows(Rows(edit)[0])[0]);
                Assert.Equal(new[] { second, first }, content);
                TestHelper.Click(Arrows(Rows(edit)[1])[0]);
                Assert.Equal(new[] { first, second }, content);

                // Typing in a row's text box writes straight into that ImageDescription.
                Rows(edit)[1].Controls.OfType<TextBox>().Single().Text = "geändert";
                Assert.Equal("geändert", second.getDescription());

                // The delete box removes the entry from the list and its row from the panel.
                TestHelper.Click(Rows(edit)[0].Controls.OfType<PictureBox>().Single(p => p.BackColor == Color.IndianRed));
                Assert.Equal(new[] { second }, content);
                Assert.Single(Rows(edit));
            }
        }
    }
}
