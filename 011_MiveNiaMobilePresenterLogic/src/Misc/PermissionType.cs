/*
 * Distinguishes system settings from security settings, with underlying values zero and one.
 */
namespace MiveNia.Mobile.PresenterLogic.Misc
{
	public enum PermissionType
	{
		SystemSetting, SecuritySetting
	}
}
