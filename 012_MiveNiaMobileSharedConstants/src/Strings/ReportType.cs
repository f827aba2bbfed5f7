/*
 * Two report type labels, read as constants without creating a ReportType.
 */
namespace MiveNia.Mobile.SharedConstants.Strings
{
	public class ReportType
	{
		public const string SALES_DOCUMENT = "Sales Document";
		public const string OPPORTUNITY = "Opportunity";
	}
}
