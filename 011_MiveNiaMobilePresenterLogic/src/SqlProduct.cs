/*
 * Unset is zero, so it is the default for any uninitialized SqlProduct field.
 */
namespace MiveNia.Mobile.PresenterLogic
{
	public enum SqlProduct
	{
		Unset,
		SP,
		GP,
		QB,
		AX
	}
}
