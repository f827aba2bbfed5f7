/*
 * Horizontal alignment choices for printed output, with explicit values zero through two.
 */
namespace MiveNia.Accessories.Printing
{
	public enum JustificationOptions
	{
		Left = 0,
		Center = 1,
		Right = 2
	}
}
