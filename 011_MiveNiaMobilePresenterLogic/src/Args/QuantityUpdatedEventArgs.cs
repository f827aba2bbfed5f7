/*
 * Event payload carrying one decimal quantity in a public mutable field.
 */
namespace MiveNia.Mobile.PresenterLogic.Args
{
	using System;

	public class QuantityUpdatedEventArgs : EventArgs
	{
		public decimal Qty;

		public QuantityUpdatedEventArgs(decimal qty)
		{
			Qty = qty;
		}
	}
}
