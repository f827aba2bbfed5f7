/*
 * The static class only wraps UserTypeEnum, whose default value 0 is NotSet.
 */
namespace MiveNia.Mobile.SharedConstants.Enums
{
	public static class DispatchUserType
	{
		public enum UserTypeEnum
		{
			NotSet,
			Driver,
			Vehicle
		}
	}
}
