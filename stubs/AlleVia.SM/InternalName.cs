// Stand-in for the server's shared constants: the internal names of the key columns that edit
// identifiers name (only those the app uses).
namespace AlleVia.SM
{
	public static class InternalName
	{
		public static class Cols
		{
			public const string CONTACT_ID = "Contact_ID";
			public const string OPPORTUNITY_ID = "Opportunity_ID";
			public const string PROSPECT_ID = "Prospect_ID";
		}
	}
}
