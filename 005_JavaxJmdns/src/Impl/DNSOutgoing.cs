/*
 * Wraps a Java DNS outgoing-message object so managed code can build and read it through JNI, with
 * every member forwarding to the Java object behind Handle. Each member looks up its Java field or
 * method ID on first use and caches it in a static field, resolving the class through class_ref.
 * The constructors create the Java peer, and the Add methods then append questions and records to
 * it. AvailableSpace, MaxUDPPayload and Data read the Java object's current state.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSOutgoing']"
	[global::Android.Runtime.Register("javax/jmdns/impl/DNSOutgoing", DoNotGenerateAcw=true)]
	public sealed class DNSOutgoing : global::Javax.Jmdns.Impl.DNSMessage {
		/// <summary>
		/// Cached JNI field ID for the Java static boolean; the getter and setter share it, so
		/// whichever runs first performs the lookup.
		/// </summary>
		static IntPtr USE_DOMAIN_NAME_COMPRESSION_jfieldId;
		[global::Android.Runtime.Register ("USE_DOMAIN_NAME_COMPRESSION")]
		public static bool UseDomainNameCompression {
			get {
				if (USE_DOMAIN_NAME_COMPRESSION_jfieldId == IntPtr.Zero)
					USE_DOMAIN_NAME_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USE_DOMAIN_NAME_COMPRESSION", "Z");
				// The value lives only in the Java static field, so a write through the setter is
				// seen by every reader of that field.
				return JNIEnv.GetStaticBooleanField (class_ref, USE_DOMAIN_NAME_COMPRESSION_jfieldId);
			}
			set {
				if (USE_DOMAIN_NAME_COMPRESSION_jfieldId == IntPtr.Zero)
					USE_DOMAIN_NAME_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USE_DOMAIN_NAME_COMPRESSION", "Z");
				JNIEnv.SetStaticField (class_ref, USE_DOMAIN_NAME_COMPRESSION_jfieldId, value);
			}
		}

		/// <summary>
		/// Hides the base class handle so this type resolves and caches its own Java class instead
		/// of the parent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass stores the resolved class in java_class_handle through the ref
				// argument, so later reads reuse it.
				return JNIEnv.FindClass ("javax/jmdns/impl/DNSOutgoing", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (DNSOutgoing); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer tells the base class whether to
		/// take over that reference or leave it with the caller.
		/// </summary>
		internal DNSOutgoing (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public DNSOutgoing (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the peer was created by another path before this body
			// runs; building a second Java object would replace it.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java instance of its own registered type, so it is
			// created from GetType() with the signature string rather than with this class's
			// cached constructor ID.
			if (GetType () != typeof (DNSOutgoing)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(I)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(I)V", new JValue (p0));
				return;
			}
			// The constructor ID is looked up once and kept in id_ctor_I for later instances.
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs in two steps: StartCreateInstance allocates the object,
			// and FinishCreateInstance invokes the constructor on it after SetHandle has bound the
			// handle.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, new JValue (p0));
		}
		static IntPtr id_ctor_I;
		
		[global::Android.Runtime.Register (".ctor", "(IZ)V", "")]
		public DNSOutgoing (int p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same subclass split as the one-argument constructor, with the "(IZ)V" signature.
			if (GetType () != typeof (DNSOutgoing)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(IZ)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(IZ)V", new JValue (p0), new JValue (p1));
				return;
			}
			if (id_ctor_IZ == IntPtr.Zero)
				id_ctor_IZ = JNIEnv.GetMethodID (class_ref, "<init>", "(IZ)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_IZ, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IZ, new JValue (p0), new JValue (p1));
		}
		static IntPtr id_ctor_IZ;
		
		[global::Android.Runtime.Register (".ctor", "(IZI)V", "")]
		public DNSOutgoing (int p0, bool p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same subclass split, with the "(IZI)V" signature and three JValue arguments in the
			// same order on both paths.
			if (GetType () != typeof (DNSOutgoing)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(IZI)V", new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(IZI)V", new JValue (p0), new JValue (p1), new JValue (p2));
				return;
			}
			if (id_ctor_IZI == IntPtr.Zero)
				id_ctor_IZI = JNIEnv.GetMethodID (class_ref, "<init>", "(IZI)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_IZI, new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IZI, new JValue (p0), new JValue (p1), new JValue (p2));
		}
		static IntPtr id_ctor_IZI;
		
		static IntPtr id_getMaxUDPPayload;
		public int MaxUDPPayload {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSOutgoing']/method[@name='getMaxUDPPayload' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaxUDPPayload", "()I", "GetGetMaxUDPPayloadHandler")]
			get {
				if (id_getMaxUDPPayload == IntPtr.Zero)
					id_getMaxUDPPayload = JNIEnv.GetMethodID (class_ref, "getMaxUDPPayload", "()I");
				// The getter does no caching of its own; each read calls into Java and returns its
				// current int.
				return JNIEnv.CallIntMethod (Handle, id_getMaxUDPPayload);
			}
		}
	
		static IntPtr id_addAdditionalAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSOutgoing']/method[@name='addAdditionalAnswer' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.DNSIncoming'] and parameter[2][@type='javax.jmdns.impl.DNSRecord']]"
		[global::Android.Runtime.Register ("addAdditionalAnswer", "(Ljavax/jmdns/impl/DNSIncoming;Ljavax/jmdns/impl/DNSRecord;)V", "")]
		public void AddAdditionalAnswer (global::Javax.Jmdns.Impl.DNSIncoming p0, global::Javax.Jmdns.Impl.DNSRecord p1)
		{
			if (id_addAdditionalAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ == IntPtr.Zero)
				id_addAdditionalAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ = JNIEnv.GetMethodID (class_ref, "addAdditionalAnswer", "(Ljavax/jmdns/impl/DNSIncoming;Ljavax/jmdns/impl/DNSRecord;)V");
			// Arguments are passed as JValue wrappers in the order of the Java signature, incoming
			// message first and record second.
			JNIEnv.CallVoidMethod (Handle, id_addAdditionalAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_,
				new JValue (p0), new JValue (p1));
			// Keeps both managed wrappers reachable until the JNI call returns, so their Java
			// references stay valid while Java uses them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}
	
		static IntPtr id_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSOutgoing']/method[@name='addAnswer' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.DNSIncoming'] and parameter[2][@type='javax.jmdns.impl.DNSRecord']]"
		[global::Android.Runtime.Register ("addAnswer", "(Ljavax/jmdns/impl/DNSIncoming;Ljavax/jmdns/impl/DNSRecord;)V", "")]
		public void AddAnswer (global::Javax.Jmdns.Impl.DNSIncoming p0, global::Javax.Jmdns.Impl.DNSRecord p1)
		{
			if (id_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ == IntPtr.Zero)
				id_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ = JNIEnv.GetMethodID (class_ref, "addAnswer", "(Ljavax/jmdns/impl/DNSIncoming;Ljavax/jmdns/impl/DNSRecord;)V");
			JNIEnv.CallVoidMethod (Handle, id_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_,
				new JValue (p0), new JValue (p1));
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}
	
		static IntPtr id_addAnswer_Ljavax_jmdns_impl_DNSRecord_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSOutgoing']/method[@name='addAnswer' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.DNSRecord'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("addAnswer", "(Ljavax/jmdns/impl/DNSRecord;J)V", "")]
		public void AddAnswer (global::Javax.Jmdns.Impl.DNSRecord p0, long p1)
		{
			if (id_addAnswer_Ljavax_jmdns_impl_DNSRecord_J == IntPtr.Zero)
				id_addAnswer_Ljavax_jmdns_impl_DNSRecord_J = JNIEnv.GetMethodID (class_ref, "addAnswer", "(Ljavax/jmdns/impl/DNSRecord;J)V");
			JNIEnv.CallVoidMethod (Handle, id_addAnswer_Ljavax_jmdns_impl_DNSRecord_J,
				new JValue (p0), new JValue (p1));
			// Only p0 needs KeepAlive; p1 is a long passed by value and holds no Java reference.
			GC.KeepAlive (p0);
		}
	
		static IntPtr id_addAuthorativeAnswer_Ljavax_jmdns_impl_DNSRecord_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSOutgoing']/method[@name='addAuthorativeAnswer' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSRecord']]"
		[global::Android.Runtime.Register ("addAuthorativeAnswer", "(Ljavax/jmdns/impl/DNSRecord;)V", "")]
		public void AddAuthorativeAnswer (global::Javax.Jmdns.Impl.DNSRecord p0)
		{
			if (id_addAuthorativeAnswer_Ljavax_jmdns_impl_DNSRecord_ == IntPtr.Zero)
				id_addAuthorativeAnswer_Ljavax_jmdns_impl_DNSRecord_ = JNIEnv.GetMethodID (class_ref, "addAuthorativeAnswer", "(Ljavax/jmdns/impl/DNSRecord;)V");
			JNIEnv.CallVoidMethod (Handle, id_addAuthorativeAnswer_Ljavax_jmdns_impl_DNSRecord_,
				new JValue (p0));
			// Holds the record's wrapper alive until the call returns.
			GC.KeepAlive (p0);
		}
	
		static IntPtr id_addQuestion_Ljavax_jmdns_impl_DNSQuestion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSOutgoing']/method[@name='addQuestion' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSQuestion']]"
		[global::Android.Runtime.Register ("addQuestion", "(Ljavax/jmdns/impl/DNSQuestion;)V", "")]
		public void AddQuestion (global::Javax.Jmdns.Impl.DNSQuestion p0)
		{
			if (id_addQuestion_Ljavax_jmdns_impl_DNSQuestion_ == IntPtr.Zero)
				id_addQuestion_Ljavax_jmdns_impl_DNSQuestion_ = JNIEnv.GetMethodID (class_ref, "addQuestion", "(Ljavax/jmdns/impl/DNSQuestion;)V");
			JNIEnv.CallVoidMethod (Handle, id_addQuestion_Ljavax_jmdns_impl_DNSQuestion_,
				new JValue (p0));
			// Holds the question's wrapper alive until the call returns.
			GC.KeepAlive (p0);
		}
	
		static IntPtr id_availableSpace;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSOutgoing']/method[@name='availableSpace' and count(parameter)=0]"
		[global::Android.Runtime.Register ("availableSpace", "()I", "")]
		public int AvailableSpace ()
		{
			if (id_availableSpace == IntPtr.Zero)
				id_availableSpace = JNIEnv.GetMethodID (class_ref, "availableSpace", "()I");
			// Each call asks the Java object again, so the result follows any answers or questions
			// added since the last call.
			return JNIEnv.CallIntMethod (Handle, id_availableSpace);
		}
	
		static IntPtr id_data;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSOutgoing']/method[@name='data' and count(parameter)=0]"
		[global::Android.Runtime.Register ("data", "()[B", "")]
		public byte[] Data ()
		{
			if (id_data == IntPtr.Zero)
				id_data = JNIEnv.GetMethodID (class_ref, "data", "()[B");
			// CallObjectMethod returns a local reference to a Java byte array. GetArray turns it
			// into a managed byte[] and, under TransferLocalRef, takes over that local reference.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_data), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	
		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSOutgoing']/class[@name='MessageOutputStream']"
		[global::Android.Runtime.Register("javax/jmdns/impl/DNSOutgoing$MessageOutputStream", DoNotGenerateAcw=true)]
		public class MessageOutputStream : global::Java.IO.ByteArrayOutputStream {
			/// <summary>
			/// This is the only constructor, and it is protected, so managed code cannot create a
			/// stream directly; instances exist only as wrappers around Java objects.
			/// </summary>
			protected MessageOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
