/*
 * Exposes a Java name-register type to .NET through JNI, in two forms: a concrete class that
 * managed code can create or subclass, and an invoker that wraps any Java object implementing the
 * register interface. Each Java method has three parts: a lazily cached delegate getter, a static
 * callback that turns incoming JNI handles into managed objects and calls the managed method, and
 * a public method that passes managed arguments out to Java. The Register attribute names the
 * getter, so the runtime can route Java calls into managed overrides. Class references and method
 * IDs are looked up once and cached in fields, and string arguments live as temporary local
 * references only for the length of each call.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Javax.Jmdns.Impl {
	/// <summary>
	/// The attribute ties this type to the named Java nested class. DoNotGenerateAcw=true stops a
	/// Java callable wrapper from being produced for this type, because the Java class already
	/// exists.
	/// </summary>
	[global::Android.Runtime.Register ("javax/jmdns/impl/NameRegister$UniqueNamePerInterface", DoNotGenerateAcw=true)]
	public class NameRegisterUniqueNamePerInterface : global::Java.Lang.Object, global::Javax.Jmdns.Impl.INameRegister {

		/// <summary>
		/// Starts as IntPtr.Zero. The first FindClass call through class_ref fills it, and later
		/// calls reuse the cached handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// All method-ID lookups below resolve against this class, so every binding call reaches
		/// the Java class named in the Register attribute.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/NameRegister$UniqueNamePerInterface", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared against GetType() in each bound method, to
		/// choose between virtual and nonvirtual Java dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NameRegisterUniqueNamePerInterface); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists. The
		/// transfer value says whether the wrapper takes over the JNI reference.
		/// </summary>
		protected NameRegisterUniqueNamePerInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID of the Java no-argument constructor. It is only used when the exact
		/// bound type is being built.
		/// </summary>
		static IntPtr id_ctor;
		[Register(".ctor", "()V", "")]
		public NameRegisterUniqueNamePerInterface () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so creating a second Java
			// object would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the subclass's own Java
			// counterpart, found through GetType(). Java calls on that object can then reach the
			// subclass's overrides.
			if (GetType () != typeof (NameRegisterUniqueNamePerInterface)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor only after SetHandle has linked
				// the peer. Any callback the constructor makes into managed code then finds this
				// object.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The exact bound type instead uses the cached constructor ID on class_ref, so no
			// subclass lookup is needed.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Holds the delegate made by the getter below. It is created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CheckName names this getter. The runtime calls it when a
		/// managed subclass overrides CheckName, to get a native-callable entry point for Java.
		/// </summary>
		static Delegate GetCheckName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_Handler ()
		{
			if (cb_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ == null)
				cb_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_CheckName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_);
			return cb_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
		}

		/// <summary>
		/// Entry point for Java calls to checkName on a managed subclass. Handles arrive with
		/// DoNotTransfer because JNI owns them for the call. CheckName is virtual, so the
		/// subclass's override runs.
		/// </summary>
		static bool n_CheckName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Javax.Jmdns.Impl.NameRegisterUniqueNamePerInterface __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NameRegisterUniqueNamePerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string. The incoming local reference stays
			// owned by the JNI caller.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.NameRegisterNameType p2 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NameRegisterNameType> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CheckName (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
		/// <summary>
		/// Calls the Java checkName with the address, the name string and the name-type object, and
		/// returns the Java boolean result.
		/// </summary>
		[Register ("checkName", "(Ljava/net/InetAddress;Ljava/lang/String;Ljavax/jmdns/impl/NameRegister$NameType;)Z", "GetCheckName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_Handler")]
		public virtual unsafe bool CheckName (global::Java.Net.InetAddress p0, string p1, global::Javax.Jmdns.Impl.NameRegisterNameType p2)
		{
			if (id_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ == IntPtr.Zero)
				id_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ = JNIEnv.GetMethodID (class_ref, "checkName", "(Ljava/net/InetAddress;Ljava/lang/String;Ljavax/jmdns/impl/NameRegister$NameType;)Z");
			// The managed string is copied into a new Java string local reference. It is passed as
			// the second JValue and deleted after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			bool __ret;
			// When the object's type is exactly this class, an ordinary virtual call is made. For
			// a subclass, a nonvirtual call to this class's Java implementation is made instead.
			// Example: an override that calls base.CheckName takes the nonvirtual branch and
			// reaches the Java body. A virtual call would go back through the Java override into
			// n_CheckName and the managed override, looping without end.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			// Frees the temporary Java string. Without this, local references pile up when the
			// method is called many times within one native frame.
			JNIEnv.DeleteLocalRef (native_p1);
			// Keeps p0 and p2 reachable until the Java call has returned. Their handles were only
			// placed in JValue structs, which hold no managed reference to them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the incrementHostName callback, built once by the getter below.
		/// </summary>
		static Delegate cb_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
#pragma warning disable 0169
		/// <summary>
		/// Named by IncrementHostName's Register attribute, so Java can dispatch that method to a
		/// managed override.
		/// </summary>
		static Delegate GetIncrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_Handler ()
		{
			if (cb_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ == null)
				cb_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_IncrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_);
			return cb_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
		}

		/// <summary>
		/// The callback returns an IntPtr rather than a string, because Java expects a Java string
		/// reference as the method result.
		/// </summary>
		static IntPtr n_IncrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Javax.Jmdns.Impl.NameRegisterUniqueNamePerInterface __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NameRegisterUniqueNamePerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.NameRegisterNameType p2 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NameRegisterNameType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed override's result becomes a new Java string, and that local reference is
			// handed back to the Java caller.
			IntPtr __ret = JNIEnv.NewString (__this.IncrementHostName (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
		/// <summary>
		/// Calls the Java incrementHostName and converts its Java string result into a managed
		/// string.
		/// </summary>
		[Register ("incrementHostName", "(Ljava/net/InetAddress;Ljava/lang/String;Ljavax/jmdns/impl/NameRegister$NameType;)Ljava/lang/String;", "GetIncrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_Handler")]
		public virtual unsafe string IncrementHostName (global::Java.Net.InetAddress p0, string p1, global::Javax.Jmdns.Impl.NameRegisterNameType p2)
		{
			if (id_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ == IntPtr.Zero)
				id_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ = JNIEnv.GetMethodID (class_ref, "incrementHostName", "(Ljava/net/InetAddress;Ljava/lang/String;Ljavax/jmdns/impl/NameRegister$NameType;)Ljava/lang/String;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			string __ret;
			// Uses the same virtual or nonvirtual choice as CheckName. GetString with
			// TransferLocalRef takes over and frees the returned local reference after copying the
			// text.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_, new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_, new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// The argument string is deleted here; the result reference was already released by
			// GetString.
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the register callback.
		/// </summary>
		static Delegate cb_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register method's attribute, so Java calls to register can reach managed
		/// overrides.
		/// </summary>
		static Delegate GetRegister_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_Handler ()
		{
			if (cb_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ == null)
				cb_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_);
			return cb_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
		}

		/// <summary>
		/// Void callback, so nothing is marshalled back. It only converts the three arguments and
		/// calls the virtual Register.
		/// </summary>
		static void n_Register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Javax.Jmdns.Impl.NameRegisterUniqueNamePerInterface __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NameRegisterUniqueNamePerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.NameRegisterNameType p2 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NameRegisterNameType> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Register (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
		/// <summary>
		/// Calls the Java register method with the same three arguments. It returns nothing, so
		/// only argument marshalling and cleanup are needed.
		/// </summary>
		[Register ("register", "(Ljava/net/InetAddress;Ljava/lang/String;Ljavax/jmdns/impl/NameRegister$NameType;)V", "GetRegister_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_Handler")]
		public virtual unsafe void Register (global::Java.Net.InetAddress p0, string p1, global::Javax.Jmdns.Impl.NameRegisterNameType p2)
		{
			if (id_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ == IntPtr.Zero)
				id_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ = JNIEnv.GetMethodID (class_ref, "register", "(Ljava/net/InetAddress;Ljava/lang/String;Ljavax/jmdns/impl/NameRegister$NameType;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The same dispatch rule as above: nonvirtual for subclasses, so that base.Register
			// calls from an override do not loop back.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
		}

	}

	/// <summary>
	/// Registered under the interface's Java name, so a Java object known only as that interface
	/// gets this wrapper in managed code.
	/// </summary>
	[global::Android.Runtime.Register ("javax/jmdns/impl/NameRegister", DoNotGenerateAcw=true)]
	internal class INameRegisterInvoker : global::Java.Lang.Object, global::Javax.Jmdns.Impl.INameRegister {

		/// <summary>
		/// Resolved once per process, when the type is initialised. Validate uses it only to check
		/// instance types.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/impl/NameRegister");

		/// <summary>
		/// A global reference to the wrapped object's own runtime class, not the interface. The
		/// method IDs below are looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, or builds a wrapper typed as the interface,
		/// following the transfer rule given.
		/// </summary>
		public static global::Javax.Jmdns.Impl.INameRegister GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.INameRegister> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. An object that does not implement the
		/// interface is rejected with an InvalidCastException naming its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "javax.jmdns.impl.NameRegister"));
			return handle;
		}

		/// <summary>
		/// Releases the per-instance class global reference, then clears the field so a second
		/// Dispose does not delete the reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is valid only in the current native
		/// frame. It is promoted to a global reference that can outlive this frame, and the local
		/// one is freed.
		/// </summary>
		public INameRegisterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the wrapped object's concrete class rather than a fixed interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Fixed to the invoker type itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (INameRegisterInvoker); }
		}

		/// <summary>
		/// Cached delegate for Java-to-managed checkName calls on interface implementations.
		/// </summary>
		static Delegate cb_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
#pragma warning disable 0169
		static Delegate GetCheckName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_Handler ()
		{
			if (cb_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ == null)
				cb_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_CheckName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_);
			return cb_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
		}

		/// <summary>
		/// Resolves the Java object as the interface, so whichever managed implementation is bound
		/// to it handles the call.
		/// </summary>
		static bool n_CheckName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Javax.Jmdns.Impl.INameRegister __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.INameRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.NameRegisterNameType p2 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NameRegisterNameType> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CheckName (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field, not static, because a method ID belongs to one class, and each
		/// invoker may wrap a different implementing class.
		/// </summary>
		IntPtr id_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
		/// <summary>
		/// Calls the Java object's checkName and returns its boolean result.
		/// </summary>
		public bool CheckName (global::Java.Net.InetAddress p0, string p1, global::Javax.Jmdns.Impl.NameRegisterNameType p2)
		{
			if (id_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ == IntPtr.Zero)
				id_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ = JNIEnv.GetMethodID (class_ref, "checkName", "(Ljava/net/InetAddress;Ljava/lang/String;Ljavax/jmdns/impl/NameRegister$NameType;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Always a plain virtual call. The invoker only forwards to the Java implementation,
			// so there is no base call that could loop back.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_checkName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			// Frees the temporary Java argument string after the call.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the interface's incrementHostName callback.
		/// </summary>
		static Delegate cb_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
#pragma warning disable 0169
		static Delegate GetIncrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_Handler ()
		{
			if (cb_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ == null)
				cb_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_IncrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_);
			return cb_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
		}

		/// <summary>
		/// Converts the arguments, calls the interface method, and returns its result as a new Java
		/// string reference.
		/// </summary>
		static IntPtr n_IncrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Javax.Jmdns.Impl.INameRegister __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.INameRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.NameRegisterNameType p2 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NameRegisterNameType> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.IncrementHostName (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved per instance against the wrapped object's class, for the same reason as the
		/// checkName ID.
		/// </summary>
		IntPtr id_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
		/// <summary>
		/// Calls incrementHostName on the Java object and copies the returned Java string into a
		/// managed string.
		/// </summary>
		public string IncrementHostName (global::Java.Net.InetAddress p0, string p1, global::Javax.Jmdns.Impl.NameRegisterNameType p2)
		{
			if (id_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ == IntPtr.Zero)
				id_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ = JNIEnv.GetMethodID (class_ref, "incrementHostName", "(Ljava/net/InetAddress;Ljava/lang/String;Ljavax/jmdns/impl/NameRegister$NameType;)Ljava/lang/String;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// TransferLocalRef makes GetString free the result reference once the text is copied.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_incrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_, new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the interface's register callback.
		/// </summary>
		static Delegate cb_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
#pragma warning disable 0169
		static Delegate GetRegister_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_Handler ()
		{
			if (cb_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ == null)
				cb_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_);
			return cb_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
		}

		/// <summary>
		/// Converts the JNI arguments and forwards the call to the managed implementation of
		/// Register.
		/// </summary>
		static void n_Register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Javax.Jmdns.Impl.INameRegister __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.INameRegister> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.NameRegisterNameType p2 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NameRegisterNameType> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Register (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, looked up once on first use against the wrapped object's class.
		/// </summary>
		IntPtr id_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_;
		/// <summary>
		/// Forwards register to the Java object with a temporary Java copy of the string argument.
		/// </summary>
		public void Register (global::Java.Net.InetAddress p0, string p1, global::Javax.Jmdns.Impl.NameRegisterNameType p2)
		{
			if (id_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ == IntPtr.Zero)
				id_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_ = JNIEnv.GetMethodID (class_ref, "register", "(Ljava/net/InetAddress;Ljava/lang/String;Ljavax/jmdns/impl/NameRegister$NameType;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Passes the address and name-type object straight through as JValue handles, next to
			// the converted string.
			JNIEnv.CallVoidMethod  (Handle, id_register_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			// Deletes the temporary string reference, which is the only one this method creates.
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}

}
