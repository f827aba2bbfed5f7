/*
 * Base class for label generators. Subclasses implement GenerateZPL and may override
 * UploadRequirements, while GenerateStringZPL wraps each element's ZPL between a StartOfFile
 * header and the print-quantity and end trailer. StartOfFile picks font files from the names
 * recorded in ZebraPrinterSettings and may change the static BoldFontAlias that TextBox reads for
 * bold text. GenerateStringZPL calls it before any element's ToZPL, so bold fields use the alias
 * chosen for the current label.
 */
using System;
using System.Collections.Generic;
using MiveNia.Accessories.Printing;
using Zebra.Android.Comm;
using Android.Content;
using System.Linq;
using Zebra.Android.Printer;

namespace MiveNia.Accessories.Printing
{
	public abstract class ZplGenerator
	{
		public static string BoldFontName = "E:AMBLEB.FNT";
		public static string BoldFontAlias = "2";

		public static string RegularFontName = "E:AMBLE.FNT";
		public static string RegularFontAlias = "7";

		public static string DefaultFontName = "E:TT0003M_.FNT";

		protected List<ZPLElement> _zplDoc;

		public abstract string GenerateZPL();

		#region Generation Methods

		const string ConstBoldFontAlias = "2";

		const string ConstRegularFontAlias = "7";

		protected string GenerateStringZPL(List<ZPLElement> tbs, int height, int width)
		{
			//we're hardcoding extra height because I'm too lazy to do math
			height += 70;

			string result = StartOfFile (height, width);

			foreach (var textBox in tbs)
			{
				result += textBox.ToZPL ();
			}

			result += ZplCommands.EOF;

			return result;
		}

		/// <summary>
		/// ZPL Specific Functions
		/// Make sure all fonts are A
		/// FO - Upper left
		/// FB - output
		/// </summary>
		protected string StartOfFile(int height, int width)
		{
			// The aliases are reset on every call because the default-font branch below overwrites
			// BoldFontAlias; without the reset, one such label would leave bold set to "7" for
			// later labels.
			BoldFontAlias = ConstBoldFontAlias;
			RegularFontAlias = ConstRegularFontAlias;

			string boldFontFile;
			string regularFontFile;

			if(ZebraPrinterSettings.InstalledFontNames.Any (s => s.Contains (BoldFontName))
				&& ZebraPrinterSettings.InstalledFontNames.Any (s => s.Contains (RegularFontName)))
			{
				boldFontFile = BoldFontName;
				regularFontFile = RegularFontName;
			}
			else if(ZebraPrinterSettings.InstalledFontNames.Any (s => s.Contains (DefaultFontName)))
			{
				// With only the default font, both aliases point to the same file and bold text
				// uses the regular alias.
				BoldFontAlias = RegularFontAlias;

				boldFontFile = regularFontFile = DefaultFontName;
			}
			else
			{
				// When neither font set is recorded, the Amble names are still used.
				boldFontFile = BoldFontName;
				regularFontFile = RegularFontName;
			}

			// Example output: ^XA, ^PW374, ^ML500, ^LL0500, ^CW7,E:AMBLE.FNT, ^CW2,E:AMBLEB.FNT,
			// ^CF7,23,22 and ^CI28 (UTF-8, which matches the encoding PrintAndClose uses). D4 pads
			// the length to four digits.
			var intro = string.Format ("{0}\n{1}{2}\n{3}{4}\n{5}{6}\n{7}{8},{9}\n{10}{11},{12}\n{13}{14},{15},{16}\n{17}28\n",
				ZplCommands.START_FORMAT, 
				ZplCommands.PRINT_WIDTH, width,
				ZplCommands.MAXIMUM_LABEL_LENGTH, height,
				ZplCommands.LABEL_LENGTH, height.ToString ("D4"),
				ZplCommands.FONT_IDENTIFIER, RegularFontAlias, regularFontFile,
				ZplCommands.FONT_IDENTIFIER, BoldFontAlias, boldFontFile,
				ZplCommands.CHANGE_ALPHANUMERIC_DEFAULT_FONT, RegularFontAlias, 23, 22
				, ZplCommands.CHANGE_INTERNATIONAL_FONT);

			return intro;
		}

		/// <summary>
		/// Default upload requirements - this may be overridden in an subclass.
		/// </summary>
		public virtual void UploadRequirements(IZebraPrinterConnection connection)
		{
			
		}
		#endregion
	}

	/// <summary>
	/// Stores the arguments given to the constructor so that a subclass's GenerateZPL can read
	/// them.
	/// </summary>
	public abstract class ZplGenerator<TArgs> : ZplGenerator
	{
		protected TArgs _args;

		protected ZplGenerator (TArgs args)
		{
			_args = args;
		}
	}
}
