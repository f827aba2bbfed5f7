/*
 * Event payload pairing a list of initialized SalesLineItem objects with an optional
 * ItemUserfieldValueDTO array.
 */
namespace MiveNia.Mobile.PresenterLogic.Args
{
	using System;
	using System.Collections.Generic;
	using Bus;
	using MiveNia.Mobile.PresenterLogic.AlleViaService;

	public class SalesLineItemsInitializedEventArgs : EventArgs
	{
		public List<SalesLineItem> InitializedLineItems { get; set; }
		public ItemUserfieldValueDTO[] ItemUserfieldValues { get; set; }

		/// <summary>
		/// The array defaults to null, so handlers must allow for it being absent when callers pass
		/// only the line items.
		/// </summary>
		public SalesLineItemsInitializedEventArgs(
			List<SalesLineItem> initializedLineItems,
			ItemUserfieldValueDTO[] itemUserfieldValues = null)
		{
			InitializedLineItems = initializedLineItems;
			ItemUserfieldValues = itemUserfieldValues;
		}
	}
}
