/*
 * Lays out a ZPL field block and estimates how many lines its text wraps to inside a cell,
 * measuring word prefixes with Sizing. The constructor computes Lines, ActualWidth and
 * ActualHeight up front. ToZPL emits a ^FB block with that line count and, for bold text, selects
 * the bold font alias before the field and restores the regular alias after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiveNia.Accessories.Printing
{
	public class TextBox : ZPLElement
	{
		private bool IsBold { get; set; }

		public TextBox(int x, int y, string s, int cellWidth, int screenWidth, int charWidth = 23, int charHeight = 22, 
			JustificationOptions alignment = JustificationOptions.Left, int lines = 1, bool isBold = false)
		{
			Justification = alignment;
			X = x;
			Y = y;
			Text = s; 
			CharWidth = charWidth;
			CharHeight = charHeight;
			Width = cellWidth;
			IsBold = isBold;


			// Counts the extra lines needed when a single word is wider than the whole cell.
			var textWrapCountDelta = 0;

			var intialWidth = Sizing.GetStringWidthInDots (s, IsBold, desiredWidth: charHeight);

			// Maps each line fragment to its measured width, starting with the whole text. Because
			// keys are text, a fragment equal to an existing key makes Add throw, and the empty
			// catch then ends wrapping with whatever fragments are already recorded.
			var charWidths = new Dictionary<string, float>{ { s, intialWidth } };

			try
			{
				while(charWidths.Any (str => str.Value > cellWidth))
				{
					var str = charWidths.FirstOrDefault(entry => entry.Value > cellWidth);
					var currentEntry = str.Key;
					var computedWidth = str.Value;
					var words = currentEntry.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);
					var wordsCount = words.Length;

					// Drops trailing words until the prefix fits. If no prefix fits, wordsCount
					// reaches 0, the empty string measures 0 and the loop stops.
					while(computedWidth > cellWidth)
					{
						wordsCount--;

						computedWidth = Sizing.GetStringWidthInDots(String.Join (" ", words, 0, wordsCount), IsBold, desiredWidth: charHeight);
					}

					if(wordsCount == 0)
					{
						// The lone oversized word is kept as its own line and one extra line is
						// counted; its stored width is the 0 measured for the empty prefix.
						wordsCount = 1;

						textWrapCountDelta++;
					}

					var wrapped = String.Join(" ", words, 0, wordsCount);
					charWidths.Add(wrapped , computedWidth);

					//remove existing key because we're basically deconstructing it
					charWidths.Remove(str.Key);

					// The remainder is measured and added back; the outer loop splits it again if
					// it is still too wide.
					var wrappedRemainder = String.Join(" ", words, wordsCount, words.Length - wordsCount);
					charWidths.Add(wrappedRemainder, Sizing.GetStringWidthInDots(wrappedRemainder, IsBold, desiredWidth: charHeight));
				}
			}
			catch (Exception e)
			{
				
			}

			// Example: "aa bb cc" where only "aa bb" fits gives fragments "aa bb" and "cc", so
			// Lines is 2.
			Lines = charWidths.Count + textWrapCountDelta;
			ActualWidth = (int)charWidths.Max(w => w.Value);

			ActualHeight = CharHeight * Lines;
		}

		public int X { get; set; }
		public int Y { get; set; }
		public string Text { get; set; }
		public int CharWidth { get; set; }
		public int CharHeight { get; set; }
		public JustificationOptions Justification { get; set; }
		public int Width { get; set; }
		public int ActualWidth { get; set; }
		public int ActualHeight { get; set; }
		public int Lines { get; set; }

		/// <summary>
		/// Bold lines get 5 extra dots each: Y 100, CharHeight 22, 2 bold lines gives Bottom 154.
		/// </summary>
		public int Bottom { get { return Y + (CharHeight + (IsBold ? 5 : 0)) * Lines; } }

		private string JustificationZPL 
		{
			get
			{
				switch(Justification)
				{
					case JustificationOptions.Center:
						return "c";
					case JustificationOptions.Right:
						return "r";
					case JustificationOptions.Left:
					default:
						return "l";
				}
			}
		}

		public string ToZPL()
		{
			// Produces ^FOx,y^FBwidth,lines,0,justification^FDtext^FS, letting the printer wrap
			// within Width.
			var str = string.Format ("{0}{1},{2}{3}{4},{5},{6},{7}{8}{9}{10}",
				ZplCommands.FIELD_ORIGIN,
				X,
				Y,
				ZplCommands.FIELD_BLOCK,
				Width,
				Lines,
				0,
				JustificationZPL,
				ZplCommands.FIELD_DATA,
				Text,
				ZplCommands.FIELD_SEPARATOR);

			//The difference with bold fonts is that we need to call ^A for every text element,
			//so we're doing some very helpful string modification here
			if (IsBold)
			{
				var boldFontHead = string.Format ("{0}{1},{2},{3},{4}",
					ZplCommands.SET_FONT_WITH_ALIAS,
					ZplGenerator.BoldFontAlias,
					"N",
					23,
					22);

				var regularFontHead = string.Format ("{0}{1},{2},{3},{4}",
					ZplCommands.SET_FONT_WITH_ALIAS,
					ZplGenerator.RegularFontAlias,
					"N",
					23,
					22);

				// The regular alias is restored after the field so later fields keep using the
				// regular font.
				str = boldFontHead + str + regularFontHead;
			}

			return str;
		}
	}
}
