/*
 * Wraps a Java PDF-writing object so managed code can build a document page by page and read it
 * back as a string. Every call is forwarded over JNI to the Java instance held in Handle. Each
 * member first looks up its JNI method ID once and keeps it in a static field shared by all
 * instances. It then turns any string arguments into Java local references, calls either virtually
 * or nonvirtually depending on whether the runtime type is exactly PDFWriter, and finally releases
 * those references. Paired handler and n_ methods let Java calls reach overrides in managed
 * subclasses. A constructor must have attached a Java instance before any other member is used,
 * because all of them pass Handle.
 */
using System;
using Android.Runtime;

namespace Crl.Android.Pdfwriter {
	// Metadata.xml XPath class reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']"
	[global::Android.Runtime.Register ("crl/android/pdfwriter/PDFWriter", DoNotGenerateAcw=true)]
	public partial class PDFWriter : global::Java.Lang.Object {
		/// <summary>
		/// PDFWriter is a binding for the Java class crl/android/pdfwriter/PDFWriter. Every
		/// member forwards over JNI to the Java object in Handle, and this wrapper holds no
		/// document state of its own. The class reference is stored here the first time class_ref
		/// is read and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The ref argument lets FindClass look the class up only on the first read and store the
		/// result in java_class_handle; later reads return the stored value. Every constructor and
		/// method-ID lookup below goes through this property, so it must resolve before any member
		/// can run.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("crl/android/pdfwriter/PDFWriter", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class whose own implementation is targeted by the nonvirtual calls in
		/// the else branches below. Those calls skip any override that a managed subclass's
		/// generated Java type adds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this value. The two are equal only when the instance
		/// is exactly PDFWriter, and unequal for any managed subclass, which sends that member to
		/// its nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PDFWriter); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java instance that already exists instead of creating one.
		/// The transfer value tells the base class who owns javaReference afterwards, and no Java
		/// constructor runs on this path.
		/// </summary>
		protected PDFWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java constructor taking two ints, "(II)V". It stays zero until the
		/// first construction whose runtime type is exactly PDFWriter.
		/// </summary>
		static IntPtr id_ctor_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/constructor[@name='PDFWriter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public PDFWriter (int p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already attached to this object. Creating
			// a second one here would replace it, so construction stops early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own generated Java type so that
				// its overrides can be called back. The Type-based overload of StartCreateInstance
				// resolves that type and constructor from the descriptor string instead of from
				// class_ref.
				if (GetType () != typeof (PDFWriter)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(II)V", new JValue (p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					// Object creation is split into two steps. SetHandle registers the peer
					// between allocation and this call, which runs the Java constructor with the
					// same two ints. As a result, any callback made during the Java constructor
					// can already find this managed object.
					JNIEnv.FinishCreateInstance (Handle, "(II)V", new JValue (p0), new JValue (p1));
					// Returning here keeps the exact-type path below from running as well; if it
					// ran, a second Java object would be created and would replace the first.
					return;
				}

				// Only reached when the runtime type is exactly PDFWriter. The ID is fetched once,
				// and if two threads race here both store the same value.
				if (id_ctor_II == IntPtr.Zero)
					id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
				// TransferLocalRef hands the new local reference to the object. From this point
				// Handle is nonzero and the object owns the Java instance.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_II, new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the no-argument Java constructor, "()V". It is filled in on first use, in
		/// the same way as id_ctor_II.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/constructor[@name='PDFWriter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PDFWriter ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This follows the same early exit as the two-int constructor: an attached Java
			// instance is kept and no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclasses again build their own generated Java type, this time with an empty
				// argument list that matches the "()V" descriptor.
				if (GetType () != typeof (PDFWriter)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The Java no-argument constructor runs only after SetHandle has linked the
					// two objects, so callbacks during construction can resolve this instance.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Lazy lookup for the exact-type path. It mirrors id_ctor_II but uses a separate
				// cache because the descriptor differs.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The instance is created from class_ref and the cached constructor ID; the
				// resulting local reference becomes Handle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// The delegate is kept in a static field so that it is built at most once and stays
		/// reachable after being handed to native code, which could not call it if it were
		/// collected.
		/// </summary>
		static Delegate cb_getPageCount;
#pragma warning disable 0169
		/// <summary>
		/// Register on PageCount names this connector. The runtime calls it when a managed subclass
		/// that overrides PageCount is registered with Java.
		/// </summary>
		static Delegate GetGetPageCountHandler ()
		{
			if (cb_getPageCount == null)
				cb_getPageCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPageCount);
			return cb_getPageCount;
		}

		/// <summary>
		/// Java enters managed code here when the subclass's Java type has getPageCount called.
		/// DoNotTransfer finds the managed peer of native__this without taking its reference.
		/// Reading PageCount then dispatches virtually to the subclass override, whose int goes
		/// straight back to Java.
		/// </summary>
		static int n_GetPageCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Crl.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.PDFWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// This is shared by all instances and looked up on the first read of PageCount. The
		/// descriptor "()I" means no arguments and an int result.
		/// </summary>
		static IntPtr id_getPageCount;
		public virtual int PageCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/method[@name='getPageCount' and count(parameter)=0]"
			[Register ("getPageCount", "()I", "GetGetPageCountHandler")]
			get {
				if (id_getPageCount == IntPtr.Zero)
					id_getPageCount = JNIEnv.GetMethodID (class_ref, "getPageCount", "()I");
				// For an exact PDFWriter this is an ordinary virtual call. For a subclass, the
				// nonvirtual call reaches the Java base implementation directly. A virtual call
				// there would land in the subclass's Java override, which calls back into managed
				// code and could recurse into a managed override that reads base.PageCount.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPageCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getPageCount);
			}
		}

		/// <summary>
		/// This is the cached callback for the three-argument AddImage. Each overload of AddImage
		/// has its own delegate, handler and method ID, because JNI tells overloads apart only by
		/// descriptor.
		/// </summary>
		static Delegate cb_addImage_IILandroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetAddImage_IILandroid_graphics_Bitmap_Handler ()
		{
			if (cb_addImage_IILandroid_graphics_Bitmap_ == null)
				cb_addImage_IILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_AddImage_IILandroid_graphics_Bitmap_);
			return cb_addImage_IILandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java reaches managed code here when a subclass's Java type has this addImage overload
		/// invoked. The two ints pass through unchanged, and only the Bitmap needs wrapping.
		/// </summary>
		static void n_AddImage_IILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Crl.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.PDFWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bitmap reference belongs to the Java caller for the length of this callback.
			// DoNotTransfer therefore wraps it without deleting it.
			global::Android.Graphics.Bitmap p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AddImage (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_addImage_IILandroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addImage' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Bitmap']]"
		[Register ("addImage", "(IILandroid/graphics/Bitmap;)V", "GetAddImage_IILandroid_graphics_Bitmap_Handler")]
		public virtual void AddImage (int p0, int p1, global::Android.Graphics.Bitmap p2)
		{
			// "(IILandroid/graphics/Bitmap;)V" encodes two ints followed by a Bitmap and a void
			// result. It must match the Java method exactly, or GetMethodID fails.
			if (id_addImage_IILandroid_graphics_Bitmap_ == IntPtr.Zero)
				id_addImage_IILandroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "addImage", "(IILandroid/graphics/Bitmap;)V");
			if (GetType () == ThresholdType) {
				// JValue(p2) passes the Bitmap's Handle to Java, so the Java side sees the same
				// Bitmap object that the managed wrapper stands for.
				JNIEnv.CallVoidMethod (Handle, id_addImage_IILandroid_graphics_Bitmap_, new JValue (p0), new JValue (p1), new JValue (p2));
				// Nothing after the JNI call uses the managed p2, so without this line the wrapper
				// could be collected while Java is still using its handle. KeepAlive keeps it
				// reachable until the call returns.
				GC.KeepAlive (p2);
				return;
			} else {
				// For a subclass, this calls the Java base addImage directly. The KeepAlive after
				// it protects the Bitmap in exactly the same way as in the virtual branch.
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addImage_IILandroid_graphics_Bitmap_, new JValue (p0), new JValue (p1), new JValue (p2));
				GC.KeepAlive (p2);
			}
		}

		static Delegate cb_addImage_IILandroid_graphics_Bitmap_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddImage_IILandroid_graphics_Bitmap_Ljava_lang_String_Handler ()
		{
			if (cb_addImage_IILandroid_graphics_Bitmap_Ljava_lang_String_ == null)
				cb_addImage_IILandroid_graphics_Bitmap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_AddImage_IILandroid_graphics_Bitmap_Ljava_lang_String_);
			return cb_addImage_IILandroid_graphics_Bitmap_Ljava_lang_String_;
		}

		/// <summary>
		/// This is the four-argument callback. The extra string arrives as a JNI reference, and
		/// here it is copied into a managed string before the override is called.
		/// </summary>
		static void n_AddImage_IILandroid_graphics_Bitmap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Crl.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.PDFWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p2, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's characters into a managed string. The reference
			// stays owned by the Java caller.
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.AddImage (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_addImage_IILandroid_graphics_Bitmap_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addImage' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Bitmap'] and parameter[4][@type='java.lang.String']]"
		[Register ("addImage", "(IILandroid/graphics/Bitmap;Ljava/lang/String;)V", "GetAddImage_IILandroid_graphics_Bitmap_Ljava_lang_String_Handler")]
		public virtual void AddImage (int p0, int p1, global::Android.Graphics.Bitmap p2, string p3)
		{
			if (id_addImage_IILandroid_graphics_Bitmap_Ljava_lang_String_ == IntPtr.Zero)
				id_addImage_IILandroid_graphics_Bitmap_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addImage", "(IILandroid/graphics/Bitmap;Ljava/lang/String;)V");
			// The Java copy of p3 is made once before the branch, so both call paths pass the same
			// local reference.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_addImage_IILandroid_graphics_Bitmap_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addImage_IILandroid_graphics_Bitmap_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
			}
			// Deleting the local reference right after the call matters when this is called
			// repeatedly from managed code: no Java frame returns to release such references, and
			// the number a thread may hold at once is limited.
			JNIEnv.DeleteLocalRef (native_p3);
			// The Bitmap wrapper is kept reachable until the JNI call has finished with its
			// handle. This line runs after the string is released and does not depend on it.
			GC.KeepAlive (p2);
		}

		static Delegate cb_addImage_IIIILandroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetAddImage_IIIILandroid_graphics_Bitmap_Handler ()
		{
			if (cb_addImage_IIIILandroid_graphics_Bitmap_ == null)
				cb_addImage_IIIILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_AddImage_IIIILandroid_graphics_Bitmap_);
			return cb_addImage_IIIILandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// This is the callback for the overload with four ints and a Bitmap. The ints come through
		/// as plain values and are not converted.
		/// </summary>
		static void n_AddImage_IIIILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4)
		{
			global::Crl.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.PDFWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As in the shorter overload, the Java caller's Bitmap reference is wrapped but not
			// taken over.
			global::Android.Graphics.Bitmap p4 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.AddImage (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		static IntPtr id_addImage_IIIILandroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addImage' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Bitmap']]"
		[Register ("addImage", "(IIIILandroid/graphics/Bitmap;)V", "GetAddImage_IIIILandroid_graphics_Bitmap_Handler")]
		public virtual void AddImage (int p0, int p1, int p2, int p3, global::Android.Graphics.Bitmap p4)
		{
			// The descriptor "(IIIILandroid/graphics/Bitmap;)V" is what separates this overload
			// from the two-int one. For example, AddImage(1, 2, 3, 4, bmp) resolves to this ID,
			// while AddImage(1, 2, bmp) resolves to id_addImage_IILandroid_graphics_Bitmap_.
			if (id_addImage_IIIILandroid_graphics_Bitmap_ == IntPtr.Zero)
				id_addImage_IIIILandroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "addImage", "(IIIILandroid/graphics/Bitmap;)V");
			// With no strings to create, this overload goes straight from the dispatch choice to
			// the call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addImage_IIIILandroid_graphics_Bitmap_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_addImage_IIIILandroid_graphics_Bitmap_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			// One KeepAlive after the if/else covers both branches, so p4's wrapper outlives
			// whichever JNI call ran.
			GC.KeepAlive (p4);
		}

		static Delegate cb_addImage_IIIILandroid_graphics_Bitmap_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddImage_IIIILandroid_graphics_Bitmap_Ljava_lang_String_Handler ()
		{
			if (cb_addImage_IIIILandroid_graphics_Bitmap_Ljava_lang_String_ == null)
				cb_addImage_IIIILandroid_graphics_Bitmap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr, IntPtr>) n_AddImage_IIIILandroid_graphics_Bitmap_Ljava_lang_String_);
			return cb_addImage_IIIILandroid_graphics_Bitmap_Ljava_lang_String_;
		}

		/// <summary>
		/// This is the callback for the six-argument overload. The Bitmap and string are both
		/// wrapped or copied without taking ownership, and then the managed override is called.
		/// </summary>
		static void n_AddImage_IIIILandroid_graphics_Bitmap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Crl.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.PDFWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p4 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.AddImage (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		static IntPtr id_addImage_IIIILandroid_graphics_Bitmap_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addImage' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Bitmap'] and parameter[6][@type='java.lang.String']]"
		[Register ("addImage", "(IIIILandroid/graphics/Bitmap;Ljava/lang/String;)V", "GetAddImage_IIIILandroid_graphics_Bitmap_Ljava_lang_String_Handler")]
		public virtual void AddImage (int p0, int p1, int p2, int p3, global::Android.Graphics.Bitmap p4, string p5)
		{
			if (id_addImage_IIIILandroid_graphics_Bitmap_Ljava_lang_String_ == IntPtr.Zero)
				id_addImage_IIIILandroid_graphics_Bitmap_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addImage", "(IIIILandroid/graphics/Bitmap;Ljava/lang/String;)V");
			// The string is turned into a Java local reference before dispatch, for the same
			// reason as in the four-argument AddImage.
			IntPtr native_p5 = JNIEnv.NewString (p5);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_addImage_IIIILandroid_graphics_Bitmap_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5));
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addImage_IIIILandroid_graphics_Bitmap_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5));
			}
			// The string's local reference is released after the call, and then the Bitmap wrapper
			// is kept alive up to this point. Neither release depends on which branch ran.
			JNIEnv.DeleteLocalRef (native_p5);
			GC.KeepAlive (p4);
		}

		/// <summary>
		/// AddImageKeepRatio has its own callback cache, separate from the AddImage overloads, even
		/// though the parameter list is the same.
		/// </summary>
		static Delegate cb_addImageKeepRatio_IIIILandroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetAddImageKeepRatio_IIIILandroid_graphics_Bitmap_Handler ()
		{
			if (cb_addImageKeepRatio_IIIILandroid_graphics_Bitmap_ == null)
				cb_addImageKeepRatio_IIIILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_AddImageKeepRatio_IIIILandroid_graphics_Bitmap_);
			return cb_addImageKeepRatio_IIIILandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java reaches managed code here when a subclass overrides addImageKeepRatio. Apart from
		/// the method it calls, it converts arguments exactly as the matching AddImage callback
		/// does.
		/// </summary>
		static void n_AddImageKeepRatio_IIIILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4)
		{
			global::Crl.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.PDFWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p4 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.AddImageKeepRatio (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor is identical to the four-int AddImage, so only the Java method name tells
		/// the two lookups apart.
		/// </summary>
		static IntPtr id_addImageKeepRatio_IIIILandroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addImageKeepRatio' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Bitmap']]"
		[Register ("addImageKeepRatio", "(IIIILandroid/graphics/Bitmap;)V", "GetAddImageKeepRatio_IIIILandroid_graphics_Bitmap_Handler")]
		public virtual void AddImageKeepRatio (int p0, int p1, int p2, int p3, global::Android.Graphics.Bitmap p4)
		{
			if (id_addImageKeepRatio_IIIILandroid_graphics_Bitmap_ == IntPtr.Zero)
				id_addImageKeepRatio_IIIILandroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "addImageKeepRatio", "(IIIILandroid/graphics/Bitmap;)V");
			// Dispatch follows the same exact-type test as every other member here. A subclass
			// gets the Java base implementation called nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addImageKeepRatio_IIIILandroid_graphics_Bitmap_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_addImageKeepRatio_IIIILandroid_graphics_Bitmap_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			// The Bitmap is handed to Java only by its handle, so the managed wrapper must stay
			// reachable until the call returns.
			GC.KeepAlive (p4);
		}

		static Delegate cb_addImageKeepRatio_IIIILandroid_graphics_Bitmap_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddImageKeepRatio_IIIILandroid_graphics_Bitmap_Ljava_lang_String_Handler ()
		{
			if (cb_addImageKeepRatio_IIIILandroid_graphics_Bitmap_Ljava_lang_String_ == null)
				cb_addImageKeepRatio_IIIILandroid_graphics_Bitmap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr, IntPtr>) n_AddImageKeepRatio_IIIILandroid_graphics_Bitmap_Ljava_lang_String_);
			return cb_addImageKeepRatio_IIIILandroid_graphics_Bitmap_Ljava_lang_String_;
		}

		/// <summary>
		/// This callback handles six arguments: the Bitmap is wrapped and the string copied, both
		/// without taking ownership from Java.
		/// </summary>
		static void n_AddImageKeepRatio_IIIILandroid_graphics_Bitmap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Crl.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.PDFWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p4 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.AddImageKeepRatio (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		static IntPtr id_addImageKeepRatio_IIIILandroid_graphics_Bitmap_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addImageKeepRatio' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Bitmap'] and parameter[6][@type='java.lang.String']]"
		[Register ("addImageKeepRatio", "(IIIILandroid/graphics/Bitmap;Ljava/lang/String;)V", "GetAddImageKeepRatio_IIIILandroid_graphics_Bitmap_Ljava_lang_String_Handler")]
		public virtual void AddImageKeepRatio (int p0, int p1, int p2, int p3, global::Android.Graphics.Bitmap p4, string p5)
		{
			if (id_addImageKeepRatio_IIIILandroid_graphics_Bitmap_Ljava_lang_String_ == IntPtr.Zero)
				id_addImageKeepRatio_IIIILandroid_graphics_Bitmap_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addImageKeepRatio", "(IIIILandroid/graphics/Bitmap;Ljava/lang/String;)V");
			// The Java string is made once and shared by both dispatch branches.
			IntPtr native_p5 = JNIEnv.NewString (p5);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_addImageKeepRatio_IIIILandroid_graphics_Bitmap_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5));
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addImageKeepRatio_IIIILandroid_graphics_Bitmap_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5));
			}
			// The string's local reference is released before KeepAlive. KeepAlive only has to
			// come after the JNI call, and the order of these two lines does not matter.
			JNIEnv.DeleteLocalRef (native_p5);
			GC.KeepAlive (p4);
		}

		/// <summary>
		/// AddLine takes only ints, so neither its callback nor its forwarding method needs any
		/// reference conversion.
		/// </summary>
		static Delegate cb_addLine_IIII;
#pragma warning disable 0169
		static Delegate GetAddLine_IIIIHandler ()
		{
			if (cb_addLine_IIII == null)
				cb_addLine_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_AddLine_IIII);
			return cb_addLine_IIII;
		}

		/// <summary>
		/// The four ints go straight to the managed AddLine, which any subclass override receives
		/// unchanged.
		/// </summary>
		static void n_AddLine_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Crl.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.PDFWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddLine (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_addLine_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addLine' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("addLine", "(IIII)V", "GetAddLine_IIIIHandler")]
		public virtual void AddLine (int p0, int p1, int p2, int p3)
		{
			// "(IIII)V" is four ints and a void result, looked up once and shared by all
			// instances.
			if (id_addLine_IIII == IntPtr.Zero)
				id_addLine_IIII = JNIEnv.GetMethodID (class_ref, "addLine", "(IIII)V");
			// No local references are created and no managed objects are passed, so this method
			// needs neither a cleanup step nor KeepAlive.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_addLine_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addLine_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			}
		}

		/// <summary>
		/// This is the callback cache for AddRawContent, whose only argument is a string.
		/// </summary>
		static Delegate cb_addRawContent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddRawContent_Ljava_lang_String_Handler ()
		{
			if (cb_addRawContent_Ljava_lang_String_ == null)
				cb_addRawContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddRawContent_Ljava_lang_String_);
			return cb_addRawContent_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is copied into a managed string before the override is called;
		/// the reference itself stays with Java.
		/// </summary>
		static void n_AddRawContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Crl.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.PDFWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddRawContent (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addRawContent_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addRawContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addRawContent", "(Ljava/lang/String;)V", "GetAddRawContent_Ljava_lang_String_Handler")]
		public virtual void AddRawContent (string p0)
		{
			// The descriptor "(Ljava/lang/String;)V" takes one string and returns nothing.
			if (id_addRawContent_Ljava_lang_String_ == IntPtr.Zero)
				id_addRawContent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addRawContent", "(Ljava/lang/String;)V");
			// The only reference this method creates is the Java copy of p0, which is released
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_addRawContent_Ljava_lang_String_, new JValue (native_p0));
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addRawContent_Ljava_lang_String_, new JValue (native_p0));
			}
			// Without this deletion, each call from managed code would leave one more local
			// reference on the thread.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// AddRectangle follows the same all-int pattern as AddLine but with its own cached
		/// delegate and method ID.
		/// </summary>
		static Delegate cb_addRectangle_IIII;
#pragma warning disable 0169
		static Delegate GetAddRectangle_IIIIHandler ()
		{
			if (cb_addRectangle_IIII == null)
				cb_addRectangle_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_AddRectangle_IIII);
			return cb_addRectangle_IIII;
		}

		/// <summary>
		/// The ints are passed straight through to the managed AddRectangle, so a subclass override
		/// sees the values Java sent.
		/// </summary>
		static void n_AddRectangle_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Crl.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.PDFWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddRectangle (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_addRectangle_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addRectangle' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("addRectangle", "(IIII)V", "GetAddRectangle_IIIIHandler")]
		public virtual void AddRectangle (int p0, int p1, int p2, int p3)
		{
			// The method ID is fetched once, by name and by the four-int descriptor.
			if (id_addRectangle_IIII == IntPtr.Zero)
				id_addRectangle_IIII = JNIEnv.GetMethodID (class_ref, "addRectangle", "(IIII)V");
			// Only the choice between a virtual and a nonvirtual call happens here; no references
			// are created or freed.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_addRectangle_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addRectangle_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			}
		}

		/// <summary>
		/// This is the callback cache for the AddText overload that takes three ints and one
		/// string.
		/// </summary>
		static Delegate cb_addText_IIILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddText_IIILjava_lang_String_Handler ()
		{
			if (cb_addText_IIILjava_lang_String_ == null)
				cb_addText_IIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_AddText_IIILjava_lang_String_);
			return cb_addText_IIILjava_lang_String_;
		}

		/// <summary>
		/// The ints pass through, and the string is copied from the Java reference, which this
		/// callback does not own.
		/// </summary>
		static void n_AddText_IIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
		{
			global::Crl.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.PDFWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.AddText (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_addText_IIILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addText' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[Register ("addText", "(IIILjava/lang/String;)V", "GetAddText_IIILjava_lang_String_Handler")]
		public virtual void AddText (int p0, int p1, int p2, string p3)
		{
			// "(IIILjava/lang/String;)V" separates this overload from the five-argument AddText,
			// which adds a second string.
			if (id_addText_IIILjava_lang_String_ == IntPtr.Zero)
				id_addText_IIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addText", "(IIILjava/lang/String;)V");
			// The Java string is made before dispatch and deleted after it, whichever branch runs.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_addText_IIILjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addText_IIILjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
			}
			// The local reference is released once the Java call has returned.
			JNIEnv.DeleteLocalRef (native_p3);
		}

		/// <summary>
		/// This is the callback cache for the AddText overload with two strings.
		/// </summary>
		static Delegate cb_addText_IIILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddText_IIILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addText_IIILjava_lang_String_Ljava_lang_String_ == null)
				cb_addText_IIILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr, IntPtr>) n_AddText_IIILjava_lang_String_Ljava_lang_String_);
			return cb_addText_IIILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are copied from references owned by the Java caller. For example, Java
		/// passing "a" and "b" reaches the override as p3 = "a" and p4 = "b".
		/// </summary>
		static void n_AddText_IIILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Crl.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.PDFWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.AddText (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		static IntPtr id_addText_IIILjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addText' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("addText", "(IIILjava/lang/String;Ljava/lang/String;)V", "GetAddText_IIILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual void AddText (int p0, int p1, int p2, string p3, string p4)
		{
			// The lookup is keyed on the two-string descriptor, so it never collides with the
			// single-string AddText.
			if (id_addText_IIILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addText_IIILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addText", "(IIILjava/lang/String;Ljava/lang/String;)V");
			// Two local references are made here, one for each string, and both stay valid until
			// the deletions after the call.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_addText_IIILjava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (native_p4));
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addText_IIILjava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (native_p4));
			}
			// Both references are released after the call. They are independent, so the order of
			// the two deletions does not matter.
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
		}

		/// <summary>
		/// AddTextAsHex has the same shape as AddText, with separate caches because the Java method
		/// name differs.
		/// </summary>
		static Delegate cb_addTextAsHex_IIILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddTextAsHex_IIILjava_lang_String_Handler ()
		{
			if (cb_addTextAsHex_IIILjava_lang_String_ == null)
				cb_addTextAsHex_IIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_AddTextAsHex_IIILjava_lang_String_);
			return cb_addTextAsHex_IIILjava_lang_String_;
		}

		/// <summary>
		/// This callback copies the string and passes the three ints through to the managed
		/// AddTextAsHex. Any change to the text happens on the other side of that call.
		/// </summary>
		static void n_AddTextAsHex_IIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
		{
			global::Crl.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.PDFWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.AddTextAsHex (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_addTextAsHex_IIILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addTextAsHex' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[Register ("addTextAsHex", "(IIILjava/lang/String;)V", "GetAddTextAsHex_IIILjava_lang_String_Handler")]
		public virtual void AddTextAsHex (int p0, int p1, int p2, string p3)
		{
			// The descriptor is identical to the four-argument AddText; only the name
			// "addTextAsHex" selects a different Java method.
			if (id_addTextAsHex_IIILjava_lang_String_ == IntPtr.Zero)
				id_addTextAsHex_IIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addTextAsHex", "(IIILjava/lang/String;)V");
			// One local reference is made for p3 and deleted right after the call.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_addTextAsHex_IIILjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addTextAsHex_IIILjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
			}
			JNIEnv.DeleteLocalRef (native_p3);
		}

		/// <summary>
		/// This is the callback cache for the AddTextAsHex overload with two strings.
		/// </summary>
		static Delegate cb_addTextAsHex_IIILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddTextAsHex_IIILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addTextAsHex_IIILjava_lang_String_Ljava_lang_String_ == null)
				cb_addTextAsHex_IIILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr, IntPtr>) n_AddTextAsHex_IIILjava_lang_String_Ljava_lang_String_);
			return cb_addTextAsHex_IIILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string arguments are copied from references that the Java caller keeps.
		/// </summary>
		static void n_AddTextAsHex_IIILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Crl.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.PDFWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.AddTextAsHex (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		static IntPtr id_addTextAsHex_IIILjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addTextAsHex' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("addTextAsHex", "(IIILjava/lang/String;Ljava/lang/String;)V", "GetAddTextAsHex_IIILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual void AddTextAsHex (int p0, int p1, int p2, string p3, string p4)
		{
			// The method ID is looked up by the two-string descriptor the first time this overload
			// runs.
			if (id_addTextAsHex_IIILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addTextAsHex_IIILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addTextAsHex", "(IIILjava/lang/String;Ljava/lang/String;)V");
			// The two Java strings are created before dispatch, so both branches pass the same
			// pair.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_addTextAsHex_IIILjava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (native_p4));
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addTextAsHex_IIILjava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (native_p4));
			}
			// Both local references are released once the Java method has returned.
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
		}

		/// <summary>
		/// AsString is the only member here that returns an object, so its callback must hand a
		/// Java string back to Java.
		/// </summary>
		static Delegate cb_asString;
#pragma warning disable 0169
		static Delegate GetAsStringHandler ()
		{
			if (cb_asString == null)
				cb_asString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsString);
			return cb_asString;
		}

		/// <summary>
		/// The managed override's string is converted into a new Java local reference. That
		/// reference is returned to the Java caller, so it is not deleted here.
		/// </summary>
		static IntPtr n_AsString (IntPtr jnienv, IntPtr native__this)
		{
			global::Crl.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.PDFWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AsString ());
		}
#pragma warning restore 0169

		static IntPtr id_asString;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/method[@name='asString' and count(parameter)=0]"
		[Register ("asString", "()Ljava/lang/String;", "GetAsStringHandler")]
		public virtual string AsString ()
		{
			// "()Ljava/lang/String;" takes no arguments and returns a Java string.
			if (id_asString == IntPtr.Zero)
				id_asString = JNIEnv.GetMethodID (class_ref, "asString", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString take the returned local reference and release it
			// after copying the characters. The caller gets only a managed string and has nothing
			// to free.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_asString), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_asString), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This is the callback cache for NewPage, which takes no arguments and returns nothing.
		/// </summary>
		static Delegate cb_newPage;
#pragma warning disable 0169
		static Delegate GetNewPageHandler ()
		{
			if (cb_newPage == null)
				cb_newPage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NewPage);
			return cb_newPage;
		}

		/// <summary>
		/// The managed peer is looked up and NewPage is called on it, which runs a subclass
		/// override if there is one.
		/// </summary>
		static void n_NewPage (IntPtr jnienv, IntPtr native__this)
		{
			global::Crl.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.PDFWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NewPage ();
		}
#pragma warning restore 0169

		static IntPtr id_newPage;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/method[@name='newPage' and count(parameter)=0]"
		[Register ("newPage", "()V", "GetNewPageHandler")]
		public virtual void NewPage ()
		{
			// The "()V" method ID is fetched the first time NewPage is called.
			if (id_newPage == IntPtr.Zero)
				id_newPage = JNIEnv.GetMethodID (class_ref, "newPage", "()V");
			// The exact-type test sends a subclass to the Java base newPage, which keeps Java's
			// virtual dispatch from calling back into the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_newPage);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_newPage);
		}

		/// <summary>
		/// This is the callback cache for SetCurrentPage, whose single int argument needs no
		/// conversion.
		/// </summary>
		static Delegate cb_setCurrentPage_I;
#pragma warning disable 0169
		static Delegate GetSetCurrentPage_IHandler ()
		{
			if (cb_setCurrentPage_I == null)
				cb_setCurrentPage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCurrentPage_I);
			return cb_setCurrentPage_I;
		}

		/// <summary>
		/// The int from Java is passed unchanged to the managed SetCurrentPage.
		/// </summary>
		static void n_SetCurrentPage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Crl.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.PDFWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCurrentPage (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setCurrentPage_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/method[@name='setCurrentPage' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCurrentPage", "(I)V", "GetSetCurrentPage_IHandler")]
		public virtual void SetCurrentPage (int p0)
		{
			// "(I)V" takes one int and returns void, and is looked up once.
			if (id_setCurrentPage_I == IntPtr.Zero)
				id_setCurrentPage_I = JNIEnv.GetMethodID (class_ref, "setCurrentPage", "(I)V");
			// The int is wrapped in a JValue, and the usual exact-type test chooses between a
			// virtual and a nonvirtual call.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_setCurrentPage_I, new JValue (p0));
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setCurrentPage_I, new JValue (p0));
			}
		}

		/// <summary>
		/// This is the callback cache for the two-string SetFont overload.
		/// </summary>
		static Delegate cb_setFont_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFont_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setFont_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setFont_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFont_Ljava_lang_String_Ljava_lang_String_);
			return cb_setFont_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string arguments are copied from references that the Java caller keeps, and then
		/// the override is called.
		/// </summary>
		static void n_SetFont_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Crl.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.PDFWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetFont (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setFont_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/method[@name='setFont' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setFont", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetFont_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void SetFont (string p0, string p1)
		{
			// The method ID is keyed on the two-string descriptor and kept apart from the
			// three-string overload.
			if (id_setFont_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setFont_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFont", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Two Java strings are made before dispatch and stay valid until the deletions below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_setFont_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setFont_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			}
			// Both local references are released after the call has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// This is the callback cache for the three-string SetFont overload.
		/// </summary>
		static Delegate cb_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The three string references are each copied into a managed string before the managed
		/// SetFont runs.
		/// </summary>
		static void n_SetFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Crl.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.PDFWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetFont (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='PDFWriter']/method[@name='setFont' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("setFont", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSetFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void SetFont (string p0, string p1, string p2)
		{
			// The three-string descriptor
			// "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V" identifies this
			// overload.
			if (id_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFont", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Three local references are created here, one for each string argument, and all are
			// shared by both dispatch branches.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			}
			// All three references are released once the Java call has returned. For example,
			// SetFont("a", "b", "c") creates and then deletes exactly three local references.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}
	}
}
