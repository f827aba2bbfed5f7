/*
 * Persists printer configuration through LocalSettingsController under fixed keys, so every read
 * returns the stored value and every assignment writes through at once. Unset values fall back to
 * defaults: empty strings, a width of 374 dots, and true for the two status flags.
 * ResetAllSettings overwrites each stored value with an empty or false value.
 */
using System;
using System.Linq;
using System.Text;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Accessories.Printing
{
	public class ZebraPrinterSettings
	{
		public static string PrinterSerial
		{
			get { return LocalSettingsController.GetString ("PrinterSerial", string.Empty); }
			set { LocalSettingsController.PutString ("PrinterSerial", value); }
		}

		public static string PrinterMacAddress
		{
			get { return LocalSettingsController.GetString ("PrinterMacAddress", string.Empty); }
			set { LocalSettingsController.PutString ("PrinterMacAddress", value); }
		}

		public static string PrinterName
		{
			get { return LocalSettingsController.GetString ("PrinterName", string.Empty); }
			set { LocalSettingsController.PutString ("PrinterName", value); }
		}

		public static int PrinterWidthInDots
		{
			// 374 applies only while nothing is stored; after ResetAllSettings stores 0, the
			// getter returns 0.
			get { return LocalSettingsController.GetInt("PrinterWidthInDots", 374); }
			set{LocalSettingsController.PutInt("PrinterWidthInDots", value);}
		}

		public static string PrinterLanguage
		{
			get { return LocalSettingsController.GetString ("PrinterLanguage", string.Empty); }
			set { LocalSettingsController.PutString ("PrinterLanguage", value); }
		}

		public static string LOGO_FILE_NAME 
		{
			// Fixed file name; it is not read from or written to storage.
			get { return "CompanyLogo.png"; }
		}

		public static string MediaType
		{
			get { return LocalSettingsController.GetString ("MediaType", ""); }
			set { LocalSettingsController.PutString ("MediaType", value); }
		}

		public static string FontsInstalled
		{
			get { return LocalSettingsController.GetString ("FontsInstalled", ""); }
			set { LocalSettingsController.PutString ("FontsInstalled", value); }
		}

		public static bool SettingsVerificationCompleted
		{
			// Both status flags read as true until a value is stored.
			get { return LocalSettingsController.GetBool ("SettingsVerificationCompleted", true); }
			set { LocalSettingsController.PutBool ("SettingsVerificationCompleted", value); }
		}

		public static bool ProperlyConfigured
		{
			get { return LocalSettingsController.GetBool ("ProperlyConfigured", true); }
			set { LocalSettingsController.PutBool ("ProperlyConfigured", value); }
		}

		public static string[] InstalledFontNames
		{
			// Stored as one ';'-joined string. An empty stored value reads back as a one-element
			// array holding "", so Contains checks for font names against it are false.
			get{ return LocalSettingsController.GetString ("InstalledFontNames", "").Split (';'); }
			// null is stored as "", which reads back as [""].
			set{ LocalSettingsController.PutString ("InstalledFontNames", value == null ? "" : String.Join (";", value)); }
		}

		public static void ResetAllSettings()
		{
			PrinterName = string.Empty;
			FontsInstalled = string.Empty;
			InstalledFontNames = null;
			MediaType = string.Empty;
			PrinterLanguage = string.Empty;
			PrinterSerial = string.Empty;
			PrinterMacAddress = String.Empty;
			PrinterWidthInDots = 0;
			ProperlyConfigured = false;
			SettingsVerificationCompleted = false;
		}
	}
}
