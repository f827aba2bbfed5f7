/*
 * Connects Java calls on a Pages object to managed code, and lets managed code call the Java
 * newPage and render methods. Each Java-visible member has a delegate field (cb_*) that is created
 * on first use and handed out by a Get*Handler method; that method is named in the member's
 * Register attribute. The matching n_* method finds the managed Pages for the Java this pointer
 * and forwards the call to the virtual member. NewPage and Render go the other way and call Java
 * through a cached method ID.
 */
using System;
using Android.Runtime;

namespace Crl.Android.Pdfwriter
{
	public partial class Pages
	{
		/// <summary>
		/// Stays null until GetGetCountHandler first runs; after that the same delegate is returned
		/// for every later request.
		/// </summary>
		static Delegate cb_getCount;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on the Count getter, so the runtime
		/// calls it to get the native callback for getCount.
		/// </summary>
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the jobject belongs to the Java caller, so looking up the managed
			// peer must not take over or release that reference.
			global::Crl.Android.Pdfwriter.Pages __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.Pages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}
#pragma warning restore 0169

		static Delegate cb_getIndirectObject;
#pragma warning disable 0169
		static Delegate GetGetIndirectObjectHandler ()
		{
			if (cb_getIndirectObject == null)
				cb_getIndirectObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIndirectObject);
			return cb_getIndirectObject;
		}

		static IntPtr n_GetIndirectObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Crl.Android.Pdfwriter.Pages __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.Pages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed IndirectObject is handed back as a new local JNI reference, which Java
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.IndirectObject);
		}
#pragma warning restore 0169

		static Delegate cb_getPageAt_I;
#pragma warning disable 0169
		static Delegate GetGetPageAt_IHandler ()
		{
			if (cb_getPageAt_I == null)
				cb_getPageAt_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPageAt_I);
			return cb_getPageAt_I;
		}

		static IntPtr n_GetPageAt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Crl.Android.Pdfwriter.Pages __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.Pages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The index goes unchanged to the virtual GetPageAt, so a managed override sees the
			// same int that Java passed.
			return JNIEnv.ToLocalJniHandle (__this.GetPageAt (p0));
		}
#pragma warning restore 0169

		static Delegate cb_newPage;
#pragma warning disable 0169
		static Delegate GetNewPageHandler ()
		{
			if (cb_newPage == null)
				cb_newPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewPage);
			return cb_newPage;
		}

		static IntPtr n_NewPage (IntPtr jnienv, IntPtr native__this)
		{
			global::Crl.Android.Pdfwriter.Pages __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.Pages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewPage ());
		}
#pragma warning restore 0169

		static Delegate cb_render;
#pragma warning disable 0169
		static Delegate GetRenderHandler ()
		{
			// Uses Action rather than Func because render returns void.
			if (cb_render == null)
				cb_render = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Render);
			return cb_render;
		}

		static void n_Render (IntPtr jnienv, IntPtr native__this)
		{
			global::Crl.Android.Pdfwriter.Pages __this = global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.Pages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Render ();
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID for newPage, looked up from class_ref on the first call and reused
		/// afterwards.
		/// </summary>
		static IntPtr id_newPage;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='Pages']/method[@name='newPage' and count(parameter)=0]"
		[Register ("newPage", "()Lcrl/android/pdfwriter/Page;", "GetNewPageHandler")]
		public virtual unsafe global::Crl.Android.Pdfwriter.Page NewPage ()
		{
			if (id_newPage == IntPtr.Zero)
				id_newPage = JNIEnv.GetMethodID (class_ref, "newPage", "()Lcrl/android/pdfwriter/Page;");
			// When the runtime type is exactly Pages, a normal virtual call is made. For a managed
			// subclass the call is nonvirtual against the Java Pages class, so it runs the Java
			// implementation. A virtual call there would dispatch back through n_NewPage into the
			// override and loop.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.Page> (JNIEnv.CallObjectMethod (Handle, id_newPage), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Crl.Android.Pdfwriter.Page> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_newPage), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_render;
		// Metadata.xml XPath method reference: path="/api/package[@name='crl.android.pdfwriter']/class[@name='Pages']/method[@name='render' and count(parameter)=0]"
		[Register ("render", "()V", "GetRenderHandler")]
		public virtual unsafe void Render ()
		{
			// Same cached ID and the same virtual or nonvirtual choice as NewPage, using a void
			// call.
			if (id_render == IntPtr.Zero)
				id_render = JNIEnv.GetMethodID (class_ref, "render", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_render);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_render);
		}
	}
}
