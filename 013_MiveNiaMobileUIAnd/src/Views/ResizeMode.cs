/*
 * Enum with two resize options: vary the widths or vary the count.
 */
namespace MiveNia.Mobile.UI.And.Views
{
	public enum ResizeMode
	{
		VaryWidths,
		VaryCount,
	}
}
