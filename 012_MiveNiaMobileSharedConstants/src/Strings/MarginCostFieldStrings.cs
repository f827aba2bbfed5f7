/*
 * Two cost labels held as constants; exact string matches must use these spellings.
 */
namespace MiveNia.Mobile.SharedConstants.Strings
{
	public static class MarginCostFieldStrings
	{
		public const string EXTENDED_COST = "Extended Cost";
		public const string STANDARD_COST = "Standard Cost";
	}
}
