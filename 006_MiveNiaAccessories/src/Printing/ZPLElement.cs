/*
 * Contract for printable items that render themselves as ZPL command text.
 */
namespace MiveNia.Accessories.Printing
{
	public interface ZPLElement
	{
		string ToZPL();
	}
}
