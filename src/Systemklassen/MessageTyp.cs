namespace DokumentationsTool.Systemklassen
{
    /// <summary>
    /// Art einer Meldung, bestimmt Farbe und Symbol
    /// </summary>
    enum MessageTyp
    {
        error,
        info,
        success,
        warning
    }
}
