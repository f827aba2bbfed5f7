/*
 * String constants whose values match their own field names. Being const, each value is copied
 * into the code that reads it when that code compiles, so changing a value takes effect only after
 * callers are rebuilt.
 */
namespace MiveNia.Mobile.SharedConstants.Constants
{
	public static class UDFTableNames
	{
		/// <summary>
		/// The value here starts with sp, while every other value in the class starts with spx.
		/// </summary>
		public const string spUserField = "spUserField";
		public const string spxSalesDocument = "spxSalesDocument";
		public const string spxSalesLineItem = "spxSalesLineItem";
		public const string spxItemMaster = "spxItemMaster";
		public const string spxCustomer = "spxCustomer";
		public const string spxCustomerAddr = "spxCustomerAddr";
		public const string spxProspect = "spxProspect";
		public const string spxContact = "spxContact";
		public const string spxOpportunity = "spxOpportunity";
		public const string spxOpportunityLineItem = "spxOpportunityLineItem";
		public const string spxInteraction = "spxInteraction";
	}
}
