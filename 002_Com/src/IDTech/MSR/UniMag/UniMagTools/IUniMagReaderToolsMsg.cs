using Java.Interop;

namespace MilaRex.MSR.UniMag.UniMagTools {
	// Metadata.xml XPath interface reference: path="/api/package[@name='MilaRex.MSR.UniMag.UniMagTools']/interface[@name='IUniMagReaderToolsMsg']"
	[global::Android.Runtime.Register ("MilaRex/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg", "", "MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsgInvoker")]
	public interface IUniMagReaderToolsMsg : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.UniMag.UniMagTools']/interface[@name='IUniMagReaderToolsMsg']/method[@name='onReceiveMsgChallengeResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("onReceiveMsgChallengeResult", "(I[B)V", "GetOnReceiveMsgChallengeResult_IarrayBHandler:MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsgInvoker, AndroidShuttleBinding")]
		void OnReceiveMsgChallengeResult (int p0, byte[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.UniMag.UniMagTools']/interface[@name='IUniMagReaderToolsMsg']/method[@name='onReceiveMsgUpdateFirmwareProgress' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onReceiveMsgUpdateFirmwareProgress", "(I)V", "GetOnReceiveMsgUpdateFirmwareProgress_IHandler:MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsgInvoker, AndroidShuttleBinding")]
		void OnReceiveMsgUpdateFirmwareProgress (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='MilaRex.MSR.UniMag.UniMagTools']/interface[@name='IUniMagReaderToolsMsg']/method[@name='onReceiveMsgUpdateFirmwareResult' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onReceiveMsgUpdateFirmwareResult", "(I)V", "GetOnReceiveMsgUpdateFirmwareResult_IHandler:MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsgInvoker, AndroidShuttleBinding")]
		void OnReceiveMsgUpdateFirmwareResult (int p0);

	}

}
