/*
 * Event payload wrapping a single SalesLineLotNum, which its public setter lets handlers replace.
 */
namespace MiveNia.Mobile.PresenterLogic.Args
{
	using System;
	using Bus;

	public class FulfillmentEventArgs : EventArgs
	{
		public SalesLineLotNum Fulfillment { get; set; }

		public FulfillmentEventArgs(SalesLineLotNum fulfillment)
		{
			Fulfillment = fulfillment;
		}
	}
}
