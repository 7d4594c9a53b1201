using DokumentationsTool.Systemklassen.Archiv;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;

namespace DokumentationsTool
{
    /// <summary>
    /// Einstellungen des Programms (Datei "Einstellungen.txt" in Constants.DIR, eine Zeile
    /// Schlüssel=Wert je Einstellung) und Hilfsmethoden für den Export.
    /// </summary>
    static class GenerellHandler
    {
        private static readonly string FILE = Constants.DIR + @"\Einstellungen.txt";
        private static readonly string PICTURE_EXPORT_DIR = Environment.CurrentDirectory + @"\lib\Pictures_temp";

        // Schlüssel werden ohne Groß-/Kleinschreibung verglichen ("path" und "Path" sind eins)
        private static Dictionary<string, string> settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        static GenerellHandler()
        {
            reloadData();
        }

        /// <summary>
        /// Liest die Einstellungsdatei neu ein; ohne Datei gilt QA-Modus ohne Speicherort.
        /// </summary>
        public static void reloadData()
        {
            settings.Clear();
            settings["MODUS"] = "1";
            if (File.Exists(FILE))
            {
                foreach (string line in File.ReadAllLines(FILE))
                {
                    int i = line.IndexOf('=');
                    if (i > 0)
                    {
                        settings[line.Substring(0, i)] = line.Substring(i + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Schreibt alle Einstellungen in die Datei
        /// </summary>
        public static void OverwriteFile()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> setting in settings)
            {
                lines.Add(setting.Key + "=" + setting.Value);
            }
            File.WriteAllLines(FILE, lines);
        }

        /// <summary>
        /// Gibt die Einstellung zurück, null wenn sie nicht gesetzt ist
        /// </summary>
        public static string GetSettingString(string key)
        {
            string value;
            return settings.TryGetValue(key, out value) ? value : null;
        }

        public static int GetSettingInt(string key)
        {
            return Convert.ToInt32(GetSettingString(key));
        }

        public static bool getSettingBoolean(string key)
        {
            return Convert.ToBoolean(GetSettingString(key));
        }

        public static void SetSettingString(string key, string value)
        {
            settings[key] = value;
        }

        public static void SetSettingInt(string key, int value)
        {
            settings[key] = Convert.ToString(value);
        }

        public static void SetSettingBoolean(string key, bool value)
        {
            settings[key] = Convert.ToString(value);
        }

        /// <summary>
        /// Der aktuelle Modus: 1 QA, 2 Projekte
        /// </summary>
        public static int ReturnModeInt()
        {
            return GetSettingInt("MODUS");
        }

        /// <summary>
        /// Schreibt die Bilder als lib\Pictures_temp\image_&lt;index&gt;.png in Exportqualität
        /// </summary>
        public static void ExportPictures(ImageDescription[] content)
        {
            Directory.CreateDirectory(PICTURE_EXPORT_DIR);
            for (int i = 0; i < content.Length; i++)
            {
                using (FileStream stream = new FileStream(PICTURE_EXPORT_DIR + @"\image_" + i + ".png", FileMode.Create))
                {
                    content[i].getKleinImage(content[i].getImage().Width, content[i].getImage().Height, false).Save(stream, ImageFormat.Png);
                }
            }
        }

        /// <summary>
        /// Leert den Ordner der exportierten Bilder
        /// </summary>
        public static void CleanPictureExportDir()
        {
            if (Directory.Exists(PICTURE_EXPORT_DIR))
            {
                foreach (string file in Directory.GetFiles(PICTURE_EXPORT_DIR))
                {
                    File.Delete(file);
                }
            }
        }

        /// <summary>
        /// Nach einem Moduswechsel: das Archiv folgt dem neuen Modus und die Dokumentation beginnt
        /// wieder mit dessen Startseite, damit kein Dokument des alten Modus offen bleibt.
        /// </summary>
        public static void ChangeStateArchivAlreadyOpenedInThisMode(Settings page)
        {
            ArchivManager.Instance.ChangedMode();
            ((frmDokumentation)page.FindForm()).dokumentationMenu.showStartScreen();
        }
    }
}
