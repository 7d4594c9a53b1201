/*
 * Keeps an in-memory copy of the current mode's archives and their element rows, grouped for
 * display, and writes, finds and deletes archives in the database. OpenManager builds the single
 * instance, whose constructor reads ARCHIVS filtered by MODUS and groups the results by OP number
 * in mode 1 or by project name otherwise; ChangedMode rebuilds it after a mode switch. WriteArchiv
 * stores a new archive or replaces an existing one's elements, saving each image to the picture
 * folder, and then refreshes the instance through UpdateSingleArchiv, so OpenManager must have run
 * first. hasAid and WriteArchiv leave the affected id in a static field that getAid returns, and
 * the Compare methods order archives and groups for the sorted getters.
 */
using DokumentationsTool.Systemklassen.SQLITE;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;

namespace DokumentationsTool.Systemklassen.Archiv
{
    class ArchivManager
    {
        /// <summary>
        /// Null until OpenManager runs; Instance then returns the object built for the mode current
        /// at that time.
        /// </summary>
        private static ArchivManager instance;
        private List<Archiv> archivList = new List<Archiv>();
        /// <summary>
        /// Keys are OP numbers as strings in mode 1 and project names otherwise. GroupAllArchivs
        /// rebuilds the map from archivList after each change to the list.
        /// </summary>
        private Dictionary<string, ArchivGroup> archivGroupMap = new Dictionary<string, ArchivGroup>();
        /// <summary>
        /// Read once in the constructor. Every query and the grouping key use it, so a later mode
        /// switch has no effect until ChangedMode replaces the instance.
        /// </summary>
        private int mode;
        private Archiv activeArchiv;
        /// <summary>
        /// Id of the archive last written by WriteArchiv or found by hasAid. It stays -1 until one
        /// of them sets it and keeps its old value when hasAid finds nothing.
        /// </summary>
        private static int aidAfterMethodes = -1;
        /// <summary>
        /// Message and stack trace of the last exception caught in WriteArchiv; a later successful
        /// call does not clear them.
        /// </summary>
        private static string errmsg = "";
        private static string errmsglong = "";

        public Archiv AktivesArchiv
        { get => activeArchiv; set => activeArchiv = value; }

        public List<Archiv> ArchivListe => archivList;

        public Dictionary<string, ArchivGroup> ArchivGroupMap => archivGroupMap;

        public static ArchivManager Instance => instance;


        /// <summary>
        /// The mode is read before ReadAllArchiv runs, because that method filters and groups by
        /// it.
        /// </summary>
        private ArchivManager()
        {
            this.mode = GenerellHandler.ReturnModeInt();
            this.ReadAllArchiv();
        }

        public static void OpenManager()
        {
            instance = new ArchivManager();
        }

        public void ChangedMode()
        {
            // On a difference the singleton is replaced, so references kept to the old instance
            // still show the old mode's data.
            if (mode != GenerellHandler.ReturnModeInt())
                OpenManager();
        }

        /// <summary>
        /// Rebuilds every group from scratch, so a key disappears once its last archive leaves
        /// archivList. Example in mode 1: archives with OP 7, 7 and 12 give the keys "7" and "12",
        /// with two members and one member.
        /// </summary>
        private void GroupAllArchivs() {
            archivGroupMap.Clear();
            foreach (Archiv item in archivList)
            {
                if (mode == 1)
                {
                    if (archivGroupMap.ContainsKey(Convert.ToString(item.OffenerPunkt)))
                        archivGroupMap[Convert.ToString(item.OffenerPunkt)].AddToGroup(item);
                    else {
                        archivGroupMap.Add(Convert.ToString(item.OffenerPunkt),new ArchivGroup());
                        archivGroupMap[Convert.ToString(item.OffenerPunkt)].AddToGroup(item);
                    }
                        
                }
                else {
                    if (archivGroupMap.ContainsKey(item.Projektname))
                        archivGroupMap[item.Projektname].AddToGroup(item);
                    else {
                        archivGroupMap.Add(item.Projektname, new ArchivGroup());
                        archivGroupMap[item.Projektname].AddToGroup(item);
                    }
                }
            }
        }

        private void ReadAllArchiv() {
            archivList.Clear();
            archivGroupMap.Clear();

            DbConnection con = DBManager.Instance.getConnection();
            using (DbCommand cmd = con.CreateCommand())
            {
                string cmdtext = "";
                // In mode 1 the row holds OP, TF and description, otherwise the project fields.
                // The column indices read below follow these SELECT lists.
                if (mode == 1)
                    cmdtext = "SELECT AID,C_TS,OP,TF,BESCHREIBUNG FROM ARCHIVS WHERE MODUS = " + mode;
                else
                    cmdtext = "SELECT AID,C_TS,PROJEKTNAME,NAME,AUSRICHTUNG,THEMEN,TYP,BEZUG FROM ARCHIVS WHERE MODUS = " + mode;

                cmd.CommandText = cmdtext;
                using (DbDataReader read = cmd.ExecuteReader())
                {
                    while (read.Read())
                    {
                        if (mode == 1)
                            archivList.Add(new Archiv(read.GetInt32(0), read.GetInt32(2), read.GetInt32(3), read.GetString(4), read.GetString(1)));
                        else {
                            int aid = read.GetInt32(0);
                            string time = read.GetString(1);
                            string projektname = read.GetString(2);
                            string name = read.GetString(3);
                            string ausrichtung = read.GetString(4);
                            string thema = read.GetString(5);
                            string typ = read.GetString(6);
                            string bezug = read.GetString(7);

                            archivList.Add(new Archiv(aid, projektname, name, ausrichtung, thema, typ, bezug, time));
                        }
                    }
                }
            }
            // Needed because archivGroupMap was cleared above. The call re-reads each archive's
            // elements and then builds the groups.
            UpdateAllArchiv();
        }

        public void UpdateSingleArchiv(int aid)
        {
            bool found = false;
            // The loop does not stop at a match, so every list entry with this id re-reads its
            // elements. The groups are not rebuilt on this path.
            foreach (Archiv archiv in archivList)
            {
                if (archiv.ArchivID == aid)
                {
                    archiv.ReadAllElements();
                    found = true;
                }
            }
            if (found == false)
            {
                DbConnection con = DBManager.Instance.getConnection();
                using (DbCommand cmd = con.CreateCommand())
                {
                    string cmdtext = "";
                    if (mode == 1)
                        cmdtext = "SELECT AID,C_TS,OP,TF,BESCHREIBUNG FROM ARCHIVS WHERE MODUS = " + mode + " AND AID = " + aid;
                    else
                        cmdtext = "SELECT AID,C_TS,PROJEKTNAME,NAME,AUSRICHTUNG,THEMEN,TYP,BEZUG FROM ARCHIVS WHERE MODUS = " + mode + " AND AID = " + aid;

                    cmd.CommandText = cmdtext;
                    using (DbDataReader read = cmd.ExecuteReader())
                    {
                        // Only a row in the current mode can match. For any other id nothing is
                        // added, yet the groups are still rebuilt below.
                        if (read.Read())
                        {
                            if (mode == 1)
                                archivList.Add(new Archiv(read.GetInt32(0), read.GetInt32(2), read.GetInt32(3), read.GetString(4), read.GetString(1)));
                            else {
                                archivList.Add(new Archiv(read.GetInt32(0), read.GetString(2), read.GetString(3), read.GetString(4), read.GetString(5), read.GetString(6), read.GetString(7), read.GetString(1)));
                            }
                            archivList[archivList.Count - 1].ReadAllElements();
                        }  
                    }
                }
                GroupAllArchivs();
            }
        }

        public void UpdateAllArchiv() {
            foreach (Archiv archiv in archivList)
            {
                archiv.ReadAllElements();
            }
            GroupAllArchivs();
        }

        public void DeleteArchiv(int aid) {
            // Delete all Archivelements
            DBManager.Instance.ExecuteCommand("DELETE FROM ARCHIVELEMENTS WHERE ARCHIVID = "+aid);
            // Delete Archiv
            DBManager.Instance.ExecuteCommand("DELETE FROM ARCHIVS WHERE AID = " + aid);

            // Only the first list entry with this id is removed. The image files of the deleted
            // elements stay on disk until CleanUpAllNonUsedPictures removes files that no element
            // row names.
            for (int i = 0; i < archivList.Count; i++)
            {
                if (archivList[i].ArchivID == aid)
                {
                    archivList.RemoveAt(i);
                    break;
                }
            }
            GroupAllArchivs();
        }

        public void DeleteGroup(string projektname) {
            List<int> aids = new List<int>();
            // Ids are collected before the list changes, because the SQL deletes below still need
            // them after the archives have left archivList.
            for (int i = 0; i < archivList.Count; i++)
            {
                if (archivList[i].Projektname == projektname)
                    aids.Add(archivList[i].ArchivID);
            }
            // Runs backwards so that RemoveAt does not shift entries that are still to be checked.
            for (int i = archivList.Count - 1; i >= 0; i--)
            {
                if (archivList[i].Projektname == projektname)
                    archivList.RemoveAt(i);
            }
            string sqlcmd = "DELETE FROM ARCHIVELEMENTS WHERE ARCHIVID IN (";
            // Builds a comma list with no trailing comma: ids 3, 5 and 9 give "... IN (3,5,9)".
            for (int i = 0; i < aids.Count; i++)
            {
                if (i == aids.Count - 1)
                    sqlcmd = sqlcmd + Convert.ToString(aids[i]);
                else
                    sqlcmd = sqlcmd + Convert.ToString(aids[i]) + ",";
            }
            sqlcmd = sqlcmd + ")";
            DBManager.Instance.ExecuteCommand(sqlcmd);
            // The archive rows are deleted by project name in the current mode only, the mode
            // whose elements were deleted above.
            DBManager.Instance.ExecuteCommand("DELETE FROM ARCHIVS WHERE PROJEKTNAME = "+ DBManager.StringToSql(projektname) + " AND MODUS = " + mode);
            // Regrouping drops the deleted group's key, since no archive left in the list carries
            // it.
            GroupAllArchivs();
        }

        public void DeleteGroup(int op)
        {
            // Same steps as the project-name variant, but matching the OP number that serves as
            // the group key in mode 1.
            List<int> aids = new List<int>();
            for (int i = 0; i < archivList.Count; i++)
            {
                if (archivList[i].OffenerPunkt == op)
                    aids.Add(archivList[i].ArchivID);
            }
            for (int i = archivList.Count - 1; i >= 0; i--)
            {
                if (archivList[i].OffenerPunkt == op)
                    archivList.RemoveAt(i);
            }
            string sqlcmd = "DELETE FROM ARCHIVELEMENTS WHERE ARCHIVID IN (";
            for (int i = 0; i < aids.Count; i++)
            {
                if (i == aids.Count - 1)
                    sqlcmd = sqlcmd + Convert.ToString(aids[i]);
                else
                    sqlcmd = sqlcmd + Convert.ToString(aids[i]) + ",";
            }
            sqlcmd = sqlcmd + ")";
            DBManager.Instance.ExecuteCommand(sqlcmd);
            // Like the project-name variant, this delete is limited to the current mode.
            DBManager.Instance.ExecuteCommand("DELETE FROM ARCHIVS WHERE OP = " + op + " AND MODUS = " + mode);
            GroupAllArchivs();
        }

        public Archiv GetArchivFromID(int ArchivId)
        {
            Archiv a = null;
            foreach (Archiv item in archivList)
            {
                // The loop continues after a hit, so with duplicate ids the last match wins.
                // LoadAllBitmaps runs only for the archive returned, and null comes back when no
                // id matches.
                if (item.ArchivID == ArchivId)
                    a = item;
            }
            if (a != null)
            {
                a.LoadAllBitmaps();
                return a;
            }
            return null;
        }

        public List<Archiv> GetSortedArchivListFromGroup(string groupName, ArchivSorted sortTyp) {
            // An unknown group key yields null, not an empty list.
            if (archivGroupMap.ContainsKey(groupName) == false)
                return null;

            // The group's Liste is sorted and returned as ArchivGroup hands it out. Descending
            // orders are made by sorting ascending and then reversing, and a sortTyp outside the
            // four cases returns the list unsorted.
            List<Archiv> l = archivGroupMap[groupName].Liste;

            switch (sortTyp)
            {
                case ArchivSorted.Date_up:
                    l.Sort(CompareArchivDate);
                    break;
                case ArchivSorted.Date_down:
                    l.Sort(CompareArchivDate);
                    l.Reverse();
                    break;
                case ArchivSorted.Name_up:
                    l.Sort(CompareArchivName);
                    break;
                case ArchivSorted.Name_down:
                    l.Sort(CompareArchivName);
                    l.Reverse();
                    break;
            }
            return l;
        }

        public List<ArchivGroup> GetSortedArchivGroupList(ArchivSorted sortTyp)
        {
            List<ArchivGroup> l = new List<ArchivGroup>();
            foreach (KeyValuePair<string, ArchivGroup> group in archivGroupMap)
            {
                l.Add(group.Value);
                // Kopftext is set from the map key on each group because CompareArchivGroupName
                // compares that text, so it has to happen before the sort below.
                l[l.Count - 1].Kopftext = group.Key;
            }

            switch (sortTyp)
            {
                case ArchivSorted.Date_up:
                    l.Sort(CompareArchivGroupDate);
                    break;
                case ArchivSorted.Date_down:
                    l.Sort(CompareArchivGroupDate);
                    l.Reverse();
                    break;
                case ArchivSorted.Name_up:
                    l.Sort(CompareArchivGroupName);
                    break;
                case ArchivSorted.Name_down:
                    l.Sort(CompareArchivGroupName);
                    l.Reverse();
                    break;
            }
            return l;
        }
    
        /// <summary>
        /// Writes the list, each archive's elements and each group's count and date range to
        /// ArchivStruktur.txt. The path is relative, so it resolves against the current working
        /// directory, and an earlier file is overwritten.
        /// </summary>
        private void Dump() {
            StringBuilder b = new StringBuilder();
            b.AppendLine("ArchivListe:");
            foreach (Archiv item in archivList)
            {
                b.AppendLine("\tArchiv:" + item.ArchivID + " erstellt am "+ item.Timestamp);
                foreach (ArchivElement element in item.Elemente)
                {
                    b.AppendLine("\t\tID " +element.ArchivElementID+ " Timestamp - " +element.Timestamp+ " gehört zu - "+element.ArchivID);
                }
            }

            b.AppendLine("Gruppe:");
            foreach (KeyValuePair<string, ArchivGroup> item in archivGroupMap)
            {
                b.AppendLine("\tGruppe "+item.Key+" mit der Anzahl "+item.Value.Anzahl+" Datum von "+item.Value.GetFromDate()+" Datum bis "+item.Value.GetToDate());
            }

            File.WriteAllText("ArchivStruktur.txt", b.ToString());
        }

        /// <summary>
        /// Deletes every file in the picture folder that is not referenced by an element of any
        /// archive, in either mode.
        /// </summary>
        public void CleanUpAllNonUsedPictures() {
            List<string> l = new List<string>();

            using (DbCommand cmd = DBManager.Instance.getConnection().CreateCommand())
            {
                cmd.CommandText = "SELECT PICNAME FROM ARCHIVELEMENTS";
                using (DbDataReader read = cmd.ExecuteReader())
                {
                    while (read.Read())
                        l.Add(read.GetString(0));
                }
            }

            DirectoryInfo d = new DirectoryInfo(Constants.PICARCHIV);
            foreach (FileInfo file in d.GetFiles())
            {
                // List.Contains compares names case-sensitively, so a file whose name differs from
                // a PICNAME only in letter case is deleted. Only files directly in the folder are
                // checked, not subfolders.
                if (l.Contains(file.Name) == false)
                    file.Delete();
            }
        }

        public static string LongErrorMsg => errmsglong;

        public static string ErrorMsg => errmsg;

        /// <summary>
        /// Layout of informations: in mode 1, [0] and [1] are words whose second part is a number
        /// and [2] is the description; otherwise [0] NAME, [1] AUSRICHTUNG, [2] TYP, [3] THEMEN,
        /// [4] BEZUG, [5] PROJEKTNAME. With replace false, a new archive row is inserted and aid is
        /// replaced by its id; with replace true, the given aid's elements are rewritten. Any
        /// exception returns false and fills ErrorMsg and LongErrorMsg, and rows and files written
        /// before it remain.
        /// </summary>
        public static bool WriteArchiv(string[] informations, ref List<ImageDescription> content, bool replace, int aid)
        {
            try
            {
                if (replace == false)
                {
                    if (GenerellHandler.ReturnModeInt() == 1)
                    {
                        // Split(' ')[1] takes the second word, so "x 12" gives 12. A value without
                        // a space or with a non-number throws, and the method returns false.
                        string cmdtext = "INSERT INTO Archivs(OP,TF,BESCHREIBUNG,MODUS,C_TS) VALUES ("
                            + Convert.ToInt32(informations[0].Split(' ')[1]) + ", "
                            + Convert.ToInt32(informations[1].Split(' ')[1]) + ","
                            + DBManager.StringToSql(informations[2]) + ","
                            + GenerellHandler.ReturnModeInt() + ","
                            + DBManager.StringToSql(GetTimestamp(DateTime.Now)) + ")";
                        DBManager.Instance.ExecuteCommand(cmdtext);

                    }
                    else
                    {
                        string cmdtext = "INSERT INTO Archivs(PROJEKTNAME,NAME,AUSRICHTUNG,THEMEN,TYP,BEZUG,MODUS,C_TS) VALUES("
                            + DBManager.StringToSql(informations[5]) + ","
                            + DBManager.StringToSql(informations[0]) + ", "
                            + DBManager.StringToSql(informations[1]) + ","
                            + DBManager.StringToSql(informations[3]) + ","
                            + DBManager.StringToSql(informations[2]) + ","
                            + DBManager.StringToSql(informations[4]) + ","
                            + GenerellHandler.ReturnModeInt() + ","
                            + DBManager.StringToSql(GetTimestamp(DateTime.Now)) + ")";
                        DBManager.Instance.ExecuteCommand(cmdtext);
                    }

                    DbConnection con = DBManager.Instance.getConnection();
                    using (DbCommand cmd = con.CreateCommand())
                    {
                        // The new id is taken as the highest AID in the current mode, read right
                        // after the insert.
                        string cmdtext = "SELECT AID FROM Archivs WHERE MODUS = " + GenerellHandler.ReturnModeInt() + " ORDER BY AID DESC LIMIT 1 OFFSET 0";

                        cmd.CommandText = cmdtext;
                        using (DbDataReader read = cmd.ExecuteReader())
                        {
                            if (read.Read())
                            {
                                aid = read.GetInt32(0);
                            }
                        }
                    }
                }
                if (replace == true)
                {
                    // Only the element rows are removed; the archive row and its fields stay. The
                    // old image files remain until CleanUpAllNonUsedPictures runs.
                    string cmdtext = "DELETE FROM ArchivElements WHERE ARCHIVID = " + aid;
                    DBManager.Instance.ExecuteCommand(cmdtext);
                }
                for (int i = 0; i < content.Count; i++)
                {
                    // A new Guid plus the loop index gives each image a unique file name. That
                    // name is stored in PICNAME so the element row can find its file.
                    string name = Guid.NewGuid() + "_" + i + ".jpg";
                    using (FileStream stream = new FileStream(Constants.PICARCHIV + "\\" + name, FileMode.Create)) content[i].getImage().Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    string cmdtext = "INSERT INTO ArchivElements(BESCHREIBUNG,PICNAME,ARCHIVID,C_TS) VALUES("
                        + DBManager.StringToSql(content[i].getDescription()) + ","
                        + DBManager.StringToSql(name) + ","
                        + aid + ","
                        + DBManager.StringToSql(content[i].getTimestamp()) + ")";
                    DBManager.Instance.ExecuteCommand(cmdtext);
                }

                aidAfterMethodes = aid;
                // instance must already exist, which means OpenManager has run. Otherwise the
                // NullReferenceException is caught and false is returned after the database
                // writes.
                instance.UpdateSingleArchiv(aid);
                return true;
            }
            catch (Exception e) {
                errmsg = e.Message;
                errmsglong = e.StackTrace;
                return false;
            }
        }

        /// <summary>
        /// Produces, for example, "05.03.2024|14:07", the stored form that Archiv's constructor
        /// splits at '|'.
        /// </summary>
        private static string GetTimestamp(DateTime value){
            return value.ToString("dd.MM.yyyy|HH:mm");
    }

        /// <summary>
        /// Returns the id left by the last WriteArchiv call or successful hasAid call, or -1 if
        /// neither has set it.
        /// </summary>
        public static int getAid()
        {
            return aidAfterMethodes;
        }

        /// <summary>
        /// Looks for an archive of the current mode with the same fields, using WriteArchiv's
        /// informations layout. In the project mode BEZUG is not compared, and only the first
        /// matching row is used.
        /// </summary>
        public static bool hasAid(string [] information)
        {
            DbConnection con = DBManager.Instance.getConnection();
            using (DbCommand cmd = con.CreateCommand())
            {
                string cmdtext = "";
                if (GenerellHandler.ReturnModeInt() == 1)
                {
                    cmdtext = "Select AID FROM ARCHIVS WHERE MODUS = " + GenerellHandler.ReturnModeInt() +
                        " AND OP = @op" +
                        " AND TF = @tf" +
                        " AND BESCHREIBUNG = @beschreibung";
                    // Values are bound as parameters. For OP and TF the second word is passed as a
                    // string, without conversion to a number.
                    AddParameter(cmd, "@op", information[0].Split(' ')[1]);
                    AddParameter(cmd, "@tf", information[1].Split(' ')[1]);
                    AddParameter(cmd, "@beschreibung", information[2]);
                }
                else
                {
                    cmdtext = "Select AID FROM ARCHIVS WHERE MODUS = " + GenerellHandler.ReturnModeInt() +
                        " AND PROJEKTNAME = @projektname" +
                        " AND NAME = @name" +
                        " AND AUSRICHTUNG = @ausrichtung" +
                        " AND THEMEN = @themen" +
                        " AND TYP = @typ";
                    AddParameter(cmd, "@projektname", information[5]);
                    AddParameter(cmd, "@name", information[0]);
                    AddParameter(cmd, "@ausrichtung", information[1]);
                    AddParameter(cmd, "@themen", information[3]);
                    AddParameter(cmd, "@typ", information[2]);
                }

                cmd.CommandText = cmdtext;
                using (DbDataReader read = cmd.ExecuteReader())
                {
                    if (read.Read())
                    {
                        aidAfterMethodes = read.GetInt32(0);
                        return true;
                    }
                    return false;
                }
            }
        }

        private static void AddParameter(DbCommand cmd, string name, string value)
        {
            DbParameter parameter = cmd.CreateParameter();
            parameter.ParameterName = name;
            // A null value is bound as an empty string.
            parameter.Value = value ?? "";
            cmd.Parameters.Add(parameter);
        }

        //Sortierung
        public static int CompareArchivGroupDate(ArchivGroup a1,ArchivGroup a2) {
            // Compares the earliest dates by the real date and time.
            return DateTime.ParseExact(a1.GetFromDate(), "dd.MM.yyyy HH:mm", CultureInfo.InvariantCulture).CompareTo(DateTime.ParseExact(a2.GetFromDate(), "dd.MM.yyyy HH:mm", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// In mode 1 the group keys are OP numbers and are compared as numbers.
        /// </summary>
        public static int CompareArchivGroupName(ArchivGroup a1, ArchivGroup a2)
        {
            // Keys "9" and "12" are ordered 9 before 12 here, whereas the culture-sensitive string
            // comparison below would put "12" first.
            if (GenerellHandler.ReturnModeInt() == 1)
                return Convert.ToInt32(a1.Kopftext).CompareTo(Convert.ToInt32(a2.Kopftext));
            return a1.Kopftext.CompareTo(a2.Kopftext);
        }

        /// <summary>
        /// In mode 1 the TestfallNummer of both archives is compared.
        /// </summary>
        public static int CompareArchivName(Archiv a1, Archiv a2)
        {
            // The mode is read at each comparison, not taken from the manager instance.
            if (GenerellHandler.ReturnModeInt() == 1)
                return a1.TestfallNummer.CompareTo(a2.TestfallNummer);
            else
                return a1.Dateiname.CompareTo(a2.Dateiname);
        }

        public static int CompareArchivDate(Archiv a1, Archiv a2)
        {
            // TimestampInIntNotation turns "05.03.2024 14:07" into 202403051407, so 05.03.2024
            // sorts before 06.03.2024 whatever the time of day. A stamp not in dd.MM.yyyy HH:mm
            // throws during the sort.
            return a1.TimestampInIntNotation.CompareTo(a2.TimestampInIntNotation);
        }
    }
}
