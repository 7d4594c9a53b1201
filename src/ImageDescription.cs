using DokumentationsTool.Systemklassen.SQLITE;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DokumentationsTool
{
    /// <summary>
    /// An image together with its description and timestamp.
    /// </summary>
    class ImageDescription
    {
        private string description;
        private string timestamp;
        private Bitmap bitmap;

        /// <summary>
        /// Image-Description zu einem Objekt hinzufügen
        /// </summary>
        /// <param name="image">Bitmap vom Bild</param>
        /// <param name="description">Beschreibung vom Bild</param>
        public ImageDescription(Bitmap image, string description)
        {
            // Stores the given bitmap object itself, so changes to it by the caller show up here.
            this.bitmap = image;
            this.description = description;
            // The timestamp is fixed at creation. The other constructor takes an existing
            // timestamp unchanged.
            timestamp = DBManager.GetTimestamp(DateTime.Now);
        }
        public ImageDescription(Bitmap image, string description, string timestamp)
        {
            this.bitmap = image;
            this.description = description;
            this.timestamp = timestamp;
        }

        /// <summary>
        /// Gibt Bild wieder zurück, welche in der Klasse ist
        /// </summary>
        /// <returns>Das Bitmap der Klasse</returns>
        public Bitmap getImage()
        {
            return this.bitmap;
        }
        public void setImage(Bitmap bitmap)
        {
            this.bitmap = bitmap;
        }

        /// <summary>
        /// Gibt Beschreibung aus der Klasse zurück
        /// </summary>
        /// <returns>Die Beschreibung aus der Klasse</returns>
        public string getDescription()
        {
            return this.description;
        }
        public string getTimestamp()
        {
            return this.timestamp;
        }

        /// <summary>
        /// Verändert die Beschreibung in der Klasse
        /// </summary>
        /// <param name="description">Die neue Beschreibung, die dafür übernommen wird</param>
        /// <returns>void</returns>
        public void setDescription(string description)
        {
            this.description = description;
        }

        /// <summary>
        /// Gibt ein kleines Bild von dem Bitmap zurück
        /// </summary>
        /// <param name="width">weite</param>
        /// <param name="height">höhe</param>
        /// <param name="NoExport">Nur ausfüllen wenn es kein Bild zur Anzeige ist</param>
        public Bitmap getKleinImage(int width, int height, bool NoExport)
        {
           // Reloads the settings so the "quality" value read below is the current one.
           GenerellHandler.reloadData();
            // Creates a new bitmap on every call, and the caller owns it. A width or height of
            // zero or less makes the Bitmap constructor throw.
            Bitmap b = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(b))
            {
                // With NoExport set, the high-quality settings are always used, whatever the
                // stored quality setting is.
                if (NoExport){
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    g.InterpolationMode = InterpolationMode.HighQualityBilinear;
                    g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    g.CompositingQuality = CompositingQuality.HighQuality;
                }
                else
                {
                    // A quality value other than 0, 1 or 2 leaves the Graphics defaults in place.
                    if (GenerellHandler.GetSettingInt("quality") == 0)
                    {
                        g.SmoothingMode = SmoothingMode.AntiAlias;
                        g.InterpolationMode = InterpolationMode.Low;
                        g.PixelOffsetMode = PixelOffsetMode.None;
                        g.CompositingQuality = CompositingQuality.HighSpeed;
                    }
                    else if (GenerellHandler.GetSettingInt("quality") == 1)
                    {
                        g.SmoothingMode = SmoothingMode.AntiAlias;
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                        g.CompositingQuality = CompositingQuality.HighQuality;
                    }
                    else if (GenerellHandler.GetSettingInt("quality") == 2)
                    {
                        g.SmoothingMode = SmoothingMode.HighQuality;
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                        g.CompositingQuality = CompositingQuality.HighQuality;
                    }
                }
               
                // Stretches to exactly width × height without keeping the aspect ratio. Example:
                // 1920×1080 drawn into 200×200 is squeezed horizontally.
                g.DrawImage(bitmap, new Rectangle(0, 0, width, height));

            }
            return b;
        }
    }
}
