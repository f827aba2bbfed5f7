using System;
using Java.Interop;

namespace IDTech.MSR.UniMag {
	// Metadata.xml XPath interface reference: path="/api/package[@name='IDTech.MSR.UniMag']/interface[@name='IUniMagReaderMsg']"
	[global::Android.Runtime.Register ("IDTech/MSR/uniMag/uniMagReaderMsg", "", "IDTech.MSR.UniMag.IUniMagReaderMsgInvoker")]
	public interface IUniMagReaderMsg : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.UniMag']/interface[@name='IUniMagReaderMsg']/method[@name='getUserGrant' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getUserGrant", "(ILjava/lang/String;)Z", "GetGetUserGrant_ILjava_lang_String_Handler:IDTech.MSR.UniMag.IUniMagReaderMsgInvoker, AndroidShuttleBinding")]
		bool GetUserGrant (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.UniMag']/interface[@name='IUniMagReaderMsg']/method[@name='onReceiveMsgAutoConfigCompleted' and count(parameter)=1 and parameter[1][@type='IDTech.MSR.XMLManager.StructConfigParameters']]"
		[global::Android.Runtime.Register ("onReceiveMsgAutoConfigCompleted", "(LIDTech/MSR/XMLManager/StructConfigParameters;)V", "GetOnReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_Handler:IDTech.MSR.UniMag.IUniMagReaderMsgInvoker, AndroidShuttleBinding")]
		void OnReceiveMsgAutoConfigCompleted (global::IDTech.MSR.XMLManager.StructConfigParameters p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.UniMag']/interface[@name='IUniMagReaderMsg']/method[@name='onReceiveMsgAutoConfigProgress' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onReceiveMsgAutoConfigProgress", "(I)V", "GetOnReceiveMsgAutoConfigProgress_IHandler:IDTech.MSR.UniMag.IUniMagReaderMsgInvoker, AndroidShuttleBinding")]
		void OnReceiveMsgAutoConfigProgress (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.UniMag']/interface[@name='IUniMagReaderMsg']/method[@name='onReceiveMsgAutoConfigProgress' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onReceiveMsgAutoConfigProgress", "(IDLjava/lang/String;)V", "GetOnReceiveMsgAutoConfigProgress_IDLjava_lang_String_Handler:IDTech.MSR.UniMag.IUniMagReaderMsgInvoker, AndroidShuttleBinding")]
		void OnReceiveMsgAutoConfigProgress (int p0, double p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.UniMag']/interface[@name='IUniMagReaderMsg']/method[@name='onReceiveMsgCardData' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("onReceiveMsgCardData", "(B[B)V", "GetOnReceiveMsgCardData_BarrayBHandler:IDTech.MSR.UniMag.IUniMagReaderMsgInvoker, AndroidShuttleBinding")]
		void OnReceiveMsgCardData (sbyte p0, byte[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.UniMag']/interface[@name='IUniMagReaderMsg']/method[@name='onReceiveMsgCommandResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("onReceiveMsgCommandResult", "(I[B)V", "GetOnReceiveMsgCommandResult_IarrayBHandler:IDTech.MSR.UniMag.IUniMagReaderMsgInvoker, AndroidShuttleBinding")]
		void OnReceiveMsgCommandResult (int p0, byte[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.UniMag']/interface[@name='IUniMagReaderMsg']/method[@name='onReceiveMsgConnected' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onReceiveMsgConnected", "()V", "GetOnReceiveMsgConnectedHandler:IDTech.MSR.UniMag.IUniMagReaderMsgInvoker, AndroidShuttleBinding")]
		void OnReceiveMsgConnected ();

		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.UniMag']/interface[@name='IUniMagReaderMsg']/method[@name='onReceiveMsgDisconnected' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onReceiveMsgDisconnected", "()V", "GetOnReceiveMsgDisconnectedHandler:IDTech.MSR.UniMag.IUniMagReaderMsgInvoker, AndroidShuttleBinding")]
		void OnReceiveMsgDisconnected ();

		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.UniMag']/interface[@name='IUniMagReaderMsg']/method[@name='onReceiveMsgFailureInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onReceiveMsgFailureInfo", "(ILjava/lang/String;)V", "GetOnReceiveMsgFailureInfo_ILjava_lang_String_Handler:IDTech.MSR.UniMag.IUniMagReaderMsgInvoker, AndroidShuttleBinding")]
		void OnReceiveMsgFailureInfo (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.UniMag']/interface[@name='IUniMagReaderMsg']/method[@name='onReceiveMsgProcessingCardData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onReceiveMsgProcessingCardData", "()V", "GetOnReceiveMsgProcessingCardDataHandler:IDTech.MSR.UniMag.IUniMagReaderMsgInvoker, AndroidShuttleBinding")]
		void OnReceiveMsgProcessingCardData ();

		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.UniMag']/interface[@name='IUniMagReaderMsg']/method[@name='onReceiveMsgSDCardDFailed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onReceiveMsgSDCardDFailed", "(Ljava/lang/String;)V", "GetOnReceiveMsgSDCardDFailed_Ljava_lang_String_Handler:IDTech.MSR.UniMag.IUniMagReaderMsgInvoker, AndroidShuttleBinding")]
		[global::System.Obsolete ("deprecated")]
		void OnReceiveMsgSDCardDFailed (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.UniMag']/interface[@name='IUniMagReaderMsg']/method[@name='onReceiveMsgTimeout' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onReceiveMsgTimeout", "(Ljava/lang/String;)V", "GetOnReceiveMsgTimeout_Ljava_lang_String_Handler:IDTech.MSR.UniMag.IUniMagReaderMsgInvoker, AndroidShuttleBinding")]
		void OnReceiveMsgTimeout (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.UniMag']/interface[@name='IUniMagReaderMsg']/method[@name='onReceiveMsgToConnect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onReceiveMsgToConnect", "()V", "GetOnReceiveMsgToConnectHandler:IDTech.MSR.UniMag.IUniMagReaderMsgInvoker, AndroidShuttleBinding")]
		void OnReceiveMsgToConnect ();

		// Metadata.xml XPath method reference: path="/api/package[@name='IDTech.MSR.UniMag']/interface[@name='IUniMagReaderMsg']/method[@name='onReceiveMsgToSwipeCard' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onReceiveMsgToSwipeCard", "()V", "GetOnReceiveMsgToSwipeCardHandler:IDTech.MSR.UniMag.IUniMagReaderMsgInvoker, AndroidShuttleBinding")]
		void OnReceiveMsgToSwipeCard ();

	}

}
