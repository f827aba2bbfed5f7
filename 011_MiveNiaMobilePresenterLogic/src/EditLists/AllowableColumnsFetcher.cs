/*
 * Delegate type for a parameterless callback that returns one string.
 */
namespace MiveNia.Mobile.PresenterLogic.EditLists
{
	public delegate string AllowableColumnsFetcher();
}
