/*
 * Wraps a Java DNSQuestion class for C# through JNI, in the usual Xamarin.Android binding style.
 * Each Java method gets a C# wrapper that looks up a JNI method ID on first use, caches it,
 * converts the arguments to JNI values and calls into Java. Virtual methods also get a static n_
 * callback and a lazily built delegate, so Java can call back into managed overrides. Each wrapper
 * makes a virtual call when the runtime type is exactly DNSQuestion and a non-virtual call on the
 * Java class otherwise. Nested classes wrap Java inner subclasses and add only handle
 * constructors.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Javax.Jmdns.Impl
{
	[Register ("javax/jmdns/impl/DNSQuestion", DoNotGenerateAcw=true)]
	public class DNSQuestion : Javax.Jmdns.Impl.DNSEntry
	{
		/// <summary>
		/// Cached Java class reference, filled by FindClass the first time class_ref is read and
		/// reused on every later read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
		get {
				return JNIEnv.FindClass ("javax/jmdns/impl/DNSQuestion", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are the pair each wrapper compares against to choose
		/// between virtual and non-virtual Java dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DNSQuestion); }
		}
		
		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether this
		/// wrapper now owns the given reference or only borrows it.
		/// </summary>
		protected DNSQuestion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for the Java-to-managed addAnswers callback; it is built once by the getter
		/// below, which is named in the Register attribute on AddAnswers.
		/// </summary>
		static Delegate cb_addAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the cached one afterwards, so
		/// every registration hands Java the same callback.
		/// </summary>
		static Delegate GetAddAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Handler ()
		{
			if (cb_addAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_ == null)
				cb_addAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_);
			return cb_addAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_;
		}

		/// <summary>
		/// Entry point when Java calls addAnswers on an object backed by a managed subclass. It
		/// rebuilds wrappers from the raw handles with DoNotTransfer, because the caller still owns
		/// those references, then calls the virtual AddAnswers so a managed override runs.
		/// </summary>
		static void n_AddAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DNSQuestion __this = Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSQuestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Javax.Jmdns.Impl.JmDNSImpl p0 = Java.Lang.Object.GetObject<Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java Set arrives as a raw handle and is wrapped as an ICollection for the
			// managed method.
			ICollection<Javax.Jmdns.Impl.DNSRecord> p1 = Android.Runtime.JavaSet<Javax.Jmdns.Impl.DNSRecord>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddAnswers (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet; after the first call it holds the
		/// resolved ID.
		/// </summary>
		static IntPtr id_addAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_;
		
		[Register ("addAnswers", "(Ljavax/jmdns/impl/JmDNSImpl;Ljava/util/Set;)V", "GetAddAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Handler")]
		public unsafe virtual void AddAnswers (Javax.Jmdns.Impl.JmDNSImpl p0, ICollection<Javax.Jmdns.Impl.DNSRecord> p1)
		{
			if (id_addAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_ == IntPtr.Zero)
				id_addAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "addAnswers", "(Ljavax/jmdns/impl/JmDNSImpl;Ljava/util/Set;)V");
			// Builds a JNI local reference for the set; it must stay valid through the Java call
			// and is deleted right after it.
			IntPtr native_p1 = Android.Runtime.JavaSet<Javax.Jmdns.Impl.DNSRecord>.ToLocalJniHandle (p1);
			// If the object is exactly DNSQuestion, a normal virtual call is enough. A managed
			// subclass that overrides AddAnswers and calls base goes down the non-virtual branch
			// instead, so the call reaches the Java implementation and does not dispatch back into
			// the override.
			if (GetType () == ThresholdType) {
				// One JValue per Java parameter, in the order of the JNI signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_addAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_, __args);
			} else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_, new JValue (p0), new JValue (native_p1));
			// Releases the local set reference. Leaving it would keep the Java object referenced
			// until the native frame ends.
			JNIEnv.DeleteLocalRef (native_p1);
			// Keeps the managed wrappers reachable until the native call has returned, so their
			// Java references cannot be released mid-call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Cached callback delegate for addAnswersForServiceInfo, built on demand the same way as
		/// the addAnswers one.
		/// </summary>
		static Delegate cb_addAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_;
#pragma warning disable 0169
		static Delegate GetAddAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_Handler ()
		{
			if (cb_addAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_ == null)
				cb_addAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_);
			return cb_addAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_;
		}

		/// <summary>
		/// Java-to-managed path for the three-argument method: each handle is wrapped without
		/// taking ownership, then the protected virtual is called.
		/// </summary>
		static void n_AddAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			DNSQuestion __this = Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSQuestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Javax.Jmdns.Impl.JmDNSImpl p0 = Java.Lang.Object.GetObject<Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			ICollection<Javax.Jmdns.Impl.DNSRecord> p1 = Android.Runtime.JavaSet<Javax.Jmdns.Impl.DNSRecord>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			Javax.Jmdns.Impl.ServiceInfoImpl p2 = Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AddAnswersForServiceInfo (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_addAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_;
		
		/// <summary>
		/// Protected, so only subclasses can call it. It follows the same lookup, convert, dispatch
		/// and cleanup sequence as AddAnswers, with a ServiceInfoImpl as a third argument.
		/// </summary>
		[Register ("addAnswersForServiceInfo", "(Ljavax/jmdns/impl/JmDNSImpl;Ljava/util/Set;Ljavax/jmdns/impl/ServiceInfoImpl;)V", "GetAddAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_Handler")]
		protected unsafe virtual void AddAnswersForServiceInfo (Javax.Jmdns.Impl.JmDNSImpl p0, ICollection<Javax.Jmdns.Impl.DNSRecord> p1, Javax.Jmdns.Impl.ServiceInfoImpl p2)
		{
			if (id_addAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_ == IntPtr.Zero)
				id_addAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_ = JNIEnv.GetMethodID (class_ref, "addAnswersForServiceInfo", "(Ljavax/jmdns/impl/JmDNSImpl;Ljava/util/Set;Ljavax/jmdns/impl/ServiceInfoImpl;)V");
			// Only the set needs an explicit conversion and cleanup; p0 and p2 are already
			// Java-backed wrappers and go into JValue directly.
			IntPtr native_p1 = Android.Runtime.JavaSet<Javax.Jmdns.Impl.DNSRecord>.ToLocalJniHandle (p1);
			if (GetType () == ThresholdType) {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_addAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_, __args);
			} else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			// The set's local reference is deleted after either dispatch branch, and all three
			// arguments are kept alive until the call has finished.
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Cached delegate for the boolean-returning iAmTheOnlyOne callback.
		/// </summary>
		static Delegate cb_iAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_;
#pragma warning disable 0169
		static Delegate GetIAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_Handler ()
		{
			if (cb_iAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_ == null)
				cb_iAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_);
			return cb_iAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_;
		}

		/// <summary>
		/// Returns the managed override's answer straight back to the Java caller as the JNI
		/// boolean result.
		/// </summary>
		static bool n_IAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DNSQuestion __this = Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSQuestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Javax.Jmdns.Impl.JmDNSImpl p0 = Java.Lang.Object.GetObject<Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IAmTheOnlyOne (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_iAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_;
		
		/// <summary>
		/// Returns the Java method's boolean. The JNI signature "(Ljavax/jmdns/impl/JmDNSImpl;)Z"
		/// means one object argument and a boolean result.
		/// </summary>
		[Register ("iAmTheOnlyOne", "(Ljavax/jmdns/impl/JmDNSImpl;)Z", "GetIAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_Handler")]
		public unsafe virtual bool IAmTheOnlyOne (Javax.Jmdns.Impl.JmDNSImpl p0)
		{
			if (id_iAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
				id_iAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "iAmTheOnlyOne", "(Ljavax/jmdns/impl/JmDNSImpl;)Z");
			// The result goes into a local so that GC.KeepAlive can still run after the Java call
			// and before returning.
			bool __rm;
			if (GetType () == ThresholdType) {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				__rm = JNIEnv.CallBooleanMethod (Handle, id_iAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_, __args);
			} else {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_iAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_, __args);
			}
			GC.KeepAlive (p0);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the isExpired callback, whose only argument is a Java long.
		/// </summary>
		static Delegate cb_isExpired_J;
#pragma warning disable 0169
		static Delegate GetIsExpired_JHandler ()
		{
			if (cb_isExpired_J == null)
				cb_isExpired_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsExpired_J);
			return cb_isExpired_J;
		}

		/// <summary>
		/// The long arrives as a plain value, so unlike the object arguments there is no handle to
		/// wrap before calling the managed method.
		/// </summary>
		static bool n_IsExpired_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			DNSQuestion __this = Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSQuestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsExpired (p0);
		}
#pragma warning restore 0169

		static IntPtr id_isExpired_J;
		
		/// <summary>
		/// Overrides the DNSEntry member. It has no reference arguments, so it needs no
		/// local-reference cleanup or KeepAlive.
		/// </summary>
		[Register ("isExpired", "(J)Z", "GetIsExpired_JHandler")]
		public unsafe override bool IsExpired (long p0)
		{
			if (id_isExpired_J == IntPtr.Zero)
				id_isExpired_J = JNIEnv.GetMethodID (class_ref, "isExpired", "(J)Z");
			// Returns directly from either branch because no cleanup has to follow the call.
			if (GetType () == ThresholdType) {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallBooleanMethod (Handle, id_isExpired_J, __args);
			} else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isExpired_J, new JValue (p0));
		}

		/// <summary>
		/// Cached delegate for the isStale callback. It has the same shape as isExpired: one long
		/// in, boolean out.
		/// </summary>
		static Delegate cb_isStale_J;
#pragma warning disable 0169
		static Delegate GetIsStale_JHandler ()
		{
			if (cb_isStale_J == null)
				cb_isStale_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsStale_J);
			return cb_isStale_J;
		}

		/// <summary>
		/// Wraps this object without taking ownership and passes the long through unchanged.
		/// </summary>
		static bool n_IsStale_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			DNSQuestion __this = Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSQuestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStale (p0);
		}
#pragma warning restore 0169

		static IntPtr id_isStale_J;
		
		/// <summary>
		/// Override of the DNSEntry member; its dispatch is identical to IsExpired except for the
		/// method ID.
		/// </summary>
		[Register ("isStale", "(J)Z", "GetIsStale_JHandler")]
		public unsafe override bool IsStale (long p0)
		{
			if (id_isStale_J == IntPtr.Zero)
				id_isStale_J = JNIEnv.GetMethodID (class_ref, "isStale", "(J)Z");
			if (GetType () == ThresholdType) {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallBooleanMethod (Handle, id_isStale_J, __args);
			} else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isStale_J, new JValue (p0));
		}

		/// <summary>
		/// Static factory. The empty connector string in Register means it has no Java-to-managed
		/// callback, so it cannot be overridden.
		/// </summary>
		static IntPtr id_newQuestion_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_Z;
		[Register ("newQuestion", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;Z)Ljavax/jmdns/impl/DNSQuestion;", "")]
		public unsafe static Javax.Jmdns.Impl.DNSQuestion NewQuestion (string p0, Javax.Jmdns.Impl.Constants.DNSRecordType p1, Javax.Jmdns.Impl.Constants.DNSRecordClass p2, bool p3)
		{
			// Uses GetStaticMethodID because the Java method is static and is called on the class,
			// not on an instance.
			if (id_newQuestion_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_Z == IntPtr.Zero)
				id_newQuestion_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_Z = JNIEnv.GetStaticMethodID (class_ref, "newQuestion", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;Z)Ljavax/jmdns/impl/DNSQuestion;");
			// Copies the C# string into a new Java string as a local reference, which is deleted
			// once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// TransferLocalRef gives the new wrapper ownership of the local reference Java
			// returned, so this method does not delete it.
			Javax.Jmdns.Impl.DNSQuestion __ret = Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSQuestion> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newQuestion_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_Z, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			// p1 and p2 are kept alive through the call; p0 is a plain string whose Java copy
			// native_p0 was handled explicitly.
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the toString(StringBuilder) callback.
		/// </summary>
		static Delegate cb_toString_Ljava_lang_StringBuilder_;
#pragma warning disable 0169
		static Delegate GetToString_Ljava_lang_StringBuilder_Handler ()
		{
			if (cb_toString_Ljava_lang_StringBuilder_ == null)
				cb_toString_Ljava_lang_StringBuilder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ToString_Ljava_lang_StringBuilder_);
			return cb_toString_Ljava_lang_StringBuilder_;
		}

		/// <summary>
		/// Wraps the Java StringBuilder without taking ownership, so the managed override works on
		/// the same builder the Java caller holds.
		/// </summary>
		static void n_ToString_Ljava_lang_StringBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DNSQuestion __this = Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSQuestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.StringBuilder p0 = Java.Lang.Object.GetObject<Java.Lang.StringBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ToString (p0);
		}
#pragma warning restore 0169

		static IntPtr id_toString_Ljava_lang_StringBuilder_;
		
		/// <summary>
		/// Passes the caller's StringBuilder to Java. The method returns void, so any text it
		/// produces has to come back through that builder.
		/// </summary>
		[Register ("toString", "(Ljava/lang/StringBuilder;)V", "GetToString_Ljava_lang_StringBuilder_Handler")]
		public unsafe virtual void ToString (Java.Lang.StringBuilder p0)
		{
			if (id_toString_Ljava_lang_StringBuilder_ == IntPtr.Zero)
				id_toString_Ljava_lang_StringBuilder_ = JNIEnv.GetMethodID (class_ref, "toString", "(Ljava/lang/StringBuilder;)V");
			if (GetType () == ThresholdType) {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_toString_Ljava_lang_StringBuilder_, __args);
			} else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_toString_Ljava_lang_StringBuilder_, new JValue (p0));
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Wrapper for a Java inner subclass. It adds no members, so every call goes through the
		/// DNSQuestion wrappers above.
		/// </summary>
		[Register ("javax/jmdns/impl/DNSQuestion$AllRecords", DoNotGenerateAcw=true)]
		public class AllRecords : Javax.Jmdns.Impl.DNSQuestion
		{
			
			protected AllRecords (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Wrapper for another Java inner subclass, with only the handle constructor used when Java
		/// objects are wrapped.
		/// </summary>
		[Register ("javax/jmdns/impl/DNSQuestion$DNS4Address", DoNotGenerateAcw=true)]
		public class DNS4Address : Javax.Jmdns.Impl.DNSQuestion
		{
			
			protected DNS4Address (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Same shape as DNS4Address, bound to its own Java inner class name.
		/// </summary>
		[Register ("javax/jmdns/impl/DNSQuestion$DNS6Address", DoNotGenerateAcw=true)]
		public class DNS6Address : Javax.Jmdns.Impl.DNSQuestion
		{
			
			protected DNS6Address (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Handle-only wrapper; all behaviour is inherited from DNSQuestion.
		/// </summary>
		[Register ("javax/jmdns/impl/DNSQuestion$HostInformation", DoNotGenerateAcw=true)]
		public class HostInformation : Javax.Jmdns.Impl.DNSQuestion
		{
			
			protected HostInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Handle-only wrapper registered under the Java inner class name given in its Register
		/// attribute.
		/// </summary>
		[Register ("javax/jmdns/impl/DNSQuestion$Pointer", DoNotGenerateAcw=true)]
		public class Pointer : Javax.Jmdns.Impl.DNSQuestion
		{
			
			protected Pointer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Handle-only wrapper; it has no managed constructor that creates a new Java object.
		/// </summary>
		[Register ("javax/jmdns/impl/DNSQuestion$Service", DoNotGenerateAcw=true)]
		public class Service : Javax.Jmdns.Impl.DNSQuestion
		{
			
			protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Last of the handle-only inner-class wrappers; it inherits all method bindings unchanged.
		/// </summary>
		[Register ("javax/jmdns/impl/DNSQuestion$Text", DoNotGenerateAcw=true)]
		public class Text : Javax.Jmdns.Impl.DNSQuestion
		{
			
			protected Text (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
