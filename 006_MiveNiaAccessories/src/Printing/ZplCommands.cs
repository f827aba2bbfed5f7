/*
 * Holds the ZPL command prefixes that the printing classes join with parameters when they build
 * label text. The fields are static strings, so each part is added directly after its command, for
 * example FIELD_ORIGIN followed by "10,20".
 */
using Android.App;

namespace MiveNia.Accessories.Printing
{
	static class ZplCommands
	{
		public static string FIELD_ORIGIN = "^FO";

		public static string LABEL_HOME = "^LH";

		public static string FONT_IDENTIFIER = "^CW";

		public static string CHANGE_ALPHANUMERIC_DEFAULT_FONT = "^CF";

		public static string CODE_93_BAR_CODE = "^BA";

		public static string CODE_128_BAR_CODE = "^BC";

		public static string FIELD_DATA = "^FD";

		public static string FIELD_SEPARATOR = "^FS";

		public static string GRAPHIC_BOX = "^GB";

		public static string FIELD_BLOCK = "^FB";

		public static string SET_FONT_WITH_NAME = "^A@";

		/// <summary>
		/// The font alias is appended directly, for example "^A" followed by "7".
		/// </summary>
		public static string SET_FONT_WITH_ALIAS = "^A";

		public static string FIELD_HEXADECIMAL_INDICATOR = "^FH";

		public static string CHANGE_INTERNATIONAL_FONT = "^CI";

		public static string CHANGE_INTERNATIONAL_FONT_HELPER = "^F8";

		public static string START_FORMAT = "^XA";

		public static string PRINT_WIDTH = "^PW";

		public static string MAXIMUM_LABEL_LENGTH = "^ML";

		public static string LABEL_LENGTH = "^LL";

		public static string END_FORMAT = "^XZ"; 

		public static string PRINT_QUANTITY = "^PQ";

		/// <summary>
		/// ^PQ1,0,1,Y asks for one label, no pause, one replicate, and overrides pause count.
		/// </summary>
		public static string PRINT_QUANTITY_DEFAULT = PRINT_QUANTITY + "1,0,1,Y";

		/// <summary>
		/// Ending a label with EOF prints one copy and then closes the format with ^XZ.
		/// </summary>
		public static string EOF = PRINT_QUANTITY_DEFAULT + END_FORMAT;
	}
}
