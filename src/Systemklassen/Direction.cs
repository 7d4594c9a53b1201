namespace DokumentationsTool.Systemklassen
{
    /// <summary>
    /// Richtung, in der ein ToolTip neben seinem Element steht
    /// </summary>
    enum Direction
    {
        bottom_right,
        bottom_left,
        top_right,
        top_left
    }
}
