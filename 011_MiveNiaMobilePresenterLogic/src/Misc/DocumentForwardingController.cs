/*
 * Keeps a lazily loaded, locally saved queue of sales-document forward requests and runs them
 * against the mobile service. QueueDocumentForward checks a document and adds a queue entry or
 * replaces one. PerformAllQueuedForwards passes each Waiting or Failed entry to
 * PerformForward(QueuedForward). That method reloads the document, pulls the server copy while
 * briefly online, checks it, calls PerformForward(SalesDocument) and records Sent or Failed. Queue
 * IDs come from NextID, which starts from the largest loaded ID, and a document queued for
 * transfer is refused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Extensions;

using MiveNia.Core.Framework;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
	public static class DocumentForwardingController
	{
		#region Properties

		/// <summary>
		/// Shared cache for every method here; it is filled from storage once, on first access
		/// through QueuedForwards.
		/// </summary>
		private static QueuedForward_List _queuedForwards;

		public static QueuedForward_List QueuedForwards
		{
			get
			{
				if ( _queuedForwards == null )
				{
					_queuedForwards = new QueuedForward_List();
					_queuedForwards.Load();
				}
				return _queuedForwards;
			}
		}

		private static int _nextID = -1;
		/// <summary>
		/// Each read hands out a new ID, so read it only when assigning one. With loaded IDs 3 and
		/// 7, the first read sets _nextID to 7 and returns 8, and the next returns 9.
		/// </summary>
		public static int NextID
		{
			get
			{
				if ( _nextID == -1 )
				{
					FindLargestID();
				}
				return _nextID += 1;
			}
		}

		#endregion

		#region Basic Queue Methods

		private static void FindLargestID()
		{
			// An empty queue leaves _nextID at -1, so the increment in NextID makes the first ID
			// 0.
			if ( QueuedForwards.Any() )
			{
				_nextID = QueuedForwards.Max( qf => qf.Vals.ID );
			}
		}

		/// <summary>
		/// Entries are matched on document number, type and source, not Doc_ID. A match can end in
		/// failure (rejectMultiple), success without change, or in-place replacement. Without a
		/// match a new entry is added, and both save paths call SaveLocal.
		/// </summary>
		public static OperationResult QueueDocumentForward( SalesDocument doc, bool replaceExisting = false, bool rejectMultiple = false )
		{
			if ( !doc.DetermineValidDestinationBatches().Any() )
			{
				return OperationResult.GetFailureResult( ResourceMessages.NoBatchesAvailableForForwarding );
			}

			if ( DocumentTransferController.IsDocumentQueuedForTransfer( doc ) )
			{
				return OperationResult.GetFailureResult( ResourceMessages.DocumentAlreadyQueuedForTransferCannotBeForwarded );
			}

			QueuedForward qf = new QueuedForward();

			qf.Vals.Doc_ID = doc.Vals.Doc_ID;
			qf.Vals.Sales_Doc_Num = doc.Vals.Sales_Doc_Num;
			qf.Vals.Sales_Doc_Type = doc.Vals.Sales_Doc_Type;
			qf.Vals.Source = doc.Vals.Source;
			qf.Vals.Current_Batch = doc.Vals.Sales_Batch;
			qf.Vals.Status = Statuss.Waiting;

			QueuedForward existingForward = QueuedForwards.FirstOrDefault( x =>
				qf.Vals.Sales_Doc_Num == x.Vals.Sales_Doc_Num &&
				qf.Vals.Sales_Doc_Type == x.Vals.Sales_Doc_Type &&
				qf.Vals.Source == x.Vals.Source
				);

			// An entry whose IsNew is true does not count as a match, so such a document gets
			// another entry added below.
			if ( existingForward != null && !existingForward.IsNew )
			{
				if ( rejectMultiple )
				{
					return OperationResult.GetFailureResult( ResourceMessages.DocumentAlreadyQueuedForForwardCannotForwardAgain );
				}

				// When not replacing, the result is a success, so the caller treats the document
				// as already queued.
				if ( !replaceExisting )
				{
					return OperationResult.GetSuccessResult( ResourceStrings.DocumentAlreadyQueuedForForwarding );
				}

				// Keeps the existing ID so the replaced entry stays the same queue row. This path
				// saves locally, like the new-entry path.
				qf.Vals.ID = existingForward.Vals.ID;
				existingForward.CopyFrom( qf );
				QueuedForwards.SaveLocal();
				return OperationResult.GetSuccessResult( ResourceStrings.DocumentQueuedForForwarding );
			}

			// The ID is set after CopyFrom so that the copied values do not overwrite it.
			QueuedForward newFwd = QueuedForwards.AddNewChild();
			newFwd.CopyFrom( qf );
			newFwd.Vals.ID = NextID;

			QueuedForwards.SaveLocal();
			return OperationResult.GetSuccessResult( ResourceStrings.DocumentQueuedForForwarding );
		}

		#endregion

		#region Queue Execution

		/// <summary>
		/// The forward runs only if no failure message was set by the checks. The entry is always
		/// saved locally with Sent or Failed, so PerformAllQueuedForwards retries Failed entries on
		/// its next run.
		/// </summary>
		public static void PerformForward( QueuedForward qf )
		{
			// Reset failure message so old messages to do not appear more than one time.
			qf.Vals.Failure_Message = String.Empty;

			// Load current doc
			SalesDocument doc = new SalesDocument();
			// The same filter drives both the local load and the server pull below.
			SqlWhere where = new SqlWhere( SalesDocument.Cols.Sales_Doc_Num, "=", qf.Vals.Sales_Doc_Num );
			where.And( SalesDocument.Cols.Sales_Doc_Type, "=", qf.Vals.Sales_Doc_Type );
			where.And( SalesDocument.Cols.Source, "=", qf.Vals.Source );

			// If document is found but not synced, set the failure message
			if ( doc.Load( where ) && !doc.Vals.Synced )
			{
				qf.Vals.Failure_Message = ResourceMessages.SalesDocumentDidNotSync;
			}

			// Online mode is switched on only for the pull and then set back to offline, even if
			// the pull throws.
			App.IsOffline = false;
			DataPuller<SalesDocument, SalesDocument_List> docPuller;
			try
			{
				docPuller = Utils.SetupDataPuller<SalesDocument, SalesDocument_List>( where, MobileService.SVC.GetSalesDocumentList );
			}
			finally
			{
				App.IsOffline = true;
			}

			// Ensure one document exists with the information provided
			if ( docPuller.GetSizedArray().Count() < 1 )
			{
				qf.Vals.Failure_Message = $"{ResourceMessages.SalesDocumentNoLongerExists}: {qf.Vals.Sales_Doc_Num} - {qf.Vals.Sales_Doc_Type}";
			}
			else if ( docPuller.GetSizedArray().Count() > 1 )
			{
				qf.Vals.Failure_Message = $"{ResourceMessages.MultipleDocumentErrorDetected}: {qf.Vals.Sales_Doc_Num} - {qf.Vals.Sales_Doc_Type}";
			}
			else
			{
				// The server copy replaces the local one and is the document that gets forwarded.
				doc = docPuller.List.First();

				// A batch that differs from the one stored at queue time means the document moved
				// after queuing, so it is not forwarded.
				if ( qf.Vals.Current_Batch != doc.Vals.Sales_Batch )
				{
					qf.Vals.Failure_Message = ResourceMessages.DocumentChangedBatchesSinceForwardWasQueued;
				}
			}

			if ( string.IsNullOrWhiteSpace( qf.Vals.Failure_Message ) )
			{
				qf.Vals.Failure_Message = PerformForward( doc );
			}

			if ( string.IsNullOrWhiteSpace( qf.Vals.Failure_Message ) )
			{
				qf.Vals.Status = Statuss.Sent;
			}
			else
			{
				qf.Vals.Status = Statuss.Failed;
			}

			qf.SaveLocal();
		}

		/// <summary>
		/// Demo mode makes no service call: it moves the document to the first valid destination
		/// batch and saves it. A message is returned if no batch exists.
		/// </summary>
		private static string HandleDemoForward( SalesDocument sd )
		{
			SalesBatch_List batches = sd.DetermineValidDestinationBatches();

			if ( !batches.Any() )
			{
				return ResourceMessages.NoBatchesAvailableForForwarding;
			}

			sd.Vals.Sales_Batch = batches.FirstOrDefault( )?.Vals.Sales_Batch;
			sd.Save();
			return string.Empty;
		}

		public static async Task<string> PerformForwardAsync( SalesDocument sd )
		{
			return await Task.Run( () =>PerformForward( sd ) );
		}

        /// <summary>
        /// Returns an empty string on success or a message otherwise. oldBatch is captured before
        /// Deserialize overwrites the document with the server response.
        /// </summary>
        public static string PerformForward( SalesDocument sd )
        {
            string oldBatch = sd.Vals.Sales_Batch;

            if ( App.IsDemo )
            {
            	return HandleDemoForward( sd );
            }

            sd.Vals.SalesDocument_Save_Action = SalesDocument_Save_Actions.Forward;

            SalesDocumentSaveTransferResponseDTO transferResult = null;
            try
            {
                transferResult = MobileService.SVC.SalesDocumentForward(sd.Vals.Sales_Doc_Num, sd.Vals.Sales_Doc_Type);
                sd.Deserialize(transferResult.SalesDocumentXml);
            }
            catch (Exception ex)
            {
                // On a contract mismatch the older service call is used instead. transferResult
                // stays null on that path.
                if (MiveNia.Core.Misc.Utils.IsContractMismatch(ex))
                {
                    sd.Deserialize(MobileService.SVC.SalesDocument_Forward(sd.Vals.Sales_Doc_Num, sd.Vals.Sales_Doc_Type));
                }
                else
                {
                    throw;
                }
            }

            Utils.ShowScriptMessage(transferResult);

            // The forward is judged failed only if the batch is unchanged, ignoring case, and the
            // document is still open. For example, "B1" before and "b1" after on an open document
            // gives DocumentWasNotForwarded.
            if (oldBatch.Equals(sd.Vals.Sales_Batch, StringComparison.OrdinalIgnoreCase) && sd.IsOpen)
            {
                return ResourceMessages.DocumentWasNotForwarded;
            }

            return string.Empty;
        }

		public static void PerformAllQueuedForwards()
		{
			// Sent and Ignored entries are skipped, and Failed entries are retried.
			var queue = QueuedForwards.Where( q => q.Vals.Status == Statuss.Waiting || q.Vals.Status == Statuss.Failed );

			foreach (var fwd in queue )
			{
				PerformForward( fwd );
			}
		}

		#endregion

		#region Queue Management

		/// <summary>
		/// Removes the entry from the in-memory list, then marks it deleted and saves so storage
		/// follows.
		/// </summary>
		public static void RemoveQueuedForward( QueuedForward qf )
		{
			QueuedForwards.Remove( qf );
			qf.Delete();
			qf.Save();
		}

		public static void ClearAllCompletedForwards()
		{
			// ToList is needed because RemoveQueuedForward changes the list being filtered.
			var completedForwards = QueuedForwards.Where(q => q.Vals.Status == Statuss.Sent).ToList();

            completedForwards.ForEach( RemoveQueuedForward	);
        }

        public static void ResetIgnoredForwards()
		{
			// Status changes here are in memory only, and nothing is saved.
			var ignoredForwards = QueuedForwards.Where( q => q.Vals.Status == Statuss.Ignored ).ToList();

			foreach ( var forward in ignoredForwards )
			{
				forward.Vals.Status = Statuss.Waiting;
			}
		}

		#endregion

		/// <summary>
		/// Uses the same key as QueueDocumentForward and matches entries of any status.
		/// </summary>
		public static bool IsDocumentQueuedForForwarding(SalesDocument doc)
		{
			return QueuedForwards.Any( qf =>
			doc.Vals.Sales_Doc_Num == qf.Vals.Sales_Doc_Num &&
			doc.Vals.Sales_Doc_Type == qf.Vals.Sales_Doc_Type &&
			doc.Vals.Source == qf.Vals.Source
			);
		}
	}
}
