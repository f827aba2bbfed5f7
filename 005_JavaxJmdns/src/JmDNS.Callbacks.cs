/*
 * Lets Java code call into managed JmDNS objects for each javax.jmdns.JmDNS method that a managed
 * subclass can override. Every method has three parts: a static Delegate field, a Get…Handler
 * method and an n_… callback. The Get…Handler method wraps the callback with
 * JNINativeWrapper.CreateDelegate the first time it is asked for, and caches the result in the
 * field. The Register attributes in JmDNSInvoker name these handler methods as connectors. When
 * Java calls in, the callback turns JNI handles into managed objects, calls the virtual managed
 * member on the target, and turns any result back into a JNI value.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace Javax.Jmdns
{
	abstract partial class JmDNS
	{
		/// <summary>
		/// Holds the wrapped callback for addServiceListener after its first creation, so each
		/// later request returns the same delegate instead of building a new one.
		/// </summary>
		static Delegate cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of AddServiceListener. The runtime finds it by
		/// that name string rather than through a direct call, which is why unused-member warnings
		/// are turned off around it.
		/// </summary>
		static Delegate GetAddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler ()
		{
			// The delegate type must match the callback exactly: the JNI environment, the target
			// object, and one IntPtr for each reference parameter. A mismatch would give a cast
			// error here, not a bad native call later.
			if (cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == null)
				cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_);
			return cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		}
		/// <summary>
		/// Runs when Java calls addServiceListener on an object that has a managed peer. The
		/// arguments arrive as raw JNI handles, and the method forwards them to the managed
		/// override.
		/// </summary>
		static void n_AddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves the JNI reference with the Java caller, which still owns it;
			// this method must not delete it.
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. The JNI reference itself stays
			// untouched and owned by Java.
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the managed peer for the listener handle, again without taking
			// ownership of the reference.
			IServiceListener p1 = Java.Lang.Object.GetObject<IServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			try {
				// A virtual call, so a managed subclass's override of AddServiceListener gets the
				// converted arguments.
				__this.AddServiceListener (p0, p1);
				// Keeps the listener's managed peer reachable until the forwarded call has
				// returned.
				GC.KeepAlive (p1);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for addServiceTypeListener, built once by the handler method below.
		/// </summary>
		static Delegate cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
#pragma warning disable 0169
		static Delegate GetAddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler ()
		{
			if (cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == null)
				cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_);
			return cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		}
		/// <summary>
		/// Same pattern as the service listener callback, but with one listener argument and no
		/// string to convert.
		/// </summary>
		static void n_AddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IServiceTypeListener p0 = Java.Lang.Object.GetObject<IServiceTypeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			try {
				// Passes the converted type listener to the managed override; the KeepAlive after
				// it keeps that peer alive until this call ends.
				__this.AddServiceTypeListener (p0);
				GC.KeepAlive (p0);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for removeServiceListener, which takes the same argument shapes as
		/// addServiceListener.
		/// </summary>
		static Delegate cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
#pragma warning disable 0169
		static Delegate GetRemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler ()
		{
			if (cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == null)
				cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_);
			return cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		}
		/// <summary>
		/// Converts the service type string and the listener handle, then forwards them to the
		/// managed RemoveServiceListener.
		/// </summary>
		static void n_RemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IServiceListener p1 = Java.Lang.Object.GetObject<IServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			try {
				__this.RemoveServiceListener (p0, p1);
				GC.KeepAlive (p1);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for removeServiceTypeListener.
		/// </summary>
		static Delegate cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
#pragma warning disable 0169
		static Delegate GetRemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler ()
		{
			if (cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == null)
				cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_);
			return cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		}
		/// <summary>
		/// Converts the listener handle without taking ownership and forwards it to the managed
		/// RemoveServiceTypeListener.
		/// </summary>
		static void n_RemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IServiceTypeListener p0 = Java.Lang.Object.GetObject<IServiceTypeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			try {
				__this.RemoveServiceTypeListener (p0);
				GC.KeepAlive (p0);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for registerService, whose only argument is a ServiceInfo object.
		/// </summary>
		static Delegate cb_registerService_Ljavax_jmdns_ServiceInfo_;
#pragma warning disable 0169
		static Delegate GetRegisterService_Ljavax_jmdns_ServiceInfo_Handler ()
		{
			if (cb_registerService_Ljavax_jmdns_ServiceInfo_ == null)
				cb_registerService_Ljavax_jmdns_ServiceInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterService_Ljavax_jmdns_ServiceInfo_);
			return cb_registerService_Ljavax_jmdns_ServiceInfo_;
		}
		/// <summary>
		/// Wraps the incoming ServiceInfo handle in its managed peer and hands it to the managed
		/// RegisterService.
		/// </summary>
		static void n_RegisterService_Ljavax_jmdns_ServiceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ServiceInfo p0 = Java.Lang.Object.GetObject<ServiceInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			try {
				__this.RegisterService (p0);
				GC.KeepAlive (p0);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for registerServiceType. It is a Func, not an Action, because the Java
		/// method returns a boolean.
		/// </summary>
		static Delegate cb_registerServiceType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRegisterServiceType_Ljava_lang_String_Handler ()
		{
			if (cb_registerServiceType_Ljava_lang_String_ == null)
				cb_registerServiceType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RegisterServiceType_Ljava_lang_String_);
			return cb_registerServiceType_Ljava_lang_String_;
		}
		/// <summary>
		/// The bool that the managed override returns goes straight back to Java as the native
		/// return value; no handle conversion is needed for a primitive.
		/// </summary>
		static bool n_RegisterServiceType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			try {
				return __this.RegisterServiceType (p0);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the two-string getServiceInfo overload.
		/// </summary>
		static Delegate cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_);
			return cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		}
		/// <summary>
		/// Returns an IntPtr because Java expects an object reference for the ServiceInfo result.
		/// </summary>
		static IntPtr n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			try {
				ServiceInfo __ret = __this.GetServiceInfo (p0, p1);
				// ToLocalJniHandle makes a new local reference for the managed result. Java
				// receives it as the return value of the native call.
				return JNIEnv.ToLocalJniHandle (__ret);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getServiceInfo overload whose JNI signature ends in J, an extra
		/// long argument.
		/// </summary>
		static Delegate cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler ()
		{
			if (cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J == null)
				cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr>) n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_J);
			return cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		}
		/// <summary>
		/// The long arrives as a plain 64-bit value, so only the two strings need conversion before
		/// the call.
		/// </summary>
		static IntPtr n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			try {
				ServiceInfo __ret = __this.GetServiceInfo (p0, p1, p2);
				return JNIEnv.ToLocalJniHandle (__ret);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getServiceInfo overload taking a boolean (Z) and then a long (J)
		/// after the two strings.
		/// </summary>
		static Delegate cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
#pragma warning disable 0169
		static Delegate GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler ()
		{
			if (cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == null)
				cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, long, IntPtr>) n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ);
			return cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		}
		/// <summary>
		/// Forwards the bool and long in the same order Java supplied them, after the two converted
		/// strings.
		/// </summary>
		static IntPtr n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, long p3)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			try {
				ServiceInfo __ret = __this.GetServiceInfo (p0, p1, p2, p3);
				return JNIEnv.ToLocalJniHandle (__ret);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getServiceInfo overload with a single boolean after the two
		/// strings.
		/// </summary>
		static Delegate cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		}
		/// <summary>
		/// Same as the other getServiceInfo callbacks, with the bool passed through unchanged as
		/// the third argument.
		/// </summary>
		static IntPtr n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			try {
				ServiceInfo __ret = __this.GetServiceInfo (p0, p1, p2);
				return JNIEnv.ToLocalJniHandle (__ret);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for listBySubtype, which returns a Java Map.
		/// </summary>
		static Delegate cb_listBySubtype_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetListBySubtype_Ljava_lang_String_Handler ()
		{
			if (cb_listBySubtype_Ljava_lang_String_ == null)
				cb_listBySubtype_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ListBySubtype_Ljava_lang_String_);
			return cb_listBySubtype_Ljava_lang_String_;
		}
		/// <summary>
		/// Converts the type string, calls the managed ListBySubtype, and returns the resulting
		/// dictionary as a Java map handle.
		/// </summary>
		static IntPtr n_ListBySubtype_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			try {
				IDictionary<string, ServiceInfo[]> __ret = __this.ListBySubtype (p0);
				// JavaDictionary.ToLocalJniHandle turns the managed IDictionary of ServiceInfo
				// arrays into a local reference that Java can use as a java.util.Map.
				return JavaDictionary<string, ServiceInfo[]>.ToLocalJniHandle (__ret);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the listBySubtype overload with an extra long argument.
		/// </summary>
		static Delegate cb_listBySubtype_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetListBySubtype_Ljava_lang_String_JHandler ()
		{
			if (cb_listBySubtype_Ljava_lang_String_J == null)
				cb_listBySubtype_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_ListBySubtype_Ljava_lang_String_J);
			return cb_listBySubtype_Ljava_lang_String_J;
		}
		/// <summary>
		/// Identical to the single-argument listBySubtype callback, except that the long is passed
		/// through unchanged.
		/// </summary>
		static IntPtr n_ListBySubtype_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			try {
				IDictionary<string, ServiceInfo[]> __ret = __this.ListBySubtype (p0, p1);
				return JavaDictionary<string, ServiceInfo[]>.ToLocalJniHandle (__ret);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the list overload taking a string and a long.
		/// </summary>
		static Delegate cb_list_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetList_Ljava_lang_String_JHandler ()
		{
			if (cb_list_Ljava_lang_String_J == null)
				cb_list_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_List_Ljava_lang_String_J);
			return cb_list_Ljava_lang_String_J;
		}
		/// <summary>
		/// Returns the managed ServiceInfo array to Java as an array handle.
		/// </summary>
		static IntPtr n_List_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			try {
				ServiceInfo[] __ret = __this.List (p0, p1);
				// JNIEnv.NewArray builds a Java ServiceInfo[] from the managed array and returns a
				// local reference to it.
				return JNIEnv.NewArray (__ret);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the single-string list overload.
		/// </summary>
		static Delegate cb_list_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetList_Ljava_lang_String_Handler ()
		{
			if (cb_list_Ljava_lang_String_ == null)
				cb_list_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_List_Ljava_lang_String_);
			return cb_list_Ljava_lang_String_;
		}
		/// <summary>
		/// Converts the string, calls the managed List, and returns its array as a new Java array.
		/// </summary>
		static IntPtr n_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			try {
				ServiceInfo[] __ret = __this.List (p0);
				return JNIEnv.NewArray (__ret);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for unregisterService.
		/// </summary>
		static Delegate cb_unregisterService_Ljavax_jmdns_ServiceInfo_;
#pragma warning disable 0169
		static Delegate GetUnregisterService_Ljavax_jmdns_ServiceInfo_Handler ()
		{
			if (cb_unregisterService_Ljavax_jmdns_ServiceInfo_ == null)
				cb_unregisterService_Ljavax_jmdns_ServiceInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterService_Ljavax_jmdns_ServiceInfo_);
			return cb_unregisterService_Ljavax_jmdns_ServiceInfo_;
		}
		/// <summary>
		/// Wraps the ServiceInfo handle in its managed peer, forwards it to UnregisterService, then
		/// keeps that peer alive until the call has finished.
		/// </summary>
		static void n_UnregisterService_Ljavax_jmdns_ServiceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ServiceInfo p0 = Java.Lang.Object.GetObject<ServiceInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			try {
				__this.UnregisterService (p0);
				GC.KeepAlive (p0);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for unregisterAllServices. The delegate takes only the environment and
		/// target handles because the Java method has no parameters.
		/// </summary>
		static Delegate cb_unregisterAllServices;
#pragma warning disable 0169
		static Delegate GetUnregisterAllServicesHandler ()
		{
			if (cb_unregisterAllServices == null)
				cb_unregisterAllServices = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregisterAllServices);
			return cb_unregisterAllServices;
		}
		/// <summary>
		/// Resolves the target object and calls the managed UnregisterAllServices; there is nothing
		/// to convert and nothing to return.
		/// </summary>
		static void n_UnregisterAllServices (IntPtr jnienv, IntPtr native__this)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				__this.UnregisterAllServices ();
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for printServices, which, like unregisterAllServices, has no parameters
		/// and no result.
		/// </summary>
		static Delegate cb_printServices;
#pragma warning disable 0169
		static Delegate GetPrintServicesHandler ()
		{
			if (cb_printServices == null)
				cb_printServices = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintServices);
			return cb_printServices;
		}
		/// <summary>
		/// Forwards a parameterless Java call to the managed PrintServices override.
		/// </summary>
		static void n_PrintServices (IntPtr jnienv, IntPtr native__this)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				__this.PrintServices ();
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the two-string requestServiceInfo overload.
		/// </summary>
		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		}
		/// <summary>
		/// Converts both strings and forwards them to RequestServiceInfo; the void result means
		/// there is nothing to send back.
		/// </summary>
		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			try {
				__this.RequestServiceInfo (p0, p1);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the requestServiceInfo overload with an extra long argument.
		/// </summary>
		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_J);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		}
		/// <summary>
		/// Passes the long through unchanged after the two converted strings.
		/// </summary>
		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			try {
				__this.RequestServiceInfo (p0, p1, p2);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the requestServiceInfo overload taking a boolean then a long.
		/// </summary>
		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
#pragma warning disable 0169
		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, long>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		}
		/// <summary>
		/// Argument order is strings, bool, long, matching the Z then J order of the JNI signature.
		/// </summary>
		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, long p3)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			try {
				__this.RequestServiceInfo (p0, p1, p2, p3);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the requestServiceInfo overload taking only a boolean after the
		/// strings.
		/// </summary>
		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		}
		/// <summary>
		/// Forwards the two converted strings and the bool to the three-argument managed
		/// RequestServiceInfo.
		/// </summary>
		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			try {
				__this.RequestServiceInfo (p0, p1, p2);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java getter getHostName, which maps to the managed HostName
		/// property.
		/// </summary>
		static Delegate cb_getHostName;
#pragma warning disable 0169
		static Delegate GetGetHostNameHandler ()
		{
			if (cb_getHostName == null)
				cb_getHostName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostName);
			return cb_getHostName;
		}
		/// <summary>
		/// Reads the managed HostName property and returns it to Java as a string reference.
		/// </summary>
		static IntPtr n_GetHostName (IntPtr jnienv, IntPtr native__this)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				string __ret = __this.HostName;
				// JNIEnv.NewString makes a new Java string from the managed value and hands back
				// its local reference.
				return JNIEnv.NewString (__ret);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getInterface, which maps to the managed Interface property.
		/// </summary>
		static Delegate cb_getInterface;
#pragma warning disable 0169
		static Delegate GetGetInterfaceHandler ()
		{
			if (cb_getInterface == null)
				cb_getInterface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterface);
			return cb_getInterface;
		}
		/// <summary>
		/// Reads the Interface property and returns the InetAddress as a new local reference.
		/// </summary>
		static IntPtr n_GetInterface (IntPtr jnienv, IntPtr native__this)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				Java.Net.InetAddress __ret = __this.Interface;
				return JNIEnv.ToLocalJniHandle (__ret);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getName, which maps to the managed Name property.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}
		/// <summary>
		/// Returns the managed Name value to Java as a newly made string reference.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				string __ret = __this.Name;
				return JNIEnv.NewString (__ret);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getDelegate, which maps to the managed Delegate property.
		/// </summary>
		static Delegate cb_getDelegate;
#pragma warning disable 0169
		static Delegate GetGetDelegateHandler ()
		{
			if (cb_getDelegate == null)
				cb_getDelegate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDelegate);
			return cb_getDelegate;
		}
		/// <summary>
		/// Returns the JmDNS.IDelegate from the managed Delegate property as a local reference.
		/// </summary>
		static IntPtr n_GetDelegate (IntPtr jnienv, IntPtr native__this)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				JmDNS.IDelegate __ret = __this.Delegate;
				return JNIEnv.ToLocalJniHandle (__ret);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setDelegate. It is a Func because the Java method both takes and
		/// returns a JmDNS$Delegate.
		/// </summary>
		static Delegate cb_setDelegate_Ljavax_jmdns_JmDNS_Delegate_;
#pragma warning disable 0169
		static Delegate GetSetDelegate_Ljavax_jmdns_JmDNS_Delegate_Handler ()
		{
			if (cb_setDelegate_Ljavax_jmdns_JmDNS_Delegate_ == null)
				cb_setDelegate_Ljavax_jmdns_JmDNS_Delegate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDelegate_Ljavax_jmdns_JmDNS_Delegate_);
			return cb_setDelegate_Ljavax_jmdns_JmDNS_Delegate_;
		}
		/// <summary>
		/// Forwards the new delegate to the managed SetDelegate and passes its return value back to
		/// Java.
		/// </summary>
		static IntPtr n_SetDelegate_Ljavax_jmdns_JmDNS_Delegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JmDNS __this = Java.Lang.Object.GetObject<JmDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			JmDNS.IDelegate p0 = Java.Lang.Object.GetObject<JmDNS.IDelegate> (native_p0, JniHandleOwnership.DoNotTransfer);
			try {
				JmDNS.IDelegate __ret = __this.SetDelegate (p0);
				// Keeps the argument's peer alive past the call. The result is converted only
				// afterwards, so its local reference is made just before it goes back to Java.
				GC.KeepAlive (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			} finally {
			}
		}
#pragma warning restore 0169
	}
}
