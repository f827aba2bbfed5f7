/*
 * Expands a footer ZPL template by replacing each brace-delimited token: a number becomes that
 * offset added to the footer's starting Y, and "width" becomes the page width. The constructor
 * does all substitution up front and tracks the largest Y it produced, which Bottom uses to report
 * the footer's lower edge.
 */
using System;
using System.Linq;

namespace MiveNia.Accessories.Printing
{
	public class CustomFooter : ZPLElement
	{
		/// <summary>
		/// Adds 23 dots below the lowest substituted Y; with bottom 500 and tokens {0} and {30},
		/// Bottom is 553.
		/// </summary>
		public int Bottom { get { return _largestY + 23; } }

		const string BeginEscapeChar = "{";
		const string EndEscapeChar = "}";

		private readonly string _zpl;
		private readonly int _bottom;
		private readonly int _pageWidth;
		private int _largestY;

		public CustomFooter(string zpl, int bottom, int pagewidth)
		{
			_largestY = bottom;
			_zpl = zpl;
			_bottom = bottom;
			_pageWidth = pagewidth;

			int start;

			//replace all occurances
			while ((start = _zpl.IndexOf (BeginEscapeChar, StringComparison.InvariantCulture)) != -1)
			{
				// Both searches start at index 0, so each pass handles the first remaining token;
				// the loop ends once no opening brace is left.
				var end = _zpl.IndexOf (EndEscapeChar, StringComparison.InvariantCulture);

				if (end == -1) 
					throw new Exception ("Invalid format on custom footer. No closing brace for escape character.");
				
				var escaped = _zpl.Substring (start + 1, end - start - 1);
				var parsed = ParseSequence (escaped);

				_zpl = _zpl.Substring (0, start) + parsed + _zpl.Substring (end + 1, _zpl.Count () - end - 1);
			}
		}

		private string ParseSequence(string escapedSequence)
		{
			int custom;

			if (int.TryParse (escapedSequence, out custom)) 
			{
				// With bottom 400, the token {15} is replaced by 415.
				var padded = custom + _bottom;

				_largestY = Math.Max (_largestY, padded);

				return padded.ToString ();
			}

			if(escapedSequence == "width")
				return _pageWidth.ToString();

			// Any other token, including an empty {}, stops construction with an exception.
			throw new Exception (string.Format ("Invalid format in escape sequence: {0}", escapedSequence));
		}

		public string ToZPL()
		{
			return _zpl;
		}
	}
}
