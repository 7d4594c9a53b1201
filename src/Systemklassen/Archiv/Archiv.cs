/*
 * Holds one archive row and the element rows that belong to it. Each constructor stores the row's
 * fields, turns the stored "date|time" stamp into "date time" and then loads the elements from
 * ARCHIVELEMENTS, so a constructed Archiv already carries its element list. The first constructor
 * serves mode 1 rows (OP, TF, description) and the second the project-based rows of the other
 * mode. Fields of the other kind stay at their defaults.
 */
using DokumentationsTool.Systemklassen.SQLITE;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;

namespace DokumentationsTool.Systemklassen.Archiv
{
    class Archiv
    {
        private int aid;
        private string c_ts;
        private int mode;
        private List<ArchivElement> elements = new List<ArchivElement>();

        private int op;
        private int tf;
        private string beschreibung;

        private string projektname;
        private string name;
        private string ausrichtung;
        private string thema;
        private string typ;
        private string bezug;

        public int ArchivID => aid;

        public string Timestamp => c_ts;

        /// <summary>
        /// "05.03.2024 14:07" becomes 202403051407, ordered by the real date and time.
        /// </summary>
        public long TimestampInIntNotation => Convert.ToInt64(DateTime.ParseExact(c_ts, "dd.MM.yyyy HH:mm", CultureInfo.InvariantCulture).ToString("yyyyMMddHHmm"));

        public List<ArchivElement> Elemente => elements;

        public int OffenerPunkt => op;

        public int TestfallNummer => tf;

        public string Beschreibung => beschreibung;

        public string Projektname => projektname;

        public string Dateiname => name;

        public string Ausrichtung => ausrichtung;

        public string Thema => thema;

        public string Typ => typ;

        public string Bezug => bezug;


        public Archiv(int aid,int op, int tf, string beschreibung, string c_ts) {
            this.aid = aid;
            // The stored value must contain '|': "05.03.2024|14:07" becomes "05.03.2024 14:07",
            // the form TimestampInIntNotation parses. Without '|', the [1] index throws
            // IndexOutOfRangeException.
            this.c_ts = c_ts.Split('|')[0] + " " + c_ts.Split('|')[1];
            this.op = op;
            this.tf = tf;
            this.beschreibung = beschreibung;
            this.mode = GenerellHandler.ReturnModeInt();
            ReadAllElements();
        }

        public Archiv(int aid, string projektname, string name, string ausrichtung, string thema, string typ, string bezug, string c_ts) {
            this.aid = aid;
            this.projektname = projektname;
            this.ausrichtung = ausrichtung;
            this.name = name;
            this.thema = thema;
            this.typ = typ;
            this.bezug = bezug;
            this.c_ts = c_ts.Split('|')[0] + " " + c_ts.Split('|')[1];
            this.mode = GenerellHandler.ReturnModeInt();
            ReadAllElements();
        }

        public void ReadAllElements(){
            // Clearing first lets repeated calls refresh the same list object instead of appending
            // duplicates. The query has no ORDER BY, so rows arrive in whatever order the database
            // returns them.
            elements.Clear();

            DbConnection con = DBManager.Instance.getConnection();
            using (DbCommand cmd = con.CreateCommand())
            {
                cmd.CommandText = "SELECT AEID,ARCHIVID,C_TS,PICNAME,BESCHREIBUNG FROM ARCHIVELEMENTS WHERE ARCHIVID = " + aid;
                using (DbDataReader read = cmd.ExecuteReader())
                {
                    while (read.Read())
                    {
                        elements.Add(new ArchivElement(read.GetInt32(0), read.GetInt32(1), read.GetString(2), read.GetString(3),read.GetString(4)));
                    }
                }
            }
        }

        /// <summary>
        /// Only calls LoadImageDescription on each element already in the list, so it must follow
        /// ReadAllElements. Elements read later are not covered until this runs again.
        /// </summary>
        public void LoadAllBitmaps() {
            foreach (ArchivElement item in elements)
            {
                item.LoadImageDescription();
            }
        }
    }
}
