/*
 * Collects Archiv objects under a header text and reports the time span they cover. GetFromDate
 * and GetToDate each scan the whole list by the integer form of the timestamp, but return the
 * readable Timestamp string; an empty group gives "-" for both.
 */
using System;
using System.Collections.Generic;

namespace DokumentationsTool.Systemklassen.Archiv
{
    class ArchivGroup
    {

        private List<Archiv> archivList = new List<Archiv>();
        private String headText;



        public ArchivGroup()
        {
        }

        public void AddToGroup(Archiv a)
        {
            archivList.Add(a);
        }

        public void DeleteFromGroup(Archiv a)
        {
            // Nothing happens if the archive is not in the list.
            archivList.Remove(a);
        }

        public int Anzahl
        {
            get => archivList.Count;
        }

        public String Kopftext
        {
            get => headText;
            set => headText = value;
        }
        public List<Archiv> Liste
        {
            get => archivList;
        }

        /// <summary>
        /// The strict comparison keeps the first of equal values: for timestamps 5, 3, 3 the
        /// archive at index 1 is returned.
        /// </summary>
        public string GetFromDate()
        {
            if(archivList.Count == 0) {
                return "-";
            }

            Archiv tmp = archivList[0];

            foreach(Archiv a in archivList)
            {
                if(tmp.TimestampInIntNotation > a.TimestampInIntNotation)
                {
                    tmp = a;
                }
            }
            return tmp.Timestamp;
        }

        /// <summary>
        /// Mirror of GetFromDate, keeping the largest value; for 5, 9, 9 the archive at index 1
        /// wins.
        /// </summary>
        public string GetToDate()
        {
            if (archivList.Count == 0)
            {
                return "-";
            }
            Archiv tmp = archivList[0];

            foreach (Archiv a in archivList)
            {
                if (tmp.TimestampInIntNotation < a.TimestampInIntNotation)
                {
                    tmp = a;
                }
            }
            return tmp.Timestamp;
        }
    }
}
