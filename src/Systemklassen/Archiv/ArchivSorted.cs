namespace DokumentationsTool.Systemklassen.Archiv
{
    /// <summary>
    /// Sortierung der gespeicherten Dokumente
    /// </summary>
    enum ArchivSorted
    {
        Date_up,
        Date_down,
        Name_up,
        Name_down
    }
}
