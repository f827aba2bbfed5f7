/*
 * Runs a print job: ZPL is generated from a ZplGenerator on a background task, then another task
 * connects to the saved Bluetooth printer, checks the head latch and paper supply, uploads the
 * generator's requirements and sends the label. Problems go to the error callback and progress
 * goes to AccessoryController messages. The job stops without printing when connecting or
 * verifying fails. PrinterOperationResult carries the connection, failure text and out-of-spec
 * settings between these steps.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MiveNia.Mobile.Localization.Device.PCL;
using System.Collections.Generic;
using Zebra.Android.Comm;

namespace MiveNia.Accessories.Printing
{
	public class ZebraPrinter
	{
		private readonly Action<string> errorCallback;

		string _ZPLData;

		Task ZPLGen;

		ZplGenerator _generator;

		public ZebraPrinter(Action<string> errCallback)
		{
			this.errorCallback = errCallback;
		}

		/// <summary>
		/// Returns an open connection with no failure text and an empty Settings only when
		/// connecting and verifying both succeed. A verification error or an out-of-spec setting
		/// closes the connection. Any exception thrown here yields null.
		/// </summary>
		private PrinterOperationResult ConnectAndVerifySettings()
		{
			try
			{
				//Connect
				var result = ZebraPrinterOperations.AttemptPrinterConnection(ZebraPrinterSettings.PrinterMacAddress);

				if (string.IsNullOrWhiteSpace(result.FailureReason))
				{
					AccessoryController.ShowUIMessage(string.Format(ResourceMessages.ConnectedTo, ZebraPrinterSettings.PrinterName) + ". " + MiveNia.Mobile.Localization.Device.PCL.ResourceControls.VerifyingSettings, "");

					// Each value is a substring the printer's reply must contain;
					// VerifyPrinterSettings returns only the keys whose reply does not.
					var settingsToVerify = new Dictionary<string, string>{
						{"head.latch", "ok"},
						{"sensor.paper_supply", "ok"},
					};

					//Verify settings
					result = ZebraPrinterOperations.VerifyPrinterSettings(result.PrinterConnection, settingsToVerify);

					if(!string.IsNullOrWhiteSpace(result.FailureReason))
					{
						errorCallback.Invoke(string.Format(ResourceMessages.RetrievingSettingsFromPrinterFailed, result.FailureReason));

						ZebraPrinterOperations.CloseConnection(result.PrinterConnection);
					}
					else if(result.Settings.Count > 0)
					{
						var message = string.Empty;

						// head.latch is checked first, so when both checks fail only the
						// media-door message is shown.
						if(result.Settings.ContainsKey("head.latch"))
						{
							message = ResourceMessages.CloseMediaDoor;
						}
						else if(result.Settings.ContainsKey("sensor.paper_supply"))
						{
							message = ResourceMessages.LoadPrinterWithMedia;
						}

						errorCallback.Invoke(string.Format(ResourceMessages.PleaseXBeforePrinting, message));

						//this can't proceed with the printer - there's a problem
						ZebraPrinterOperations.CloseConnection(result.PrinterConnection);
					}
					else
					{
						AccessoryController.ShowUIMessage(ResourceMessages.SettingsVerified + " " + MiveNia.Mobile.Localization.Device.PCL.ResourceControls.Printing, "");
					}
				}
				else
				{
                    errorCallback.Invoke(string.Format(ResourceMessages.ConnectionFailedWithError, result.FailureReason));
				}

				return result;
			}
			catch (Exception ex)
			{
			}

			return null;
		}

		public async Task PrintPayloadAsync(ZplGenerator generator)
		{
			_generator = generator;

			// The task is created and started explicitly, then awaited, so _ZPLData is set before
			// any connection is attempted.
			ZPLGen = new Task(() =>
			{
				_ZPLData = generator.GenerateZPL();
			});

			ZPLGen.Start();

			await ZPLGen;

			await Task.Run(() =>
			{
				//Connect, verify settings
				var result = ConnectAndVerifySettings();

				// Each of these exits matches a case that ConnectAndVerifySettings has already
				// reported through the callback.
				if (result == null)
					return;

				if (!string.IsNullOrWhiteSpace(result.FailureReason))
					return;

				if (result.Settings != null && result.Settings.Count > 0)
					return;

				var connection = result.PrinterConnection;

				try
				{
					//upload necessary files
					generator.UploadRequirements(connection);

					//print the stuff
					ZebraPrinterOperations.PrintAndClose(connection, _ZPLData);
				}
				catch
				{
					// The connection is closed on failure and the exception is rethrown to whoever
					// awaits PrintPayloadAsync.
					ZebraPrinterOperations.CloseConnection(connection);
					throw;
				}
			});
		}

		public void AttemptToConnectToSavedPrinter()
		{
			// On a background thread, clears the saved serial when one is stored but a test
			// connection to the saved MAC address fails.
			var thread = new Thread(new ThreadStart(() =>
				{
					if (ZebraPrinterSettings.PrinterSerial != string.Empty && !ZebraPrinterOperations.TestExistingZebraConnection())
					{
						ZebraPrinterSettings.PrinterSerial = string.Empty;
					}
				}));

			thread.Start();
		}
	}

	/// <summary>
	/// An empty FailureReason means success; a null or empty Settings means no setting was out of
	/// spec.
	/// </summary>
	public class PrinterOperationResult
	{
		public IZebraPrinterConnection PrinterConnection {get;set;}
		public string FailureReason {get; set;}
		public Dictionary<string, string> Settings {get; set;}

		public PrinterOperationResult (IZebraPrinterConnection connection,
			string failureReason = "",
			Dictionary<string, string> settings = null)
		{
			PrinterConnection = connection;
			FailureReason = failureReason;
			Settings = settings;
		}
	}
}
