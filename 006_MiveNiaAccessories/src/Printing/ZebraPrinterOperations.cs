/*
 * Static helpers for talking to a Zebra printer over Bluetooth: opening and testing connections,
 * reading and writing SGD settings, writing raw label bytes, and uploading fonts, images and
 * files. Methods that open connections or work with settings return PrinterOperationResult, while
 * the write helpers let exceptions reach their callers. Font upload records the printer's file
 * list in ZebraPrinterSettings and keeps persisted flags so that an interrupted upload is retried
 * on a later call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zebra.Android.Comm;
using System.Text;
using Zebra.Android.Sgd;
using Android.Graphics;
using MiveNia.Mobile.Localization.Device.PCL;
using Android.Bluetooth;
using Zebra.Android.Printer;
using Android.Content;
using MiveNia.Core.Misc;

namespace MiveNia.Accessories.Printing
{
	public class ZebraPrinterOperations
	{
		public static string BoldFontNeedsUpdateTag = "BoldFontNeedsUpdate";

		public static string RegularFontNeedsUpdateTag = "RegularFontNeedsUpdate";

		private static Dictionary<string, string> _settings;
		public static Dictionary<string, string> RequiredPrinterSettings
		{
			get
			{
				// Created on first access and then shared, so a change made by any caller is seen
				// by all later callers.
				if (_settings == null)
				{
					_settings = new Dictionary<string, string> ();
					_settings.Add ("media.type", "journal");
					_settings.Add ("device.languages", "zpl");
				}

				return _settings;
			}
		}

		private static byte[] GetBytes (string str)
		{
			return Encoding.UTF8.GetBytes (str);
		}

		private static string FormatVar (string mod, string command, string param)
		{
			// Example: FormatVar("set", "media.type", "journal") gives ! U1 setvar "media.type"
			// "journal".
			return string.Format ("! U1 {0}var \"{1}\" \"{2}\"", mod, command, param);
		}

		public static PrinterOperationResult VerifyPrinterSettings(IZebraPrinterConnection printerConnection, Dictionary<string, string> settings)
		{
			try
			{
				// Holds only the failing settings; an empty result means every reply matched.
				var onlyOutOfSpec = new Dictionary<string, string> ();

				foreach (var setting in settings)
				{
					var result = SGD.GET (setting.Key, printerConnection);

					// Empty replies and "?" replies are recorded with localized error text instead
					// of the printer's value.
					if (string.IsNullOrWhiteSpace(result))
					{
						onlyOutOfSpec.Add (setting.Key, MiveNia.Mobile.Localization.Device.PCL.ResourceControls.Error + ": " + ResourceMessages.PrinterDidNotReturnValue);
						continue;
					}

					if(result == "?")
					{
						onlyOutOfSpec.Add(setting.Key, MiveNia.Mobile.Localization.Device.PCL.ResourceControls.Error + ": " + MiveNia.Mobile.Localization.Device.PCL.ResourceControls.PrinterDidNotUnderstandSetting);
						continue;
					}

					// The check is a case-insensitive substring test, so expected "ok" matches the
					// reply "\"ok\""; the stored reply has its quotes removed.
					if (!result.ToLower().Contains (setting.Value.ToLower()) && !string.IsNullOrWhiteSpace(setting.Key))
						onlyOutOfSpec.Add (setting.Key, result.Replace("\"", ""));
				}

				return new PrinterOperationResult (printerConnection, "", onlyOutOfSpec);
			}
			catch (Exception ex)
			{
				// This result has a null Settings, so callers must check FailureReason before
				// Settings.
				return new PrinterOperationResult(printerConnection, failureReason: ex.Message);
			}
		}

		public static PrinterOperationResult SetPrinterSettings(object printerConnection, Dictionary<string, string> settings)
		{
			// If the argument is not a printer connection, connectionObj is null and each SET call
			// receives null.
			var connectionObj = printerConnection as IZebraPrinterConnection;

			try
			{
				var resultSettings = new Dictionary<string, string> ();

				foreach (var setting in settings)
				{
					try
					{
						SGD.SET (setting.Key, setting.Value, connectionObj);
					}
					catch
					{
						// Only settings whose SET threw are returned; the rest are treated as
						// applied.
						resultSettings.Add (setting.Key, setting.Value);
					}
				}

				return new PrinterOperationResult (connectionObj, settings: resultSettings);
			}
			catch (Exception ex)
			{
				return new PrinterOperationResult(null, failureReason: ex.Message);
			}
		}

		public static void StorePrinterMacAddress(string printerSerial)
		{
			// Every bonded device whose name equals the serial is written in turn, so the last
			// match wins; with no match the saved address is left unchanged.
			foreach (var bluetoothDevice in BluetoothAdapter.DefaultAdapter.BondedDevices.Where (bluetoothDevice => bluetoothDevice.Name == printerSerial))
			{
				ZebraPrinterSettings.PrinterMacAddress = bluetoothDevice.Address;
			}
		}

		public static PrinterOperationResult AttemptPrinterConnection(string macAddress)
		{
			// The connection object is returned even on failure, so the caller can still close it.
			IZebraPrinterConnection printerConnection = new BluetoothPrinterConnection (macAddress);

			try
			{
				printerConnection.Open ();

				if (printerConnection.IsConnected)
				{
					return new PrinterOperationResult (printerConnection, string.Empty);
				}
			}
			catch (Exception ex)
			{
				return new PrinterOperationResult(printerConnection, failureReason: ResourceMessages.ZebraPrinterNotResponding);

			}

			// Reached when Open returns without throwing but the connection does not report itself
			// as connected.
			return new PrinterOperationResult(printerConnection, failureReason: ResourceMessages.UnableToConnect);
		}

		public static void CloseConnection(IZebraPrinterConnection connection)
		{
			if (connection != null)
				connection.Close();
		}

		public static void PrintAndClose(IZebraPrinterConnection connection, string label, bool isMac=false)
		{
			// The label is sent as UTF-8 bytes and the connection is closed right after, so it
			// cannot be used again.
			connection.Write (GetBytes (label));

			connection.Close ();
		}

		public static void UploadFontsIfRequired(Context c, IZebraPrinterConnection connection)
		{
			//check for existence of font files and if they're not there, upload them
			ZebraPrinterSettings.InstalledFontNames = ZebraPrinterFactory.GetInstance (connection).FileUtil.RetrieveFileNames (new []{ "ttf" }).Select (s => s.Replace(".TTF", ".FNT")).ToArray ();

			if(!ZebraPrinterSettings.InstalledFontNames.Any (s => s.ToString().Contains (ZplGenerator.BoldFontName)) || LocalSettingsController.GetBool(BoldFontNeedsUpdateTag, false))
			{
				var AMBLEB_Bytes = FileSystemController.ReadFromAssets (c, "ambleb.zpl");

				// The flag is set before the write and cleared after it; if the write throws, the
				// flag stays true and the next call uploads again even when the file is listed.
				LocalSettingsController.PutBool (BoldFontNeedsUpdateTag, true);

				connection.Write (AMBLEB_Bytes);

				LocalSettingsController.PutBool (BoldFontNeedsUpdateTag, false);
			}

			if(!ZebraPrinterSettings.InstalledFontNames.Any (s => s.ToString().Contains (ZplGenerator.RegularFontName)) || LocalSettingsController.GetBool(RegularFontNeedsUpdateTag, false))
			{
				var AMBLE_Bytes = FileSystemController.ReadFromAssets (c, "amble.zpl");

				LocalSettingsController.PutBool (RegularFontNeedsUpdateTag, true);

				connection.Write (AMBLE_Bytes);

				LocalSettingsController.PutBool (RegularFontNeedsUpdateTag, false);
			}
		}

		public static void UploadPng(IZebraPrinter printer, string filename, Bitmap bmp, int width = -1, int height = -1)
		{
			// A width or height of -1 is passed to StoreImage unchanged.
			printer.GraphicsUtil.StoreImage (filename, bmp, width, height);
		}

		public static void UploadFile(IZebraPrinterConnection connection, string name, byte[] b)
		{
			var data = new List<byte>();

			// Builds a ~DU download header with name and byte count followed by the payload as
			// hex; a two-byte file {0x0A, 0xFF} named X.BIN gives ~DUE:X.BIN,2,0AFF.
			var header = string.Format ("~DUE:{0},{1},", name, b.Length);

			data.AddRange (Encoding.ASCII.GetBytes (header));

			// This is the whole payload in hex with dashes removed, two characters per byte.
			var hexPayload = BitConverter.ToString (b).Replace ("-", String.Empty);

			data.AddRange (Encoding.ASCII.GetBytes (hexPayload));

			connection.Write (data.ToArray ());
		}

		//See if an existing connection is still valid
		public static bool TestExistingZebraConnection()
		{
			// Opens and closes a fresh connection to the saved MAC address; returns false when no
			// address is saved or any step throws.
			var success = false;

			if (!string.IsNullOrWhiteSpace (ZebraPrinterSettings.PrinterMacAddress))
			{
				try
				{
					var connection = new BluetoothPrinterConnection (ZebraPrinterSettings.PrinterMacAddress);
					connection.Open ();

					if (connection.IsConnected)
					{
						success = true;
					}

					connection.Close ();
				}
				catch (Exception e)
				{
					Console.WriteLine (e.Message);
				}
			}

			return success;
		}
	}
}
