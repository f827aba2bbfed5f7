/*
 * Event payload for payment entry. Its three constructors fill nothing, only the swipe data, or an
 * existing PaymentSearch with its transaction type, and any field the chosen constructor skips
 * keeps its default.
 */
using MiveNia.Accessories;
using MiveNia.Mobile.Bus;
using System;

namespace MiveNia.Mobile.PresenterLogic.Args
{
	public class PaymentEntryEventArgs : EventArgs
	{
		public SwipeDataEventArgs SwipeArgs;
		public PaymentSearch ExistingTransaction;
		public Transaction_Types SelectedTransactionType;

		public PaymentEntryEventArgs()
		{
		}

		public PaymentEntryEventArgs(SwipeDataEventArgs swipeArgs)
		{
			this.SwipeArgs = swipeArgs;
		}

		public PaymentEntryEventArgs(PaymentSearch existingTransaction, Transaction_Types selectedTransactionType)
		{
			ExistingTransaction = existingTransaction;
			SelectedTransactionType = selectedTransactionType;
		}
	}
}
