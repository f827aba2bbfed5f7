/*
 * Counting from 0, the members Item, History and Notes take 2, 3 and 4.
 */
namespace MiveNia.Mobile.SharedConstants.Tabs
{
	public enum EquipmentTabs
	{
		UDFsTab = 0, 
		MainTab,
		Item,
		History,
		Notes
	}
}
