/*
 * Holds one chart entry's value and label. The constructor does not set Color, so it stays at its
 * default until assigned.
 */
using Android.Graphics;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
	public class ChartElement
	{
		public ChartElement(decimal value, string name)
		{
			this.Value = value;
			this.Name = name;
		}

		public decimal Value { get; set; }
		public string Name { get; set; }
		public Color Color { get; set; }
	}
}
