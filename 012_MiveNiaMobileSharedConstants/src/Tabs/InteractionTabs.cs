/*
 * With no explicit values, UDFsTab still gets 0 and ScheduleTab gets 2.
 */
namespace MiveNia.Mobile.SharedConstants.Tabs
{
	public enum InteractionTabs
	{
		UDFsTab,
		PropertiesTab,
		ScheduleTab
	}
}
