/*
 * Borderless dialog that imports folders whose names begin with "TF " from a chosen directory into
 * the archive. btnFindPath_Click picks the directory, counts those folders and enables the import
 * button; picImport_Click hands the folder list to a BackgroundWorker. On the worker thread each
 * folder's MetaData.xml is parsed, its pictures are loaded and the result is written through
 * ArchivManager, while ProgressChanged and RunWorkerCompleted update the controls. The field max
 * holds the folder count that the status text shows.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.ComponentModel;
using System.Collections.Generic;

namespace DokumentationsTool.Systemklassen.Importer
{
    public partial class Importer : Form
    {
        private GUIManager gui;
        /// <summary>
        /// Window message and hit-test code sent by phead_MouseDown so the header acts as a title
        /// bar.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        private int max = 0;
      


        [System.Runtime.InteropServices.DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd,
                         int Msg, int wParam, int lParam);
        [System.Runtime.InteropServices.DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();


        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                param.ClassStyle = param.ClassStyle | 0x00020000; // CS_DROPSHADOW
                return param;
            }
        }

        /// <summary>
        /// Releasing the mouse capture and posing a left click on the caption lets Windows move the
        /// borderless form while the header is dragged.
        /// </summary>
        private void phead_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private System.ComponentModel.IContainer components = null;

        public Importer(Control parent)
        {
            // InitializeComponent must run first so Width and Height hold the dialog's size for
            // the centring below; a parent at X 100 and 800 wide with a dialog 426 wide gives X =
            // 100 + 400 - 213 = 287. parent must not be null.
            InitializeComponent();
            // Places the dialog's centre at the parent's centre.
            this.SetDesktopLocation(parent.Location.X + parent.Bounds.Width/2 - this.Width/2, parent.Location.Y + parent.Bounds.Height/2 - this.Height/2); 
            gui = new GUIManager(this);
            // Replaces the designer's text so the label uses the same wording as the progress
            // updates.
            lblStatusInfo.Text =  "0 von 0 Elemente importiert";
            gui.addShadowToControll(btnFindPath, true);
            gui.addShadowToControll(picImport, true);
            gui.addShadowToControll(picClose, true);
        }

        private void picImport_Click(object sender, EventArgs e)
        {
            // Only subfolders whose names start with "TF " are imported. The list is read again
            // here, so the count and the progress bar follow it.
            string[] dirs = Directory.GetDirectories(tbxPath.Text, "TF *");
            // With no matching folder the click does nothing and the button keeps its state.
            if(dirs.Length != 0)
            {
                max = dirs.Length;
                progressbar.Maximum = dirs.Length;
                // The button stays off while the import runs, so no second import starts.
                picImport.Enabled = false;
                BackgroundWorker bw = new BackgroundWorker();
                bw.WorkerSupportsCancellation = true;
                bw.WorkerReportsProgress = true;
                bw.RunWorkerCompleted += Bw_RunWorkerCompleted;
                bw.DoWork += Bw_DoWork;
                bw.ProgressChanged += Bw_ProgressChanged;
                // The folder array reaches Bw_DoWork as e.Argument on the worker thread.
                bw.RunWorkerAsync(dirs);
            }
        }

        /// <summary>
        /// ProgressPercentage carries the number of folders done, not a percentage;
        /// progressbar.Maximum is the folder count, so the value stays in range, e.g. "3 von 8
        /// Elemente importiert".
        /// </summary>
        private void Bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int progress = e.ProgressPercentage;
            lblStatusInfo.Text = string.Format("{0} von {1} Elemente importiert", progress, max);
            progressbar.Value = progress;
        }

        /// <summary>
        /// Runs on the worker thread, so it touches no controls and reports only the running count
        /// through ReportProgress.
        /// </summary>
        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] data = (string[])e.Argument;
            BackgroundWorker w = (BackgroundWorker)sender;

            int progress = 0;

            foreach(string dir in data)
            {
                // An exception here ends the loop. The remaining folders are skipped and
                // RunWorkerCompleted reports the error.
                ImportSingleXml(dir);
                progress++;
                w.ReportProgress(progress);
            }

        }

        /// <summary>
        /// Text nodes of MetaData.xml are taken in document order: the first four fill tf, op, art
        /// and pro, the rest alternate description and picture file name. For texts
        /// "1","2","X","Y","a","a.jpg","$NULL","b.jpg" counter ends at 2 with rows ("a","a.jpg")
        /// and (null,"b.jpg"). A trailing description without a file name is not counted.
        /// </summary>
        private void ImportSingleXml(string dir)
        {
            string tf = "";
            string op = "";
            string art = "";
            string pro = "";
            bool even = true;

            string pathToMD = dir + "\\MetaData.xml";
            // Pictures are looked up in the folder named §pic§Archiv beside the TF folders, one
            // level above dir.
            string pathToPics = dir + "\\..\\§pic§Archiv";
            // Room for 100 pictures at first; the table doubles whenever it is full.
            string[,] picMan = new string[100, 2];

            XmlTextReader reader = new XmlTextReader(pathToMD);
            // Without a resolver the reader fetches no external DTDs or entities.
            reader.XmlResolver = null;

            int counter = 0;
            // Counts only Text nodes; whitespace between elements arrives as a different node type
            // and is not counted.
            int innercounter = 1;

            // The reader closes the file when the loop ends, also when it throws.
            using (reader)
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Text)
                {
                    if (innercounter == 1)
                    {
                        tf = reader.Value;
                    }
                    else if (innercounter == 2)
                    {
                        op = reader.Value;
                    }
                    else if (innercounter == 3)
                    {
                        art = reader.Value;
                    }
                    else if (innercounter == 4)
                    {
                        pro = reader.Value;
                    }
                    if (innercounter > 4)
                    {
                        if (even)
                        {
                            // Array.Copy copies a two-dimensional array row by row, so each pair
                            // keeps its index when 100 rows become 200.
                            if (counter == picMan.GetLength(0))
                            {
                                string[,] larger = new string[counter * 2, 2];
                                Array.Copy(picMan, larger, picMan.Length);
                                picMan = larger;
                            }
                            if (reader.Value == "$NULL") {
                                picMan[counter, 0] = null;
                            } else
                            {
                                picMan[counter, 0] = reader.Value;
                            }
                            even = false;
                        }
                        else
                        {
                            picMan[counter, 1] = reader.Value;
                            even = true;
                            counter++;
                        }

                    }
                    innercounter++;
                }
            }

            string[] meta = new string[] { op, art, pro};
            List<ImageDescription> imgList = new List<ImageDescription>();

            // A missing or unreadable picture throws here, before WriteArchiv, so nothing of this
            // folder is written and the whole import stops.
            for (int i = 0; i < counter; i++)
            {
                Bitmap tmp;
                using (FileStream stream = new FileStream(pathToPics + "\\" + picMan[i, 1], FileMode.Open, FileAccess.Read)) tmp = new Bitmap(Image.FromStream(stream));
                string desc = picMan[i, 0];
                imgList.Add(new ImageDescription(tmp, desc));
            }

            // A false result becomes an exception so RunWorkerCompleted shows
            // ArchivManager.ErrorMsg.
            if (!Archiv.ArchivManager.WriteArchiv(meta, ref imgList, false, 0))
                throw new Exception(Archiv.ArchivManager.ErrorMsg);
        }

        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closes the dialog when every folder was imported; an error is shown and the dialog
            // stays open with the import button on again.
            if (e.Error != null)
            {
                picImport.Enabled = true;
                gui.showMessage("Fehler - Import abgebrochen", e.Error.Message, MessageTyp.error, false);
                return;
            }
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closing also reports OK, whether or not anything was imported.
        /// </summary>
        private void picClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The browser starts at C:\ when no path was chosen yet, otherwise at the last chosen
        /// path.
        /// </summary>
        private void btnFindPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "Speicherort";

            string path = "";

            if (tbxPath.Text == "")
            {
                path = "C:\\";
            } else
            {
                path = tbxPath.Text;
            }

            fbd.SelectedPath = path;

            DialogResult result = fbd.ShowDialog(this);

            if(result == DialogResult.OK)
            {
                tbxPath.Text = fbd.SelectedPath;
                string[] dirsToImport = Directory.GetDirectories(tbxPath.Text, "TF *");
                lblStatusInfo.Text = string.Format("0 von {0} Elemente importiert", dirsToImport.Length);
                max = dirsToImport.Length;
                // The button is enabled even when no TF folder was found; picImport_Click then
                // does nothing.
                picImport.Enabled = true;
                progressbar.Maximum = dirsToImport.Length;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
