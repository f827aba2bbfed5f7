/*
 * Runs a device's sync of its offline SQLite database and, as a separate run, of its offline
 * images, and reports the outcome through events. Prompt methods ask the user; BeginSync and
 * BeginSyncImages raise OnBeginSync and start work only when a handler is attached. SyncAsync and
 * SyncImagesAsync run TrySync or TrySyncImages on a task from Task.Factory.StartNew, then
 * SyncFinished raises OnSyncFinished. MobileService.IsSyncing is set when a run starts and cleared
 * in SyncFinished. The three constructor flags are copied into every finished event, and
 * _setOfflineOnFinish also sets the offline state after a successful run.
 */
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Presenters;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.Bus;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.PresenterLogic.Sync.SyncPresenters
{
	public class SyncToOfflinePresenter : Presenter
	{
		#region SyncResult
		/// <summary>
		/// Result passed from TrySync or TrySyncImages to SyncFinished; its three fields map
		/// directly onto SyncFinishedEventArgs.
		/// </summary>
		private struct SyncResult
		{
			public bool Succeeded { get; set; }
			public string Message { get; set; }
			public string[] ErrorList { get; set; }
		}
		#endregion

		#region Fields

		/// <summary>
		/// Keys under which SetLocalSettingsForOffline stores the server's document number prefixes
		/// and current numbers.
		/// </summary>
		public const string INVOICE_PREFIX_TAG = "invoiceprefix";
		public const string QUOTE_PREFIX_TAG = "quoteprefix";
		public const string ORDER_PREFIX_TAG = "orderprefix";
		public const string RETURN_PREFIX_TAG = "returnprefix";
		public const string OPPORTUNITY_PREFIX_TAG = "opportunityprefix";
		public const string CURRENT_INVOICE_TAG = "currentinvoice";
		public const string CURRENT_QUOTE_TAG = "currentquote";
		public const string CURRENT_ORDER_TAG = "currentorder";
		public const string CURRENT_RETURN_TAG = "currentreturn";
		public const string CURRENT_OPPORTUNITY_TAG = "currentopportunity";

		private const string STORED_INVOICE_PREFIX_TAG = "storedinvoiceprefix";
		private const string STORED_QUOTE_PREFIX_TAG = "storedquoteprefix";
		private const string STORED_ORDER_PREFIX_TAG = "storedorderprefix";
		private const string STORED_RETURN_PREFIX_TAG = "storedreturnprefix";
		private const string STORED_OPPORTUNITY_PREFIX_TAG = "storedopportunityprefix";
		private const string STORED_CURRENT_INVOICE_TAG = "storedcurrentinvoice";
		private const string STORED_CURRENT_QUOTE_TAG = "storedcurrentquote";
		private const string STORED_CURRENT_ORDER_TAG = "storedcurrentorder";
		private const string STORED_CURRENT_RETURN_TAG = "storedcurrentreturn";
		private const string STORED_CURRENT_OPPORTUNITY_TAG = "storedcurrentopportunity";

		/// <summary>
		/// Set by the constructor and not changed anywhere else in this class; SyncFinished copies
		/// all three into each finished event.
		/// </summary>
		private bool _setOfflineOnFinish;
		private bool _showPromptOnFinish;
		private bool _logoutOnFinish;

		#endregion

		#region EventHandlers
		public event EventHandler<SyncProgressEventArgs> OnUpdateProgress;
		public event EventHandler<SyncFinishedEventArgs> OnSyncFinished;
		public event EventHandler OnOfflinePromptYesSelected;
		public event EventHandler OnOfflinePromptNoSelected;
		public event EventHandler OnGoOffline;
		/// <summary>
		/// BeginSync and BeginSyncImages use this event as a gate, so with no subscriber nothing is
		/// synced at all.
		/// </summary>
		public event EventHandler OnBeginSync;
		#endregion

		#region Uitlity Methods
		/* Individual Propertys */

		public long AvailableMemory { get; set; }

		/* Utility Methods */

		public void PromptGoOffline(bool forceOffline = false)
		{
			// A MinValue last-successful-sync time means this database was never synced, so going
			// offline is only offered together with a sync, and the No button gets no action.
			if (Synchronization.GetLastSuccessfulSyncTime(Synchronization.CurrentDataBaseName) == DateTime.MinValue)
			{
				Prompt(ResourceMessages.PromptToSyncDatabaseAndGoOffline, ResourceMessages.FirstOfflineRequiresSync, ResourceControls.Yes, new Action(OfflinePromptYesSelected), ResourceControls.No);
			}
			else
			{
				// With earlier sync data, forceOffline skips the prompt, marks the local database
				// as holding unsynced work and switches offline at once.
				if(!forceOffline)
					Prompt(ResourceStrings.PromptToSyncAndGoOffline, ResourceStrings.SyncToSeeRecentChanges, ResourceControls.Yes, new Action(OfflinePromptYesSelected), ResourceControls.No, new Action(OfflinePromptNoSelected));
				else
				{
					Synchronization.HasUnsyncedOfflineDB = true;
					App.IsOffline = true;
					GoOffline();
				}
			}
		}

		public void PromptSync(bool firstSync = false, string message = null)
		{
			// Only null falls back to the default confirmation text; an empty string is kept as
			// given.
			message = message ?? ResourceMessages.PromptToConfirmDBSync;

			// The lambda captures firstSync so that Yes starts BeginSync with the caller's value.
			Prompt(ResourceMessages.SynchronizationConfirmation, message, ResourceControls.Yes, () => BeginSync(firstSync), ResourceControls.No);
		}

		public void PromptSyncImages(bool goingOffline = false)
		{
			// No raises OnOfflinePromptNoSelected only when goingOffline is true; otherwise the No
			// button gets a null action.
			Prompt(ResourceMessages.SynchronizationConfirmation, ResourceStrings.PromptToConfirmDBSyncImages, ResourceControls.Yes, new Action(BeginSyncImages), ResourceControls.No, goingOffline ? new Action(OfflinePromptNoSelected) : null);
		}

		public void BeginSync(bool firstSync = false)
		{
			if (OnBeginSync != null)
			{
				OnBeginSync(this, new EventArgs());

				SyncAsync(firstSync);
			}
		}

		public void BeginSyncImages()
		{
			if (OnBeginSync != null)
			{
				OnBeginSync(this, new EventArgs());

				SyncImagesAsync();
			}
		}

		/// <summary>
		/// As async void, this returns to the caller at the first await, and completion can only be
		/// observed through OnSyncFinished.
		/// </summary>
		public async void SyncAsync(bool firstSync)
		{
			MobileService.IsSyncing = true;

			// ContinueWith is given no scheduler, so SyncFinished runs under TaskScheduler.Current
			// rather than through the awaiting context.
			await TrySyncAsync()
				.ContinueWith(t => SyncFinished(t.Result, firstSync));
		}

		public async void SyncImagesAsync()
		{
			MobileService.IsSyncing = true;

			// Image syncs always report firstSync as false.
			await TrySyncImagesAsync()
				.ContinueWith(t => SyncFinished(t.Result, false));
		}

		private async Task<SyncResult> TrySyncAsync()
		{
			// StartNew moves the blocking TrySync (web calls, polling sleeps, file moves) off the
			// calling thread; Result is read only after the await, when the task has already
			// finished.
			var syncTask = Task<SyncResult>.Factory.StartNew(TrySync);
			await syncTask;

			return syncTask.Result;
		}

		private async Task<SyncResult> TrySyncImagesAsync()
		{
			var syncTask = Task<SyncResult>.Factory.StartNew(TrySyncImages);
			await syncTask;

			return syncTask.Result;
		}
		#endregion

		/// <summary>
		/// Three stages: fetch document numbering and snapshot local rows the new database would
		/// lose; have the server build a new database and download it while the old file sits in a
		/// .temp copy; then reopen it and restore the snapshot. Any exception goes to the outer
		/// catch, which reports failure and puts the .temp copy back.
		/// </summary>
		private SyncResult TrySync()
		{
			var syncResult = new SyncResult();

			try
			{
				#region Step 1 - Preparing to sync
				var timer = new Stopwatch();
				timer.Start();

				// Runs first, so a failure to fetch document numbers aborts before the current
				// database is touched.
				SetLocalSettingsForOffline();

				//archive current software version info
				var softwareVersionRowsList = new SystemUser_List();
				// Users and license activations are read from the old database now; step 3 writes
				// passwords and license sync states back into the new one.
				softwareVersionRowsList.Load();

				//archive current license info
				var latestLicenseActivation = new LicenseActivation_List();
				latestLicenseActivation.Load();

				var queuedForwards = new QueuedForward_List();
				var offlineImages = new OfflineImages_List();

				// Queued forwards and offline images are kept only when an earlier sync exists,
				// and a load failure leaves the lists empty instead of aborting.
				if (Synchronization.GetLastSuccessfulSyncTime(Synchronization.CurrentDataBaseName) != DateTime.MinValue)
				{
					try
					{
						queuedForwards.Load();
						offlineImages.Load();
					}

					catch (Exception)
					{
					}
				}
				#endregion

				#region Step 2 - Obtaining the db file
				// The last successful sync time, MinValue on a first sync, goes with the request;
				// the returned session key identifies this generation in every later call.
				string sessionKey = MobileService.SVC.RequestGenerateOfflineSqliteDatabase(Synchronization.GetLastSuccessfulSyncTime(Synchronization.CurrentDataBaseName), true);

				// Get the DB file size
				// Will be zero while generating serverside
				long size = this.GetDBFileSize(sessionKey);
				
				//check to see if the generation failed
				if (size == -1)
				{
					// GetDBFileSize keeps polling while the size is zero, so it returns only a
					// positive size or -1.
					throw new Exception(ResourceMessages.ErrorOccuredWhileGeneratingTheDB);
				}
				
				// Update to some huge file size
				UpdateProgress(Convert.ToInt32(size / 1024), -1);

				// Move current db to temp file until the sync succeeds
				// so if it fails, the user can still work with the current offline database
				Synchronization.MoveCurrentDataBaseToTempFile();

				// The chunker gets the progress event directly and writes the download to
				// CurrentDataBasePath, which the catch block below restores from the .temp copy on
				// failure.
				var chunker = new DatabaseChunker();
				// size is in bytes, while the UpdateProgress call above reported it in KB, e.g.
				// 5,242,880 bytes gives a max of 5120.
				chunker.PerformChunk(OnUpdateProgress, sessionKey, size, Synchronization.CurrentDataBasePath);
				#endregion

				#region Step 3 - Finish sync
				// Open the downloaded db and apply the changes
				var names = Synchronization.CurrentDataBasePath.Split('\\');
				// The connection name is the last backslash-separated path segment without ".db3",
				// e.g. "C:\data\Sales.db3" gives "Sales".
				Synchronization.TryLocalConnect(names[names.Length - 1].Replace(".db3", ""));

				//Try to get error list, handle a contract mismatch
				DateTime syncFinishedUtcTime = DateTime.UtcNow;

				// If the results are null or their time string does not parse, TryParse sets
				// syncFinishedUtcTime to DateTime.MinValue, replacing the local UtcNow set above.
				try
				{
					SqliteDatabaseGeneratorResultsDTO syncResults = null;
					MiveNia.Core.Misc.Utils.WrapCall(() => syncResults = MobileService.SVC.FinishOfflineSqliteDatabaseRequestWithResults(sessionKey));

					syncResult.ErrorList = syncResults?.ErrorListOfBONames;
					DateTime.TryParse(syncResults?.SyncFinishedUtcTime, out syncFinishedUtcTime);
				}

				catch (SoapException se)
				{
					// On a contract mismatch the older call returns only the error list, so the
					// finish time is fetched from the server separately; any other SOAP fault
					// fails the sync.
					if (MiveNia.Core.Misc.Utils.IsContractMismatch(se))
					{
						MiveNia.Core.Misc.Utils.WrapCall(() => syncResult.ErrorList = MobileService.SVC.FinishOfflineSqliteDatabaseRequestWithErrorList(sessionKey));
						syncFinishedUtcTime = Mobile.PresenterLogic.Misc.Utils.GetServerUtcDateTime();
					}

					else
						throw;
				}

				//set logs sync state back to 'No Changes'
				latestLicenseActivation.ForEach(la =>
				{
					la.SyncState = MiveNia.Data.Ares.Data.SyncState.Online;
					la.SaveLocal();
				});

				// The join on User_Name pairs each user in the new database with its snapshot;
				// users found on only one side are left untouched.
				var newSoftwareVersion = new SystemUser_List();
				newSoftwareVersion.Load();

				var versionMatch = from newVersion in newSoftwareVersion
								   join oldVersion in softwareVersionRowsList
								   on newVersion.Vals.User_Name equals oldVersion.Vals.User_Name
								   select new { NewUser = newVersion, OldUser = oldVersion };

				//Restore the users password to new versions
				versionMatch.ToList().ForEach(match =>
				{
					// The snapshot password is copied onto the new row, and the row is saved as
					// Online so the restore does not count as a local change.
					match.NewUser.Vals.Password = match.OldUser.Vals.Password;
					match.NewUser.SyncState = MiveNia.Data.Ares.Data.SyncState.Online;
					match.NewUser.SaveLocal();
				});

				// Clears the ignored lists of the forwarding, conversion and transfer controllers
				// once the new database is in place.
				DocumentForwardingController.ResetIgnoredForwards();
				ConvertToCustomerController.ResetIgnoredConversions();
				DocumentTransferController.ResetIgnoredTransfers();

				//set queued forwards and offline images state back to 'No Changes'
				try
				{
					// Failures while resaving these rows are swallowed, so they cannot fail a sync
					// that has otherwise finished.
					if (queuedForwards.Any())
					{
						queuedForwards.ForEach(qf =>
						{
							qf.SyncState = MiveNia.Data.Ares.Data.SyncState.Online;
							qf.SaveLocal();
						});
					}

					if (offlineImages.Any())
					{
						offlineImages.ForEach(oi =>
						{
							oi.SyncState = MiveNia.Data.Ares.Data.SyncState.Online;
							oi.SaveLocal();
						});
					}
				}

				catch (Exception)
				{
				}

				// Remove temp database since the sync was successful
				File.Delete(Synchronization.CurrentDataBasePath + ".temp");

				#endregion

				timer.Stop();
				var time = BuildTimeTakenMessage(timer.Elapsed);

				syncResult.Message = string.Format("{0} {1}", ResourceMessages.SynchronizationCompletedIn, time);
				syncResult.Succeeded = true;

				// Both times are set only after every step succeeded, so a failed run leaves the
				// previous success time, and the next request sends that older time again.
				Synchronization.LastSyncAttemptTime = syncFinishedUtcTime;
				Synchronization.SetLastSuccessfulSyncTime(Synchronization.CurrentDataBaseName, syncFinishedUtcTime);
			}

			catch (Exception e)
			{
				// The exception text becomes the user-facing message; ErrorList keeps whatever was
				// set before the failure, or null.
				syncResult.Message = e.Message;
				
				//Move database back to current if sync caused a failure after downloading it
				//We need to be sure it exists at its original place
				if (File.Exists(Synchronization.CurrentDataBasePath + ".temp"))
				{
					// A .temp file means the original was moved aside, so the partial download is
					// deleted and the original goes back to its own path; after success the .temp
					// was already deleted and this is skipped.
					File.Delete(Synchronization.CurrentDataBasePath);
					File.Move(Synchronization.CurrentDataBasePath + ".temp", Synchronization.CurrentDataBasePath);
				}

				syncResult.Succeeded = false;
			}

			return syncResult;
		}

		private string BuildTimeTakenMessage(TimeSpan t)
		{
			// E.g. 125 seconds gives "2 {MinutesLowercase}, 5 {SecondsLowercase}" and 45 seconds
			// gives "45 {SecondsLowercase}"; the seconds label never changes with the count.
			if (t.Minutes > 0)
				return String.Format("{0:D} {1}, {2:D} {3}", t.Minutes, t.Minutes > 1 ? ResourceStrings.MinutesLowercase : ResourceStrings.MinuteLowercase, t.Seconds, ResourceStrings.SecondsLowercase);

			return String.Format("{0:D} {1}", t.Seconds, ResourceStrings.SecondsLowercase);
		}

		/// <summary>
		/// Pages through the server's offline images ten at a time and saves each as an Online
		/// local row until the server sets EndOfImages; the memory budget sent with each page
		/// shrinks by the bytes already saved.
		/// </summary>
		private SyncResult TrySyncImages()
		{
			var syncRes = new SyncResult();

			var offlineImagesPulled = 0;
			var itemsWithoutImages = 0;
			var savedMemory = 0L;

			// Images need an earlier database sync; without one the run fails at once with an
			// empty error list.
			if (Synchronization.GetLastSuccessfulSyncTime(Synchronization.CurrentDataBaseName) == DateTime.MinValue)
			{
				syncRes.Succeeded = false;
				syncRes.Message = string.Format(ResourceMessages.DatabaseSyncMustBePerformedBeforeImagesFormatted, ResourceControls.SyncData);
				syncRes.ErrorList = new string[0];
				return syncRes;
			}

			var timer = new Stopwatch();
			timer.Start();

			//get the offline images in 10 chunks
			OfflineImagesListDTO offlineImagesList = null;
			var startIndex = 0;
			var hadProblem = false;
			string problem = null;
			do
			{
				// The progress max is the KB saved so far, with -1 as the percent, like the first
				// update of the database sync.
				UpdateProgress(Convert.ToInt32(savedMemory / 1024), -1);

				//try to get the next 10 images
				try
				{
					// Each page request sends startIndex, a size of 10 and the remaining budget,
					// e.g. 50,000,000 available with 12,000,000 saved leaves 38,000,000.
					MiveNia.Core.Misc.Utils.WrapCall(() => offlineImagesList = MobileService.SVC.GetOfflineImages(startIndex, true, 10, true, AvailableMemory - savedMemory, true));
				}

				catch (Exception e)
				{
					hadProblem = true;
					problem = e.Message;
				}

				//abort if problem
				if (hadProblem || !offlineImagesList.Succeeded)
				{
					// A failure on the first page fails the run; on a later page the loop stops,
					// and the images already saved are reported as a success with the problem
					// appended.
					if (startIndex != 0)
						break;

					syncRes.Succeeded = false;
					syncRes.Message = hadProblem ? ResourceMessages.EncounteredAnErrorWhileSyncingImages + ". " + problem : offlineImagesList.Message;
					syncRes.ErrorList = new string[0];
					return syncRes;
				}

				foreach (var imageDTO in offlineImagesList.Rows)
				{
					var offlineImage = new OfflineImages();
					offlineImage.Vals.Master_ID = imageDTO.Master_ID;
					offlineImage.Vals.Master_Type = imageDTO.Master_Type;
					offlineImage.Vals.ADRSCODE = imageDTO.ADRSCODE;
					offlineImage.Vals.Image = imageDTO.Image;
					offlineImage.Vals.ImagePath = imageDTO.ImagePath;
					// Empty images add zero bytes but still count as pulled.
					savedMemory += offlineImage.Vals.Image.Length;
					offlineImagesPulled++;

					// Empty images count as found but not loaded, e.g. 30 pulled with 4 empty
					// reports 26 of 30.
					if ((offlineImage.Vals.Image.Length == 0))
					{
						itemsWithoutImages++;
					}

					offlineImage.SyncState = MiveNia.Data.Ares.Data.SyncState.Online;
					offlineImage.SaveLocal();
				}

				// startIndex moves by the fixed page size whatever number of rows came back.
				startIndex += 10;
			} while (!offlineImagesList.EndOfImages);

			timer.Stop();

			var time = BuildTimeTakenMessage(timer.Elapsed);

			var message = string.Format("{0} {1}", ResourceMessages.SynchronizationCompletedIn, time);
			var imagesMsg = string.Format(ResourceStrings.SuccessfullyLoadedImagesForFoundItems, offlineImagesPulled - itemsWithoutImages, offlineImagesPulled);
			message = string.Format("{0}\n\n{1}", message, imagesMsg);

			if (itemsWithoutImages > 0)
				message = string.Format("{0}\n{1}", message, ResourceStrings.CheckSystemLogForDetails);

			// The error text is appended when the loop broke on an exception; a non-success reply
			// without an exception is reported as lack of device space.
			if (hadProblem)
				message = message + "\n\n" + ResourceMessages.EncounteredAnErrorWhileSyncingImages + ". " + problem;
			else if(!offlineImagesList.Succeeded)
				message = string.Format("{0}\n\n{1}", message, ResourceStrings.NotEnoughSpaceOnDeviceToFinish);

			// Reaching this point counts as success, even after a stop partway through.
			syncRes.Succeeded = true;
			syncRes.Message = message;
			syncRes.ErrorList = new string[0];
			return syncRes;
		}
		
		/// <summary>
		/// Fetches this phone's document prefixes and current numbers from the server and stores
		/// all ten in local settings. Users allowed to create opportunities get the call that also
		/// returns opportunity numbers; others get the GP call, which leaves both opportunity
		/// values as empty strings.
		/// </summary>
		private void SetLocalSettingsForOffline()
		{
			string currentOpportunity = string.Empty, currentReturn = string.Empty, currentOrder = string.Empty, currentQuote = string.Empty, currentInvoice = string.Empty;
			string opportunityPrefix = string.Empty, returnPrefix = string.Empty, orderPrefix = string.Empty, quotePrefix = string.Empty, invoicePrefix = string.Empty;
			string phoneId = MiveNia.Core.Misc.GlobalApplication.GetApplicationInstance().GetPhoneID();

			if (PermissionsController.GetSecurityPermission<bool>("Can_Create_Opportunities", false))
			{
				Core.Misc.Utils.WrapCall(() =>
				{
					invoicePrefix = MobileService.SVC.GetOfflineDocNumbers(phoneId, out currentInvoice, out orderPrefix, out currentOrder,
																				out quotePrefix, out currentQuote, out returnPrefix, out currentReturn,
																				out opportunityPrefix, out currentOpportunity);
				});
			}
			else
			{
				MiveNia.Core.Misc.Utils.WrapCall(() =>
				{
					invoicePrefix = MobileService.SVC.GetOfflineGPDocNumbers(phoneId, out currentInvoice, out orderPrefix, out currentOrder,
																 out quotePrefix, out currentQuote, out returnPrefix, out currentReturn);
				});
			}

			// Values are written even when empty, replacing any earlier settings.
			LocalSettingsController.PutString(INVOICE_PREFIX_TAG, invoicePrefix);
			LocalSettingsController.PutString(QUOTE_PREFIX_TAG, quotePrefix);
			LocalSettingsController.PutString(ORDER_PREFIX_TAG, orderPrefix);
			LocalSettingsController.PutString(RETURN_PREFIX_TAG, returnPrefix);
			LocalSettingsController.PutString(OPPORTUNITY_PREFIX_TAG, opportunityPrefix);

			LocalSettingsController.PutString(CURRENT_INVOICE_TAG, currentInvoice);
			LocalSettingsController.PutString(CURRENT_QUOTE_TAG, currentQuote);
			LocalSettingsController.PutString(CURRENT_ORDER_TAG, currentOrder);
			LocalSettingsController.PutString(CURRENT_RETURN_TAG, currentReturn);
			LocalSettingsController.PutString(CURRENT_OPPORTUNITY_TAG, currentOpportunity);
		}

		/// <summary>
		/// Blocks the calling thread, asking the server for the size every 5 seconds until it is
		/// nonzero; -1 also ends the loop and is handled by the caller.
		/// </summary>
		private long GetDBFileSize(string sessionKey)
		{
			// Will be zero while generating serverside
			long fileSize = 0;

			while (fileSize == 0)
			{
				bool fileSizeSpecified = false;

				MiveNia.Core.Misc.Utils.WrapCall(() => MobileService.SVC.GetSizeOfflineDatabase(sessionKey, out fileSize, out fileSizeSpecified));

				if (fileSize == 0)
				{
					System.Threading.Thread.Sleep(5000);
				}
			}

			return fileSize;
		}

		#region Event Methods
		/// <summary>
		/// Both callers in this class send -1 as the percent.
		/// </summary>
		private void UpdateProgress(int max, int progressPercent)
		{
			if ((OnUpdateProgress != null))
			{
				OnUpdateProgress(this, new SyncProgressEventArgs(max, progressPercent));
			}
		}

		/// <summary>
		/// The offline flags change only on success, to the constructor's value, so a failed run
		/// keeps the current mode; IsSyncing is cleared either way before listeners hear the
		/// result.
		/// </summary>
		private void SyncFinished(SyncResult result, bool firstSync)
		{
			if (result.Succeeded)
			{
				Synchronization.HasUnsyncedOfflineDB = _setOfflineOnFinish;
				App.IsOffline = _setOfflineOnFinish;
			}
			MobileService.IsSyncing = false;

			if (OnSyncFinished != null)
			{
				OnSyncFinished(this, new SyncFinishedEventArgs(result.Succeeded, result.Message, result.ErrorList, _showPromptOnFinish, _setOfflineOnFinish, _logoutOnFinish, firstSync));
			}
		}

		/// <summary>
		/// Clears the tab manager and reloads it through PreloadController before raising
		/// OnGoOffline.
		/// </summary>
		public void GoOffline()
		{
			//Update Tab List!
			Mobile.PresenterLogic.Misc.Utils.ClearTabManager();
			PresenterLogic.Presenters.PreloadController.Instance.StartNew(Mobile.PresenterLogic.Misc.Utils.PreloadTabManagaer);
			//Update Tab List!

			if ((OnGoOffline != null))
			{
				OnGoOffline(this, new EventArgs());
			}
		}

		private void OfflinePromptYesSelected()
		{
			if (OnOfflinePromptYesSelected != null)
				OnOfflinePromptYesSelected(this, new EventArgs());
		}

		private void OfflinePromptNoSelected()
		{
			if (OnOfflinePromptNoSelected != null)
				OnOfflinePromptNoSelected(this, new EventArgs());
		}
		#endregion

		#region Constructors/Destructors
		/// <summary>
		/// These flags decide what every sync run by this instance does when it finishes.
		/// </summary>
		public SyncToOfflinePresenter(bool settOfflineOnFinish, bool showPromptOnFinish, bool logoutOnFinish)
		{
			_setOfflineOnFinish = settOfflineOnFinish;
			_showPromptOnFinish = showPromptOnFinish;
			_logoutOnFinish = logoutOnFinish;
		}
		#endregion
	}
}
