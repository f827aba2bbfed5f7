using System;
using Android.Runtime;

namespace IDTech.MSR.UniMag {

	// Metadata.xml XPath interface reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']"
	[global::System.Obsolete ("Use the 'UniMagReaderMsg' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class UniMagReaderMsgConsts : global::IDTech.MSR.UniMag.UniMagReaderMsg {
		/// <summary>
		/// The private constructor means no type outside this class can derive from it, so it only
		/// carries the constants inherited from UniMagReaderMsg under the old name.
		/// </summary>
		private UniMagReaderMsgConsts() : base ()
		{
		}

	} /* class UniMagReaderMsgConsts */

	// Metadata.xml XPath interface reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']"
	[Register ("IDTech/MSR/uniMag/uniMagReaderMsg")]
	public abstract class UniMagReaderMsg {

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='cmdClearBuffer']"
		[Register ("cmdClearBuffer")]
		public const int CmdClearBuffer = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='cmdDefaultGeneralSetting']"
		[Register ("cmdDefaultGeneralSetting")]
		public const int CmdDefaultGeneralSetting = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='cmdDisableErrorNotification']"
		[Register ("cmdDisableErrorNotification")]
		public const int CmdDisableErrorNotification = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='cmdDisableExpDate']"
		[Register ("cmdDisableExpDate")]
		public const int CmdDisableExpDate = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='cmdDisableForceEncryption']"
		[Register ("cmdDisableForceEncryption")]
		public const int CmdDisableForceEncryption = (int) 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='cmdEnableAES']"
		[Register ("cmdEnableAES")]
		public const int CmdEnableAES = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='cmdEnableErrorNotification']"
		[Register ("cmdEnableErrorNotification")]
		public const int CmdEnableErrorNotification = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='cmdEnableExpDate']"
		[Register ("cmdEnableExpDate")]
		public const int CmdEnableExpDate = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='cmdEnableForceEncryption']"
		[Register ("cmdEnableForceEncryption")]
		public const int CmdEnableForceEncryption = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='cmdEnableTDES']"
		[Register ("cmdEnableTDES")]
		public const int CmdEnableTDES = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='cmdGetAttachedReaderType']"
		[Register ("cmdGetAttachedReaderType")]
		public const int CmdGetAttachedReaderType = (int) 17;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='cmdGetNextKSN']"
		[Register ("cmdGetNextKSN")]
		public const int CmdGetNextKSN = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='cmdGetSerialNumber']"
		[Register ("cmdGetSerialNumber")]
		public const int CmdGetSerialNumber = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='cmdGetSettings']"
		[Register ("cmdGetSettings")]
		public const int CmdGetSettings = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='cmdGetVersion']"
		[Register ("cmdGetVersion")]
		public const int CmdGetVersion = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='cmdSetPrePAN']"
		[Register ("cmdSetPrePAN")]
		public const int CmdSetPrePAN = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='cmdSwipeCard']"
		[Register ("cmdSwipeCard")]
		public const int CmdSwipeCard = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='cmdTestCommand']"
		[Register ("cmdTestCommand")]
		public const int CmdTestCommand = (int) 102;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='cmdTestSwipeCard']"
		[Register ("cmdTestSwipeCard")]
		public const int CmdTestSwipeCard = (int) 101;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='cmdUnknown']"
		[Register ("cmdUnknown")]
		public const int CmdUnknown = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='typeToOverwriteXML']"
		[Register ("typeToOverwriteXML")]
		public const int TypeToOverwriteXML = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='typeToPowerupUniMag']"
		[Register ("typeToPowerupUniMag")]
		public const int TypeToPowerupUniMag = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='typeToReportToIdtech']"
		[Register ("typeToReportToIdtech")]
		public const int TypeToReportToIdtech = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='typeToTryAutoConfig']"
		[Register ("typeToTryAutoConfig")]
		public const int TypeToTryAutoConfig = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']/field[@name='typeToUpdateXML']"
		[Register ("typeToUpdateXML")]
		public const int TypeToUpdateXML = (int) 1;

		/// <summary>
		/// The constructor is internal, so code outside this assembly cannot derive from this
		/// class. It exists to hold the interface constants, because C# interfaces here cannot
		/// declare them. The command codes run 0 to 17 with gaps filled, plus 101 and 102 for the
		/// two test commands, and the type codes run 0 to 4. The values must match the Java fields
		/// registered under the same names, since the reader library compares these integers.
		/// </summary>
		internal UniMagReaderMsg ()
		{
		}
	} /* class UniMagReaderMsg */
} /* namespace IDTech.MSR.UniMag */
