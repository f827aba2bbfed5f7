/*
 * Exposes the Java class javax/jmdns/impl/tasks/DNSTask, a java.util.TimerTask subclass, to
 * managed code, and lets managed subclasses take its place. Calls go both ways. Managed members
 * look up a JNI method ID, cache it, and invoke the Java method on the wrapped handle. Calls from
 * Java arrive through the static n_ methods, which wrap the raw handles as managed objects and run
 * the managed virtual or abstract member. The class handle, the method IDs and the callback
 * delegates are static caches, filled lazily on first use and shared by every instance. Name and
 * Start have no managed body, so each concrete subclass must implement them.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Tasks {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='DNSTask']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/tasks/DNSTask", DoNotGenerateAcw=true)]
	public abstract class DNSTask : global::Java.Util.TimerTask {
		/// <summary>
		/// Cached JNI class reference, IntPtr.Zero until class_ref is first read. FindClass
		/// receives it by ref, so only the first read performs a lookup and later reads return the
		/// stored handle. Every method-ID lookup below goes through class_ref, so they all depend
		/// on this cache.
		/// </summary>
		internal  static IntPtr java_class_handle;
		internal  static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/tasks/DNSTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the hierarchy level this wrapper covers. Each
		/// member below compares GetType() with ThresholdType, and when they differ it makes a
		/// nonvirtual call against ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DNSTask); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. With DoNotTransfer the wrapper only borrows the
		/// reference; with TransferLocalRef it takes ownership of the reference. GetObject in the
		/// n_ callbacks reaches this path when a Java object crosses into managed code.
		/// </summary>
		protected DNSTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java constructor taking a JmDNSImpl. It stays zero until construction
		/// first takes the class_ref path.
		/// </summary>
		static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='DNSTask']/constructor[@name='DNSTask' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl']]"
		[Register (".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;)V", "")]
		protected unsafe DNSTask (global::Javax.Jmdns.Impl.JmDNSImpl p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java peer is already attached to this object, for
			// example when the Java side created the instance. Going on would create a second Java
			// object, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the runtime type with the
			// same constructor signature. Java calls to overridden members then route back to this
			// managed object.
			if (GetType () != typeof (DNSTask)) {
				// Creation is split into Start and Finish so that the handle is set on this object
				// before the Java constructor runs. Any callback made during that constructor can
				// then find this managed instance. TransferLocalRef hands the local reference from
				// StartCreateInstance over to the wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljavax/jmdns/impl/JmDNSImpl;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljavax/jmdns/impl/JmDNSImpl;)V", new JValue (p0));
				return;
			}


			// For the exact DNSTask type, construction uses the cached constructor ID on class_ref
			// instead of resolving the signature against a runtime type.
			if (id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
				id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/impl/JmDNSImpl;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);

			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0));
		}

		/// <summary>
		/// Cache for the delegate that Java calls for getDns. It is created once by
		/// GetGetDnsHandler and then reused.
		/// </summary>
		static Delegate cb_getDns;
		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Dns names this method in a string. The runtime finds the
		/// handler through that string when it registers a managed override, which is why the
		/// unused-member warning is disabled around it.
		/// </summary>
		static Delegate GetGetDnsHandler ()
		{
			if (cb_getDns == null)
				cb_getDns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDns);
			return cb_getDns;
		}

		/// <summary>
		/// Java calls to getDns on an object with a managed peer arrive here. DoNotTransfer leaves
		/// the caller's reference with the caller. The managed Dns getter runs, which is the
		/// subclass override if one exists. Its result goes back as a new local reference, which
		/// the JVM releases when the native call returns.
		/// </summary>
		static IntPtr n_GetDns (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.DNSTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Dns);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDns, zero until Dns is first read.
		/// </summary>
		static IntPtr id_getDns;
		public virtual unsafe global::Javax.Jmdns.Impl.JmDNSImpl Dns {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='DNSTask']/method[@name='getDns' and count(parameter)=0]"
			[Register ("getDns", "()Ljavax/jmdns/impl/JmDNSImpl;", "GetGetDnsHandler")]
			get {
				if (id_getDns == IntPtr.Zero)
					id_getDns = JNIEnv.GetMethodID (class_ref, "getDns", "()Ljavax/jmdns/impl/JmDNSImpl;");
				// Every wrapper here uses the same dispatch rule. When the runtime type is exactly
				// ThresholdType, it makes an ordinary virtual Java call. Otherwise it makes a
				// nonvirtual call against ThresholdClass, so a managed override that calls
				// base.Dns reaches the Java implementation. A virtual call would instead loop back
				// through the Java subclass and n_GetDns into the override. GetObject takes
				// ownership of the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (JNIEnv.CallObjectMethod  (Handle, id_getDns), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getDns), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the delegate Java calls for getName, filled lazily by GetGetNameHandler.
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
		/// NewString turns the managed Name from the subclass into a new Java string reference,
		/// which is returned to the Java caller.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.DNSTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Each concrete subclass supplies the name. Java reaches it only through n_GetName,
		/// because the Register attribute names GetGetNameHandler.
		/// </summary>
		public abstract string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='DNSTask']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get;
		}

		/// <summary>
		/// Cache for the addAdditionalAnswer callback. Its Func takes five IntPtr inputs
		/// (environment, this, and three object handles) and returns an IntPtr, matching the
		/// three-object JNI signature.
		/// </summary>
		static Delegate cb_addAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_;
		#pragma warning disable 0169
		static Delegate GetAddAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_Handler ()
		{
			if (cb_addAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ == null)
				cb_addAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_);
			return cb_addAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_;
		}

		/// <summary>
		/// Each incoming handle is wrapped with DoNotTransfer, so the wrappers only borrow the
		/// caller's references. The managed AddAdditionalAnswer, overridden or not, produces the
		/// DNSOutgoing, which is returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_AddAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Javax.Jmdns.Impl.Tasks.DNSTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSIncoming p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSIncoming> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSRecord p2 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing __ret = __this.AddAdditionalAnswer (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Looked up with the full JNI signature, so the ID matches only the (DNSOutgoing,
		/// DNSIncoming, DNSRecord) form of addAdditionalAnswer.
		/// </summary>
		static IntPtr id_addAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='DNSTask']/method[@name='addAdditionalAnswer' and count(parameter)=3 and parameter[1][@type='javax.jmdns.impl.DNSOutgoing'] and parameter[2][@type='javax.jmdns.impl.DNSIncoming'] and parameter[3][@type='javax.jmdns.impl.DNSRecord']]"
		[Register ("addAdditionalAnswer", "(Ljavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSIncoming;Ljavax/jmdns/impl/DNSRecord;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_Handler")]
		public virtual unsafe global::Javax.Jmdns.Impl.DNSOutgoing AddAdditionalAnswer (global::Javax.Jmdns.Impl.DNSOutgoing p0, global::Javax.Jmdns.Impl.DNSIncoming p1, global::Javax.Jmdns.Impl.DNSRecord p2)
		{
			if (id_addAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ == IntPtr.Zero)
				id_addAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ = JNIEnv.GetMethodID (class_ref, "addAdditionalAnswer", "(Ljavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSIncoming;Ljavax/jmdns/impl/DNSRecord;)Ljavax/jmdns/impl/DNSOutgoing;");
			// Uses the same virtual-or-nonvirtual choice as Dns. p0, p1 and p2 are passed as
			// JValue object references in declaration order, which has to line up with the
			// parameter order in the JNI signature.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod  (Handle, id_addAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_addAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the three-object addAnswer overload. Each Java overload needs its own delegate
		/// and method ID, so this field is kept apart from the long overload's cache.
		/// </summary>
		static Delegate cb_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_;
		#pragma warning disable 0169
		static Delegate GetAddAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_Handler ()
		{
			if (cb_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ == null)
				cb_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_);
			return cb_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_;
		}

		/// <summary>
		/// C# overload resolution on the static types of p0, p1 and p2 picks AddAnswer(DNSOutgoing,
		/// DNSIncoming, DNSRecord). Java therefore reaches the matching managed overload and not
		/// the one taking a long.
		/// </summary>
		static IntPtr n_AddAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Javax.Jmdns.Impl.Tasks.DNSTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSIncoming p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSIncoming> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSRecord p2 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing __ret = __this.AddAnswer (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The ID is keyed by the full signature. The long overload's signature would return a
		/// different method ID for the same Java name.
		/// </summary>
		static IntPtr id_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='DNSTask']/method[@name='addAnswer' and count(parameter)=3 and parameter[1][@type='javax.jmdns.impl.DNSOutgoing'] and parameter[2][@type='javax.jmdns.impl.DNSIncoming'] and parameter[3][@type='javax.jmdns.impl.DNSRecord']]"
		[Register ("addAnswer", "(Ljavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSIncoming;Ljavax/jmdns/impl/DNSRecord;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_Handler")]
		public virtual unsafe global::Javax.Jmdns.Impl.DNSOutgoing AddAnswer (global::Javax.Jmdns.Impl.DNSOutgoing p0, global::Javax.Jmdns.Impl.DNSIncoming p1, global::Javax.Jmdns.Impl.DNSRecord p2)
		{
			if (id_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ == IntPtr.Zero)
				id_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ = JNIEnv.GetMethodID (class_ref, "addAnswer", "(Ljavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSIncoming;Ljavax/jmdns/impl/DNSRecord;)Ljavax/jmdns/impl/DNSOutgoing;");
			// Uses the same dispatch rule as Dns. A managed override calling base.AddAnswer goes
			// nonvirtually to the Java method instead of back into itself.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod  (Handle, id_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for addAnswer(DNSOutgoing, DNSRecord, long). The Func's last input is a long
		/// because J in the JNI signature is a Java long, passed by value rather than as a handle.
		/// </summary>
		static Delegate cb_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J;
		#pragma warning disable 0169
		static Delegate GetAddAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_JHandler ()
		{
			if (cb_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J == null)
				cb_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr>) n_AddAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J);
			return cb_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J;
		}

		/// <summary>
		/// p2 is a primitive and needs no wrapping. Only the two object handles go through
		/// GetObject before the managed overload runs.
		/// </summary>
		static IntPtr n_AddAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Javax.Jmdns.Impl.Tasks.DNSTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSRecord p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing __ret = __this.AddAnswer (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for the addAnswer overload whose third argument is a long.
		/// </summary>
		static IntPtr id_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='DNSTask']/method[@name='addAnswer' and count(parameter)=3 and parameter[1][@type='javax.jmdns.impl.DNSOutgoing'] and parameter[2][@type='javax.jmdns.impl.DNSRecord'] and parameter[3][@type='long']]"
		[Register ("addAnswer", "(Ljavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSRecord;J)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_JHandler")]
		public virtual unsafe global::Javax.Jmdns.Impl.DNSOutgoing AddAnswer (global::Javax.Jmdns.Impl.DNSOutgoing p0, global::Javax.Jmdns.Impl.DNSRecord p1, long p2)
		{
			if (id_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J == IntPtr.Zero)
				id_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J = JNIEnv.GetMethodID (class_ref, "addAnswer", "(Ljavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSRecord;J)Ljavax/jmdns/impl/DNSOutgoing;");
			// Only the third JValue differs from the other addAnswer overload: it carries the long
			// by value.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod  (Handle, id_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the addAuthoritativeAnswer callback. Its Func has four IntPtr inputs because
		/// the Java method takes two objects.
		/// </summary>
		static Delegate cb_addAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_;
		#pragma warning disable 0169
		static Delegate GetAddAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_Handler ()
		{
			if (cb_addAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_ == null)
				cb_addAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_);
			return cb_addAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_;
		}

		/// <summary>
		/// Borrows both incoming references, runs the managed AddAuthoritativeAnswer, and returns
		/// its DNSOutgoing to Java as a new local reference.
		/// </summary>
		static IntPtr n_AddAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.Tasks.DNSTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSRecord p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing __ret = __this.AddAuthoritativeAnswer (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for addAuthoritativeAnswer(DNSOutgoing, DNSRecord), zero until first used.
		/// </summary>
		static IntPtr id_addAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='DNSTask']/method[@name='addAuthoritativeAnswer' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.DNSOutgoing'] and parameter[2][@type='javax.jmdns.impl.DNSRecord']]"
		[Register ("addAuthoritativeAnswer", "(Ljavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSRecord;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_Handler")]
		public virtual unsafe global::Javax.Jmdns.Impl.DNSOutgoing AddAuthoritativeAnswer (global::Javax.Jmdns.Impl.DNSOutgoing p0, global::Javax.Jmdns.Impl.DNSRecord p1)
		{
			if (id_addAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_ == IntPtr.Zero)
				id_addAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_ = JNIEnv.GetMethodID (class_ref, "addAuthoritativeAnswer", "(Ljavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSRecord;)Ljavax/jmdns/impl/DNSOutgoing;");
			// Uses the same dispatch rule as Dns, passing the two arguments in signature order.
			// GetObject takes ownership of the returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod  (Handle, id_addAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_addAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the addQuestion callback, created on first request from the runtime.
		/// </summary>
		static Delegate cb_addQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_;
		#pragma warning disable 0169
		static Delegate GetAddQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_Handler ()
		{
			if (cb_addQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_ == null)
				cb_addQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_);
			return cb_addQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_;
		}

		/// <summary>
		/// Wraps the DNSOutgoing and DNSQuestion handles without taking ownership, then returns the
		/// managed result as a local reference.
		/// </summary>
		static IntPtr n_AddQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.Tasks.DNSTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSQuestion p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSQuestion> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing __ret = __this.AddQuestion (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for addQuestion(DNSOutgoing, DNSQuestion), looked up once on class_ref.
		/// </summary>
		static IntPtr id_addQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='DNSTask']/method[@name='addQuestion' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.DNSOutgoing'] and parameter[2][@type='javax.jmdns.impl.DNSQuestion']]"
		[Register ("addQuestion", "(Ljavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSQuestion;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_Handler")]
		public virtual unsafe global::Javax.Jmdns.Impl.DNSOutgoing AddQuestion (global::Javax.Jmdns.Impl.DNSOutgoing p0, global::Javax.Jmdns.Impl.DNSQuestion p1)
		{
			if (id_addQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_ == IntPtr.Zero)
				id_addQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_ = JNIEnv.GetMethodID (class_ref, "addQuestion", "(Ljavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSQuestion;)Ljavax/jmdns/impl/DNSOutgoing;");
			// A nonvirtual call is made whenever the runtime type differs from ThresholdType. A
			// base call from a managed override therefore reaches the Java addQuestion.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod  (Handle, id_addQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_addQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// An Action is used rather than a Func because start returns void, so the callback has
		/// nothing to give back to Java.
		/// </summary>
		static Delegate cb_start_Ljava_util_Timer_;
		#pragma warning disable 0169
		static Delegate GetStart_Ljava_util_Timer_Handler ()
		{
			if (cb_start_Ljava_util_Timer_ == null)
				cb_start_Ljava_util_Timer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Ljava_util_Timer_);
			return cb_start_Ljava_util_Timer_;
		}

		/// <summary>
		/// Java calls to start arrive here. The Timer handle is wrapped with DoNotTransfer and
		/// passed to the subclass's Start, the only implementation, since Start is abstract here.
		/// </summary>
		static void n_Start_Ljava_util_Timer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.DNSTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Timer p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Timer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='DNSTask']/method[@name='start' and count(parameter)=1 and parameter[1][@type='java.util.Timer']]"
		[Register ("start", "(Ljava/util/Timer;)V", "GetStart_Ljava_util_Timer_Handler")]
		public abstract void Start (global::Java.Util.Timer p0);

	}
}
