/*
 * Enumerates three features whose underlying values run from zero to two in declaration order.
 */
namespace MiveNia.Mobile.PresenterLogic
{
	public enum CompatibleFeature
	{
		OfflineMode,
		CustomerEdit,
		SalesDocumentEdit
	}
}
