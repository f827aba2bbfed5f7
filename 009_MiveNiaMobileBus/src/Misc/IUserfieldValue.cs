/*
 * Settable name and value pair; Value is typed object, so readers must check or cast it.
 */
namespace MiveNia.Mobile.Bus.Misc
{
	public interface IUserfieldValue
	{
		string FieldName { get; set; }

		object Value { get; set; }
	}
}
