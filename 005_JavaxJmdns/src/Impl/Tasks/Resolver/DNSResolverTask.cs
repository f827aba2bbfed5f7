/*
 * Wraps the abstract Java DNSResolverTask, whose subclasses build outgoing DNS messages through
 * addQuestions and addAnswers and report a description. Managed subclasses implement AddQuestions,
 * AddAnswers and Description. When Java calls those methods, the n_ callbacks turn the JNI handles
 * into managed objects, call the managed implementation and hand the result back as a new local
 * reference. Run and Start go out to Java, picking virtual or nonvirtual dispatch by comparing
 * GetType() with ThresholdType. DNSResolverTaskInvoker covers Java objects of a concrete subclass
 * that has no managed type, forwarding the three abstract members and Name straight to the Java
 * methods.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Util;
using Javax.Jmdns.Impl.Tasks;

namespace Javax.Jmdns.Impl.Tasks.Resolver {

	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='DNSResolverTask']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/tasks/resolver/DNSResolverTask", DoNotGenerateAcw=true)]
	public abstract class DNSResolverTask : global::Javax.Jmdns.Impl.Tasks.DNSTask {
		/// <summary>
		/// Shared JNI class reference for DNSResolverTask, filled in by FindClass on the first read
		/// of class_ref; the invoker reads it through inheritance.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/tasks/resolver/DNSResolverTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// Nonvirtual calls made on behalf of subclasses target this class, so they run
		/// DNSResolverTask's own Java code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DNSResolverTask); }
		}

		/// <summary>
		/// JNI field ID for _count, looked up on first use by either accessor and then shared by
		/// both.
		/// </summary>
		static IntPtr _count_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='DNSResolverTask']/field[@name='_count']"
		[Register ("_count")]
		protected unsafe int Count {
			// Reads the Java int field _count ("I" is the JNI int signature) directly on the
			// object, without calling any Java method. The setter writes it the same way, so the
			// Java code sees a new value at once.
			get {
				if (_count_jfieldId == IntPtr.Zero)
					_count_jfieldId = JNIEnv.GetFieldID (class_ref, "_count", "I");
				return JNIEnv.GetIntField (Handle, _count_jfieldId);
			}
			set {
				if (_count_jfieldId == IntPtr.Zero)
					_count_jfieldId = JNIEnv.GetFieldID (class_ref, "_count", "I");
				JNIEnv.SetField (Handle, _count_jfieldId, value);
			}
		}

		protected DNSResolverTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate once and caches it. The Register attribute on AddAnswers
		/// names this method, and the runtime uses it to connect Java's addAnswers to n_AddAnswers.
		/// </summary>
		static Delegate GetAddAnswers_Ljavax_jmdns_impl_DNSOutgoing_Handler ()
		{
			if (cb_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_ == null)
				cb_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAnswers_Ljavax_jmdns_impl_DNSOutgoing_);
			return cb_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_;
		}

		/// <summary>
		/// Java-side entry for addAnswers. The task and the message are looked up with
		/// DoNotTransfer because Java keeps ownership, and the managed result is returned as a
		/// fresh local reference.
		/// </summary>
		static IntPtr n_AddAnswers_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddAnswers (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='DNSResolverTask']/method[@name='addAnswers' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSOutgoing']]"
		[global::Android.Runtime.Register ("addAnswers", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddAnswers_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected abstract global::Javax.Jmdns.Impl.DNSOutgoing AddAnswers (global::Javax.Jmdns.Impl.DNSOutgoing p0);

		static Delegate cb_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_;
#pragma warning disable 0169
		static Delegate GetAddQuestions_Ljavax_jmdns_impl_DNSOutgoing_Handler ()
		{
			if (cb_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_ == null)
				cb_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddQuestions_Ljavax_jmdns_impl_DNSOutgoing_);
			return cb_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_;
		}

		/// <summary>
		/// Same path as n_AddAnswers but for addQuestions, so Java's call reaches the managed
		/// AddQuestions implementation.
		/// </summary>
		static IntPtr n_AddQuestions_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddQuestions (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='DNSResolverTask']/method[@name='addQuestions' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSOutgoing']]"
		[global::Android.Runtime.Register ("addQuestions", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddQuestions_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected abstract global::Javax.Jmdns.Impl.DNSOutgoing AddQuestions (global::Javax.Jmdns.Impl.DNSOutgoing p0);

		static Delegate cb_description;
#pragma warning disable 0169
		static Delegate GetDescriptionHandler ()
		{
			if (cb_description == null)
				cb_description = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Description);
			return cb_description;
		}

		static IntPtr n_Description (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed description is copied into a new Java string, which becomes the return
			// value of Java's description().
			return JNIEnv.NewString (__this.Description ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='DNSResolverTask']/method[@name='description' and count(parameter)=0]"
		[global::Android.Runtime.Register ("description", "()Ljava/lang/String;", "GetDescriptionHandler")]
		protected abstract string Description ();

		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Java's run reaches the managed Run here, which a managed subclass may override.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		static IntPtr id_run;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='DNSResolverTask']/method[@name='run' and count(parameter)=0]"
		[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
		public override unsafe void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			// Example: a managed subclass MyResolver has GetType() MyResolver and ThresholdType
			// DNSResolverTask, so run is called nonvirtually on DNSResolverTask. For
			// DNSResolverTaskInvoker both values are the invoker type, so the call is virtual and
			// reaches the concrete Java subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_run);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_run);
		}

		static Delegate cb_start_Ljava_util_Timer_;
#pragma warning disable 0169
		static Delegate GetStart_Ljava_util_Timer_Handler ()
		{
			if (cb_start_Ljava_util_Timer_ == null)
				cb_start_Ljava_util_Timer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Ljava_util_Timer_);
			return cb_start_Ljava_util_Timer_;
		}

		static void n_Start_Ljava_util_Timer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the timer with DoNotTransfer, leaving its reference with the Java caller.
			global::Java.Util.Timer p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Timer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}
#pragma warning restore 0169

		static IntPtr id_start_Ljava_util_Timer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='DNSResolverTask']/method[@name='start' and count(parameter)=1 and parameter[1][@type='java.util.Timer']]"
		[global::Android.Runtime.Register ("start", "(Ljava/util/Timer;)V", "GetStart_Ljava_util_Timer_Handler")]
		public override unsafe void Start (global::Java.Util.Timer p0)
		{
			if (id_start_Ljava_util_Timer_ == IntPtr.Zero)
				id_start_Ljava_util_Timer_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/util/Timer;)V");
			// Same dispatch rule as Run; p0 is passed as a JValue holding the timer's reference.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_start_Ljava_util_Timer_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_start_Ljava_util_Timer_, new JValue (p0));
		}

		static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='DNSResolverTask']/constructor[@name='DNSResolverTask' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl']]"
		[Register (".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;)V", "")]
		public unsafe DNSResolverTask (global::Javax.Jmdns.Impl.JmDNSImpl p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once if a Java object is already bound, so a second Java object is not
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Instances of managed subclasses take this branch. Their Java type is found from
				// GetType() and created with the JmDNSImpl constructor signature, and then
				// FinishCreateInstance runs that constructor.
				if (GetType () != typeof (DNSResolverTask)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljavax/jmdns/impl/JmDNSImpl;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljavax/jmdns/impl/JmDNSImpl;)V", new JValue (p0));
					return;
				}

				if (id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
					id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/impl/JmDNSImpl;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0));
			} finally {
			}
		}

	}

	/// <summary>
	/// Type used when a Java DNSResolverTask reaches managed code with no managed subclass behind
	/// it; it is registered under the same Java class name.
	/// </summary>
	[global::Android.Runtime.Register ("javax/jmdns/impl/tasks/resolver/DNSResolverTask", DoNotGenerateAcw=true)]
	internal class DNSResolverTaskInvoker : global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask {

		static IntPtr id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_;

		/// <summary>
		/// Takes over or borrows the given reference as transfer says; this is the only
		/// constructor, and it never creates a Java object.
		/// </summary>
		public DNSResolverTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker type makes the GetType() check in the inherited Run and Start
		/// match, so those calls use virtual dispatch to the Java subclass's methods.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSResolverTaskInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='DNSResolverTask']/method[@name='addAnswers' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSOutgoing']]"
		[global::Android.Runtime.Register ("addAnswers", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddAnswers_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected override unsafe global::Javax.Jmdns.Impl.DNSOutgoing AddAnswers (global::Javax.Jmdns.Impl.DNSOutgoing p0)
		{
			// The method ID is taken from the DNSResolverTask class and cached. Calling it
			// virtually runs the concrete Java subclass's addAnswers, and the returned message is
			// wrapped with TransferLocalRef so the wrapper owns that local reference.
			if (id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
				id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "addAnswers", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;");
			global::Javax.Jmdns.Impl.DNSOutgoing __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod (Handle, id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// Keeps p0 reachable until the Java call has returned.
			GC.KeepAlive (p0);
			return __ret;
		}

		static IntPtr id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_;

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='DNSResolverTask']/method[@name='addQuestions' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSOutgoing']]"
		[global::Android.Runtime.Register ("addQuestions", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddQuestions_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected override unsafe global::Javax.Jmdns.Impl.DNSOutgoing AddQuestions (global::Javax.Jmdns.Impl.DNSOutgoing p0)
		{
			// Same as AddAnswers but for addQuestions: one cached method ID, a virtual call, and
			// the result wrapped as a DNSOutgoing.
			if (id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
				id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "addQuestions", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;");
			global::Javax.Jmdns.Impl.DNSOutgoing __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod (Handle, id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}

		static IntPtr id_description;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='DNSResolverTask']/method[@name='description' and count(parameter)=0]"
		[global::Android.Runtime.Register ("description", "()Ljava/lang/String;", "GetDescriptionHandler")]
		protected override unsafe string Description ()
		{
			if (id_description == IntPtr.Zero)
				id_description = JNIEnv.GetMethodID (class_ref, "description", "()Ljava/lang/String;");
			// GetString releases the Java string's local reference after its text is copied.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_description), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getName;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='DNSResolverTask']/method[@name='getName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
		public override unsafe string Name {
			// Overrides DNSTask's Name directly, because DNSResolverTask itself does not wrap
			// getName, and calls the Java getName virtually.
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
