/*
 * Measures how wide text will print by drawing it with Android Paint in a local font asset chosen
 * to match the fonts on the printer. The Amble files are used only when both Amble fonts are
 * recorded as installed; otherwise the tt0003m_ asset is used.
 */
using System;
using System.Linq;
using Android.Graphics;
using Android.App;

namespace MiveNia.Accessories.Printing
{
	public static class Sizing
	{
		static Typeface GetZebraFont(bool isBold)
		{
			string unixPath = "Fonts/tt0003m_.ttf";

			if(ZebraPrinterSettings.InstalledFontNames.Any (s => s.Contains (ZplGenerator.BoldFontName)))
			{
				if(ZebraPrinterSettings.InstalledFontNames.Any (s => s.Contains (ZplGenerator.RegularFontName)))
				{
					string fileName = isBold ? "Amble-Bold.ttf" : "Amble-Regular.ttf";

					unixPath = string.Format ("Fonts/{0}", fileName);
				}
			}

			return Typeface.CreateFromAsset (Application.Context.Assets, unixPath);
		}

		public static float GetStringWidthInDots(string str, bool isBold, float printerDpi = 152.4f, float desiredWidth = 23.0f)
		{
			if (string.IsNullOrWhiteSpace (str))
				return 0;
			
			Rect rect;
			float width;

			using (var paint = new Paint ()) 
			{
				rect = new Rect ();
				paint.SetTypeface (GetZebraFont (isBold));
				paint.TextSize = (desiredWidth);
				paint.GetTextBounds (str, 0, str.Length, rect);
				// Uses the tight bounding box of the glyphs at text size desiredWidth; callers
				// compare this number directly with widths in dots.
				width = rect.Width();
			}

			return width;
		}
	}
}
