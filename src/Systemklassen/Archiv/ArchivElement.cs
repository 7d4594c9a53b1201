/*
 * Holds one archived picture record: its own ID, the ID of the archive it belongs to, a timestamp
 * string, the picture's file name and its description. The constructor only stores these values
 * and reads the current mode from GenerellHandler, so Content stays empty until
 * LoadImageDescription reads the picture file or a caller sets it.
 */
using System;
using System.Drawing;
using System.IO;

namespace DokumentationsTool.Systemklassen.Archiv
{
    class ArchivElement
    {
        private int aeid;
        private int archivid;
        private string c_ts;
        /// <summary>
        /// Null until LoadImageDescription or the Content setter fills it.
        /// </summary>
        private ImageDescription content;
        private int mode;
        private string pathPic;
        private string desc;

        public String Bildpfad
        {
            get => pathPic;
        }

        public ImageDescription Content
        {
            get
            {
                return content;
            }
            set
            {
                content = value;
            }
        }

        public string Timestamp
        {
            get
            {
                return c_ts;
            }
        }

        public int ArchivID
        {
            get
            {
                return archivid;
            }
        }

        public int ArchivElementID
        {
            get
            {
                return aeid;
            }
        }

        public ArchivElement(int aeid, int aid, String c_ts, string pathPic, String desc)
        {
            this.aeid = aeid;
            this.c_ts = c_ts;
            this.pathPic = pathPic;
            this.desc = desc;
            this.mode = GenerellHandler.ReturnModeInt();
            this.archivid = aid;
        }

        public void LoadImageDescription()
        {
            // The picture is read from the picture archive folder; a missing file throws from the
            // FileStream. A new Bitmap is built from the decoded image before the using block
            // closes the stream.
            using (FileStream stream = new FileStream(Constants.PICARCHIV + "\\" + pathPic, FileMode.Open, FileAccess.Read)) content = new ImageDescription(new Bitmap(Image.FromStream(stream)), desc);
        }

    }
}
