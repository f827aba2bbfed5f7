/*
 * Binds the Java class javax/jmdns/impl/DNSMessage for managed code over JNI, in two directions.
 * Outward, most members look up their Java member ID once, cache it in a static field, and call
 * the Java object behind Handle, converting collections, strings and arrays across the boundary.
 * Inward, each cb_ delegate wraps an n_ function that Java calls on a managed subclass; that
 * function finds the managed wrapper and reads the managed member, which may be an override. The
 * shared class_ref handle and the ThresholdType test tie both paths together, so overrides and
 * base calls reach the right implementation.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Javax.Jmdns.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/DNSMessage", DoNotGenerateAcw=true)]
	public abstract class DNSMessage : global::Java.Lang.Object
	{
		/// <summary>
		/// Declared const, so callers compile the literal true into their own code and read no Java
		/// field; the Register name links it to the Java constant MULTICAST.
		/// </summary>
		[Register ("MULTICAST")]
		public const bool Multicast = true;

		/// <summary>
		/// Counterpart of Multicast holding the literal false and linked to the Java constant
		/// UNICAST; it is also folded into callers at compile time.
		/// </summary>
		[Register ("UNICAST")]
		public const bool Unicast = false;

		/// <summary>
		/// Field ID of the protected Java field _authoritativeAnswers. It stays zero until the
		/// getter or setter first needs it, and after that both reuse the cached ID.
		/// </summary>
		static IntPtr _authoritativeAnswers_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/field[@name='_authoritativeAnswers']"
		[Register ("_authoritativeAnswers")]
		protected global::System.Collections.IList AuthoritativeAnswers {
			// Reads the Java field directly rather than calling a getter, so no override on either
			// side takes part. The result is a managed list view over the Java list object.
			get {
				if (_authoritativeAnswers_jfieldId == global::System.IntPtr.Zero)
					_authoritativeAnswers_jfieldId = JNIEnv.GetFieldID (class_ref, "_authoritativeAnswers", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _authoritativeAnswers_jfieldId);
				// TransferLocalRef hands the local reference from GetObjectField to the JavaList
				// wrapper, which becomes its owner, so the reference is not deleted here.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (_authoritativeAnswers_jfieldId == global::System.IntPtr.Zero)
					_authoritativeAnswers_jfieldId = JNIEnv.GetFieldID (class_ref, "_authoritativeAnswers", "Ljava/util/List;");
				// ToLocalJniHandle yields a local JNI reference for the managed list. SetField
				// stores it in the Java field, which then keeps the object reachable on the Java
				// side.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, _authoritativeAnswers_jfieldId, native_value);
				// The local reference is released right after the store because the field already
				// refers to the object. Keeping it would use up local reference slots when the
				// setter runs inside a long native callback.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached JNI handle for the Java class. It is filled in by the first class_ref lookup and
		/// shared by the members below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass takes the cache by ref, so the class is looked up on the first access
				// and the stored handle is returned afterwards.
				return JNIEnv.FindClass ("javax/jmdns/impl/DNSMessage", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class whose implementation the nonvirtual calls below run. It points at DNSMessage, so a
		/// managed subclass can reach the Java base code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in the Java-calling members. Equality means the object is
		/// exactly this binding type, and a normal virtual call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSMessage); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument tells the base class
		/// whether this wrapper takes ownership of the given reference.
		/// </summary>
		protected DNSMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID for the (int, int, boolean) signature. It is looked up only on the
		/// exact-type path and cached after that.
		/// </summary>
		static IntPtr id_ctor_IIZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/constructor[@name='DNSMessage' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(IIZ)V", "")]
		protected DNSMessage (int p0, int p1, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java object is already bound to this wrapper, as when
			// construction starts from the Java side. In that case no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is built from the subclass's own Java type,
			// taken from GetType(), using the same (IIZ)V constructor. This lets Java-side calls
			// to overridden members route back into managed code.
			if (GetType () != typeof (DNSMessage)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(IIZ)V", new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				// SetHandle binds the new object to this wrapper before FinishCreateInstance runs
				// the Java constructor. A callback made during construction therefore already
				// finds the managed instance.
				JNIEnv.FinishCreateInstance (Handle, "(IIZ)V", new JValue (p0), new JValue (p1), new JValue (p2));
				return;
			}

			// On the exact-type path, the constructor is resolved once against DNSMessage's own
			// class, and the cached ID is reused on later constructions.
			if (id_ctor_IIZ == IntPtr.Zero)
				id_ctor_IIZ = JNIEnv.GetMethodID (class_ref, "<init>", "(IIZ)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_IIZ, new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			// The three arguments are passed again because allocation and the constructor call are
			// separate JNI steps. p0 and p1 travel as Java ints and p2 as a Java boolean.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIZ, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Delegate that native registration binds to getAdditionals on a managed subclass. It is
		/// null until its handler first runs.
		/// </summary>
		static Delegate cb_getAdditionals;
		static IntPtr id_getAdditionals;
		/// <summary>
		/// Named by the Register attribute on Additionals. It builds the delegate once through
		/// JNINativeWrapper and returns the same instance on later calls; the static field also
		/// keeps that delegate reachable while native code can still call it.
		/// </summary>
		static Delegate GetGetAdditionalsHandler ()
		{
			if (cb_getAdditionals == null)
				cb_getAdditionals = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionals);
			return cb_getAdditionals;
		}

		/// <summary>
		/// Entry point for Java calling getAdditionals on a managed subclass. DoNotTransfer leaves
		/// the incoming reference with the JNI caller, and the managed Additionals, possibly
		/// overridden, supplies the records. ToLocalJniHandle then turns them into a fresh local
		/// reference that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetAdditionals (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSMessage __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSRecord>.ToLocalJniHandle (__this.Additionals);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/method[@name='getAdditionals' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Javax.Jmdns.Impl.DNSRecord> Additionals {
			// Register maps this getter to Java getAdditionals and names GetGetAdditionalsHandler
			// as the connector used when a managed subclass is registered with Java.
			[Register ("getAdditionals", "()Ljava/util/Collection;", "GetGetAdditionalsHandler")]
			get {
				// The method ID is resolved against DNSMessage's class rather than the runtime
				// type, so one ID serves both the virtual and the nonvirtual call.
				if (id_getAdditionals == IntPtr.Zero)
					id_getAdditionals = JNIEnv.GetMethodID (class_ref, "getAdditionals", "()Ljava/util/Collection;");
				// Example: for a managed class Foo deriving from DNSMessage, GetType() is Foo and
				// differs from ThresholdType, so the call goes nonvirtually to the Java
				// DNSMessage.getAdditionals. A virtual call would reach Foo's Java override and
				// re-enter n_GetAdditionals; if Foo's override then called base.Additionals, it
				// would loop back here without end.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSRecord>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAdditionals), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSRecord>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getAdditionals), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate and method ID for getAllAnswers. The delegate serves Java calling in,
		/// and the ID serves managed code calling out.
		/// </summary>
		static Delegate cb_getAllAnswers;
		static IntPtr id_getAllAnswers;
		static Delegate GetGetAllAnswersHandler ()
		{
			if (cb_getAllAnswers == null)
				cb_getAllAnswers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllAnswers);
			return cb_getAllAnswers;
		}

		/// <summary>
		/// Returns what the managed AllAnswers yields as a new local Java collection reference, so
		/// an override on a subclass answers the Java caller.
		/// </summary>
		static IntPtr n_GetAllAnswers (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSMessage __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSRecord>.ToLocalJniHandle (__this.AllAnswers);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/method[@name='getAllAnswers' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Javax.Jmdns.Impl.DNSRecord> AllAnswers {
			[Register ("getAllAnswers", "()Ljava/util/Collection;", "GetGetAllAnswersHandler")]
			get {
				if (id_getAllAnswers == IntPtr.Zero)
					id_getAllAnswers = JNIEnv.GetMethodID (class_ref, "getAllAnswers", "()Ljava/util/Collection;");
				// In either branch, the local reference returned by the Java call is handed to the
				// JavaCollection wrapper, which owns it from then on.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSRecord>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllAnswers), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSRecord>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getAllAnswers), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate and method ID for getAnswers; each starts as null or zero and is set on
		/// first use.
		/// </summary>
		static Delegate cb_getAnswers;
		static IntPtr id_getAnswers;
		static Delegate GetGetAnswersHandler ()
		{
			if (cb_getAnswers == null)
				cb_getAnswers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnswers);
			return cb_getAnswers;
		}

		/// <summary>
		/// Java-to-managed path for getAnswers. The wrapper lookup does not take ownership of
		/// native__this, which stays with the JNI caller.
		/// </summary>
		static IntPtr n_GetAnswers (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSMessage __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSRecord>.ToLocalJniHandle (__this.Answers);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/method[@name='getAnswers' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Javax.Jmdns.Impl.DNSRecord> Answers {
			[Register ("getAnswers", "()Ljava/util/Collection;", "GetGetAnswersHandler")]
			get {
				if (id_getAnswers == IntPtr.Zero)
					id_getAnswers = JNIEnv.GetMethodID (class_ref, "getAnswers", "()Ljava/util/Collection;");
				// The nonvirtual branch passes ThresholdClass, so the DNSMessage implementation of
				// getAnswers runs instead of a subclass override.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSRecord>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAnswers), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSRecord>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getAnswers), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate and method ID for getAuthorities, filled in lazily like the other pairs.
		/// </summary>
		static Delegate cb_getAuthorities;
		static IntPtr id_getAuthorities;
		static Delegate GetGetAuthoritiesHandler ()
		{
			if (cb_getAuthorities == null)
				cb_getAuthorities = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthorities);
			return cb_getAuthorities;
		}

		/// <summary>
		/// Reads the managed Authorities, so a managed override decides what the Java caller sees.
		/// </summary>
		static IntPtr n_GetAuthorities (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSMessage __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSRecord>.ToLocalJniHandle (__this.Authorities);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/method[@name='getAuthorities' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Javax.Jmdns.Impl.DNSRecord> Authorities {
			[Register ("getAuthorities", "()Ljava/util/Collection;", "GetGetAuthoritiesHandler")]
			get {
				if (id_getAuthorities == IntPtr.Zero)
					id_getAuthorities = JNIEnv.GetMethodID (class_ref, "getAuthorities", "()Ljava/util/Collection;");
				// Because the local reference from either branch is transferred to the collection
				// wrapper, this getter has no JNI reference of its own to delete.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSRecord>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAuthorities), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSRecord>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getAuthorities), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getter and setter of Flags each keep their own delegate and method ID, because Java
		/// exposes them as two separate methods, getFlags and setFlags.
		/// </summary>
		static Delegate cb_getFlags;
		static Delegate cb_setFlags_I;
		static IntPtr id_getFlags;
		static IntPtr id_setFlags_I;
		static Delegate GetGetFlagsHandler ()
		{
			if (cb_getFlags == null)
				cb_getFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFlags);
			return cb_getFlags;
		}

		/// <summary>
		/// Returns the managed Flags value as a Java int with no conversion, since both sides use
		/// 32-bit signed integers.
		/// </summary>
		static int n_GetFlags (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSMessage __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Flags;
		}

		static Delegate GetSetFlags_IHandler ()
		{
			if (cb_setFlags_I == null)
				cb_setFlags_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFlags_I);
			return cb_setFlags_I;
		}

		/// <summary>
		/// A Java setFlags call on a managed subclass lands here and assigns the managed property.
		/// That runs an override when one is present, and otherwise the JNI setter below.
		/// </summary>
		static void n_SetFlags_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Javax.Jmdns.Impl.DNSMessage __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Flags = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/method[@name='getFlags' and count(parameter)=0]"
		public virtual unsafe int Flags {
			[Register ("getFlags", "()I", "GetGetFlagsHandler")]
			get {
				if (id_getFlags == IntPtr.Zero)
					id_getFlags = JNIEnv.GetMethodID (class_ref, "getFlags", "()I");
				// The int result comes back directly from CallIntMethod, so no reference handling
				// is needed.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getFlags);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getFlags);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/method[@name='setFlags' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setFlags", "(I)V", "GetSetFlags_IHandler")]
			set {
				// The setter resolves setFlags separately from the getter, and the value travels
				// as a JValue holding a Java int.
				if (id_setFlags_I == IntPtr.Zero)
					id_setFlags_I = JNIEnv.GetMethodID (class_ref, "setFlags", "(I)V");
				// This uses the same virtual-versus-nonvirtual choice as the getter, so a
				// base.Flags assignment inside a subclass override reaches Java's own setFlags
				// instead of looping through the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFlags_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setFlags_I, new JValue (value));
			}
		}

		/// <summary>
		/// Same pairing as Flags: a separate delegate and method ID for getId and for setId.
		/// </summary>
		static Delegate cb_getId;
		static Delegate cb_setId_I;
		static IntPtr id_getId;
		static IntPtr id_setId_I;
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Passes the managed Id straight back to Java as an int.
		/// </summary>
		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSMessage __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Id;
		}

		static Delegate GetSetId_IHandler ()
		{
			if (cb_setId_I == null)
				cb_setId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetId_I);
			return cb_setId_I;
		}

		/// <summary>
		/// Routes a Java setId call on a managed subclass into the managed Id setter.
		/// </summary>
		static void n_SetId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Javax.Jmdns.Impl.DNSMessage __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Id = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe int Id {
			[Register ("getId", "()I", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()I");
				// Id works the same way as Flags; only the Java method names and their cached IDs
				// differ.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getId);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getId);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setId", "(I)V", "GetSetId_IHandler")]
			set {
				if (id_setId_I == IntPtr.Zero)
					id_setId_I = JNIEnv.GetMethodID (class_ref, "setId", "(I)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setId_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setId_I, new JValue (value));
			}
		}

		static Delegate cb_isEmpty;
		static IntPtr id_isEmpty;
		/// <summary>
		/// Boolean members use Func delegates returning bool, and the value crosses JNI as a Java
		/// boolean.
		/// </summary>
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		/// <summary>
		/// Reports the managed IsEmpty to a Java caller on a managed subclass.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSMessage __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/method[@name='isEmpty' and count(parameter)=0]"
		public virtual unsafe bool IsEmpty {
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				if (id_isEmpty == IntPtr.Zero)
					id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
				// CallBooleanMethod returns the Java boolean as a C# bool, so nothing needs
				// releasing.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isEmpty);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isEmpty);
			}
		}

		static Delegate cb_isMulticast;
		static IntPtr id_isMulticast;
		static Delegate GetIsMulticastHandler ()
		{
			if (cb_isMulticast == null)
				cb_isMulticast = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMulticast);
			return cb_isMulticast;
		}

		/// <summary>
		/// Returns the managed IsMulticast, so an override can answer Java. The Multicast and
		/// Unicast constants above are not consulted here.
		/// </summary>
		static bool n_IsMulticast (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSMessage __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMulticast;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/method[@name='isMulticast' and count(parameter)=0]"
		public virtual unsafe bool IsMulticast {
			[Register ("isMulticast", "()Z", "GetIsMulticastHandler")]
			get {
				if (id_isMulticast == IntPtr.Zero)
					id_isMulticast = JNIEnv.GetMethodID (class_ref, "isMulticast", "()Z");
				// The state is read from the Java object on each access; apart from the method ID,
				// nothing is cached on the managed side.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isMulticast);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isMulticast);
			}
		}

		static Delegate cb_isQuery;
		static IntPtr id_isQuery;
		static Delegate GetIsQueryHandler ()
		{
			if (cb_isQuery == null)
				cb_isQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsQuery);
			return cb_isQuery;
		}

		/// <summary>
		/// Java-to-managed bridge for isQuery; it reads the managed property on the wrapper found
		/// for native__this.
		/// </summary>
		static bool n_IsQuery (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSMessage __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsQuery;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/method[@name='isQuery' and count(parameter)=0]"
		public virtual unsafe bool IsQuery {
			[Register ("isQuery", "()Z", "GetIsQueryHandler")]
			get {
				if (id_isQuery == IntPtr.Zero)
					id_isQuery = JNIEnv.GetMethodID (class_ref, "isQuery", "()Z");
				// The nonvirtual branch keeps a subclass's base.IsQuery call on DNSMessage's Java
				// code.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isQuery);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isQuery);
			}
		}

		static Delegate cb_isResponse;
		static IntPtr id_isResponse;
		static Delegate GetIsResponseHandler ()
		{
			if (cb_isResponse == null)
				cb_isResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsResponse);
			return cb_isResponse;
		}

		/// <summary>
		/// Java-to-managed bridge for isResponse; IsResponse is read independently of IsQuery.
		/// </summary>
		static bool n_IsResponse (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSMessage __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsResponse;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/method[@name='isResponse' and count(parameter)=0]"
		public virtual unsafe bool IsResponse {
			[Register ("isResponse", "()Z", "GetIsResponseHandler")]
			get {
				if (id_isResponse == IntPtr.Zero)
					id_isResponse = JNIEnv.GetMethodID (class_ref, "isResponse", "()Z");
				// The answer comes from Java isResponse; this getter does not derive it from
				// IsQuery.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isResponse);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isResponse);
			}
		}

		static Delegate cb_isTruncated;
		static IntPtr id_isTruncated;
		static Delegate GetIsTruncatedHandler ()
		{
			if (cb_isTruncated == null)
				cb_isTruncated = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTruncated);
			return cb_isTruncated;
		}

		/// <summary>
		/// Java-to-managed bridge for isTruncated on a managed subclass.
		/// </summary>
		static bool n_IsTruncated (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSMessage __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTruncated;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/method[@name='isTruncated' and count(parameter)=0]"
		public virtual unsafe bool IsTruncated {
			[Register ("isTruncated", "()Z", "GetIsTruncatedHandler")]
			get {
				if (id_isTruncated == IntPtr.Zero)
					id_isTruncated = JNIEnv.GetMethodID (class_ref, "isTruncated", "()Z");
				// Same lazy ID lookup and dispatch test as the other boolean getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isTruncated);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isTruncated);
			}
		}

		static Delegate cb_getNumberOfAdditionals;
		static IntPtr id_getNumberOfAdditionals;
		static Delegate GetGetNumberOfAdditionalsHandler ()
		{
			if (cb_getNumberOfAdditionals == null)
				cb_getNumberOfAdditionals = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumberOfAdditionals);
			return cb_getNumberOfAdditionals;
		}

		/// <summary>
		/// The managed property supplies the count; nothing here ties it to the size of the
		/// Additionals collection.
		/// </summary>
		static int n_GetNumberOfAdditionals (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSMessage __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumberOfAdditionals;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/method[@name='getNumberOfAdditionals' and count(parameter)=0]"
		public virtual unsafe int NumberOfAdditionals {
			[Register ("getNumberOfAdditionals", "()I", "GetGetNumberOfAdditionalsHandler")]
			get {
				if (id_getNumberOfAdditionals == IntPtr.Zero)
					id_getNumberOfAdditionals = JNIEnv.GetMethodID (class_ref, "getNumberOfAdditionals", "()I");
				// The count is returned as a plain int from the Java getNumberOfAdditionals.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getNumberOfAdditionals);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getNumberOfAdditionals);
			}
		}

		static Delegate cb_getNumberOfAnswers;
		static IntPtr id_getNumberOfAnswers;
		static Delegate GetGetNumberOfAnswersHandler ()
		{
			if (cb_getNumberOfAnswers == null)
				cb_getNumberOfAnswers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumberOfAnswers);
			return cb_getNumberOfAnswers;
		}

		/// <summary>
		/// Hands the managed NumberOfAnswers to a Java caller on a managed subclass.
		/// </summary>
		static int n_GetNumberOfAnswers (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSMessage __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumberOfAnswers;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/method[@name='getNumberOfAnswers' and count(parameter)=0]"
		public virtual unsafe int NumberOfAnswers {
			[Register ("getNumberOfAnswers", "()I", "GetGetNumberOfAnswersHandler")]
			get {
				if (id_getNumberOfAnswers == IntPtr.Zero)
					id_getNumberOfAnswers = JNIEnv.GetMethodID (class_ref, "getNumberOfAnswers", "()I");
				// The count is read from Java getNumberOfAnswers rather than from the Answers
				// collection.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getNumberOfAnswers);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getNumberOfAnswers);
			}
		}

		static Delegate cb_getNumberOfAuthorities;
		static IntPtr id_getNumberOfAuthorities;
		static Delegate GetGetNumberOfAuthoritiesHandler ()
		{
			if (cb_getNumberOfAuthorities == null)
				cb_getNumberOfAuthorities = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumberOfAuthorities);
			return cb_getNumberOfAuthorities;
		}

		/// <summary>
		/// Hands the managed NumberOfAuthorities to a Java caller on a managed subclass.
		/// </summary>
		static int n_GetNumberOfAuthorities (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSMessage __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumberOfAuthorities;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/method[@name='getNumberOfAuthorities' and count(parameter)=0]"
		public virtual unsafe int NumberOfAuthorities {
			[Register ("getNumberOfAuthorities", "()I", "GetGetNumberOfAuthoritiesHandler")]
			get {
				if (id_getNumberOfAuthorities == IntPtr.Zero)
					id_getNumberOfAuthorities = JNIEnv.GetMethodID (class_ref, "getNumberOfAuthorities", "()I");
				// The count comes from Java getNumberOfAuthorities, separate from the Authorities
				// getter.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getNumberOfAuthorities);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getNumberOfAuthorities);
			}
		}

		static Delegate cb_getNumberOfQuestions;
		static IntPtr id_getNumberOfQuestions;
		static Delegate GetGetNumberOfQuestionsHandler ()
		{
			if (cb_getNumberOfQuestions == null)
				cb_getNumberOfQuestions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumberOfQuestions);
			return cb_getNumberOfQuestions;
		}

		/// <summary>
		/// Hands the managed NumberOfQuestions to a Java caller on a managed subclass.
		/// </summary>
		static int n_GetNumberOfQuestions (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSMessage __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumberOfQuestions;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/method[@name='getNumberOfQuestions' and count(parameter)=0]"
		public virtual unsafe int NumberOfQuestions {
			[Register ("getNumberOfQuestions", "()I", "GetGetNumberOfQuestionsHandler")]
			get {
				if (id_getNumberOfQuestions == IntPtr.Zero)
					id_getNumberOfQuestions = JNIEnv.GetMethodID (class_ref, "getNumberOfQuestions", "()I");
				// The count comes from Java getNumberOfQuestions, separate from the Questions
				// getter.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getNumberOfQuestions);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getNumberOfQuestions);
			}
		}

		static Delegate cb_getQuestions;
		static IntPtr id_getQuestions;
		static Delegate GetGetQuestionsHandler ()
		{
			if (cb_getQuestions == null)
				cb_getQuestions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQuestions);
			return cb_getQuestions;
		}

		/// <summary>
		/// This works like the record getters, but the collection holds DNSQuestion, so the
		/// JavaCollection conversion uses that element type.
		/// </summary>
		static IntPtr n_GetQuestions (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSMessage __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSQuestion>.ToLocalJniHandle (__this.Questions);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/method[@name='getQuestions' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Javax.Jmdns.Impl.DNSQuestion> Questions {
			[Register ("getQuestions", "()Ljava/util/Collection;", "GetGetQuestionsHandler")]
			get {
				if (id_getQuestions == IntPtr.Zero)
					id_getQuestions = JNIEnv.GetMethodID (class_ref, "getQuestions", "()Ljava/util/Collection;");
				// The Java collection is wrapped as ICollection of DNSQuestion, and the wrapper
				// takes ownership of the local reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSQuestion>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getQuestions), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSQuestion>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getQuestions), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_print_arrayB;
		static IntPtr id_print_arrayB;
		/// <summary>
		/// This handler's delegate takes three IntPtr arguments, because print receives a byte
		/// array reference in addition to the JNI environment and the object.
		/// </summary>
		static Delegate GetPrint_arrayBHandler ()
		{
			if (cb_print_arrayB == null)
				cb_print_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Print_arrayB);
			return cb_print_arrayB;
		}

		static IntPtr n_Print_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java-to-managed path for print: GetArray copies the Java byte array into a new
			// managed array, and the managed Print, possibly overridden, formats it. NewString
			// then makes a local Java string for the return value.
			global::Javax.Jmdns.Impl.DNSMessage __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewString (__this.Print (p0));
			// Changes the managed Print made to its copy are written back into the Java array, so
			// the Java caller sees them. The copy-back is skipped when p0 is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSMessage']/method[@name='print' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("print", "([B)Ljava/lang/String;", "GetPrint_arrayBHandler")]
		protected virtual unsafe string Print (byte[] p0)
		{
			// Protected, so only this type and its subclasses reach it; the print method ID is
			// cached like the others.
			if (id_print_arrayB == IntPtr.Zero)
				id_print_arrayB = JNIEnv.GetMethodID (class_ref, "print", "([B)Ljava/lang/String;");
			// NewArray creates a Java copy of p0 to pass as the argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			string __ret;
			// GetString with TransferLocalRef turns the returned Java string into a managed string
			// and releases its local reference.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_print_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_print_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// After the call, the Java array's contents are copied back into p0, so byte changes
			// made by the Java print reach the caller; then the local array reference is freed.
			// Both steps run only when p0 is not null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

	}
}
