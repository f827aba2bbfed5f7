/*
 * Wraps the Java class crl/android/pdfwriter/Page so managed code can create a page from a
 * PDFDocument, draw on it and render it through JNI. Each public method finds its Java method ID
 * on first use and caches it in a static field, packs its arguments into a JValue array in the
 * order of the JNI signature, calls into Java, then frees any Java strings it made. Each method
 * also has a static n_ callback and a handler getter named in its Register attribute, so that Java
 * calls on a managed subclass come back to the C# override. The static ID, delegate and class
 * handle fields are shared by all instances.
 */
using System;
using Android.Runtime;

#pragma warning disable CA1416, CS0618

namespace Crl.Android.Pdfwriter
{
	/// <summary>
	/// Binds this type to the existing Java class name; DoNotGenerateAcw means no Java callable
	/// wrapper is made for Page itself, only for managed subclasses of it.
	/// </summary>
	[Register("crl/android/pdfwriter/Page", DoNotGenerateAcw = true)]
	public class Page : Java.Lang.Object
	{
		/// <summary>
		/// Global reference to the Java class, filled by the first read of class_ref and reused
		/// after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Constructor method ID; it stays IntPtr.Zero until the first direct construction of a
		/// Page looks it up.
		/// </summary>
		private static IntPtr id_ctor_Lcrl_android_pdfwriter_PDFDocument_;
		/// <summary>
		/// Each cb_ field holds a callback delegate, built once by its handler getter; the id_
		/// field after it holds the Java method ID, looked up once by the matching public member.
		/// </summary>
		private static Delegate cb_getIndirectObject;
		private static IntPtr id_getIndirectObject;
		private static Delegate cb_addImage_IIIILcrl_android_pdfwriter_XObjectImage_Ljava_lang_String_;
		private static IntPtr id_addImage_IIIILcrl_android_pdfwriter_XObjectImage_Ljava_lang_String_;
		private static Delegate cb_addLine_IIII;
		private static IntPtr id_addLine_IIII;
		private static Delegate cb_addRawContent_Ljava_lang_String_;
		private static IntPtr id_addRawContent_Ljava_lang_String_;
		private static Delegate cb_addRectangle_IIII;
		private static IntPtr id_addRectangle_IIII;
		private static Delegate cb_addText_IIILjava_lang_String_;
		private static IntPtr id_addText_IIILjava_lang_String_;
		private static Delegate cb_addText_IIILjava_lang_String_Ljava_lang_String_;
		private static IntPtr id_addText_IIILjava_lang_String_Ljava_lang_String_;
		private static Delegate cb_addTextAsHex_IIILjava_lang_String_;
		private static IntPtr id_addTextAsHex_IIILjava_lang_String_;
		private static Delegate cb_addTextAsHex_IIILjava_lang_String_Ljava_lang_String_;
		private static IntPtr id_addTextAsHex_IIILjava_lang_String_Ljava_lang_String_;
		private static Delegate cb_render_Ljava_lang_String_;
		private static IntPtr id_render_Ljava_lang_String_;
		private static Delegate cb_setFont_Ljava_lang_String_Ljava_lang_String_;
		private static IntPtr id_setFont_Ljava_lang_String_Ljava_lang_String_;
		private static Delegate cb_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		private static IntPtr id_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// FindClass with the ref argument looks the class up only while java_class_handle is zero,
		/// stores it there and returns the stored handle on later reads.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("crl/android/pdfwriter/Page", ref java_class_handle); }
		}

		/// <summary>
		/// The base class and the dispatch checks below use this: it is the Java class whose
		/// implementation runs when a subclass instance is called non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every bound member to tell a plain Page from a managed
		/// subclass.
		/// </summary>
		protected override Type ThresholdType
		{
			get { return typeof(Page); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped rather than created; transfer states
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected Page(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a new Java Page for the given document. The base call passes IntPtr.Zero, so no
		/// Java object exists until one of the two paths below creates it.
		/// </summary>
		[Register(".ctor", "(Lcrl/android/pdfwriter/PDFDocument;)V", "")]
		public Page(PDFDocument p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the instance is already bound to a Java object, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
			{
				return;
			}

			// For a managed subclass the instance is created from the subclass's own Java type,
			// using the same constructor signature, so Java calls on it can reach the managed
			// overrides.
			if (GetType() != typeof(Page))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lcrl/android/pdfwriter/PDFDocument;)V", new JValue[] { new JValue(p0) }), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Lcrl/android/pdfwriter/PDFDocument;)V", new JValue[] { new JValue(p0) });
				return;
			}

			if (id_ctor_Lcrl_android_pdfwriter_PDFDocument_ == IntPtr.Zero)
			{
				id_ctor_Lcrl_android_pdfwriter_PDFDocument_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcrl/android/pdfwriter/PDFDocument;)V");
			}
			// The handle is set from StartCreateInstance before FinishCreateInstance runs the Java
			// constructor with the same argument; TransferLocalRef hands the new local reference
			// to this wrapper.
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcrl_android_pdfwriter_PDFDocument_, new JValue[] { new JValue(p0) }), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcrl_android_pdfwriter_PDFDocument_, new JValue[] { new JValue(p0) });
			// Keeps the document wrapper reachable until the constructor call has returned, so its
			// Java handle stays valid for the whole JNI call.
			GC.KeepAlive(p0);
		}

		/// <summary>
		/// Named as the connector in the Register attribute of IndirectObject; it creates the
		/// JNI-callable delegate on first request and then returns the cached one.
		/// </summary>
		private static Delegate GetGetIndirectObjectHandler()
		{
			if (cb_getIndirectObject == null)
			{
				cb_getIndirectObject = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetIndirectObject);
			}
			return cb_getIndirectObject;
		}

		/// <summary>
		/// Entry point from Java. nativeThis is only borrowed from the JNI call, so it is looked up
		/// with DoNotTransfer. The result goes back to Java as a fresh local reference made by
		/// ToLocalJniHandle.
		/// </summary>
		private static IntPtr n_GetIndirectObject(IntPtr jnienv, IntPtr nativeThis)
		{
			Page page = Java.Lang.Object.GetObject<Page>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(page.IndirectObject);
		}

		/// <summary>
		/// Exposes the Java getter getIndirectObject as a read-only, overridable property.
		/// </summary>
		public virtual IndirectObject IndirectObject
		{
			[Register("getIndirectObject", "()Lcrl/android/pdfwriter/IndirectObject;", "GetGetIndirectObjectHandler")]
			get
			{
				if (id_getIndirectObject == IntPtr.Zero)
				{
					id_getIndirectObject = JNIEnv.GetMethodID(class_ref, "getIndirectObject", "()Lcrl/android/pdfwriter/IndirectObject;");
				}

				// A plain Page uses a virtual JNI call, so any Java override runs. A managed
				// subclass calls Page's Java method non-virtually: a virtual call would reach the
				// subclass's Java wrapper, which calls back into the managed override, and a base
				// call from that override would loop.
				if (GetType() == ThresholdType)
				{
					// The object reference returned by Java is a local reference that the
					// resulting wrapper takes over through TransferLocalRef.
					return Java.Lang.Object.GetObject<IndirectObject>(JNIEnv.CallObjectMethod(Handle, id_getIndirectObject), JniHandleOwnership.TransferLocalRef);
				}
				return Java.Lang.Object.GetObject<IndirectObject>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_getIndirectObject), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetAddImage_IIIILcrl_android_pdfwriter_XObjectImage_Ljava_lang_String_Handler()
		{
			if (cb_addImage_IIIILcrl_android_pdfwriter_XObjectImage_Ljava_lang_String_ == null)
			{
				cb_addImage_IIIILcrl_android_pdfwriter_XObjectImage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int, IntPtr, IntPtr>)n_AddImage_IIIILcrl_android_pdfwriter_XObjectImage_Ljava_lang_String_);
			}
			return cb_addImage_IIIILcrl_android_pdfwriter_XObjectImage_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java calls to addImage on a managed subclass: it converts the image and
		/// string arguments without taking ownership, then calls the virtual AddImage.
		/// </summary>
		private static void n_AddImage_IIIILcrl_android_pdfwriter_XObjectImage_Ljava_lang_String_(IntPtr jnienv, IntPtr nativeThis, int p0, int p1, int p2, int p3, IntPtr native_p4, IntPtr native_p5)
		{
			Page page = Java.Lang.Object.GetObject<Page>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			XObjectImage image = Java.Lang.Object.GetObject<XObjectImage>(native_p4, JniHandleOwnership.DoNotTransfer);
			string text = JNIEnv.GetString(native_p5, JniHandleOwnership.DoNotTransfer);
			page.AddImage(p0, p1, p2, p3, image, text);
		}

		/// <summary>
		/// Calls Java addImage with four ints, an image and a string, passed in the order the
		/// signature (IIIILXObjectImage;LString;)V requires.
		/// </summary>
		[Register("addImage", "(IIIILcrl/android/pdfwriter/XObjectImage;Ljava/lang/String;)V", "GetAddImage_IIIILcrl_android_pdfwriter_XObjectImage_Ljava_lang_String_Handler")]
		public virtual void AddImage(int p0, int p1, int p2, int p3, XObjectImage p4, string p5)
		{
			if (id_addImage_IIIILcrl_android_pdfwriter_XObjectImage_Ljava_lang_String_ == IntPtr.Zero)
			{
				id_addImage_IIIILcrl_android_pdfwriter_XObjectImage_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "addImage", "(IIIILcrl/android/pdfwriter/XObjectImage;Ljava/lang/String;)V");
			}
			// Creates a Java string as a local reference. It must be deleted after the call,
			// because local references take up slots in the JNI local table until the native frame
			// ends.
			IntPtr nativeP5 = JNIEnv.NewString(p5);

			JValue[] args = new JValue[6];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			args[3] = new JValue(p3);
			args[4] = new JValue(p4);
			args[5] = new JValue(nativeP5);

			// Same virtual or non-virtual choice as in IndirectObject, for the same reason.
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_addImage_IIIILcrl_android_pdfwriter_XObjectImage_Ljava_lang_String_, args);
			}
			else
			{
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_addImage_IIIILcrl_android_pdfwriter_XObjectImage_Ljava_lang_String_, args);
			}
			// Frees the string's local reference only after Java has used it.
			JNIEnv.DeleteLocalRef(nativeP5);
			// Keeps the image wrapper alive across the JNI call, as the constructor does for the
			// document.
			GC.KeepAlive(p4);
		}

		private static Delegate GetAddLine_IIIIHandler()
		{
			if (cb_addLine_IIII == null)
			{
				cb_addLine_IIII = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int>)n_AddLine_IIII);
			}
			return cb_addLine_IIII;
		}

		/// <summary>
		/// Callback for Java addLine: it looks up the managed peer and passes the four ints through
		/// unchanged.
		/// </summary>
		private static void n_AddLine_IIII(IntPtr jnienv, IntPtr nativeThis, int p0, int p1, int p2, int p3)
		{
			Page page = Java.Lang.Object.GetObject<Page>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			page.AddLine(p0, p1, p2, p3);
		}

		/// <summary>
		/// Takes only primitive ints, so unlike the string-taking methods it creates and frees no
		/// local references.
		/// </summary>
		[Register("addLine", "(IIII)V", "GetAddLine_IIIIHandler")]
		public virtual void AddLine(int p0, int p1, int p2, int p3)
		{
			if (id_addLine_IIII == IntPtr.Zero)
			{
				id_addLine_IIII = JNIEnv.GetMethodID(class_ref, "addLine", "(IIII)V");
			}

			JValue[] args = new JValue[4];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			args[3] = new JValue(p3);

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_addLine_IIII, args);
			}
			else
			{
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_addLine_IIII, args);
			}
		}

		private static Delegate GetAddRawContent_Ljava_lang_String_Handler()
		{
			if (cb_addRawContent_Ljava_lang_String_ == null)
			{
				cb_addRawContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddRawContent_Ljava_lang_String_);
			}
			return cb_addRawContent_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string without taking the reference, then calls
		/// the virtual AddRawContent.
		/// </summary>
		private static void n_AddRawContent_Ljava_lang_String_(IntPtr jnienv, IntPtr nativeThis, IntPtr native_p0)
		{
			Page page = Java.Lang.Object.GetObject<Page>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			string content = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			page.AddRawContent(content);
		}

		/// <summary>
		/// Passes one string to Java addRawContent. The string is created before the call and
		/// deleted after it.
		/// </summary>
		[Register("addRawContent", "(Ljava/lang/String;)V", "GetAddRawContent_Ljava_lang_String_Handler")]
		public virtual void AddRawContent(string p0)
		{
			if (id_addRawContent_Ljava_lang_String_ == IntPtr.Zero)
			{
				id_addRawContent_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "addRawContent", "(Ljava/lang/String;)V");
			}
			IntPtr nativeP0 = JNIEnv.NewString(p0);

			JValue[] args = new JValue[1];
			args[0] = new JValue(nativeP0);

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_addRawContent_Ljava_lang_String_, args);
			}
			else
			{
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_addRawContent_Ljava_lang_String_, args);
			}
			JNIEnv.DeleteLocalRef(nativeP0);
		}

		private static Delegate GetAddRectangle_IIIIHandler()
		{
			if (cb_addRectangle_IIII == null)
			{
				cb_addRectangle_IIII = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int>)n_AddRectangle_IIII);
			}
			return cb_addRectangle_IIII;
		}

		/// <summary>
		/// Callback for Java addRectangle on a managed subclass; it forwards the four ints as they
		/// are.
		/// </summary>
		private static void n_AddRectangle_IIII(IntPtr jnienv, IntPtr nativeThis, int p0, int p1, int p2, int p3)
		{
			Page page = Java.Lang.Object.GetObject<Page>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			page.AddRectangle(p0, p1, p2, p3);
		}

		/// <summary>
		/// Same pattern as AddLine, but with its own cached method ID and the Java method
		/// addRectangle.
		/// </summary>
		[Register("addRectangle", "(IIII)V", "GetAddRectangle_IIIIHandler")]
		public virtual void AddRectangle(int p0, int p1, int p2, int p3)
		{
			if (id_addRectangle_IIII == IntPtr.Zero)
			{
				id_addRectangle_IIII = JNIEnv.GetMethodID(class_ref, "addRectangle", "(IIII)V");
			}

			JValue[] args = new JValue[4];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			args[3] = new JValue(p3);

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_addRectangle_IIII, args);
			}
			else
			{
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_addRectangle_IIII, args);
			}
		}

		private static Delegate GetAddText_IIILjava_lang_String_Handler()
		{
			if (cb_addText_IIILjava_lang_String_ == null)
			{
				cb_addText_IIILjava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, IntPtr>)n_AddText_IIILjava_lang_String_);
			}
			return cb_addText_IIILjava_lang_String_;
		}

		/// <summary>
		/// Callback for the four-argument Java addText.
		/// </summary>
		private static void n_AddText_IIILjava_lang_String_(IntPtr jnienv, IntPtr nativeThis, int p0, int p1, int p2, IntPtr native_p3)
		{
			Page page = Java.Lang.Object.GetObject<Page>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			string text = JNIEnv.GetString(native_p3, JniHandleOwnership.DoNotTransfer);
			page.AddText(p0, p1, p2, text);
		}

		/// <summary>
		/// The two AddText overloads map to different JNI signatures. C# overload resolution picks
		/// one, and each keeps its own cached method ID, so a call reaches only the Java overload
		/// with the same argument count.
		/// </summary>
		[Register("addText", "(IIILjava/lang/String;)V", "GetAddText_IIILjava_lang_String_Handler")]
		public virtual void AddText(int p0, int p1, int p2, string p3)
		{
			if (id_addText_IIILjava_lang_String_ == IntPtr.Zero)
			{
				id_addText_IIILjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "addText", "(IIILjava/lang/String;)V");
			}
			IntPtr nativeP3 = JNIEnv.NewString(p3);

			JValue[] args = new JValue[4];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			args[3] = new JValue(nativeP3);

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_addText_IIILjava_lang_String_, args);
			}
			else
			{
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_addText_IIILjava_lang_String_, args);
			}
			JNIEnv.DeleteLocalRef(nativeP3);
		}

		private static Delegate GetAddText_IIILjava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_addText_IIILjava_lang_String_Ljava_lang_String_ == null)
			{
				cb_addText_IIILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, IntPtr, IntPtr>)n_AddText_IIILjava_lang_String_Ljava_lang_String_);
			}
			return cb_addText_IIILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the five-argument Java addText; it converts both string arguments before
		/// calling the managed overload.
		/// </summary>
		private static void n_AddText_IIILjava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr nativeThis, int p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			Page page = Java.Lang.Object.GetObject<Page>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			string text = JNIEnv.GetString(native_p3, JniHandleOwnership.DoNotTransfer);
			string options = JNIEnv.GetString(native_p4, JniHandleOwnership.DoNotTransfer);
			page.AddText(p0, p1, p2, text, options);
		}

		/// <summary>
		/// Creates two Java strings, passes them as the fourth and fifth JValues, and deletes both
		/// local references after the call.
		/// </summary>
		[Register("addText", "(IIILjava/lang/String;Ljava/lang/String;)V", "GetAddText_IIILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual void AddText(int p0, int p1, int p2, string p3, string p4)
		{
			if (id_addText_IIILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			{
				id_addText_IIILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "addText", "(IIILjava/lang/String;Ljava/lang/String;)V");
			}
			IntPtr nativeP3 = JNIEnv.NewString(p3);
			IntPtr nativeP4 = JNIEnv.NewString(p4);

			JValue[] args = new JValue[5];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			args[3] = new JValue(nativeP3);
			args[4] = new JValue(nativeP4);

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_addText_IIILjava_lang_String_Ljava_lang_String_, args);
			}
			else
			{
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_addText_IIILjava_lang_String_Ljava_lang_String_, args);
			}
			JNIEnv.DeleteLocalRef(nativeP3);
			JNIEnv.DeleteLocalRef(nativeP4);
		}

		private static Delegate GetAddTextAsHex_IIILjava_lang_String_Handler()
		{
			if (cb_addTextAsHex_IIILjava_lang_String_ == null)
			{
				cb_addTextAsHex_IIILjava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, IntPtr>)n_AddTextAsHex_IIILjava_lang_String_);
			}
			return cb_addTextAsHex_IIILjava_lang_String_;
		}

		/// <summary>
		/// Callback for the four-argument Java addTextAsHex.
		/// </summary>
		private static void n_AddTextAsHex_IIILjava_lang_String_(IntPtr jnienv, IntPtr nativeThis, int p0, int p1, int p2, IntPtr native_p3)
		{
			Page page = Java.Lang.Object.GetObject<Page>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			string text = JNIEnv.GetString(native_p3, JniHandleOwnership.DoNotTransfer);
			page.AddTextAsHex(p0, p1, p2, text);
		}

		/// <summary>
		/// Bound exactly like the four-argument AddText, but it calls the Java method addTextAsHex
		/// and uses its own method ID cache.
		/// </summary>
		[Register("addTextAsHex", "(IIILjava/lang/String;)V", "GetAddTextAsHex_IIILjava_lang_String_Handler")]
		public virtual void AddTextAsHex(int p0, int p1, int p2, string p3)
		{
			if (id_addTextAsHex_IIILjava_lang_String_ == IntPtr.Zero)
			{
				id_addTextAsHex_IIILjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "addTextAsHex", "(IIILjava/lang/String;)V");
			}
			IntPtr nativeP3 = JNIEnv.NewString(p3);

			JValue[] args = new JValue[4];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			args[3] = new JValue(nativeP3);

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_addTextAsHex_IIILjava_lang_String_, args);
			}
			else
			{
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_addTextAsHex_IIILjava_lang_String_, args);
			}
			JNIEnv.DeleteLocalRef(nativeP3);
		}

		private static Delegate GetAddTextAsHex_IIILjava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_addTextAsHex_IIILjava_lang_String_Ljava_lang_String_ == null)
			{
				cb_addTextAsHex_IIILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, IntPtr, IntPtr>)n_AddTextAsHex_IIILjava_lang_String_Ljava_lang_String_);
			}
			return cb_addTextAsHex_IIILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the five-argument Java addTextAsHex; it converts the two strings with
		/// DoNotTransfer because Java still owns those references.
		/// </summary>
		private static void n_AddTextAsHex_IIILjava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr nativeThis, int p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			Page page = Java.Lang.Object.GetObject<Page>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			string text = JNIEnv.GetString(native_p3, JniHandleOwnership.DoNotTransfer);
			string options = JNIEnv.GetString(native_p4, JniHandleOwnership.DoNotTransfer);
			page.AddTextAsHex(p0, p1, p2, text, options);
		}

		/// <summary>
		/// Uses the same argument layout as the five-argument AddText, against the Java
		/// addTextAsHex signature.
		/// </summary>
		[Register("addTextAsHex", "(IIILjava/lang/String;Ljava/lang/String;)V", "GetAddTextAsHex_IIILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual void AddTextAsHex(int p0, int p1, int p2, string p3, string p4)
		{
			if (id_addTextAsHex_IIILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			{
				id_addTextAsHex_IIILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "addTextAsHex", "(IIILjava/lang/String;Ljava/lang/String;)V");
			}
			IntPtr nativeP3 = JNIEnv.NewString(p3);
			IntPtr nativeP4 = JNIEnv.NewString(p4);

			JValue[] args = new JValue[5];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			args[3] = new JValue(nativeP3);
			args[4] = new JValue(nativeP4);

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_addTextAsHex_IIILjava_lang_String_Ljava_lang_String_, args);
			}
			else
			{
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_addTextAsHex_IIILjava_lang_String_Ljava_lang_String_, args);
			}
			JNIEnv.DeleteLocalRef(nativeP3);
			JNIEnv.DeleteLocalRef(nativeP4);
		}

		private static Delegate GetRender_Ljava_lang_String_Handler()
		{
			if (cb_render_Ljava_lang_String_ == null)
			{
				cb_render_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Render_Ljava_lang_String_);
			}
			return cb_render_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java render on a managed subclass; it converts the single string and calls
		/// the virtual Render.
		/// </summary>
		private static void n_Render_Ljava_lang_String_(IntPtr jnienv, IntPtr nativeThis, IntPtr native_p0)
		{
			Page page = Java.Lang.Object.GetObject<Page>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			page.Render(value);
		}

		/// <summary>
		/// Passes one string to Java render, then frees it after the call.
		/// </summary>
		[Register("render", "(Ljava/lang/String;)V", "GetRender_Ljava_lang_String_Handler")]
		public virtual void Render(string p0)
		{
			if (id_render_Ljava_lang_String_ == IntPtr.Zero)
			{
				id_render_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "render", "(Ljava/lang/String;)V");
			}
			IntPtr nativeP0 = JNIEnv.NewString(p0);

			JValue[] args = new JValue[1];
			args[0] = new JValue(nativeP0);

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_render_Ljava_lang_String_, args);
			}
			else
			{
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_render_Ljava_lang_String_, args);
			}
			JNIEnv.DeleteLocalRef(nativeP0);
		}

		private static Delegate GetSetFont_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_setFont_Ljava_lang_String_Ljava_lang_String_ == null)
			{
				cb_setFont_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetFont_Ljava_lang_String_Ljava_lang_String_);
			}
			return cb_setFont_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the two-string Java setFont.
		/// </summary>
		private static void n_SetFont_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr nativeThis, IntPtr native_p0, IntPtr native_p1)
		{
			Page page = Java.Lang.Object.GetObject<Page>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			string first = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			string second = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
			page.SetFont(first, second);
		}

		/// <summary>
		/// Creates two Java strings in argument order, passes them as the two JValues the signature
		/// requires, and deletes both after the call.
		/// </summary>
		[Register("setFont", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetFont_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void SetFont(string p0, string p1)
		{
			if (id_setFont_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			{
				id_setFont_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setFont", "(Ljava/lang/String;Ljava/lang/String;)V");
			}
			IntPtr nativeP0 = JNIEnv.NewString(p0);
			IntPtr nativeP1 = JNIEnv.NewString(p1);

			JValue[] args = new JValue[2];
			args[0] = new JValue(nativeP0);
			args[1] = new JValue(nativeP1);

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_setFont_Ljava_lang_String_Ljava_lang_String_, args);
			}
			else
			{
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_setFont_Ljava_lang_String_Ljava_lang_String_, args);
			}
			JNIEnv.DeleteLocalRef(nativeP0);
			JNIEnv.DeleteLocalRef(nativeP1);
		}

		private static Delegate GetSetFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
			{
				cb_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_SetFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			}
			return cb_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the three-string Java setFont; it converts all three references without
		/// taking ownership.
		/// </summary>
		private static void n_SetFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr nativeThis, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Page page = Java.Lang.Object.GetObject<Page>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			string first = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			string second = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
			string third = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
			page.SetFont(first, second, third);
		}

		/// <summary>
		/// The three-string overload keeps a method ID separate from the two-string one, because
		/// the JNI signatures differ.
		/// </summary>
		[Register("setFont", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSetFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void SetFont(string p0, string p1, string p2)
		{
			if (id_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			{
				id_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setFont", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			}
			IntPtr nativeP0 = JNIEnv.NewString(p0);
			IntPtr nativeP1 = JNIEnv.NewString(p1);
			IntPtr nativeP2 = JNIEnv.NewString(p2);

			JValue[] args = new JValue[3];
			args[0] = new JValue(nativeP0);
			args[1] = new JValue(nativeP1);
			args[2] = new JValue(nativeP2);

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, args);
			}
			else
			{
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, args);
			}
			// Frees each of the three local references made above, once the Java call has
			// returned.
			JNIEnv.DeleteLocalRef(nativeP0);
			JNIEnv.DeleteLocalRef(nativeP1);
			JNIEnv.DeleteLocalRef(nativeP2);
		}
	}
}
