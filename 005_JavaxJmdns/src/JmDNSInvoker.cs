/*
 * Calls into an existing Java javax.jmdns.JmDNS object from managed code whenever the managed side
 * holds one only through the abstract JmDNS type. Each override caches a JNI method ID in a static
 * field the first time it is used. It then converts managed arguments into JValue entries, making
 * and later deleting local string references, and calls the Java method on Handle. Object results
 * are wrapped with TransferLocalRef, so the wrapper takes over the returned reference. Each
 * Register attribute names a Get…Handler connector in JmDNS.Callbacks.cs, tying the Java method to
 * the callback used when Java calls into a managed override.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Javax.Jmdns
{
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java class javax/jmdns/JmDNS, so no
	/// separate Java wrapper class is made for it.
	/// </summary>
	[Register ("javax/jmdns/JmDNS", DoNotGenerateAcw=true)]
	internal class JmDNSInvoker : JmDNS
	{
		/// <summary>
		/// Wraps an existing Java object. The transfer value tells the base class whether it now
		/// owns the reference behind handle or must leave it alone.
		/// </summary>
		public JmDNSInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Gives JmDNSInvoker as this wrapper's threshold type to the Java.Lang.Object base class.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (JmDNSInvoker); }
		}

		/// <summary>
		/// JNI method ID for addServiceListener, looked up once and reused on later calls;
		/// IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		/// <summary>
		/// The first two values give the Java method name and its JNI signature. The third names
		/// the handler in JmDNS.Callbacks.cs that Java calls use to reach a managed override.
		/// </summary>
		[Register ("addServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V", "GetAddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler")]
		public override void AddServiceListener (string p0, IServiceListener p1)
		{
			// The lookup uses class_ref and the exact JNI signature. A signature that differs from
			// the Java method makes GetMethodID fail, not select another overload.
			if (id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == IntPtr.Zero)
				id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNIEnv.GetMethodID (class_ref, "addServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V");
			// Makes a local Java string reference that only lives for this call and must be
			// deleted once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			// The listener goes in as its object handle, which is why its managed peer is kept
			// alive below until the call is done.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_, __args);
			// Deletes the temporary string reference right after the call so repeated calls do not
			// pile up local references in the current JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
			// Keeps the listener's managed peer reachable until CallVoidMethod has returned.
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Method ID cache for removeServiceListener, filled the first time RemoveServiceListener
		/// runs.
		/// </summary>
		static IntPtr id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		[Register ("removeServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V", "GetRemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler")]
		public override void RemoveServiceListener (string p0, IServiceListener p1)
		{
			if (id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == IntPtr.Zero)
				id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNIEnv.GetMethodID (class_ref, "removeServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// Same argument steps as AddServiceListener; only the cached method ID differs.
			JNIEnv.CallVoidMethod (Handle, id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Method ID cache for addServiceTypeListener.
		/// </summary>
		static IntPtr id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		[Register ("addServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V", "GetAddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler")]
		public override void AddServiceTypeListener (IServiceTypeListener p0)
		{
			if (id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == IntPtr.Zero)
				id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNIEnv.GetMethodID (class_ref, "addServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V");
			// No strings here, so there are no local references to delete; the single listener
			// handle is the only argument.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Method ID cache for removeServiceTypeListener.
		/// </summary>
		static IntPtr id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		[Register ("removeServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V", "GetRemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler")]
		public override void RemoveServiceTypeListener (IServiceTypeListener p0)
		{
			if (id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == IntPtr.Zero)
				id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNIEnv.GetMethodID (class_ref, "removeServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Method ID cache for registerService.
		/// </summary>
		static IntPtr id_registerService_Ljavax_jmdns_ServiceInfo_;
		[Register ("registerService", "(Ljavax/jmdns/ServiceInfo;)V", "GetRegisterService_Ljavax_jmdns_ServiceInfo_Handler")]
		public override void RegisterService (ServiceInfo p0)
		{
			if (id_registerService_Ljavax_jmdns_ServiceInfo_ == IntPtr.Zero)
				id_registerService_Ljavax_jmdns_ServiceInfo_ = JNIEnv.GetMethodID (class_ref, "registerService", "(Ljavax/jmdns/ServiceInfo;)V");
			JValue[] __args = new JValue [1];
			// The ServiceInfo goes in by its existing handle; KeepAlive after the call keeps the
			// managed peer alive until the call ends.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_registerService_Ljavax_jmdns_ServiceInfo_, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Method ID cache for registerServiceType, whose JNI signature returns Z, a boolean.
		/// </summary>
		static IntPtr id_registerServiceType_Ljava_lang_String_;
		[Register ("registerServiceType", "(Ljava/lang/String;)Z", "GetRegisterServiceType_Ljava_lang_String_Handler")]
		public override bool RegisterServiceType (string p0)
		{
			if (id_registerServiceType_Ljava_lang_String_ == IntPtr.Zero)
				id_registerServiceType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerServiceType", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is read before the string reference is deleted, then returned once
			// cleanup is done.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_registerServiceType_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for the two-string getServiceInfo overload.
		/// </summary>
		static IntPtr id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		[Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override ServiceInfo GetServiceInfo (string p0, string p1)
		{
			if (id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// TransferLocalRef gives the returned local reference to the managed wrapper, so this
			// method does not delete it; only the two argument strings are deleted.
			Javax.Jmdns.ServiceInfo __ret = Java.Lang.Object.GetObject<Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for the getServiceInfo overload with a trailing boolean.
		/// </summary>
		static IntPtr id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		[Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public override ServiceInfo GetServiceInfo (string p0, string p1, bool p2)
		{
			if (id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The bool goes straight into a JValue; only the two strings needed conversion to
			// references.
			__args [2] = new JValue (p2);
			Javax.Jmdns.ServiceInfo __ret = Java.Lang.Object.GetObject<Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for the getServiceInfo overload ending in a boolean and a long.
		/// </summary>
		static IntPtr id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		[Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler")]
		public override ServiceInfo GetServiceInfo (string p0, string p1, bool p2, long p3)
		{
			if (id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == IntPtr.Zero)
				id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Four slots in the order strings, bool, long, matching the (String, String, Z, J)
			// signature; a change in order would not match the looked-up method.
			JValue[] __args = new JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			Javax.Jmdns.ServiceInfo __ret = Java.Lang.Object.GetObject<Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for the getServiceInfo overload ending in a long.
		/// </summary>
		static IntPtr id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		[Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler")]
		public override ServiceInfo GetServiceInfo (string p0, string p1, long p2)
		{
			if (id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
				id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			Javax.Jmdns.ServiceInfo __ret = Java.Lang.Object.GetObject<Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for listBySubtype, which returns a java.util.Map.
		/// </summary>
		static IntPtr id_listBySubtype_Ljava_lang_String_;
		[Register ("listBySubtype", "(Ljava/lang/String;)Ljava/util/Map;", "GetListBySubtype_Ljava_lang_String_Handler")]
		public override IDictionary<string,ServiceInfo[]> ListBySubtype (string p0)
		{
			if (id_listBySubtype_Ljava_lang_String_ == IntPtr.Zero)
				id_listBySubtype_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "listBySubtype", "(Ljava/lang/String;)Ljava/util/Map;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			// JavaDictionary.FromJniHandle wraps the returned Map as an IDictionary of ServiceInfo
			// arrays and takes over its local reference.
			IDictionary<string,ServiceInfo[]> __ret = JavaDictionary<string,ServiceInfo[]>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_listBySubtype_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for the listBySubtype overload with an extra long.
		/// </summary>
		static IntPtr id_listBySubtype_Ljava_lang_String_J;
		[Register ("listBySubtype", "(Ljava/lang/String;J)Ljava/util/Map;", "GetListBySubtype_Ljava_lang_String_JHandler")]
		public override IDictionary<string,ServiceInfo[]> ListBySubtype (string p0, long p1)
		{
			if (id_listBySubtype_Ljava_lang_String_J == IntPtr.Zero)
				id_listBySubtype_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "listBySubtype", "(Ljava/lang/String;J)Ljava/util/Map;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			IDictionary<string,ServiceInfo[]> __ret = JavaDictionary<string,ServiceInfo[]>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_listBySubtype_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for the single-string list overload.
		/// </summary>
		static IntPtr id_list_Ljava_lang_String_;
		[Register ("list", "(Ljava/lang/String;)[Ljavax/jmdns/ServiceInfo;", "GetList_Ljava_lang_String_Handler")]
		public override ServiceInfo[] List (string p0)
		{
			if (id_list_Ljava_lang_String_ == IntPtr.Zero)
				id_list_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "list", "(Ljava/lang/String;)[Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			// GetArray turns the returned Java array into a managed ServiceInfo[] and takes over
			// the array reference; the cast is needed because GetArray returns a general Array.
			ServiceInfo[] __ret = (ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_list_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (ServiceInfo));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for the list overload with an extra long; otherwise the same as the
		/// single-argument version.
		/// </summary>
		static IntPtr id_list_Ljava_lang_String_J;
		[Register ("list", "(Ljava/lang/String;J)[Ljavax/jmdns/ServiceInfo;", "GetList_Ljava_lang_String_JHandler")]
		public override ServiceInfo[] List (string p0, long p1)
		{
			if (id_list_Ljava_lang_String_J == IntPtr.Zero)
				id_list_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "list", "(Ljava/lang/String;J)[Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			ServiceInfo[] __ret = (ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_list_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef, typeof (ServiceInfo));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for unregisterService.
		/// </summary>
		static IntPtr id_unregisterService_Ljavax_jmdns_ServiceInfo_;
		[Register ("unregisterService", "(Ljavax/jmdns/ServiceInfo;)V", "GetUnregisterService_Ljavax_jmdns_ServiceInfo_Handler")]
		public override void UnregisterService (ServiceInfo p0)
		{
			if (id_unregisterService_Ljavax_jmdns_ServiceInfo_ == IntPtr.Zero)
				id_unregisterService_Ljavax_jmdns_ServiceInfo_ = JNIEnv.GetMethodID (class_ref, "unregisterService", "(Ljavax/jmdns/ServiceInfo;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_unregisterService_Ljavax_jmdns_ServiceInfo_, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Method ID cache for unregisterAllServices.
		/// </summary>
		static IntPtr id_unregisterAllServices;
		[Register ("unregisterAllServices", "()V", "GetUnregisterAllServicesHandler")]
		public override void UnregisterAllServices ()
		{
			if (id_unregisterAllServices == IntPtr.Zero)
				id_unregisterAllServices = JNIEnv.GetMethodID (class_ref, "unregisterAllServices", "()V");
			// With no parameters, the CallVoidMethod overload without an argument array is used.
			JNIEnv.CallVoidMethod (Handle, id_unregisterAllServices);
		}

		/// <summary>
		/// Method ID cache for printServices, which is called the same way as
		/// unregisterAllServices.
		/// </summary>
		static IntPtr id_printServices;
		[Register ("printServices", "()V", "GetPrintServicesHandler")]
		public override void PrintServices ()
		{
			if (id_printServices == IntPtr.Zero)
				id_printServices = JNIEnv.GetMethodID (class_ref, "printServices", "()V");
			JNIEnv.CallVoidMethod (Handle, id_printServices);
		}

		/// <summary>
		/// Method ID cache for the two-string requestServiceInfo overload.
		/// </summary>
		static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		[Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override void RequestServiceInfo (string p0, string p1)
		{
			if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// Nothing is returned, so the only work after the call is deleting the two temporary
			// string references.
			JNIEnv.CallVoidMethod (Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Method ID cache for the requestServiceInfo overload with a trailing long.
		/// </summary>
		static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		[Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler")]
		public override void RequestServiceInfo (string p0, string p1, long p2)
		{
			if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
				id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Method ID cache for the requestServiceInfo overload ending in a boolean and a long, with
		/// arguments packed in that order.
		/// </summary>
		static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		[Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler")]
		public override void RequestServiceInfo (string p0, string p1, bool p2, long p3)
		{
			if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == IntPtr.Zero)
				id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNIEnv.GetMethodID (class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Method ID cache for the requestServiceInfo overload ending in a boolean.
		/// </summary>
		static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		[Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public override void RequestServiceInfo (string p0, string p1, bool p2)
		{
			if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Method ID cache for getHostName, the Java getter behind the HostName property.
		/// </summary>
		static IntPtr id_getHostName;
		public override string HostName {
			// The Register attribute sits on the getter because that is the part that maps to the
			// Java method getHostName.
			[Register ("getHostName", "()Ljava/lang/String;", "GetGetHostNameHandler")]
			get {
				if (id_getHostName == IntPtr.Zero)
					id_getHostName = JNIEnv.GetMethodID (class_ref, "getHostName", "()Ljava/lang/String;");
				// GetString copies the returned Java string into a managed string and, because of
				// TransferLocalRef, frees the returned reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getHostName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID cache for getInterface, the Java getter behind the Interface property.
		/// </summary>
		static IntPtr id_getInterface;
		public override Java.Net.InetAddress Interface {
			[Register ("getInterface", "()Ljava/net/InetAddress;", "GetGetInterfaceHandler")]
			get {
				if (id_getInterface == IntPtr.Zero)
					id_getInterface = JNIEnv.GetMethodID (class_ref, "getInterface", "()Ljava/net/InetAddress;");
				// Wraps the returned InetAddress handle in a managed Java.Net.InetAddress that
				// takes over the local reference.
				return Java.Lang.Object.GetObject<Java.Net.InetAddress> (JNIEnv.CallObjectMethod (Handle, id_getInterface), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID cache for getName, the Java getter behind the Name property.
		/// </summary>
		static IntPtr id_getName;
		public override string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID cache for getDelegate; its JNI signature names the nested Java type
		/// JmDNS$Delegate.
		/// </summary>
		static IntPtr id_getDelegate;
		public override JmDNS.IDelegate Delegate {
			[Register ("getDelegate", "()Ljavax/jmdns/JmDNS$Delegate;", "GetGetDelegateHandler")]
			get {
				if (id_getDelegate == IntPtr.Zero)
					id_getDelegate = JNIEnv.GetMethodID (class_ref, "getDelegate", "()Ljavax/jmdns/JmDNS$Delegate;");
				// The returned handle is wrapped as the managed interface JmDNS.IDelegate, taking
				// over the local reference.
				return Java.Lang.Object.GetObject<Javax.Jmdns.JmDNS.IDelegate> (JNIEnv.CallObjectMethod (Handle, id_getDelegate), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID cache for setDelegate, which takes and returns a JmDNS$Delegate.
		/// </summary>
		static IntPtr id_setDelegate_Ljavax_jmdns_JmDNS_Delegate_;
		[Register ("setDelegate", "(Ljavax/jmdns/JmDNS$Delegate;)Ljavax/jmdns/JmDNS$Delegate;", "GetSetDelegate_Ljavax_jmdns_JmDNS_Delegate_Handler")]
		public override JmDNS.IDelegate SetDelegate (JmDNS.IDelegate p0)
		{
			if (id_setDelegate_Ljavax_jmdns_JmDNS_Delegate_ == IntPtr.Zero)
				id_setDelegate_Ljavax_jmdns_JmDNS_Delegate_ = JNIEnv.GetMethodID (class_ref, "setDelegate", "(Ljavax/jmdns/JmDNS$Delegate;)Ljavax/jmdns/JmDNS$Delegate;");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// Whatever setDelegate returns in Java is wrapped and handed back; the argument's peer
			// is kept alive until this point.
			Javax.Jmdns.JmDNS.IDelegate __ret = Java.Lang.Object.GetObject<Javax.Jmdns.JmDNS.IDelegate> (JNIEnv.CallObjectMethod (Handle, id_setDelegate_Ljavax_jmdns_JmDNS_Delegate_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}
	}
}
