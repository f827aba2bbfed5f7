/*
 * Lets managed code drive a Java DNSStateTask object whose concrete class is only known on the
 * Java side. Every member follows one pattern: look up the Java method ID on first use, cache it
 * in a static field, then make a virtual JNI call on the wrapped handle so the Java object's own
 * override runs. Returned Java references are turned into managed strings or wrappers, and
 * arguments are kept reachable until each call returns.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Tasks.State {

	/// <summary>
	/// Binds this type to the Java class name; DoNotGenerateAcw stops a Java-side wrapper class
	/// being generated for it, since it only wraps existing Java objects.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("javax/jmdns/impl/tasks/state/DNSStateTask", DoNotGenerateAcw=true)]
	internal class DNSStateTaskInvoker : global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask {
		 /// <summary>
		 /// Method IDs are cached per type and shared by all instances; IntPtr.Zero means not
		 /// looked up yet, and a concurrent first call only repeats the same lookup.
		 /// </summary>
		 static IntPtr id_getTaskDescription;
		 static IntPtr id_advanceTask;
			 static IntPtr id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_;
			 static IntPtr id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_;
		 static IntPtr id_checkRunCondition;
		 static IntPtr id_createOugoing;
			 static IntPtr id_recoverTask_Ljava_lang_Throwable_;
		 static IntPtr id_getName;
			 static IntPtr id_start_Ljava_util_Timer_;

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether to take over,
		/// copy or leave that reference.
		/// </summary>
		public DNSStateTaskInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : 
				base (handle, transfer)
		{}

		/// <summary>
		/// Names this invoker as the threshold type the binding base class compares against when
		/// choosing how to dispatch calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSStateTaskInvoker); }
		}

		public override string TaskDescription {
			[global::Android.Runtime.RegisterAttribute ("getTaskDescription", "()Ljava/lang/String;", "GetGetTaskDescriptionHandler")]
			get {
				if (id_getTaskDescription == IntPtr.Zero)
					id_getTaskDescription = JNIEnv.GetMethodID (class_ref, "getTaskDescription", "()Ljava/lang/String;");
				// TransferLocalRef lets the conversion release the local reference returned by JNI
				// once the string is copied out.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTaskDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("advanceTask", "()V", "GetAdvanceTaskHandler")]
		protected override void AdvanceTask ()
		{
			if (id_advanceTask == IntPtr.Zero)
				id_advanceTask = JNIEnv.GetMethodID (class_ref, "advanceTask", "()V");
			// CallVoidMethod dispatches virtually, so the Java subclass implementation of
			// advanceTask is what runs.
			JNIEnv.CallVoidMethod  (Handle, id_advanceTask);
		}

		[global::Android.Runtime.RegisterAttribute ("buildOutgoingForDNS", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetBuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected override global::Javax.Jmdns.Impl.DNSOutgoing BuildOutgoingForDNS (global::Javax.Jmdns.Impl.DNSOutgoing p0)
		{
			if (id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
				id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "buildOutgoingForDNS", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;");
			// Arguments go into a JValue array in the order of the Java signature; each JValue
			// carries only the object's handle.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// GetObject returns a managed wrapper for the returned reference and takes ownership
			// of the local ref.
			global::Javax.Jmdns.Impl.DNSOutgoing __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod  (Handle, id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_, __args), JniHandleOwnership.TransferLocalRef);
			// Only the handle of p0 crossed into Java, so this keeps the managed wrapper alive
			// until the call has finished.
			GC.KeepAlive (p0);
			return __ret;
		}

		[global::Android.Runtime.RegisterAttribute ("buildOutgoingForInfo", "(Ljavax/jmdns/impl/ServiceInfoImpl;Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetBuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected override global::Javax.Jmdns.Impl.DNSOutgoing BuildOutgoingForInfo (global::Javax.Jmdns.Impl.ServiceInfoImpl p0, global::Javax.Jmdns.Impl.DNSOutgoing p1)
		{
			if (id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
				id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "buildOutgoingForInfo", "(Ljavax/jmdns/impl/ServiceInfoImpl;Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;");
			// Slot 0 holds the service info and slot 1 the outgoing message, matching the two
			// parameters of the Java signature.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Javax.Jmdns.Impl.DNSOutgoing __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod  (Handle, id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_, __args), JniHandleOwnership.TransferLocalRef);
			// Both wrappers must stay reachable until Java returns, or their handles could be
			// released mid-call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

		[global::Android.Runtime.RegisterAttribute ("checkRunCondition", "()Z", "GetCheckRunConditionHandler")]
		protected override bool CheckRunCondition ()
		{
			if (id_checkRunCondition == IntPtr.Zero)
				id_checkRunCondition = JNIEnv.GetMethodID (class_ref, "checkRunCondition", "()Z");
			// The Java boolean result comes back directly as a managed bool, with no reference to
			// release.
			return JNIEnv.CallBooleanMethod  (Handle, id_checkRunCondition);
		}

		[global::Android.Runtime.RegisterAttribute ("createOugoing", "()Ljavax/jmdns/impl/DNSOutgoing;", "GetCreateOugoingHandler")]
		protected override global::Javax.Jmdns.Impl.DNSOutgoing CreateOugoing ()
		{
			if (id_createOugoing == IntPtr.Zero)
				id_createOugoing = JNIEnv.GetMethodID (class_ref, "createOugoing", "()Ljavax/jmdns/impl/DNSOutgoing;");
			// Wraps the freshly returned message object, taking ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod  (Handle, id_createOugoing), JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.RegisterAttribute ("recoverTask", "(Ljava/lang/Throwable;)V", "GetRecoverTask_Ljava_lang_Throwable_Handler")]
		protected override void RecoverTask (global::Java.Lang.Throwable p0)
		{
			if (id_recoverTask_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_recoverTask_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "recoverTask", "(Ljava/lang/Throwable;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// The Throwable is passed as a plain handle, so p0 is kept alive on the next line.
			JNIEnv.CallVoidMethod  (Handle, id_recoverTask_Ljava_lang_Throwable_, __args);
			GC.KeepAlive (p0);
		}

		public override string Name {
			[global::Android.Runtime.RegisterAttribute ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Same conversion as TaskDescription: the string is copied and its local reference
				// released.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("start", "(Ljava/util/Timer;)V", "GetStart_Ljava_util_Timer_Handler")]
		public override void Start (global::Java.Util.Timer p0)
		{
			if (id_start_Ljava_util_Timer_ == IntPtr.Zero)
				id_start_Ljava_util_Timer_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/util/Timer;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// The Timer goes across by handle; KeepAlive below holds its wrapper until start
			// returns.
			JNIEnv.CallVoidMethod  (Handle, id_start_Ljava_util_Timer_, __args);
			GC.KeepAlive (p0);
		}

	}
}
