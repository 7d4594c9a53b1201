namespace DokumentationsTool.Systemklassen
{
    /// <summary>
    /// Schriftart eines Labels aus dem GUIManager
    /// </summary>
    enum TextTyp
    {
        header,
        standard,
        standard_underline
    }
}
