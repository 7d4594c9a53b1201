/*
 * Keeps one SQLite connection to sqliteDB.db in the program directory, opened by the constructor,
 * which also creates the Archivs and ArchivElements tables if they are missing. The static
 * Instance is built when the class is first used, so the database file is opened then. Other code
 * runs SQL through ExecuteCommand or the connection from getConnection, builds literals with
 * StringToSql and timestamps with GetTimestamp.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace DokumentationsTool.Systemklassen.SQLITE
{
    class DBManager
    {

        /// <summary>
        /// An exception while opening surfaces as a TypeInitializationException on first use. The
        /// constructor is public, so each further new DBManager opens a connection of its own.
        /// </summary>
        private static DBManager instance = new DBManager();

        private DbConnection con;

        public static DBManager Instance
        {
            get
            {
                return instance;
            }
        }

        public DBManager()
        {
            CreateConnection();
        }

        private void CreateConnection()
        {
            Console.WriteLine("Es wird versucht eine Connection zu SQLITE aufgebaut...");
            string filePath = Constants.DIR + "\\sqliteDB.db";
            // FailIfMissing=false lets SQLite create the file when it does not exist yet.
            string connString = string.Format("Data Source={0}; Pooling=false; FailIfMissing=false;", filePath);
            SQLiteFactory factory = new SQLiteFactory();
            con = factory.CreateConnection();
            con.ConnectionString = connString;
            con.Open();
            if (con.State.Equals(ConnectionState.Open))
            {
                Console.WriteLine("Die Connection wurde erfolgreich aufgebaut.");
                Console.WriteLine("Kontrollieren von vorhandenen Tabellen.");
                using (DbCommand c = con.CreateCommand())
                {
                    // ArchivElements.ARCHIVID holds an AID from this table by value; no foreign
                    // key is declared.
                    string sql = "CREATE TABLE IF NOT EXISTS Archivs " +
                                    "(AID INTEGER PRIMARY KEY AUTOINCREMENT," +
                                    "C_TS VARCHAR(64)," +
                                    "MODUS INTEGER, " +
                                    "PROJEKTNAME VARCHAR(128), " +
                                    "NAME VARCHAR(128)," + 
                                    "AUSRICHTUNG VARCHAR(64)," +
                                    "THEMEN VARCHAR(128)," +
                                    "TYP VARCHAR(64)," +
                                    "BEZUG VARCHAR(64)," +
                                    "OP INTEGER," +
                                    "TF INTEGER," +
                                    "BESCHREIBUNG VARCHAR(1028));";
                    c.CommandText = sql;
                    c.ExecuteNonQuery();

                    sql = "CREATE TABLE IF NOT EXISTS ArchivElements " +
                                    "(AEID INTEGER PRIMARY KEY AUTOINCREMENT," +
                                    "BESCHREIBUNG VARCHAR(512)," +
                                    "PICNAME VARCHAR(128)," +
                                    "ARCHIVID INTEGER," +
                                    "C_TS VARCHAR(64))";
                    c.CommandText = sql;
                    c.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns false only when ExecuteNonQuery reports -1. An UPDATE matching no rows gives 0
        /// and still counts as success, and SQL errors throw instead of returning false.
        /// </summary>
        public bool ExecuteCommand(String sql)
        {
            using (DbCommand c = con.CreateCommand())
            {
                c.CommandText = sql;
                int rowsAffected = c.ExecuteNonQuery();

                if(rowsAffected == -1)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// The reference points at the field itself, so assigning through it replaces the
        /// connection every caller uses.
        /// </summary>
        public ref DbConnection getConnection()
        {
            return ref con;
        }

        /// <summary>
        /// Nothing in the class opens the connection again after this.
        /// </summary>
        public void CloseConnection()
        {
            if(con.State == ConnectionState.Open)
            {
                con.Close();
                Console.WriteLine("Die aktuelle Connection wurde geschlossen.");
            }
        }

        /// <summary>
        /// Wraps the escaped value in single quotes: it's becomes 'it''s', and null or empty gives
        /// ''.
        /// </summary>
        public static string StringToSql(string value)
        {
            return "'" + toInnerSQL(value) + "'";
        }

        /// <summary>
        /// Day comes first in this format, so comparing these strings does not order them by time.
        /// </summary>
        public static String GetTimestamp(DateTime value)
        {
            return value.ToString("dd.MM.yyyy|HH:mm");
        }

        /// <summary>
        /// Strings without a quote are returned unchanged; otherwise each single quote is written
        /// twice, as SQL expects inside a quoted literal.
        /// </summary>
        private static string toInnerSQL(string value)
        {
            if (value == null || value.Length == 0)
            {
                return "";
            }
            else if (!value.Contains("'"))
            {
                return value;
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < value.Length; i++)
                {
                    char c = value[i];
                    if (c == '\'')
                    {
                        sb.Append('\'');
                    }
                    sb.Append(c);
                }
                return sb.ToString();
            }
        }
    }
}
