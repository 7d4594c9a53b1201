using System.Drawing;

namespace DokumentationsTool.Properties
{
    /// <summary>
    /// Die Bilder der Oberfläche, als PNG aus Resources\ in die Assembly eingebettet.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Load(string name)
        {
            // GDI+ liest das Bild aus dem Stream nach, darum bleibt er offen
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("DokumentationsTool.Resources." + name + ".png"));
        }

        internal static Bitmap Blocks_Loader => Load("Blocks_Loader");
        internal static Bitmap Down => Load("Down");
        internal static Bitmap Toggle_Off_50 => Load("Toggle_Off_50");
        internal static Bitmap Toggle_On_50 => Load("Toggle_On_50");
        internal static Bitmap Up => Load("Up");
        internal static Bitmap businessman_in_apresentation_with_a_graphic_on_a_board => Load("businessman_in_apresentation_with_a_graphic_on_a_board");
        internal static Bitmap certificate_with_medal => Load("certificate_with_medal");
        internal static Bitmap doc => Load("doc");
        internal static Bitmap error_white => Load("error_white");
        internal static Bitmap exam => Load("exam");
        internal static Bitmap folder => Load("folder");
        internal static Bitmap folder_filled => Load("folder_filled");
        internal static Bitmap icon_back => Load("icon_back");
        internal static Bitmap icon_close => Load("icon_close");
        internal static Bitmap icon_folder => Load("icon_folder");
        internal static Bitmap icon_keyboard => Load("icon_keyboard");
        internal static Bitmap icon_play_arrow_orange => Load("icon_play_arrow_orange");
        internal static Bitmap icon_tick => Load("icon_tick");
        internal static Bitmap import_export_arrows => Load("import_export_arrows");
        internal static Bitmap information_white => Load("information_white");
        internal static Bitmap photo_frame => Load("photo_frame");
        internal static Bitmap previous => Load("previous");
        internal static Bitmap redo => Load("redo");
        internal static Bitmap right_arrow => Load("right_arrow");
        internal static Bitmap save_file_option => Load("save_file_option");
        internal static Bitmap substract => Load("substract");
        internal static Bitmap success_white => Load("success_white");
        internal static Bitmap undo => Load("undo");
        internal static Bitmap warning_white => Load("warning_white");
        internal static Bitmap write => Load("write");
        internal static Bitmap x_symbol => Load("x_symbol");
    }
}
