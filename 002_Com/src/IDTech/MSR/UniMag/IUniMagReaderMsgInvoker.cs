/*
 * Wraps a Java object that implements the reader message interface so managed code can use it as
 * an IUniMagReaderMsg, and carries traffic both ways across JNI. Managed-to-Java calls go through
 * the public methods, which look up a JNI method ID once per instance against the object's runtime
 * class and invoke it on Handle. Java-to-managed calls arrive at the static n_ methods, which
 * resolve the managed peer of the Java object, convert the arguments, and forward to the matching
 * interface method. The constructor's global class reference is shared state for every method-ID
 * lookup and must stay alive until Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IDTech.MSR.UniMag {
	// Metadata.xml XPath interface reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderMsg']"
	[Register ("IDTech/MSR/uniMag/uniMagReaderMsg", DoNotGenerateAcw=true)]
	internal class IUniMagReaderMsgInvoker : global::Java.Lang.Object, global::IDTech.MSR.UniMag.IUniMagReaderMsg {

		/// <summary>
		/// Resolved once when the type initializes and never released; only Validate uses it, to
		/// test that a handle really implements the interface before a wrapper is built.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("IDTech/MSR/uniMag/uniMagReaderMsg");
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not to the interface
		/// class; every GetMethodID call resolves against it, so it must be non-zero for the whole
		/// life of the instance.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as the interface rather than as
		/// a plain Java object.
		/// </summary>
		public static new global::IDTech.MSR.UniMag.IUniMagReaderMsg GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.IUniMagReaderMsg>(handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor sees the handle, so a wrong-typed object fails fast
		/// with InvalidCastException naming both the actual class and the expected interface
		/// instead of failing later at an arbitrary method call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "IDTech.MSR.uniMag.uniMagReaderMsg"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before handing off to the base, which still needs Handle
		/// while this runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field makes a second Dispose skip DeleteGlobalRef, so the same global
			// reference is never deleted twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is evaluated as the base constructor argument, so no JNI work below happens for
		/// an invalid handle.
		/// </summary>
		public IUniMagReaderMsgInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame;
			// promoting it to a global one keeps the class usable by later calls on other frames,
			// and the local copy is dropped at once so the frame's local-reference table does not
			// fill up.
			IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The base class reads these two overrides; they point it at the object's runtime class
		/// and at this invoker type rather than at the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUniMagReaderMsgInvoker); }
		}

		/// <summary>
		/// Each cb_ field caches the delegate for one Java method so the wrapper around the static
		/// n_ method is built at most once per process, on the first Get...Handler call.
		/// </summary>
		static Delegate cb_getUserGrant_ILjava_lang_String_;
		static Delegate GetGetUserGrant_ILjava_lang_String_Handler ()
		{
			if (cb_getUserGrant_ILjava_lang_String_ == null)
				cb_getUserGrant_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_GetUserGrant_ILjava_lang_String_);
			return cb_getUserGrant_ILjava_lang_String_;
		}

		/// <summary>
		/// Entry point for a call coming from Java: jnienv and native__this identify the calling
		/// frame and object, and the remaining parameters follow the JNI signature
		/// "(ILjava/lang/String;)Z", an int, a string and a boolean result.
		/// </summary>
		static bool n_GetUserGrant_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves the handle owned by the JNI frame that passed it in, so the
			// managed peer does not take over or free it.
			global::IDTech.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetUserGrant (p0, p1);
			return __ret;
		}

		/// <summary>
		/// Method IDs are cached per instance, and each starts at zero until its method is first
		/// called.
		/// </summary>
		IntPtr id_getUserGrant_ILjava_lang_String_;
		public bool GetUserGrant (int p0, string p1)
		{
			// Looked up on first use only; the descriptor must match the Java declaration exactly,
			// e.g. "(ILjava/lang/String;)Z" for an int and a String returning boolean, or
			// GetMethodID finds nothing.
			if (id_getUserGrant_ILjava_lang_String_ == IntPtr.Zero)
				id_getUserGrant_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUserGrant", "(ILjava/lang/String;)Z");
			// The Java string is a local reference created just for this call and deleted right
			// after, so repeated calls do not pile up local references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_getUserGrant_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate cb_onReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_;
		static Delegate GetOnReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_Handler ()
		{
			if (cb_onReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_ == null)
				cb_onReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_);
			return cb_onReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_;
		}

		/// <summary>
		/// Both the receiver and the configuration argument are resolved to managed peers without
		/// taking ownership of their handles.
		/// </summary>
		static void n_OnReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IDTech.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IDTech.MSR.XMLManager.StructConfigParameters p0 = global::Java.Lang.Object.GetObject<global::IDTech.MSR.XMLManager.StructConfigParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgAutoConfigCompleted (p0);
		}

		IntPtr id_onReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_;
		public void OnReceiveMsgAutoConfigCompleted (global::IDTech.MSR.XMLManager.StructConfigParameters p0)
		{
			if (id_onReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_ == IntPtr.Zero)
				id_onReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_ = JNIEnv.GetMethodID (class_ref, "onReceiveMsgAutoConfigCompleted", "(LIDTech/MSR/XMLManager/StructConfigParameters;)V");
			// JValue built from the wrapped argument passes that object's Java handle, so the Java
			// side receives the original object rather than a copy.
			JNIEnv.CallVoidMethod (Handle, id_onReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_, new JValue (p0));
		}

		static Delegate cb_onReceiveMsgAutoConfigProgress_I;
		static Delegate GetOnReceiveMsgAutoConfigProgress_IHandler ()
		{
			if (cb_onReceiveMsgAutoConfigProgress_I == null)
				cb_onReceiveMsgAutoConfigProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnReceiveMsgAutoConfigProgress_I);
			return cb_onReceiveMsgAutoConfigProgress_I;
		}

		static void n_OnReceiveMsgAutoConfigProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IDTech.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgAutoConfigProgress (p0);
		}

		/// <summary>
		/// This single-int overload has its own ID field and the descriptor "(I)V", which keeps it
		/// apart from the three-argument overload of the same Java name below.
		/// </summary>
		IntPtr id_onReceiveMsgAutoConfigProgress_I;
		public void OnReceiveMsgAutoConfigProgress (int p0)
		{
			if (id_onReceiveMsgAutoConfigProgress_I == IntPtr.Zero)
				id_onReceiveMsgAutoConfigProgress_I = JNIEnv.GetMethodID (class_ref, "onReceiveMsgAutoConfigProgress", "(I)V");
			JNIEnv.CallVoidMethod (Handle, id_onReceiveMsgAutoConfigProgress_I, new JValue (p0));
		}

		static Delegate cb_onReceiveMsgAutoConfigProgress_IDLjava_lang_String_;
		static Delegate GetOnReceiveMsgAutoConfigProgress_IDLjava_lang_String_Handler ()
		{
			if (cb_onReceiveMsgAutoConfigProgress_IDLjava_lang_String_ == null)
				cb_onReceiveMsgAutoConfigProgress_IDLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, double, IntPtr>) n_OnReceiveMsgAutoConfigProgress_IDLjava_lang_String_);
			return cb_onReceiveMsgAutoConfigProgress_IDLjava_lang_String_;
		}

		static void n_OnReceiveMsgAutoConfigProgress_IDLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, double p1, IntPtr native_p2)
		{
			global::IDTech.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgAutoConfigProgress (p0, p1, p2);
		}

		IntPtr id_onReceiveMsgAutoConfigProgress_IDLjava_lang_String_;
		/// <summary>
		/// Overload matched by "(IDLjava/lang/String;)V": an int, a double and a String, in that
		/// order, which is also the order of the JValue arguments.
		/// </summary>
		public void OnReceiveMsgAutoConfigProgress (int p0, double p1, string p2)
		{
			if (id_onReceiveMsgAutoConfigProgress_IDLjava_lang_String_ == IntPtr.Zero)
				id_onReceiveMsgAutoConfigProgress_IDLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceiveMsgAutoConfigProgress", "(IDLjava/lang/String;)V");
			// As with the other string arguments, the local reference lives only for the duration
			// of the Java call.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveMsgAutoConfigProgress_IDLjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2));
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate cb_onReceiveMsgCardData_BarrayB;
		static Delegate GetOnReceiveMsgCardData_BarrayBHandler ()
		{
			if (cb_onReceiveMsgCardData_BarrayB == null)
				cb_onReceiveMsgCardData_BarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, IntPtr>) n_OnReceiveMsgCardData_BarrayB);
			return cb_onReceiveMsgCardData_BarrayB;
		}

		/// <summary>
		/// Java's byte is signed, so the first argument arrives as sbyte; a reader value of 0xFF,
		/// for example, shows up here as -1.
		/// </summary>
		static void n_OnReceiveMsgCardData_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1)
		{
			global::IDTech.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed copy of the Java byte array, so the handler works on that
			// copy, not on Java memory.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnReceiveMsgCardData (p0, p1);
			// Copying back after the handler returns makes any edits the managed code made to the
			// bytes visible to the Java caller; a null array skips this step.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		IntPtr id_onReceiveMsgCardData_BarrayB;
		public void OnReceiveMsgCardData (sbyte p0, byte[] p1)
		{
			if (id_onReceiveMsgCardData_BarrayB == IntPtr.Zero)
				id_onReceiveMsgCardData_BarrayB = JNIEnv.GetMethodID (class_ref, "onReceiveMsgCardData", "(B[B)V");
			// The managed bytes are copied into a new Java array for the call, and after it
			// returns they are copied back so changes made on the Java side show up in the
			// caller's array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveMsgCardData_BarrayB, new JValue (p0), new JValue (native_p1));
			// The copy-back and the release of the local reference both run only when the caller
			// passed an array.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_onReceiveMsgCommandResult_IarrayB;
		static Delegate GetOnReceiveMsgCommandResult_IarrayBHandler ()
		{
			if (cb_onReceiveMsgCommandResult_IarrayB == null)
				cb_onReceiveMsgCommandResult_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnReceiveMsgCommandResult_IarrayB);
			return cb_onReceiveMsgCommandResult_IarrayB;
		}

		/// <summary>
		/// Same pattern as the card-data callback, but the first argument is a Java int and arrives
		/// as int: the byte array is copied in, handed to the handler, then copied back out.
		/// </summary>
		static void n_OnReceiveMsgCommandResult_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::IDTech.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnReceiveMsgCommandResult (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		IntPtr id_onReceiveMsgCommandResult_IarrayB;
		/// <summary>
		/// Mirrors OnReceiveMsgCardData for the "(I[B)V" signature, including the round-trip copy
		/// of the byte array.
		/// </summary>
		public void OnReceiveMsgCommandResult (int p0, byte[] p1)
		{
			if (id_onReceiveMsgCommandResult_IarrayB == IntPtr.Zero)
				id_onReceiveMsgCommandResult_IarrayB = JNIEnv.GetMethodID (class_ref, "onReceiveMsgCommandResult", "(I[B)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveMsgCommandResult_IarrayB, new JValue (p0), new JValue (native_p1));
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callbacks with no arguments still take jnienv and native__this, which are needed to find
		/// the managed object the event is delivered to.
		/// </summary>
		static Delegate cb_onReceiveMsgConnected;
		static Delegate GetOnReceiveMsgConnectedHandler ()
		{
			if (cb_onReceiveMsgConnected == null)
				cb_onReceiveMsgConnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReceiveMsgConnected);
			return cb_onReceiveMsgConnected;
		}

		static void n_OnReceiveMsgConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::IDTech.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgConnected ();
		}

		IntPtr id_onReceiveMsgConnected;
		public void OnReceiveMsgConnected ()
		{
			if (id_onReceiveMsgConnected == IntPtr.Zero)
				id_onReceiveMsgConnected = JNIEnv.GetMethodID (class_ref, "onReceiveMsgConnected", "()V");
			// With no arguments, CallVoidMethod needs only the handle and the cached method ID, so
			// there is nothing to allocate or release.
			JNIEnv.CallVoidMethod (Handle, id_onReceiveMsgConnected);
		}

		static Delegate cb_onReceiveMsgDisconnected;
		static Delegate GetOnReceiveMsgDisconnectedHandler ()
		{
			if (cb_onReceiveMsgDisconnected == null)
				cb_onReceiveMsgDisconnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReceiveMsgDisconnected);
			return cb_onReceiveMsgDisconnected;
		}

		static void n_OnReceiveMsgDisconnected (IntPtr jnienv, IntPtr native__this)
		{
			global::IDTech.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgDisconnected ();
		}

		IntPtr id_onReceiveMsgDisconnected;
		public void OnReceiveMsgDisconnected ()
		{
			if (id_onReceiveMsgDisconnected == IntPtr.Zero)
				id_onReceiveMsgDisconnected = JNIEnv.GetMethodID (class_ref, "onReceiveMsgDisconnected", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onReceiveMsgDisconnected);
		}

		static Delegate cb_onReceiveMsgFailureInfo_ILjava_lang_String_;
		static Delegate GetOnReceiveMsgFailureInfo_ILjava_lang_String_Handler ()
		{
			if (cb_onReceiveMsgFailureInfo_ILjava_lang_String_ == null)
				cb_onReceiveMsgFailureInfo_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnReceiveMsgFailureInfo_ILjava_lang_String_);
			return cb_onReceiveMsgFailureInfo_ILjava_lang_String_;
		}

		/// <summary>
		/// The Java string is converted into a managed string before the handler runs, so the
		/// handler never touches the JNI reference.
		/// </summary>
		static void n_OnReceiveMsgFailureInfo_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::IDTech.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgFailureInfo (p0, p1);
		}

		IntPtr id_onReceiveMsgFailureInfo_ILjava_lang_String_;
		/// <summary>
		/// Passes an int and a string to Java; the string follows the create-call-delete pattern
		/// used throughout this class.
		/// </summary>
		public void OnReceiveMsgFailureInfo (int p0, string p1)
		{
			if (id_onReceiveMsgFailureInfo_ILjava_lang_String_ == IntPtr.Zero)
				id_onReceiveMsgFailureInfo_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceiveMsgFailureInfo", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveMsgFailureInfo_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onReceiveMsgProcessingCardData;
		static Delegate GetOnReceiveMsgProcessingCardDataHandler ()
		{
			if (cb_onReceiveMsgProcessingCardData == null)
				cb_onReceiveMsgProcessingCardData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReceiveMsgProcessingCardData);
			return cb_onReceiveMsgProcessingCardData;
		}

		static void n_OnReceiveMsgProcessingCardData (IntPtr jnienv, IntPtr native__this)
		{
			global::IDTech.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgProcessingCardData ();
		}

		IntPtr id_onReceiveMsgProcessingCardData;
		public void OnReceiveMsgProcessingCardData ()
		{
			if (id_onReceiveMsgProcessingCardData == IntPtr.Zero)
				id_onReceiveMsgProcessingCardData = JNIEnv.GetMethodID (class_ref, "onReceiveMsgProcessingCardData", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onReceiveMsgProcessingCardData);
		}

		/// <summary>
		/// The Java method name is spelled exactly as "onReceiveMsgSDCardDFailed" in its descriptor
		/// lookup below, and the callback and its ID field follow that spelling.
		/// </summary>
		static Delegate cb_onReceiveMsgSDCardDFailed_Ljava_lang_String_;
		static Delegate GetOnReceiveMsgSDCardDFailed_Ljava_lang_String_Handler ()
		{
			if (cb_onReceiveMsgSDCardDFailed_Ljava_lang_String_ == null)
				cb_onReceiveMsgSDCardDFailed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveMsgSDCardDFailed_Ljava_lang_String_);
			return cb_onReceiveMsgSDCardDFailed_Ljava_lang_String_;
		}

		static void n_OnReceiveMsgSDCardDFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IDTech.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgSDCardDFailed (p0);
		}

		IntPtr id_onReceiveMsgSDCardDFailed_Ljava_lang_String_;
		/// <summary>
		/// Converts the single string argument to a Java string for the call and releases it
		/// afterwards.
		/// </summary>
		public void OnReceiveMsgSDCardDFailed (string p0)
		{
			if (id_onReceiveMsgSDCardDFailed_Ljava_lang_String_ == IntPtr.Zero)
				id_onReceiveMsgSDCardDFailed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceiveMsgSDCardDFailed", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveMsgSDCardDFailed_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onReceiveMsgTimeout_Ljava_lang_String_;
		static Delegate GetOnReceiveMsgTimeout_Ljava_lang_String_Handler ()
		{
			if (cb_onReceiveMsgTimeout_Ljava_lang_String_ == null)
				cb_onReceiveMsgTimeout_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveMsgTimeout_Ljava_lang_String_);
			return cb_onReceiveMsgTimeout_Ljava_lang_String_;
		}

		static void n_OnReceiveMsgTimeout_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IDTech.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgTimeout (p0);
		}

		IntPtr id_onReceiveMsgTimeout_Ljava_lang_String_;
		/// <summary>
		/// Same single-string pattern as the SD-card failure message, keyed to the
		/// "onReceiveMsgTimeout" descriptor.
		/// </summary>
		public void OnReceiveMsgTimeout (string p0)
		{
			if (id_onReceiveMsgTimeout_Ljava_lang_String_ == IntPtr.Zero)
				id_onReceiveMsgTimeout_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceiveMsgTimeout", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveMsgTimeout_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// No-argument notification; like the other callbacks, it resolves the managed peer and
		/// forwards with no conversion.
		/// </summary>
		static Delegate cb_onReceiveMsgToConnect;
		static Delegate GetOnReceiveMsgToConnectHandler ()
		{
			if (cb_onReceiveMsgToConnect == null)
				cb_onReceiveMsgToConnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReceiveMsgToConnect);
			return cb_onReceiveMsgToConnect;
		}

		static void n_OnReceiveMsgToConnect (IntPtr jnienv, IntPtr native__this)
		{
			global::IDTech.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgToConnect ();
		}

		IntPtr id_onReceiveMsgToConnect;
		public void OnReceiveMsgToConnect ()
		{
			if (id_onReceiveMsgToConnect == IntPtr.Zero)
				id_onReceiveMsgToConnect = JNIEnv.GetMethodID (class_ref, "onReceiveMsgToConnect", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onReceiveMsgToConnect);
		}

		static Delegate cb_onReceiveMsgToSwipeCard;
		static Delegate GetOnReceiveMsgToSwipeCardHandler ()
		{
			if (cb_onReceiveMsgToSwipeCard == null)
				cb_onReceiveMsgToSwipeCard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReceiveMsgToSwipeCard);
			return cb_onReceiveMsgToSwipeCard;
		}

		static void n_OnReceiveMsgToSwipeCard (IntPtr jnienv, IntPtr native__this)
		{
			global::IDTech.MSR.UniMag.IUniMagReaderMsg __this = global::Java.Lang.Object.GetObject<global::IDTech.MSR.UniMag.IUniMagReaderMsg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMsgToSwipeCard ();
		}

		IntPtr id_onReceiveMsgToSwipeCard;
		public void OnReceiveMsgToSwipeCard ()
		{
			if (id_onReceiveMsgToSwipeCard == IntPtr.Zero)
				id_onReceiveMsgToSwipeCard = JNIEnv.GetMethodID (class_ref, "onReceiveMsgToSwipeCard", "()V");
			// The last of the no-argument forwarders; each one caches its own method ID on first
			// use and calls through to Java.
			JNIEnv.CallVoidMethod (Handle, id_onReceiveMsgToSwipeCard);
		}

	}
}
