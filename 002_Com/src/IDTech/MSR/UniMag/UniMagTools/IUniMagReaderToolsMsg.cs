using Java.Interop;

namespace IDTech.MSR.UniMag.UniMagTools {
	// Metadata.xml XPath interface reference: path="/api/package[@name='IDTech.MSR.UniMag.UniMagTools']/interface[@name='IUniMagReaderToolsMsg']"
	[global::Android.Runtime.Register ("IDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg", "", "IDTech.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsgInvoker")]
	public interface IUniMagReaderToolsMsg : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.UniMag.UniMagTools']/interface[@name='IUniMagReaderToolsMsg']/method[@name='onReceiveMsgChallengeResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("onReceiveMsgChallengeResult", "(I[B)V", "GetOnReceiveMsgChallengeResult_IarrayBHandler:IDTech.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsgInvoker, AndroidShuttleBinding")]
		void OnReceiveMsgChallengeResult (int p0, byte[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.UniMag.UniMagTools']/interface[@name='IUniMagReaderToolsMsg']/method[@name='onReceiveMsgUpdateFirmwareProgress' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onReceiveMsgUpdateFirmwareProgress", "(I)V", "GetOnReceiveMsgUpdateFirmwareProgress_IHandler:IDTech.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsgInvoker, AndroidShuttleBinding")]
		void OnReceiveMsgUpdateFirmwareProgress (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.UniMag.UniMagTools']/interface[@name='IUniMagReaderToolsMsg']/method[@name='onReceiveMsgUpdateFirmwareResult' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onReceiveMsgUpdateFirmwareResult", "(I)V", "GetOnReceiveMsgUpdateFirmwareResult_IHandler:IDTech.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsgInvoker, AndroidShuttleBinding")]
		void OnReceiveMsgUpdateFirmwareResult (int p0);

	}

}
