/*
 * Manages turning quotes into orders, either right away or through a lazily loaded queue of
 * transfer requests. QueueQuoteTransfer refuses a quote that is queued for forwarding or has a
 * hold blocking transfer. Otherwise it saves a Waiting entry with an ID from NextID.
 * PerformAllQueuedTransfers runs each Waiting or Failed entry through TransferQuote and records
 * Completed or Failed. TransferQuote gets the converted document from the service, or in demo mode
 * builds the order locally from the quote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Extensions;
using MiveNia.Mobile.PresenterLogic.Loading;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
	public static class DocumentTransferController
	{
		#region Properties

		/// <summary>
		/// Shared cache, loaded from storage on first access through QueuedTransfers.
		/// </summary>
		private static QueuedSalesDocumentTransfer_List _queuedTransfers;

		public static QueuedSalesDocumentTransfer_List QueuedTransfers
		{
			get
			{
				if ( _queuedTransfers == null )
				{
					_queuedTransfers = new QueuedSalesDocumentTransfer_List();
					_queuedTransfers.Load();
				}
				return _queuedTransfers;
			}
		}

		private static int _nextID = -1;
		/// <summary>
		/// Each read consumes an ID. While the queue is empty _nextID stays -1, so the first ID is
		/// 0. With IDs 2 and 5 loaded, the first read returns 6.
		/// </summary>
		public static int NextID
		{
			get
			{
				if ( _nextID == -1 && QueuedTransfers.Any() )
				{
					_nextID = QueuedTransfers.Max( qt => qt.Vals.ID );
				}
				return _nextID += 1;
			}
		}

		#endregion

		#region Basic Queue Methods

		public static Task<OperationResult<SalesDocument>> TransferQuoteAsync( string docNum )
		{
			return Task.Run( () => TransferQuote( docNum ) );
		}

		/// <summary>
		/// Exceptions become a failure result instead of being thrown, and line items are
		/// recalculated after deserializing.
		/// </summary>
		public static OperationResult<SalesDocument> TransferQuote( string docNum )
		{
			if ( App.IsDemo )
			{
				return DemoTransferQuote( docNum );
			}

			try
			{
				var result = MobileService.SVC.SalesDocument_TransferQuote( docNum );
				SalesDocument doc = new SalesDocument();
				doc.Deserialize( result );
				doc.CalcLineItems();

				return OperationResult<SalesDocument>.GetSuccessResult( doc );
			}
			catch ( Exception e )
			{
				return OperationResult<SalesDocument>.GetResultForException( e );
			}
		}

		/// <summary>
		/// Builds the order locally from the open quote, using the workflow row for "ORDER" with
		/// the highest Sales_Doc_ID. It gives the order an offline document number and key, moves
		/// the line items to it and deletes the quote.
		/// </summary>
		private static OperationResult<SalesDocument> DemoTransferQuote( string docNum )
		{
			SalesDocument quote = SalesDocumentLoadingHelper.LoadSalesDocument( docNum, "QUOTE", "Open" );
			Workflow workflow = new Workflow_List( new SqlWhere( Workflow.Cols.Sales_Doc_Type, "=", "ORDER" ) { OrderBy = "Sales_Doc_ID desc" } ).FirstOrDefault();

			SalesDocument order = new SalesDocument();
			order.CopyFrom( quote );
			order.PopulateWithWorkflowInfo( workflow );

			OfflineMappedUtils.GetNewOfflineGPSalesDocNum( order );
			order.Vals.Doc_ID = SqlLiteConnector.GetNextOfflineAutoKey();
			order.Vals.Doc_Date = DateTime.Now;
			order.Vals.Created_By = Utils.CachedUserName;
			order.Vals.Created_On = DateTime.Now;
            // The order is saved first, and its number, type and Doc_ID are then written onto each
            // line item.
            order.Save();
            // These are the quote's own line item objects, re-keyed to the order and saved, so
            // nothing is copied.
            order.SalesLineItems = quote.SalesLineItems;
			order.SalesLineItems.ForEach( sli =>
			{
				sli.Vals.Sales_Doc_Type = order.Vals.Sales_Doc_Type;
				sli.Vals.Sales_Doc_Num = order.Vals.Sales_Doc_Num;
                sli.Vals.Doc_ID = order.Vals.Doc_ID;
                sli.Save();
			} );

            // The quote is deleted only after its line items have been moved to the order.
            quote.Delete();
			quote.Save();

			return OperationResult<SalesDocument>.GetSuccessResult( order );
		}

        #endregion

        /// <summary>
        /// Matches on document number, type and source for entries of any status.
        /// </summary>
        public static bool IsDocumentQueuedForTransfer(SalesDocument doc)
        {
            return QueuedTransfers.Any(qt =>
                doc.Vals.Sales_Doc_Num == qt.Vals.Sales_Doc_Num &&
                doc.Vals.Sales_Doc_Type == qt.Vals.Sales_Doc_Type &&
                doc.Vals.Source == qt.Vals.Source
                );
        }

        #region Queue Execution

        /// <summary>
        /// A quote that is already queued returns success, not failure, and no second entry is
        /// added.
        /// </summary>
        public static OperationResult QueueQuoteTransfer( SalesDocument quote )
		{
			if ( IsDocumentQueuedForTransfer( quote ) )
			{
				return OperationResult.GetSuccessResult( ResourceStrings.DocumentAlreadyQueuedForTransfer );
			}

			if ( DocumentForwardingController.IsDocumentQueuedForForwarding( quote ) )
			{
				return OperationResult.GetFailureResult( ResourceStrings.DocumentAlreadyQueuedForForwardCannotBeTransferred );
			}

			// Holds on this document that are not marked deleted.
			SalesDocumentHold_List holds = new SalesDocumentHold_List( new SqlWhere( SalesDocumentHold.Cols.Sales_Doc_Num, "=", quote.Vals.Sales_Doc_Num )
				.And( SalesDocumentHold.Cols.Sales_Doc_Type, "=", quote.Vals.Sales_Doc_Type )
				.And( SalesDocumentHold.Cols.Is_Deleted, "=", false )
				);

			// These are the hold codes from the document's holds whose global hold definition is
			// flagged Cant_Transfer.
			SalesHold_List globalHolds = new SalesHold_List( SqlWhere.BuildIn( SalesHold.Cols.Hold_Code, holds.Select( hold => hold.Vals.Hold_Code ) )
				.And( SalesHold.Cols.Cant_Transfer, "=", true )
				);

			// Union combines holds flagged on the document with holds flagged globally and drops
			// duplicates. Document holds A (flagged) and B (not), with B flagged globally, give
			// [A, B].
			List<string> transferHolds = holds.Where( h => h.Vals.Cant_Transfer ).Select( h => h.Vals.Hold_Code ).Union( globalHolds.Select( h => h.Vals.Hold_Code ) ).ToList();

			if ( transferHolds.Any() )
			{
				var message = new System.Text.StringBuilder( $"{ResourceStrings.TheFollowingHoldsPreventTransferringThisDocument}:" );
				transferHolds.ForEach( hold => message.Append( Environment.NewLine + hold ) );

				return OperationResult.GetFailureResult( message.ToString() );
			}

			QueuedSalesDocumentTransfer transfer = QueuedTransfers.AddNewChild();
			transfer.Vals.ID = NextID;
			transfer.Vals.Sales_Doc_Num = quote.Vals.Sales_Doc_Num;
			transfer.Vals.Sales_Doc_Type = quote.Vals.Sales_Doc_Type;
			transfer.Vals.Source = quote.Vals.Source;
			transfer.Vals.Transfer_Status = Transfer_Statuss.Waiting;
			transfer.Save();

			return OperationResult.GetSuccessResult( ResourceStrings.DocumentQueuedForTransfer );
		}

		public static void PerformAllQueuedTransfers()
		{
			// Transfers run one after another, and a failure records its message and moves on to
			// the next entry.
			QueuedTransfers.Where( qt => qt.Vals.Transfer_Status == Transfer_Statuss.Waiting || qt.Vals.Transfer_Status == Transfer_Statuss.Failed )
				.ToList()
				.ForEach( transfer => 
				{
					// Only the document number is passed, so the entry's type and source play no
					// part here.
					OperationResult<SalesDocument> result = TransferQuote( transfer.Vals.Sales_Doc_Num );

					if ( result.Succeeded )
					{
						transfer.Vals.Failure_Message = string.Empty;
						transfer.Vals.Transfer_Status = Transfer_Statuss.Completed;
					}
					else
					{
						transfer.Vals.Failure_Message = result.Message;
						transfer.Vals.Transfer_Status = Transfer_Statuss.Failed;
					}

					transfer.SaveLocal();
				} );
		}

		#endregion

		#region Queue Management

		public static void ClearAllCompletedTransfers()
		{
			// ToList is needed because RemoveQueuedTransfer changes the list being filtered.
			QueuedTransfers.Where( qt => qt.Vals.Transfer_Status == Transfer_Statuss.Completed )
				.ToList()
				.ForEach( RemoveQueuedTransfer );
		}

		public static void RemoveQueuedTransfer( QueuedSalesDocumentTransfer queuedTransfer ) 
		{
			QueuedTransfers.Remove( queuedTransfer );
			queuedTransfer.Delete();
			queuedTransfer.Save();
		}

		public static void ResetIgnoredTransfers()
		{
			QueuedTransfers.Where( q => q.Vals.Transfer_Status == Transfer_Statuss.Ignored )
				.ToList()
				.ForEach( qt => qt.Vals.Transfer_Status = Transfer_Statuss.Waiting );
		}

		#endregion
	}
}
