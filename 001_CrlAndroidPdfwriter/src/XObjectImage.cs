/*
 * Wraps the Java class crl/android/pdfwriter/XObjectImage so .NET code can do several things with
 * it. It can build one from a PDFDocument and a Bitmap, read its size, id and name, append it to
 * the document, get its reference string, and read or write its static settings. Each member looks
 * up the class handle, field ID or method ID on first use and caches it in a static field. Calls
 * from .NET go through JNI on Handle. Calls from Java into a .NET subclass come back through the
 * static n_ callbacks, whose delegates the Get...Handler methods named in each Register attribute
 * build lazily.
 */
using System;
using Android.Runtime;

namespace Crl.Android.Pdfwriter
{
	// Metadata.xml XPath class reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='XObjectImage']"
	[global::Android.Runtime.Register ("crl/android/pdfwriter/XObjectImage", DoNotGenerateAcw=true)]
	public class XObjectImage : global::Java.Lang.Object {
		/// <summary>
		/// Class-handle cache that JNIEnv.FindClass fills through the ref argument; while it is
		/// still zero, reading class_ref performs the lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("crl/android/pdfwriter/XObjectImage", ref java_class_handle);
			}
		}

		/// <summary>
		/// Members compare GetType() with ThresholdType and, for a subclass, call the Java method
		/// nonvirtually on ThresholdClass, so these two values mark where dispatch stops.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XObjectImage); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; transfer says
		/// whether this wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected XObjectImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java constructor taking (PDFDocument, Bitmap), resolved on the first
		/// construction through the public constructor and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Lcrl_android_pdfwriter_PDFDocument_Landroid_graphics_Bitmap_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='XObjectImage']/constructor[@name='XObjectImage' and count(parameter)=2 and parameter[1][@type='crl.android.pdfwriter.PDFDocument'] and parameter[2][@type='android.graphics.Bitmap']]"
		[Register (".ctor", "(Lcrl/android/pdfwriter/PDFDocument;Landroid/graphics/Bitmap;)V", "")]
		public XObjectImage (global::Crl.Android.Pdfwriter.PDFDocument p0, global::Android.Graphics.Bitmap p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists for this instance, so creating a
			// second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// For a .NET subclass the Java object is created from the subclass's own type, so the
			// subclass's Java peer class is instantiated instead of XObjectImage; the signature
			// string picks the matching constructor.
			if (GetType () != typeof (XObjectImage)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcrl/android/pdfwriter/PDFDocument;Landroid/graphics/Bitmap;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcrl/android/pdfwriter/PDFDocument;Landroid/graphics/Bitmap;)V", new JValue (p0), new JValue (p1));
				return;
			}

			if (id_ctor_Lcrl_android_pdfwriter_PDFDocument_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_ctor_Lcrl_android_pdfwriter_PDFDocument_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcrl/android/pdfwriter/PDFDocument;Landroid/graphics/Bitmap;)V");
			// StartCreateInstance returns the new object's local reference, which SetHandle takes
			// over (TransferLocalRef); FinishCreateInstance then runs the constructor with the
			// same two arguments.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcrl_android_pdfwriter_PDFDocument_Landroid_graphics_Bitmap_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcrl_android_pdfwriter_PDFDocument_Landroid_graphics_Bitmap_, new JValue (p0), new JValue (p1));
			// Keeps the argument wrappers reachable until the JNI calls above have used their
			// handles, so a collection cannot release them in the middle of construction.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='XObjectImage']/field[@name='BITSPERCOMPONENT']"
		[Register ("BITSPERCOMPONENT")]
		public static int Bitspercomponent {
			// The field ID is looked up once and cached in BITSPERCOMPONENT_jfieldId; every read
			// then fetches the current value of the Java static int, so a change made from Java is
			// seen here.
			get {
				if (BITSPERCOMPONENT_jfieldId == IntPtr.Zero)
					BITSPERCOMPONENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BITSPERCOMPONENT", "I");
				return JNIEnv.GetStaticIntField (class_ref, BITSPERCOMPONENT_jfieldId);
			}
			// Writes the Java static field directly, so the new value is shared by every user of
			// the Java class, not just this process's .NET code.
			set {
				if (BITSPERCOMPONENT_jfieldId == IntPtr.Zero)
					BITSPERCOMPONENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BITSPERCOMPONENT", "I");
				JNIEnv.SetStaticField (class_ref, BITSPERCOMPONENT_jfieldId, value);
			}
		}
		static IntPtr BITSPERCOMPONENT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='XObjectImage']/field[@name='BITSPERCOMPONENT_8']"
		[Register ("BITSPERCOMPONENT_8")]
		public const int Bitspercomponent8 = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='XObjectImage']/field[@name='COLORSPACE']"
		[Register ("COLORSPACE")]
		public static string Colorspace {
			get {
				if (COLORSPACE_jfieldId == IntPtr.Zero)
					COLORSPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COLORSPACE", "Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned Java string and releases
				// its local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, COLORSPACE_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (COLORSPACE_jfieldId == IntPtr.Zero)
					COLORSPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COLORSPACE", "Ljava/lang/String;");
				// A new Java string is created for the value; once it is stored in the static
				// field the local reference is no longer needed and is deleted, so repeated sets
				// do not fill the local reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, COLORSPACE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr COLORSPACE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='XObjectImage']/field[@name='COMPRESSION_LEVEL']"
		[Register ("COMPRESSION_LEVEL")]
		public static int CompressionLevel {
			// Same cached-ID pattern as Bitspercomponent; "I" is the JNI signature for a Java int.
			get {
				if (COMPRESSION_LEVEL_jfieldId == IntPtr.Zero)
					COMPRESSION_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMPRESSION_LEVEL", "I");
				return JNIEnv.GetStaticIntField (class_ref, COMPRESSION_LEVEL_jfieldId);
			}
			set {
				if (COMPRESSION_LEVEL_jfieldId == IntPtr.Zero)
					COMPRESSION_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMPRESSION_LEVEL", "I");
				JNIEnv.SetStaticField (class_ref, COMPRESSION_LEVEL_jfieldId, value);
			}
		}
		static IntPtr COMPRESSION_LEVEL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='XObjectImage']/field[@name='DEVICE_RGB']"
		[Register ("DEVICE_RGB")]
		public const string DeviceRgb = (string) "/DeviceRGB";

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='XObjectImage']/field[@name='ENCODING']"
		[Register ("ENCODING")]
		public static string Encoding {
			get {
				if (ENCODING_jfieldId == IntPtr.Zero)
					ENCODING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENCODING", "Ljava/lang/String;");
				// Same conversion as Colorspace: the local reference to the Java string is
				// released after it becomes a .NET string.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ENCODING_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ENCODING_jfieldId == IntPtr.Zero)
					ENCODING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENCODING", "Ljava/lang/String;");
				// The local reference is deleted once the Java static field holds the string.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, ENCODING_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr ENCODING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='XObjectImage']/field[@name='INTERPOLATION']"
		[Register ("INTERPOLATION")]
		public static bool Interpolation {
			// "Z" is the JNI signature for a Java boolean, read and written as a .NET bool.
			get {
				if (INTERPOLATION_jfieldId == IntPtr.Zero)
					INTERPOLATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERPOLATION", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, INTERPOLATION_jfieldId);
			}
			set {
				if (INTERPOLATION_jfieldId == IntPtr.Zero)
					INTERPOLATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERPOLATION", "Z");
				JNIEnv.SetStaticField (class_ref, INTERPOLATION_jfieldId, value);
			}
		}
		static IntPtr INTERPOLATION_jfieldId;

		/// <summary>
		/// Delegate that Java invokes for getHeight; GetGetHeightHandler creates it once and keeps
		/// it in this static field so it stays reachable while Java can still call it.
		/// </summary>
		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Called from Java through the registered native method: it finds the .NET wrapper for
		/// native__this without taking over the reference (DoNotTransfer) and returns the managed
		/// Height, which may be a subclass override.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Crl.Android.Pdfwriter.XObjectImage __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.XObjectImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		static IntPtr id_getHeight;
		public virtual int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='XObjectImage']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				// For a plain XObjectImage a virtual call is used. For a .NET subclass the call is
				// made nonvirtually on ThresholdClass so the Java getHeight of this class runs,
				// rather than dispatching back into the subclass override through n_GetHeight and
				// recursing.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getHeight);
			}
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Crl.Android.Pdfwriter.XObjectImage __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.XObjectImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string as a local reference for the Java caller.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static IntPtr id_getId;
		public virtual string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='XObjectImage']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// Same dispatch rule as Height; the returned Java string is converted to .NET and
				// its local reference released by TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Crl.Android.Pdfwriter.XObjectImage __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.XObjectImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands a new Java string built from the managed Name back to the Java caller.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static IntPtr id_getName;
		public virtual string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='XObjectImage']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Same dispatch and string conversion as Id.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Crl.Android.Pdfwriter.XObjectImage __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.XObjectImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Width, so a .NET override answers Java callers.
			return __this.Width;
		}
#pragma warning restore 0169

		static IntPtr id_getWidth;
		public virtual int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='XObjectImage']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				// Virtual call for XObjectImage itself, nonvirtual call on ThresholdClass for a
				// subclass, as in Height.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getWidth);
			}
		}

		static Delegate cb_appendToDocument;
#pragma warning disable 0169
		static Delegate GetAppendToDocumentHandler ()
		{
			if (cb_appendToDocument == null)
				cb_appendToDocument = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AppendToDocument);
			return cb_appendToDocument;
		}

		static void n_AppendToDocument (IntPtr jnienv, IntPtr native__this)
		{
			global::Crl.Android.Pdfwriter.XObjectImage __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.XObjectImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards a Java call of appendToDocument to the managed method, which a .NET
			// subclass may override.
			__this.AppendToDocument ();
		}
#pragma warning restore 0169

		static IntPtr id_appendToDocument;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='XObjectImage']/method[@name='appendToDocument' and count(parameter)=0]"
		[Register ("appendToDocument", "()V", "GetAppendToDocumentHandler")]
		public virtual unsafe void AppendToDocument ()
		{
			if (id_appendToDocument == IntPtr.Zero)
				id_appendToDocument = JNIEnv.GetMethodID (class_ref, "appendToDocument", "()V");
			// The no-argument, void "()V" Java method is invoked with the same dispatch rule as
			// the getters, so a subclass calling base reaches the Java implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_appendToDocument);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_appendToDocument);
		}

		static Delegate cb_asXObjectReference;
#pragma warning disable 0169
		static Delegate GetAsXObjectReferenceHandler ()
		{
			if (cb_asXObjectReference == null)
				cb_asXObjectReference = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsXObjectReference);
			return cb_asXObjectReference;
		}

		static IntPtr n_AsXObjectReference (IntPtr jnienv, IntPtr native__this)
		{
			global::Crl.Android.Pdfwriter.XObjectImage __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.XObjectImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new Java string returned to the Java caller.
			return JNIEnv.NewString (__this.AsXObjectReference ());
		}
#pragma warning restore 0169

		static IntPtr id_asXObjectReference;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='XObjectImage']/method[@name='asXObjectReference' and count(parameter)=0]"
		[Register ("asXObjectReference", "()Ljava/lang/String;", "GetAsXObjectReferenceHandler")]
		public virtual unsafe string AsXObjectReference ()
		{
			if (id_asXObjectReference == IntPtr.Zero)
				id_asXObjectReference = JNIEnv.GetMethodID (class_ref, "asXObjectReference", "()Ljava/lang/String;");
			// The Java result is converted to a .NET string, and TransferLocalRef releases its
			// local reference after conversion.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_asXObjectReference), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_asXObjectReference), JniHandleOwnership.TransferLocalRef);
		}

	}
}
