namespace MiveNia.Mobile.UI.And.Misc
{
	/// <summary>
	/// Request codes passed to StartActivityForResult; the activity that receives the result
	/// switches on the same constant. The fulfillment and matrix codes equal the numbers
	/// FulfillmentListFrag and SalesLineItemEditFrag pass.
	/// </summary>
	public static class RequestCodes
	{
		public const int OPPORTUNITY_ADD_REQUEST_CODE = 6;
		public const int OPPORTUNITY_LINK_REQUEST_CODE = 7;

		public const int AddFulfillment = 29;
		public const int EditFulfillment = 30;
		public const int MatrixItemsInitialized = 38;

		public const int StartWalletWebView = 40;
	}
}
