/*
 * Prints a sales document to a network printer whose IP address is given to Init. The screen holds
 * a copies counter, a report picker shown only when online, and a Print button. Print builds PDF
 * bytes on a background task: offline, they are generated locally from Doc; online, the mobile
 * service renders the chosen report against the serialized document. The bytes are then sent with
 * IppPrinting.Print using the copy count. One notification with a fixed id is created when
 * printing starts and then updated with failure or the final status. The hosting activity is
 * closed only after a print attempt returns a packet. Init and Doc must be set before Print is
 * tapped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;

using IppImplementation;

using MiveNia.Core.Framework;
using MiveNia.Core.Misc;

using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;

using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;

using MiveNia.Mobile.Bus;

using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.Misc;

using MiveNia.Mobile.SharedConstants;
using Localize = MiveNia.Mobile.Localization.Device.PCL;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Android.Content.PM;
using Android.Provider;


namespace MiveNia.Mobile.UI.And.Fragments.Printing
{
	public class WifiPrintingFrag : AndroidX.Fragment.App.Fragment
	{
		/// <summary>
		/// Holds the copy count; DoPrint reads its text with int.Parse.
		/// </summary>
		private EditText _valueEditText;

		/// <summary>
		/// The printer address set by Init and passed to IppPrinting.Print.
		/// </summary>
		private string SelectedIpAddr
		{
			get;
			set;
		}

		private SalesDocument _doc;
		public SalesDocument Doc
		{
			get
			{
				return _doc;
			}
			set
			{
				_doc = value;
			}
		}

		public void Init(string selectedIpAddr)
		{
			this.SelectedIpAddr = selectedIpAddr;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var scrollView = new ScrollView(this.Activity)
			{
				LayoutParameters = LayoutParamsFactory.New(hMatch: true, vMatch: true)
			};
			var layout = new LinearLayout(this.Activity);
			layout.LayoutParameters = LayoutParamsFactory.New(hMatch: true);
			layout.Orientation = Orientation.Vertical;
			layout.SetBackgroundColor(Color.White);
			layout.SetPadding(
				AndroidUtils.dp_to_px(this.Activity, 5),
				AndroidUtils.dp_to_px(this.Activity, 0),
				AndroidUtils.dp_to_px(this.Activity, 5),
				AndroidUtils.dp_to_px(this.Activity, 0)
			);

			// add number of copies EditText
			layout.AddView(GetNumCopiesRow(inflater, container));



			// Offline, no report row is built, so _reports and options stay unset and DoPrint
			// takes the local PdfGenerator path instead.
			if (!MiveNia.Core.Framework.App.IsOffline)
			{


				// report choice Spinner
				View reportRow = CreateSpinnerRow<SystemReport, SystemReport_List>(MobileService.SVC.GetSystemReportList, SystemReport.Cols.Report_Name.Name, out _reports, inflater, container);
				layout.AddView(reportRow);
			}

			layout.AddView(GetPrintButtonRow());

			scrollView.AddView(layout);

			return scrollView;

		}

		private View GetNumCopiesRow(LayoutInflater inflater, ViewGroup container)
		{
			var view = inflater.Inflate(Resource.Layout.DecimalNumberRow, container, false);

			// set up the display text for this object
			var titleView = view.FindViewById<TextView>(Resource.Id.DecimalNumberTitle);
			titleView.Text = Localize.ResourceControls.NumCopies;

			_valueEditText = view.FindViewById<EditText>(Resource.Id.DecimalNumberValue);
			// Copies starts at 1 and the down button stops at 1; typed text reaches the print call
			// as it is.
			_valueEditText.Text = "1";

			var upButton = view.FindViewById<Button>(Resource.Id.Up);
			var downButton = view.FindViewById<Button>(Resource.Id.Down);

			upButton.Click += (object sender, EventArgs args) =>
			{
				int val = 0;
				// TryParse leaves val at 0 on failure. For example, "3" becomes 4, and unparseable
				// text becomes 1.
				int.TryParse(_valueEditText.Text, out val);
				val += 1;
				_valueEditText.Text = val.ToString();
			};

			downButton.Click += (object sender, EventArgs args) =>
			{
				int val = 0;
				int.TryParse(_valueEditText.Text, out val);
				// For example, "3" becomes 2, "1" stays 1, and unparseable text gives Max(1, -1) =
				// 1.
				val = Math.Max(1, val - 1);
				_valueEditText.Text = val.ToString();
			};

			// set the KeyListener on this EditText, which restricts input to the type of text over which we want to prompt for.
			// NOTE: THIS MUST BE DONE AFTER SETTING THE TEXT.  FOR SOME REASON, parsing the text after setting the KeyListener causes a NFE
			_valueEditText.KeyListener = new DecimalNumberKeyListener();

			return view;
		}

		private SPButton GetPrintButtonRow()
		{
			var printButton = new SPButton(this.Activity)
			{
				LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent),
				Text = Localize.ResourceControls.Print,
			};
			printButton.Click += DoPrint;
			return printButton;
		}

		// creates a row with a spinner choice,
		// in: fetcher, colName, 
		// out: busObjList  // the list of business objects for these fetcher data
		// return: a View
		private View CreateSpinnerRow<T, U>(DataFetcher fetcher, string colName, out List<T> busObjList, LayoutInflater inflater, ViewGroup container) where T : BusinessObj, new() where U : BusinessObjList<T>, new()
		{
			// get the data for our spinner
			var data_puller = MiveNia.Mobile.PresenterLogic.Misc.Utils.SetupDataPuller<T, U>(filter: string.Empty,
															dataFetcherMethod: fetcher,
															pageSize: 25,
															chunkSize: 25);

			busObjList = new List<T>();
			busObjList.AddRange(data_puller.List);

			options = new List<string>();
			// Options are added in the same order as busObjList, so a dialog index also indexes
			// _reports. ClickedItem relies on this.
			busObjList.ForEach(bo => options.Add(bo.GetValue(colName, typeof(string)).ToString()));


			var thisView = inflater.Inflate(Resource.Layout.ReportRow, container, false);

			// set up the display text for this object
			var titleView = thisView.FindViewById<TextView>(Resource.Id.PrintingReportTitle);
			titleView.Text = Localize.ResourceStrings.Report;

			_reportName = thisView.FindViewById<TextView>(Resource.Id.ReportText);
			// Reading CurrentReport here fixes the default to the first fetched report, so this
			// line needs _reports to be assigned first; with no reports the name stays empty.
			_reportName.Text = CurrentReport?.Vals.Report_Name;
			_reportName.Ellipsize = TextUtils.TruncateAt.End;
			_reportName.TextSize = 22f;
			_reportName.SetSingleLine(true);

			_reportName.Clickable = true;
			_reportName.Click += ChooseReport;

			var reportButton = thisView.FindViewById<Button>(Resource.Id.ChooseReportButton);
			reportButton.Click += ChooseReport;

			return thisView;


		}

		private void ChooseReport(object sender, EventArgs e)
		{
			var builder = new AlertDialog.Builder(this.Activity);
			builder.SetTitle(Localize.ResourceStrings.ChooseAReport);
			// ClickedItem receives the index of the tapped option in args.Which.
			builder.SetItems(options.ToArray(), ClickedItem);

			builder.Show();
		}

		private List<SystemReport> _reports;
		private List<string> options;
		private TextView _reportName;

		protected SystemReport CurrentReport
		{
			get
			{
				if (this._currentReport == null)
				{
					// Falls back to the first fetched report until the user picks one; with no
					// reports it stays null and the print fails as a report that did not load.
					this._currentReport = this._reports.FirstOrDefault();
				}
				return this._currentReport;
			}
			set
			{
				this._currentReport = value;
			}
		}

		private SystemReport _currentReport;

		private void ClickedItem(object sender, DialogClickEventArgs args)
		{
			// The index maps directly into _reports because options was built from it in the same
			// order.
			this.CurrentReport = this._reports[args.Which];
			this._reportName.Text = this.CurrentReport.Vals.Report_Name;
		}

		private const string notification_channel_id = "Wifi-Printing-Channel-01";

		private void CreateStartPrintingNotification()
		{
			// The manager and builder are kept in fields so that DoPrint's background task can
			// update this same notification.
			this._notifyManager = (NotificationManager)this.Activity.GetSystemService(Context.NotificationService);

			this.CreateNotificationChannel();

			this._notifyBuilder = new NotificationCompat.Builder(this.Activity, notification_channel_id);
			this._notifyBuilder.SetContentTitle(Localize.ResourceControls.PrintingStatus)
							   .SetContentText(Localize.ResourceControls.Processing)
							   .SetSmallIcon(Android.Resource.Drawable.StatSysUpload);
			this._notifyManager.Notify(_notifyID, this._notifyBuilder.Build());
		}

		private void CreateNotificationChannel()
		{
			NotificationImportance notificationImportance;
			// Notification channels exist only from Android 8.0 (API 26). On earlier versions the
			// channel id passed to the builder is ignored.
			if (Build.VERSION.SdkInt < BuildVersionCodes.O)
				return;

			// The channel is created only once; later prints reuse it.
			var channelExists = this._notifyManager.NotificationChannels.Any(channel => channel.Id.Equals(notification_channel_id));

			if (!channelExists)
			{
				notificationImportance = NotificationImportance.Default;
				var channel = new NotificationChannel(notification_channel_id, "MiveNia Mobile Wifi Printing Notification", notificationImportance);
				channel.LockscreenVisibility = NotificationVisibility.Public;
				this._notifyManager.CreateNotificationChannel(channel);
			}
		}

		private async void DoPrint(object sender, EventArgs eventArgs)
		{
			// The "processing" notification is posted on the UI thread before the background work
			// starts, which sets up the fields that the task uses.
			this.CreateStartPrintingNotification();

			await Task.Run(() =>
			{
				byte[] pdfBytes = null;
				try
				{
					// Offline, the PDF comes from the local generator. Online, the service renders
					// CurrentReport, which defaults to the first fetched report, with the
					// serialized document.
					if (MiveNia.Core.Framework.App.IsOffline)
					{
						PdfGenerator generator = new PdfGenerator();
						pdfBytes = generator.GenerateBytes(this._doc);
					}
					else
					{
						MiveNia.Core.Misc.Utils.WrapCall(() =>
						{
							// get the bytes
							pdfBytes = MobileService.SVC.GetReportPdfBytes(this.CurrentReport.Serialize(), this._doc.Serialize());
						});
					}
				}
				catch (Exception ex)
				{
					// update notification so we know it failed
					this._notifyBuilder.SetContentTitle(Localize.ResourceControls.PrintingStatus)
									   .SetContentText(Localize.ResourceMessages.FailedToLoadReport + ". " + ex.Message)
									   .SetSmallIcon(Android.Resource.Drawable.StatNotifyError);
					this._notifyManager.Notify(_notifyID, this._notifyBuilder.Build());

					// After a load failure the task returns early, so the activity stays open.
					MessageBuilder.ShowException(this.Activity, ex, Localize.ResourceMessages.FailedToLoadReport);
					return;
				}

				IppImplementation.IppPacket packet = null;
				try
				{
					// int.Parse throws on empty or non-numeric text, for example "" gives a
					// FormatException. The catch below reports it in the notification and returns
					// without closing the activity.
					var copies = int.Parse(_valueEditText.Text);
					packet = IppPrinting.Print(SelectedIpAddr, pdfBytes, copies);
				}
				catch (Exception ex)
				{
					this._notifyBuilder.SetContentTitle(Localize.ResourceControls.PrintingStatus)
									   .SetContentText(Localize.ResourceControls.Error + ex.Message)
									   .SetSmallIcon(Android.Resource.Drawable.StatNotifyError);
					this._notifyManager.Notify(_notifyID, this._notifyBuilder.Build());
					return;
				}

				// Both outcomes use the upload-done icon. On failure, the text appends the IPP
				// status code returned in the packet.
				if (packet.WasSuccess)
				{
					this._notifyBuilder.SetContentTitle(Localize.ResourceControls.PrintingStatus)
					                   .SetContentText(Localize.ResourceControls.CompletedSuccessfully)
						               .SetSmallIcon(Android.Resource.Drawable.StatSysUploadDone);
				}
				else
				{
					this._notifyBuilder.SetContentTitle(Localize.ResourceControls.PrintingStatus)
						               .SetContentText(Localize.ResourceControls.Error + packet.StatusCode.ToString())
						               .SetSmallIcon(Android.Resource.Drawable.StatSysUploadDone);
				}

				this._notifyManager.Notify(_notifyID, this._notifyBuilder.Build());

				// This runs only after a packet came back, successful or not, so the notification
				// already holds the final status when the activity closes.
				this.Activity.Finish();
			});
		}

		/// <summary>
		/// Every Notify call uses this fixed id, so each status update replaces the same
		/// notification instead of adding a new one.
		/// </summary>
		private const int _notifyID = 2;
		private NotificationManager _notifyManager;
		private NotificationCompat.Builder _notifyBuilder;
	}
}
