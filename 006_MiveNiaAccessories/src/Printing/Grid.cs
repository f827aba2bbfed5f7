/*
 * Draws a table as ZPL boxes: vertical lines at every column boundary and horizontal lines above
 * the first row and below each row. Each row keeps its own height, all starting at rowHeight,
 * while columns share the page width equally; GetCellPosition gives a point inset 5 dots inside a
 * cell for placing content.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Accessories.Printing;
using MiveNia.Accessories;
using System.Drawing;

namespace MiveNia.Accessories.Printing
{
	public class Grid: ZPLElement
	{
		public Grid (int x, int y, int rows, int columns, int pageWidth, int rowHeight = 40)
		{
			X = x;
			Y = y;
			Rows = new List<int>();

			for(int i = 0; i < rows; i++)
			{
				Rows.Add(rowHeight);
			}
			Columns = columns;
			Width = pageWidth;
		}

		public int X { get; set; }
		public int Y { get; set; }

		public List<int> Rows { get; set; }

		public int Columns { get; set; }

		public int Width { get; set; }

		/// <summary>
		/// Integer division: a 374-dot page with 3 columns gives 124-dot columns, and the 2
		/// leftover dots stay unused.
		/// </summary>
		public int ColumnWidth { get { return this.Width / this.Columns; } }

		public int Bottom { get { return Y + this.Rows.Sum (row => row); } }

		public Point GetCellPosition(int column, int row)
		{
			if(row >= Rows.Count)
				throw new Exception();

			if(column >= Columns)
				throw new Exception();

			// x is measured from the page's left edge, as are the lines ToZPL draws. Example:
			// column 1, row 2, 40-dot rows, Y 100 gives (129, 185).
			var x = column * this.ColumnWidth + 5;
			var y = Y + 5;

			for(int i = 0; i < row; i++)
			{
				   y += Rows[i];
			}

			return new Point(x, y);
		}

		public string ToZPL()
		{
			var sb = "";

			var height = Rows.Sum (row => row);

			// The inclusive bound draws Columns + 1 vertical lines, so both outer edges are drawn.
			for(int i = 0; i <= this.Columns; i++)
			{
				sb += this.DrawLine(i * ColumnWidth, Y, 0, height);
			}

			var y = Y;

			sb += this.DrawLine(0, y, Width, 0);

			for(int i = 0; i < Rows.Count; i++)
			{
				y += Rows[i];

				// A zero-height box of thickness 2 prints as a horizontal line across the full
				// width.
				sb += this.DrawLine(0, y, Width, 0);
			}

			return sb;
		}

		private string DrawLine(int x1, int y1, int width, int height)
		{
			return string.Format ("{0}{1},{2}{3}{4},{5},{6}{7}\n",
				ZplCommands.FIELD_ORIGIN,
				x1,
				y1,
				ZplCommands.GRAPHIC_BOX,
				width,
				height,
				2, //lineWidth
				ZplCommands.FIELD_SEPARATOR);
		}
	}
}
