/*
 * Exposes the Java class javax.jmdns.impl.DNSCache, an AbstractMap subclass, to C# through JNI,
 * along with its nested entry type and an empty-cache subtype. Each managed call follows one path:
 * it resolves and caches the Java class and member ID on first use, turns arguments into JNI
 * references, and invokes Java virtually or nonvirtually depending on the runtime type. It then
 * wraps the result and frees temporary local references. The reverse path runs from Java into
 * static n_ callbacks, which rebuild wrappers from raw handles and call the virtual C# member so
 * managed overrides take effect.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using Android.Runtime;

namespace Javax.Jmdns.Impl {
	/// <summary>
	/// Managed peer of the Java DNSCache object. Every instance holds a JNI handle in Handle, and
	/// each member below forwards to the Java method of the same registered name and signature, so
	/// behavior and state live on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("javax/jmdns/impl/DNSCache", DoNotGenerateAcw=true)]
	public class DNSCache : global::Java.Util.AbstractMap {
		/// <summary>
		/// JNI field ID for the static Java field EmptyCache, looked up on first access by either
		/// accessor and then reused; zero means not yet resolved.
		/// </summary>
		static IntPtr EmptyCache_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache']/field[@name='EmptyCache']"
		[Register ("EmptyCache")]
		public static global::Javax.Jmdns.Impl.DNSCache EmptyCache {
			// Each read goes back to Java, so assigning the field from Java is seen here at once;
			// nothing is cached on the managed side except the field ID.
			get {
				if (EmptyCache_jfieldId == IntPtr.Zero)
					EmptyCache_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EmptyCache", "Ljavax/jmdns/impl/DNSCache;");
				// The static-field read yields a fresh local reference. TransferLocalRef hands it
				// to GetObject, which takes ownership, so no DeleteLocalRef is needed after it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EmptyCache_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSCache> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java static field directly, so every later read of EmptyCache, from C# or
			// from Java, sees the new object.
			set {
				if (EmptyCache_jfieldId == IntPtr.Zero)
					EmptyCache_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EmptyCache", "Ljavax/jmdns/impl/DNSCache;");
				// The local reference made here is only needed for the SetStaticField call; Java
				// keeps its own reference in the field, which is why the local one can be deleted
				// right after.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EmptyCache_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached Java class reference for DNSCache, filled by FindClass through the ref argument
		/// on first use so later lookups skip the class search.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Declared new so that nested and derived types can each resolve their own Java class
		/// while this one keeps pointing at DNSCache; method and field IDs in this class are all
		/// looked up against it.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/DNSCache", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide the virtual or nonvirtual split in each
		/// wrapper. A managed (non-bound) subclass must not override them, or the recursion guard breaks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// Returns the DNSCache class so that nonvirtual calls below land on DNSCache's own
			// Java implementation.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// Compared with GetType() in every wrapper below: equal means the object is exactly
			// this class, so plain virtual dispatch cannot loop back into a managed override.
			get { return typeof (DNSCache); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether the wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected DNSCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, resolved lazily and shared by all plain
		/// DNSCache instances.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache']/constructor[@name='DNSCache' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DNSCache () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when Java itself created the object and the runtime is
			// activating its managed peer; creating a second Java object would then be wrong.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of that subclass's own
			// Java type, so creation goes by managed type and signature string instead of
			// DNSCache's constructor ID.
			if (GetType () != typeof (DNSCache)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and the constructor call are split so the handle is registered with
				// this wrapper before Java constructor code runs, letting any callback from that
				// constructor find this object.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only reached when the runtime type is exactly DNSCache; the ID is looked up once and
			// then reused by every later construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef lets the wrapper take over the new local reference and release it,
			// so the handle kept in Handle outlives the current JNI frame.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Method ID of the Java constructor that takes another DNSCache, cached after its first
		/// lookup.
		/// </summary>
		static IntPtr id_ctor_Ljavax_jmdns_impl_DNSCache_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache']/constructor[@name='DNSCache' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSCache']]"
		[Register (".ctor", "(Ljavax/jmdns/impl/DNSCache;)V", "")]
		public DNSCache (global::Javax.Jmdns.Impl.DNSCache p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same activation guard as the no-argument constructor: an existing handle means the
			// Java object already exists.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (DNSCache)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljavax/jmdns/impl/DNSCache;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljavax/jmdns/impl/DNSCache;)V", new JValue (p0));
				return;
			}

			// The ID is resolved against class_ref, so it names DNSCache's own constructor even
			// though the call site is shared.
			if (id_ctor_Ljavax_jmdns_impl_DNSCache_ == IntPtr.Zero)
				id_ctor_Ljavax_jmdns_impl_DNSCache_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/impl/DNSCache;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljavax_jmdns_impl_DNSCache_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljavax_jmdns_impl_DNSCache_, new JValue (p0));

			// Keeps p0's wrapper reachable until the Java constructor has returned, so its handle
			// cannot be released while JValue(p0) is still in use; the subclass branch returns
			// earlier without this call.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Method ID of the Java constructor that takes an int. A primitive argument is passed by
		/// value in JValue, so neither branch needs KeepAlive or reference cleanup.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache']/constructor[@name='DNSCache' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public DNSCache (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Example: new DNSCache(64) on a plain DNSCache takes the later branch with id_ctor_I,
			// while a managed subclass reaches here and passes "(I)V" with its own type.
			if (GetType () != typeof (DNSCache)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(I)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(I)V", new JValue (p0));
				return;
			}

			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, new JValue (p0));
		}

		/// <summary>
		/// Delegate handed to Java as the native implementation of addDNSEntry; it stays in a
		/// static field so it remains reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_addDNSEntry_Ljavax_jmdns_impl_DNSEntry_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of AddDNSEntry; the runtime calls it by that
		/// name when binding the native method, and it creates the delegate at most once.
		/// </summary>
		static Delegate GetAddDNSEntry_Ljavax_jmdns_impl_DNSEntry_Handler ()
		{
			if (cb_addDNSEntry_Ljavax_jmdns_impl_DNSEntry_ == null)
				cb_addDNSEntry_Ljavax_jmdns_impl_DNSEntry_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddDNSEntry_Ljavax_jmdns_impl_DNSEntry_);
			return cb_addDNSEntry_Ljavax_jmdns_impl_DNSEntry_;
		}

		/// <summary>
		/// Entry point from Java when a Java-side call to addDNSEntry reaches a managed subclass.
		/// Both handles are borrowed from the JNI frame, hence DoNotTransfer.
		/// </summary>
		static bool n_AddDNSEntry_Ljavax_jmdns_impl_DNSEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.DNSCache __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSEntry p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual member, so a C# override runs; a non-overriding subclass
			// falls into the nonvirtual branch of AddDNSEntry and reaches Java's version without
			// recursion.
			bool __ret = __this.AddDNSEntry (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of addDNSEntry, looked up once against DNSCache's class and shared by both
		/// dispatch branches.
		/// </summary>
		static IntPtr id_addDNSEntry_Ljavax_jmdns_impl_DNSEntry_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache']/method[@name='addDNSEntry' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSEntry']]"
		[Register ("addDNSEntry", "(Ljavax/jmdns/impl/DNSEntry;)Z", "GetAddDNSEntry_Ljavax_jmdns_impl_DNSEntry_Handler")]
		public virtual unsafe bool AddDNSEntry (global::Javax.Jmdns.Impl.DNSEntry p0)
		{
			if (id_addDNSEntry_Ljavax_jmdns_impl_DNSEntry_ == IntPtr.Zero)
				id_addDNSEntry_Ljavax_jmdns_impl_DNSEntry_ = JNIEnv.GetMethodID (class_ref, "addDNSEntry", "(Ljavax/jmdns/impl/DNSEntry;)Z");
			bool __ret;
			// Example: for a plain DNSCache, GetType() equals ThresholdType and the call
			// dispatches normally; for a subclass MyCache it differs, so the nonvirtual call runs
			// DNSCache's Java method rather than the subclass's Java override, which would call
			// back into C#.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_addDNSEntry_Ljavax_jmdns_impl_DNSEntry_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_addDNSEntry_Ljavax_jmdns_impl_DNSEntry_, new JValue (p0));
			// The entry wrapper must stay reachable until Java has returned, because JValue
			// carries only its raw handle.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate bound to Java's allValues for managed overrides, reachable through
		/// GetAllValuesHandler.
		/// </summary>
		static Delegate cb_allValues;
#pragma warning disable 0169
		static Delegate GetAllValuesHandler ()
		{
			if (cb_allValues == null)
				cb_allValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AllValues);
			return cb_allValues;
		}

		/// <summary>
		/// Calls the managed AllValues and turns the C# collection back into a Java Collection
		/// reference for the caller.
		/// </summary>
		static IntPtr n_AllValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSCache __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference as the native method's return; the
			// JNI frame frees it, so nothing is deleted here.
			return global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSEntry>.ToLocalJniHandle (__this.AllValues ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of allValues, whose Java return type is Collection.
		/// </summary>
		static IntPtr id_allValues;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache']/method[@name='allValues' and count(parameter)=0]"
		[Register ("allValues", "()Ljava/util/Collection;", "GetAllValuesHandler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Javax.Jmdns.Impl.DNSEntry> AllValues ()
		{
			if (id_allValues == IntPtr.Zero)
				id_allValues = JNIEnv.GetMethodID (class_ref, "allValues", "()Ljava/util/Collection;");
			// The returned Collection is wrapped as an ICollection of DNSEntry backed by the Java
			// object; TransferLocalRef makes the wrapper own the reference.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSEntry>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_allValues), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSEntry>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_allValues), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java's entrySet when a managed subclass overrides EntrySet; created once by
		/// GetEntrySetHandler.
		/// </summary>
		static Delegate cb_entrySet;
#pragma warning disable 0169
		static Delegate GetEntrySetHandler ()
		{
			if (cb_entrySet == null)
				cb_entrySet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EntrySet);
			return cb_entrySet;
		}

		/// <summary>
		/// EntrySet returns a non-generic ICollection, so the non-generic JavaSet conversion is
		/// used to pass it back to Java.
		/// </summary>
		static IntPtr n_EntrySet (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSCache __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet.ToLocalJniHandle (__this.EntrySet ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of entrySet, looked up against DNSCache's class rather than AbstractMap's.
		/// </summary>
		static IntPtr id_entrySet;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache']/method[@name='entrySet' and count(parameter)=0]"
		[Register ("entrySet", "()Ljava/util/Set;", "GetEntrySetHandler")]
		public override unsafe global::System.Collections.ICollection EntrySet ()
		{
			// Overrides AbstractMap's EntrySet, so enumeration through the base map API reaches
			// DNSCache's Java implementation.
			if (id_entrySet == IntPtr.Zero)
				id_entrySet = JNIEnv.GetMethodID (class_ref, "entrySet", "()Ljava/util/Set;");
			// Wraps the Java Set as a JavaSet of map entries and casts it to ICollection to match
			// the base signature; callers get IMapEntry items whose keys and values are Java
			// objects.
			if (GetType () == ThresholdType)
				return (global::System.Collections.ICollection) global::Android.Runtime.JavaSet<global::Java.Util.IMapEntry>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_entrySet), JniHandleOwnership.TransferLocalRef);
			else
				return (global::System.Collections.ICollection) global::Android.Runtime.JavaSet<global::Java.Util.IMapEntry>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_entrySet), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for the three-argument getDNSEntry overload, kept in a static field for the
		/// life of the process.
		/// </summary>
		static Delegate cb_getDNSEntry_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_;
#pragma warning disable 0169
		static Delegate GetGetDNSEntry_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_Handler ()
		{
			if (cb_getDNSEntry_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ == null)
				cb_getDNSEntry_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDNSEntry_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_);
			return cb_getDNSEntry_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_;
		}

		/// <summary>
		/// Rebuilds all three arguments from borrowed JNI handles: the name as a managed string
		/// copy, the record type and class as wrappers.
		/// </summary>
		static IntPtr n_GetDNSEntry_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Javax.Jmdns.Impl.DNSCache __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Constants.DNSRecordType p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSRecordType> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Constants.DNSRecordClass p2 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSRecordClass> (native_p2, JniHandleOwnership.DoNotTransfer);
			// A null result from the managed method goes back to Java through ToLocalJniHandle;
			// any non-null entry becomes a new local reference owned by the JNI frame.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDNSEntry (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getDNSEntry(String, DNSRecordType, DNSRecordClass), kept apart from the
		/// single-entry overload's ID because the signatures differ.
		/// </summary>
		static IntPtr id_getDNSEntry_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache']/method[@name='getDNSEntry' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.impl.constants.DNSRecordType'] and parameter[3][@type='javax.jmdns.impl.constants.DNSRecordClass']]"
		[Register ("getDNSEntry", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;)Ljavax/jmdns/impl/DNSEntry;", "GetGetDNSEntry_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_Handler")]
		public virtual unsafe global::Javax.Jmdns.Impl.DNSEntry GetDNSEntry (string p0, global::Javax.Jmdns.Impl.Constants.DNSRecordType p1, global::Javax.Jmdns.Impl.Constants.DNSRecordClass p2)
		{
			if (id_getDNSEntry_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ == IntPtr.Zero)
				id_getDNSEntry_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ = JNIEnv.GetMethodID (class_ref, "getDNSEntry", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;)Ljavax/jmdns/impl/DNSEntry;");
			// The name becomes a Java string local reference first because JNI cannot take a
			// managed string; it is deleted once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Javax.Jmdns.Impl.DNSEntry __ret;
			// The result is wrapped with TransferLocalRef, so any returned entry is owned by the
			// new wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (JNIEnv.CallObjectMethod  (Handle, id_getDNSEntry_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getDNSEntry_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// Deleting the string reference keeps repeated lookups from filling the local
			// reference table of a long-running thread.
			JNIEnv.DeleteLocalRef (native_p0);
			// The type and class wrappers were passed as raw handles, so they are kept alive until
			// this point; the string needs no KeepAlive, since its Java copy was already released.
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return __ret;
		}

		/// <summary>
		/// Delegate for the getDNSEntry overload that takes an entry, cached by its connector
		/// below.
		/// </summary>
		static Delegate cb_getDNSEntry_Ljavax_jmdns_impl_DNSEntry_;
#pragma warning disable 0169
		static Delegate GetGetDNSEntry_Ljavax_jmdns_impl_DNSEntry_Handler ()
		{
			if (cb_getDNSEntry_Ljavax_jmdns_impl_DNSEntry_ == null)
				cb_getDNSEntry_Ljavax_jmdns_impl_DNSEntry_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDNSEntry_Ljavax_jmdns_impl_DNSEntry_);
			return cb_getDNSEntry_Ljavax_jmdns_impl_DNSEntry_;
		}

		/// <summary>
		/// Borrowed handles are wrapped without ownership, and the managed override decides which
		/// entry to return.
		/// </summary>
		static IntPtr n_GetDNSEntry_Ljavax_jmdns_impl_DNSEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.DNSCache __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSEntry p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDNSEntry (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getDNSEntry(DNSEntry), the entry-keyed overload.
		/// </summary>
		static IntPtr id_getDNSEntry_Ljavax_jmdns_impl_DNSEntry_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache']/method[@name='getDNSEntry' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSEntry']]"
		[Register ("getDNSEntry", "(Ljavax/jmdns/impl/DNSEntry;)Ljavax/jmdns/impl/DNSEntry;", "GetGetDNSEntry_Ljavax_jmdns_impl_DNSEntry_Handler")]
		public virtual unsafe global::Javax.Jmdns.Impl.DNSEntry GetDNSEntry (global::Javax.Jmdns.Impl.DNSEntry p0)
		{
			if (id_getDNSEntry_Ljavax_jmdns_impl_DNSEntry_ == IntPtr.Zero)
				id_getDNSEntry_Ljavax_jmdns_impl_DNSEntry_ = JNIEnv.GetMethodID (class_ref, "getDNSEntry", "(Ljavax/jmdns/impl/DNSEntry;)Ljavax/jmdns/impl/DNSEntry;");
			global::Javax.Jmdns.Impl.DNSEntry __ret;
			// Same dispatch rule as the other wrappers; the returned Java entry, if any, is
			// wrapped and owned by the result.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (JNIEnv.CallObjectMethod  (Handle, id_getDNSEntry_Ljavax_jmdns_impl_DNSEntry_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getDNSEntry_Ljavax_jmdns_impl_DNSEntry_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// Keeps the argument's wrapper alive across the JNI call, since JValue holds only its
			// handle.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for getDNSEntryList(String), used when a managed subclass overrides
		/// GetDNSEntryList.
		/// </summary>
		static Delegate cb_getDNSEntryList_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDNSEntryList_Ljava_lang_String_Handler ()
		{
			if (cb_getDNSEntryList_Ljava_lang_String_ == null)
				cb_getDNSEntryList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDNSEntryList_Ljava_lang_String_);
			return cb_getDNSEntryList_Ljava_lang_String_;
		}

		/// <summary>
		/// The name string is copied from the borrowed Java string, and the managed result goes
		/// back to Java as a Collection.
		/// </summary>
		static IntPtr n_GetDNSEntryList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.DNSCache __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The collection is converted to a Java collection handle, a new local reference
			// returned through the JNI frame.
			IntPtr __ret = global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSEntry>.ToLocalJniHandle (__this.GetDNSEntryList (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of the one-argument getDNSEntryList, whose Java return type is Collection.
		/// </summary>
		static IntPtr id_getDNSEntryList_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache']/method[@name='getDNSEntryList' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDNSEntryList", "(Ljava/lang/String;)Ljava/util/Collection;", "GetGetDNSEntryList_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Javax.Jmdns.Impl.DNSEntry> GetDNSEntryList (string p0)
		{
			if (id_getDNSEntryList_Ljava_lang_String_ == IntPtr.Zero)
				id_getDNSEntryList_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDNSEntryList", "(Ljava/lang/String;)Ljava/util/Collection;");
			// Java string for the lookup key, deleted after the call; the returned collection is
			// wrapped separately and does not depend on it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.ICollection<global::Javax.Jmdns.Impl.DNSEntry> __ret;
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSEntry>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDNSEntryList_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSEntry>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getDNSEntryList_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Only the argument reference is freed here; the result's reference was transferred to
			// its wrapper.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for the three-argument getDNSEntryList overload, created once on first binding.
		/// </summary>
		static Delegate cb_getDNSEntryList_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_;
#pragma warning disable 0169
		static Delegate GetGetDNSEntryList_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_Handler ()
		{
			if (cb_getDNSEntryList_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ == null)
				cb_getDNSEntryList_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDNSEntryList_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_);
			return cb_getDNSEntryList_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_;
		}

		/// <summary>
		/// Follows the same unwrapping as the three-argument getDNSEntry callback, but converts the
		/// result as a collection.
		/// </summary>
		static IntPtr n_GetDNSEntryList_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Javax.Jmdns.Impl.DNSCache __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Constants.DNSRecordType p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSRecordType> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Constants.DNSRecordClass p2 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSRecordClass> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The C# collection from the override becomes a Java Collection local reference for
			// the caller.
			IntPtr __ret = global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSEntry>.ToLocalJniHandle (__this.GetDNSEntryList (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getDNSEntryList(String, DNSRecordType, DNSRecordClass).
		/// </summary>
		static IntPtr id_getDNSEntryList_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache']/method[@name='getDNSEntryList' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.impl.constants.DNSRecordType'] and parameter[3][@type='javax.jmdns.impl.constants.DNSRecordClass']]"
		[Register ("getDNSEntryList", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;)Ljava/util/Collection;", "GetGetDNSEntryList_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_Handler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Javax.Jmdns.Impl.DNSEntry> GetDNSEntryList (string p0, global::Javax.Jmdns.Impl.Constants.DNSRecordType p1, global::Javax.Jmdns.Impl.Constants.DNSRecordClass p2)
		{
			if (id_getDNSEntryList_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ == IntPtr.Zero)
				id_getDNSEntryList_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ = JNIEnv.GetMethodID (class_ref, "getDNSEntryList", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;)Ljava/util/Collection;");
			// Converted before the branch so both dispatch paths pass the same string reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.ICollection<global::Javax.Jmdns.Impl.DNSEntry> __ret;
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSEntry>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDNSEntryList_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaCollection<global::Javax.Jmdns.Impl.DNSEntry>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getDNSEntryList_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// The string is freed first, then the two wrappers passed by handle are kept alive up
			// to here.
			JNIEnv.DeleteLocalRef (native_p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return __ret;
		}

		/// <summary>
		/// Delegate for the protected getEntry(String), letting a managed subclass override how a
		/// map entry is found by key.
		/// </summary>
		static Delegate cb_getEntry_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetEntry_Ljava_lang_String_Handler ()
		{
			if (cb_getEntry_Ljava_lang_String_ == null)
				cb_getEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEntry_Ljava_lang_String_);
			return cb_getEntry_Ljava_lang_String_;
		}

		/// <summary>
		/// The key is copied from Java, and any IMapEntry the managed code returns is handed back
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.DNSCache __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetEntry (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getEntry, which returns java.util.Map$Entry.
		/// </summary>
		static IntPtr id_getEntry_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache']/method[@name='getEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getEntry", "(Ljava/lang/String;)Ljava/util/Map$Entry;", "GetGetEntry_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Java.Util.IMapEntry GetEntry (string p0)
		{
			// Resolved against DNSCache's class, so a subclass's nonvirtual call reaches
			// DNSCache's own getEntry.
			if (id_getEntry_Ljava_lang_String_ == IntPtr.Zero)
				id_getEntry_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getEntry", "(Ljava/lang/String;)Ljava/util/Map$Entry;");
			// The key string local reference is freed after the call, whichever dispatch branch
			// ran.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Java.Util.IMapEntry __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Util.IMapEntry> (JNIEnv.CallObjectMethod  (Handle, id_getEntry_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Util.IMapEntry> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getEntry_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for put(String, List), called from Java when a managed subclass overrides Put.
		/// </summary>
		static Delegate cb_put_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetPut_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_util_List_ == null)
				cb_put_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Ljava_lang_String_Ljava_util_List_);
			return cb_put_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// Both arguments are borrowed: the key becomes a managed string, and the list is wrapped
		/// as an IList of DNSEntry without taking ownership.
		/// </summary>
		static IntPtr n_Put_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.DNSCache __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer leaves the list reference with the JNI frame, which
			// frees it when the callback returns.
			global::System.Collections.Generic.IList<global::Javax.Jmdns.Impl.DNSEntry> p1 = global::Android.Runtime.JavaList<global::Javax.Jmdns.Impl.DNSEntry>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back as a Java List local reference.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Javax.Jmdns.Impl.DNSEntry>.ToLocalJniHandle (__this.Put (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of put with a String key and List value, matching the Java signature rather
		/// than AbstractMap's Object-typed put.
		/// </summary>
		static IntPtr id_put_Ljava_lang_String_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List']]"
		[Register ("put", "(Ljava/lang/String;Ljava/util/List;)Ljava/util/List;", "GetPut_Ljava_lang_String_Ljava_util_List_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Javax.Jmdns.Impl.DNSEntry> Put (string p0, global::System.Collections.Generic.IList<global::Javax.Jmdns.Impl.DNSEntry> p1)
		{
			if (id_put_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_put_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;Ljava/util/List;)Ljava/util/List;");
			// The key and the list both need JNI references before the call; each one created here
			// is deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Turns the C# list into a Java List reference that Java can read.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Javax.Jmdns.Impl.DNSEntry>.ToLocalJniHandle (p1);
			global::System.Collections.Generic.IList<global::Javax.Jmdns.Impl.DNSEntry> __ret;
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaList<global::Javax.Jmdns.Impl.DNSEntry>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_put_Ljava_lang_String_Ljava_util_List_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaList<global::Javax.Jmdns.Impl.DNSEntry>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_put_Ljava_lang_String_Ljava_util_List_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Both temporary references are released after Java has finished using them; the
			// result list has its own reference, transferred to __ret.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			// Keeps the managed list reachable until after the call, since a Java-backed list
			// passes its own handle to Java.
			GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// Delegate for removeDNSEntry, cached so Java keeps a valid native function for it.
		/// </summary>
		static Delegate cb_removeDNSEntry_Ljavax_jmdns_impl_DNSEntry_;
#pragma warning disable 0169
		static Delegate GetRemoveDNSEntry_Ljavax_jmdns_impl_DNSEntry_Handler ()
		{
			if (cb_removeDNSEntry_Ljavax_jmdns_impl_DNSEntry_ == null)
				cb_removeDNSEntry_Ljavax_jmdns_impl_DNSEntry_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveDNSEntry_Ljavax_jmdns_impl_DNSEntry_);
			return cb_removeDNSEntry_Ljavax_jmdns_impl_DNSEntry_;
		}

		/// <summary>
		/// Rebuilds the entry wrapper from a borrowed handle and returns the managed override's
		/// boolean to Java unchanged.
		/// </summary>
		static bool n_RemoveDNSEntry_Ljavax_jmdns_impl_DNSEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.DNSCache __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSEntry p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a C# override decide the result; a non-overriding subclass
			// reaches Java through the nonvirtual branch.
			bool __ret = __this.RemoveDNSEntry (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of removeDNSEntry, returning a Java boolean.
		/// </summary>
		static IntPtr id_removeDNSEntry_Ljavax_jmdns_impl_DNSEntry_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache']/method[@name='removeDNSEntry' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSEntry']]"
		[Register ("removeDNSEntry", "(Ljavax/jmdns/impl/DNSEntry;)Z", "GetRemoveDNSEntry_Ljavax_jmdns_impl_DNSEntry_Handler")]
		public virtual unsafe bool RemoveDNSEntry (global::Javax.Jmdns.Impl.DNSEntry p0)
		{
			if (id_removeDNSEntry_Ljavax_jmdns_impl_DNSEntry_ == IntPtr.Zero)
				id_removeDNSEntry_Ljavax_jmdns_impl_DNSEntry_ = JNIEnv.GetMethodID (class_ref, "removeDNSEntry", "(Ljavax/jmdns/impl/DNSEntry;)Z");
			bool __ret;
			// A plain DNSCache dispatches virtually; a managed subclass calls DNSCache's Java
			// removeDNSEntry directly.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_removeDNSEntry_Ljavax_jmdns_impl_DNSEntry_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_removeDNSEntry_Ljavax_jmdns_impl_DNSEntry_, new JValue (p0));
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for replaceDNSEntry, which takes two entries and returns a boolean.
		/// </summary>
		static Delegate cb_replaceDNSEntry_Ljavax_jmdns_impl_DNSEntry_Ljavax_jmdns_impl_DNSEntry_;
#pragma warning disable 0169
		static Delegate GetReplaceDNSEntry_Ljavax_jmdns_impl_DNSEntry_Ljavax_jmdns_impl_DNSEntry_Handler ()
		{
			if (cb_replaceDNSEntry_Ljavax_jmdns_impl_DNSEntry_Ljavax_jmdns_impl_DNSEntry_ == null)
				cb_replaceDNSEntry_Ljavax_jmdns_impl_DNSEntry_Ljavax_jmdns_impl_DNSEntry_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ReplaceDNSEntry_Ljavax_jmdns_impl_DNSEntry_Ljavax_jmdns_impl_DNSEntry_);
			return cb_replaceDNSEntry_Ljavax_jmdns_impl_DNSEntry_Ljavax_jmdns_impl_DNSEntry_;
		}

		/// <summary>
		/// Both entries arrive as borrowed handles and are wrapped without ownership before the
		/// managed override is called.
		/// </summary>
		static bool n_ReplaceDNSEntry_Ljavax_jmdns_impl_DNSEntry_Ljavax_jmdns_impl_DNSEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.DNSCache __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSEntry p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSEntry p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The boolean from the managed method is returned to Java as is.
			bool __ret = __this.ReplaceDNSEntry (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of replaceDNSEntry(DNSEntry, DNSEntry).
		/// </summary>
		static IntPtr id_replaceDNSEntry_Ljavax_jmdns_impl_DNSEntry_Ljavax_jmdns_impl_DNSEntry_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache']/method[@name='replaceDNSEntry' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.DNSEntry'] and parameter[2][@type='javax.jmdns.impl.DNSEntry']]"
		[Register ("replaceDNSEntry", "(Ljavax/jmdns/impl/DNSEntry;Ljavax/jmdns/impl/DNSEntry;)Z", "GetReplaceDNSEntry_Ljavax_jmdns_impl_DNSEntry_Ljavax_jmdns_impl_DNSEntry_Handler")]
		public virtual unsafe bool ReplaceDNSEntry (global::Javax.Jmdns.Impl.DNSEntry p0, global::Javax.Jmdns.Impl.DNSEntry p1)
		{
			if (id_replaceDNSEntry_Ljavax_jmdns_impl_DNSEntry_Ljavax_jmdns_impl_DNSEntry_ == IntPtr.Zero)
				id_replaceDNSEntry_Ljavax_jmdns_impl_DNSEntry_Ljavax_jmdns_impl_DNSEntry_ = JNIEnv.GetMethodID (class_ref, "replaceDNSEntry", "(Ljavax/jmdns/impl/DNSEntry;Ljavax/jmdns/impl/DNSEntry;)Z");
			bool __ret;
			// Both entries are passed as raw handles in JValue, in the Java parameter order.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_replaceDNSEntry_Ljavax_jmdns_impl_DNSEntry_Ljavax_jmdns_impl_DNSEntry_, new JValue (p0), new JValue (p1));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_replaceDNSEntry_Ljavax_jmdns_impl_DNSEntry_Ljavax_jmdns_impl_DNSEntry_, new JValue (p0), new JValue (p1));
			// Both wrappers are kept alive up to here so neither handle is released during the
			// Java call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache.CacheEntry']"
		[Register ("javax/jmdns/impl/DNSCache$_CacheEntry", DoNotGenerateAcw=true)]
		protected internal class _CacheEntry : global::Java.Lang.Object, global::Java.Util.IMapEntry {

			/// <summary>
			/// Peer of the nested Java map entry type: the key is a String and the value a List of
			/// DNSEntry, with members forwarding to Java just like the outer class. Its
			/// constructors are protected, so instances come from subclasses or from Java objects
			/// wrapped through the handle constructor.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer class_ref so the entry type resolves its own Java class and caches
			/// it in its own java_class_handle.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/DNSCache$_CacheEntry", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls on entries target the nested entry class, not DNSCache.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// For a subclass of _CacheEntry the runtime type differs from this, which selects the
			/// nonvirtual path in the members below.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (_CacheEntry); }
			}

			/// <summary>
			/// Wraps an existing Java entry given its JNI reference and the ownership rule in
			/// transfer.
			/// </summary>
			protected _CacheEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for building an entry from another Map.Entry, cached after first use.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_Map_Entry_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache.CacheEntry']/constructor[@name='DNSCache.CacheEntry' and count(parameter)=1 and parameter[1][@type='java.util.Map.Entry']]"
			[Register (".ctor", "(Ljava/util/Map$Entry;)V", "")]
			protected _CacheEntry (global::Java.Util.IMapEntry p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An existing handle means Java has already created this object, so the
				// constructor does nothing further.
				if (Handle != IntPtr.Zero)
					return;

				// A subclass is created as its own Java type through its signature string; p0's
				// handle is used in both calls.
				if (GetType () != typeof (_CacheEntry)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map$Entry;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map$Entry;)V", new JValue (p0));
					return;
				}

				// Reached only when the runtime type is exactly _CacheEntry.
				if (id_ctor_Ljava_util_Map_Entry_ == IntPtr.Zero)
					id_ctor_Ljava_util_Map_Entry_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map$Entry;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_Entry_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_Entry_, new JValue (p0));

				// Keeps the source entry wrapper alive until the Java constructor has read it.
				GC.KeepAlive (p0);
			}

			/// <summary>
			/// Constructor ID for building an entry from a key string and a list of entries.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljava_util_List_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache.CacheEntry']/constructor[@name='DNSCache.CacheEntry' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;)V", "")]
			protected _CacheEntry (string p0, global::System.Collections.Generic.IList<global::Javax.Jmdns.Impl.DNSEntry> p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When Java has already built the object, the early return comes before any JNI
				// references are created, so nothing leaks.
				if (Handle != IntPtr.Zero)
					return;

				// Both arguments are converted before choosing a branch, so each branch must free
				// both references itself.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JavaList<global::Javax.Jmdns.Impl.DNSEntry>.ToLocalJniHandle (p1);
				// A subclass goes by its managed type; the references are deleted before
				// returning, since the early return skips the cleanup further down.
				if (GetType () != typeof (_CacheEntry)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/util/List;)V", new JValue (native_p0), new JValue (native_p1)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/util/List;)V", new JValue (native_p0), new JValue (native_p1));
					// Frees the key and list references once Java has copied what it needs into
					// the new object.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/util/List;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_util_List_, new JValue (native_p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_util_List_, new JValue (native_p0), new JValue (native_p1));
				// The same cleanup as the subclass branch, for the exact-type path.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Only the list needs KeepAlive; the key was a managed string whose Java copy was
				// already released.
				GC.KeepAlive (p1);
			}

			/// <summary>
			/// Delegate for the entry's isEmpty, cached by GetIsEmptyHandler.
			/// </summary>
			static Delegate cb_isEmpty;
#pragma warning disable 0169
			static Delegate GetIsEmptyHandler ()
			{
				if (cb_isEmpty == null)
					cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
				return cb_isEmpty;
			}

			/// <summary>
			/// Java calls this when a managed subclass overrides IsEmpty; the entry is rebuilt from
			/// a borrowed handle.
			/// </summary>
			static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
			{
				global::Javax.Jmdns.Impl.DNSCache._CacheEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSCache._CacheEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the managed property's value, so a C# override determines what Java
				// sees.
				return __this.IsEmpty;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID of isEmpty, shared by every entry instance.
			/// </summary>
			static IntPtr id_isEmpty;
			public virtual unsafe bool IsEmpty {
				// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache.CacheEntry']/method[@name='isEmpty' and count(parameter)=0]"
				[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
				get {
					if (id_isEmpty == IntPtr.Zero)
						id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
					// No arguments and a primitive result, so nothing needs KeepAlive or reference
					// cleanup.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEmpty);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isEmpty);
				}
			}

			/// <summary>
			/// Delegate for getKey, used when a managed subclass overrides Key.
			/// </summary>
			static Delegate cb_getKey;
#pragma warning disable 0169
			static Delegate GetGetKeyHandler ()
			{
				if (cb_getKey == null)
					cb_getKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKey);
				return cb_getKey;
			}

			/// <summary>
			/// Returns the managed Key to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
			{
				global::Javax.Jmdns.Impl.DNSCache._CacheEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSCache._CacheEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Key is typed as a Java Object, so any key object is passed back unchanged.
				return JNIEnv.ToLocalJniHandle (__this.Key);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID of getKey; its Java return type is Object, which is why Key is a
			/// Java.Lang.Object rather than a string.
			/// </summary>
			static IntPtr id_getKey;
			public virtual unsafe global::Java.Lang.Object Key {
				// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache.CacheEntry']/method[@name='getKey' and count(parameter)=0]"
				[Register ("getKey", "()Ljava/lang/Object;", "GetGetKeyHandler")]
				get {
					if (id_getKey == IntPtr.Zero)
						id_getKey = JNIEnv.GetMethodID (class_ref, "getKey", "()Ljava/lang/Object;");
					// The returned key is wrapped with TransferLocalRef, so the wrapper owns the
					// reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getKey), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate for getValue, mapped to the managed Value property.
			/// </summary>
			static Delegate cb_getValue;
#pragma warning disable 0169
			static Delegate GetGetValueHandler ()
			{
				if (cb_getValue == null)
					cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
				return cb_getValue;
			}

			/// <summary>
			/// Passes the managed Value back to Java as a local reference.
			/// </summary>
			static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
			{
				global::Javax.Jmdns.Impl.DNSCache._CacheEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSCache._CacheEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Value);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID of getValue, typed as Object on the Java side.
			/// </summary>
			static IntPtr id_getValue;
			public virtual unsafe global::Java.Lang.Object Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache.CacheEntry']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/Object;");
					// The value comes back as a general Java object, not a typed list, because
					// getValue is declared with an Object return.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getValue), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate for the Object-typed setValue overload.
			/// </summary>
			static Delegate cb_setValue_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetSetValue_Ljava_lang_Object_Handler ()
			{
				if (cb_setValue_Ljava_lang_Object_ == null)
					cb_setValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetValue_Ljava_lang_Object_);
				return cb_setValue_Ljava_lang_Object_;
			}

			/// <summary>
			/// Both the entry and the new value are borrowed handles; the result of the managed
			/// SetValue is returned to Java as a new local reference.
			/// </summary>
			static IntPtr n_SetValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Javax.Jmdns.Impl.DNSCache._CacheEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSCache._CacheEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetValue (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID of setValue(Object), distinct from the List-typed overload below.
			/// </summary>
			static IntPtr id_setValue_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache.CacheEntry']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("setValue", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetSetValue_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Java.Lang.Object SetValue (global::Java.Lang.Object p0)
			{
				if (id_setValue_Ljava_lang_Object_ == IntPtr.Zero)
					id_setValue_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setValue", "(Ljava/lang/Object;)Ljava/lang/Object;");
				global::Java.Lang.Object __ret;
				// The Java result is wrapped with ownership, which keeps it separate from the
				// argument.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_setValue_Ljava_lang_Object_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setValue_Ljava_lang_Object_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				// Keeps the new value's wrapper alive until Java has stored or read it.
				GC.KeepAlive (p0);
				return __ret;
			}

			/// <summary>
			/// Delegate for the List-typed setValue overload.
			/// </summary>
			static Delegate cb_setValue_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetSetValue_Ljava_util_List_Handler ()
			{
				if (cb_setValue_Ljava_util_List_ == null)
					cb_setValue_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetValue_Ljava_util_List_);
				return cb_setValue_Ljava_util_List_;
			}

			/// <summary>
			/// The list argument is wrapped from a borrowed handle as an IList of DNSEntry.
			/// </summary>
			static IntPtr n_SetValue_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Javax.Jmdns.Impl.DNSCache._CacheEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSCache._CacheEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer keeps the list reference with the JNI frame; the wrapper must not
				// delete it.
				global::System.Collections.Generic.IList<global::Javax.Jmdns.Impl.DNSEntry> p0 = global::Android.Runtime.JavaList<global::Javax.Jmdns.Impl.DNSEntry>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = global::Android.Runtime.JavaList<global::Javax.Jmdns.Impl.DNSEntry>.ToLocalJniHandle (__this.SetValue (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID of setValue(List), which returns a List rather than an Object.
			/// </summary>
			static IntPtr id_setValue_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache.CacheEntry']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setValue", "(Ljava/util/List;)Ljava/util/List;", "GetSetValue_Ljava_util_List_Handler")]
			public virtual unsafe global::System.Collections.Generic.IList<global::Javax.Jmdns.Impl.DNSEntry> SetValue (global::System.Collections.Generic.IList<global::Javax.Jmdns.Impl.DNSEntry> p0)
			{
				if (id_setValue_Ljava_util_List_ == IntPtr.Zero)
					id_setValue_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setValue", "(Ljava/util/List;)Ljava/util/List;");
				// The C# list becomes a Java List reference before the call and is deleted once it
				// returns.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Javax.Jmdns.Impl.DNSEntry>.ToLocalJniHandle (p0);
				global::System.Collections.Generic.IList<global::Javax.Jmdns.Impl.DNSEntry> __ret;
				if (GetType () == ThresholdType)
					__ret = global::Android.Runtime.JavaList<global::Javax.Jmdns.Impl.DNSEntry>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_setValue_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Android.Runtime.JavaList<global::Javax.Jmdns.Impl.DNSEntry>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setValue_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// Only the temporary argument reference is freed; the result list holds its own
				// reference.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				return __ret;
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSCache.EmptyCache']"
		[global::Android.Runtime.Register ("javax/jmdns/impl/DNSCache$_EmptyCache", DoNotGenerateAcw=true)]
		public sealed class _EmptyCache : global::Javax.Jmdns.Impl.DNSCache {
			/// <summary>
			/// Peer of the nested Java empty-cache class. It is sealed and has only an internal
			/// handle constructor, so instances come from wrapping Java objects. Because it is
			/// sealed, GetType() always equals its ThresholdType, so every inherited wrapper
			/// dispatches virtually.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Hides the DNSCache class_ref so ThresholdClass reports the empty-cache class;
			/// inherited method IDs still come from DNSCache's own class_ref.
			/// </summary>
			internal new static IntPtr class_ref {
				get { return JNIEnv.FindClass ("javax/jmdns/impl/DNSCache$_EmptyCache", ref java_class_handle); }
			}

			/// <summary>
			/// Used only by nonvirtual calls, which never occur for this sealed type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Matches the exact runtime type, which selects the virtual branch in each inherited
			/// member.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (_EmptyCache); }
			}

			/// <summary>
			/// Wraps an existing Java empty cache; reference ownership follows transfer, as in the
			/// base constructor.
			/// </summary>
			internal _EmptyCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
