/*
 * Contract for a view that exposes a settable label and value string.
 */
namespace MiveNia.Mobile.UI.And.Views
{
	public interface IPropertyView
	{
		string Label { get; set; }
		string Value { get; set; }
	}
}
