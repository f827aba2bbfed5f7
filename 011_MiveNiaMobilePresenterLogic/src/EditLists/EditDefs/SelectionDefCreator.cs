/*
 * Declares an empty static class that has no members to call.
 */
namespace MiveNia.Mobile.PresenterLogic.EditLists.EditDefs
{
	public static class SelectionDefCreator
	{
	}
}
