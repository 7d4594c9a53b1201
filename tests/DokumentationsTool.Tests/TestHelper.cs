using DokumentationsTool.Systemklassen.Archiv;
using DokumentationsTool.Systemklassen.SQLITE;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DokumentationsTool.Tests
{
    /// <summary>
    /// Resets settings and archive, reaches private members, answers modal dialogs.
    /// </summary>
    static class TestHelper
    {
        public static void Reset(int mode = 1, string path = null)
        {
            File.Delete(Constants.DIR + @"\Einstellungen.txt");
            GenerellHandler.reloadData();
            GenerellHandler.SetSettingInt("MODUS", mode);
            if (path != null)
                GenerellHandler.SetSettingString("path", path);
            GenerellHandler.OverwriteFile();
            DBManager.Instance.ExecuteCommand("DELETE FROM ARCHIVELEMENTS");
            DBManager.Instance.ExecuteCommand("DELETE FROM ARCHIVS");
            ArchivManager.OpenManager();
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// A click as the user makes it, through the control's own Click wiring
        /// </summary>
        public static void Click(Control control)
        {
            Call(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Text of the banner (GUIManager.showMessage / showYesNoBox) shown on the control, or null
        /// </summary>
        public static string Banner(Control control)
        {
            Control banner = control.Controls.Cast<Control>().FirstOrDefault(c => c.HasChildren && c.Controls[0].Name == "Meldung");
            return banner == null ? null : string.Join(" ", banner.Controls[0].Controls.OfType<Label>().Select(l => l.Text));
        }

        /// <summary>
        /// The "Ja" or "Nein" button of the yes/no banner on the control
        /// </summary>
        public static Control BannerButton(Control control, string text)
        {
            Control banner = control.Controls.Cast<Control>().First(c => c.HasChildren && c.Controls[0].Name == "Meldung");
            return banner.Controls[0].Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).First(c => c.Text == text);
        }

        /// <summary>
        /// Opens the editor in QA mode as a user does: Ctrl+V of a test case on the start screen
        /// </summary>
        public static Edit OpenQaEditor(frmDokumentation main, string clipboard = "OP 12§TF 3§Login")
        {
            main.Show();
            main.changeMenu("Dokumentation");
            QA qa = Get<QA>(main.dokumentationMenu, "qa");
            Clipboard.SetText(clipboard);
            Call(qa, "QA_KeyDown", qa, new KeyEventArgs(Keys.Control | Keys.V));
            return main.dokumentationMenu.ShownEdit;
        }

        public static List<ImageDescription> Content(Edit edit)
        {
            return Get<List<ImageDescription>>(edit, "content");
        }

        public static Bitmap Picture(Color color, int width = 80, int height = 60)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(color);
            }
            return bitmap;
        }

        /// <summary>
        /// Pumps messages until the condition holds (background workers report on this thread)
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Answers the next dialog of type T once it shows
        /// </summary>
        public static void WhenShown<T>(Action<T> answer) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Stop();
                    timer.Dispose();
                    answer(form);
                }
            };
            timer.Start();
        }
    }
}
