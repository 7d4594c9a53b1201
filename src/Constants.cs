using System;
using System.IO;

namespace DokumentationsTool
{
    /// <summary>
    /// Pfade des Programms, wie WordHandler unter dem aktuellen Verzeichnis in lib\.
    /// </summary>
    static class Constants
    {
        // Datenordner mit Einstellungsdatei und Datenbank
        public static readonly string DIR = Environment.CurrentDirectory + @"\lib\Data";
        // Bilder des Archivs
        public static readonly string PICARCHIV = DIR + @"\PicArchiv";
        // Hilfedokumente der beiden Modi
        public static readonly string DOC_README_QA = Environment.CurrentDirectory + @"\lib\Hilfe\Hilfe_QA.txt";
        public static readonly string DOC_README_PROJEKTE = Environment.CurrentDirectory + @"\lib\Hilfe\Hilfe_Projekte.txt";

        static Constants()
        {
            // fehlende Ordner werden beim Start angelegt
            Directory.CreateDirectory(PICARCHIV);
        }
    }
}
