/*
 * Wraps a Java enum of DNS states, and an enum of state classes nested inside it, so C# code can
 * read their constants and call their query and transition methods through JNI. Each constant,
 * query and method member follows one pattern. A static IntPtr caches a field or method ID, which
 * is looked up against class_ref the first time the member is used. The call then goes through
 * JNIEnv, and the returned local reference is handed to GetObject, GetString or GetArray with
 * TransferLocalRef, so that helper owns and releases it. class_ref finds the Java class and caches
 * it in java_class_handle, so nothing needs to be initialized before the first member is used.
 * Which state Advance or Revert returns, and what each Is* query reports, is decided by the Java
 * methods; this code only marshals arguments and results.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Constants {
	/// <java-name>
	/// javax/jmdns/impl/constants/DNSState
	/// </java-name>
	[global::Android.Runtime.Register ("javax/jmdns/impl/constants/DNSState", DoNotGenerateAcw=true)]
	public sealed class DNSState : global::Java.Lang.Enum {
		/// <summary>
		/// JNI field ID for the Java static field ANNOUNCED. It stays IntPtr.Zero until the first
		/// get or set, and the ID is reused after that.
		/// </summary>
		static IntPtr ANNOUNCED_jfieldId;

		/// <java-name>
		/// ANNOUNCED
		/// </java-name>
		[Register ("ANNOUNCED")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Announced {
			// Reads the Java constant by resolving its field ID once, then fetching the static
			// field as a local reference and wrapping it in a managed DNSState.
			get {
				// The lookup is lazy and has no lock. Two threads that race here both store the
				// same ID for this field, so the race only repeats the lookup.
				if (ANNOUNCED_jfieldId == IntPtr.Zero)
					ANNOUNCED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANNOUNCED", "Ljavax/jmdns/impl/constants/DNSState;");
				// The JNI call returns a local reference. It stays valid only until the current
				// native frame returns to Java.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANNOUNCED_jfieldId);
				// TransferLocalRef gives the local reference to GetObject, which releases it after
				// wrapping. Deleting it here as well would free the same reference twice.
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a managed wrapper back into the Java static field. It uses the same cached ID
			// as the getter, so whichever accessor runs first does the lookup.
			set {
				if (ANNOUNCED_jfieldId == IntPtr.Zero)
					ANNOUNCED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANNOUNCED", "Ljavax/jmdns/impl/constants/DNSState;");
				// Converts the wrapper into a fresh local reference that JNI can store.
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ANNOUNCED_jfieldId, __v);
				// SetStaticField keeps the object reachable from the Java field, so the temporary
				// local reference can be freed at once. Without this, repeated sets would pile up
				// local references until the thread returned to Java.
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		/// <summary>
		/// Has its own ID cache because a field ID belongs to one field name. Sharing
		/// ANNOUNCED_jfieldId would read the wrong constant.
		/// </summary>
		static IntPtr ANNOUNCING_1_jfieldId;

		/// <java-name>
		/// ANNOUNCING_1
		/// </java-name>
		[Register ("ANNOUNCING_1")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Announcing1 {
			get {
				// The name passed to the lookup must be the Java field name ANNOUNCING_1, not the
				// C# name Announcing1, or the lookup fails.
				if (ANNOUNCING_1_jfieldId == IntPtr.Zero)
					ANNOUNCING_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANNOUNCING_1", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANNOUNCING_1_jfieldId);
				// Same ownership handoff as the other getters: GetObject takes over and releases
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ANNOUNCING_1_jfieldId == IntPtr.Zero)
					ANNOUNCING_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANNOUNCING_1", "Ljavax/jmdns/impl/constants/DNSState;");
				// The temporary handle is deleted right after SetStaticField, as in every setter.
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ANNOUNCING_1_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		/// <summary>
		/// Lazily filled ID for ANNOUNCING_2, following the same zero-means-unresolved rule.
		/// </summary>
		static IntPtr ANNOUNCING_2_jfieldId;

		/// <java-name>
		/// ANNOUNCING_2
		/// </java-name>
		[Register ("ANNOUNCING_2")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Announcing2 {
			get {
				// The descriptor string states the field's type as DNSState. A descriptor that
				// does not match the Java declaration makes the lookup fail, even when the name is
				// right.
				if (ANNOUNCING_2_jfieldId == IntPtr.Zero)
					ANNOUNCING_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANNOUNCING_2", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANNOUNCING_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ANNOUNCING_2_jfieldId == IntPtr.Zero)
					ANNOUNCING_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANNOUNCING_2", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ANNOUNCING_2_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		/// <summary>
		/// Lazily filled ID for CANCELED. It is separate from the CANCELING_n caches below.
		/// </summary>
		static IntPtr CANCELED_jfieldId;

		/// <java-name>
		/// CANCELED
		/// </java-name>
		[Register ("CANCELED")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Canceled {
			get {
				if (CANCELED_jfieldId == IntPtr.Zero)
					CANCELED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELED", "Ljavax/jmdns/impl/constants/DNSState;");
				// Fetches the constant fresh on every read and does not cache the object, so the
				// result reflects whatever the Java field holds at that moment, including anything
				// the setter wrote.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CANCELED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CANCELED_jfieldId == IntPtr.Zero)
					CANCELED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELED", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CANCELED_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		/// <summary>
		/// Lazily filled ID for CANCELING_1.
		/// </summary>
		static IntPtr CANCELING_1_jfieldId;

		/// <java-name>
		/// CANCELING_1
		/// </java-name>
		[Register ("CANCELING_1")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Canceling1 {
			get {
				if (CANCELING_1_jfieldId == IntPtr.Zero)
					CANCELING_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELING_1", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CANCELING_1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter repeats the lazy lookup so that a set before any get still has a
				// valid ID.
				if (CANCELING_1_jfieldId == IntPtr.Zero)
					CANCELING_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELING_1", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CANCELING_1_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		/// <summary>
		/// Lazily filled ID for CANCELING_2.
		/// </summary>
		static IntPtr CANCELING_2_jfieldId;

		/// <java-name>
		/// CANCELING_2
		/// </java-name>
		[Register ("CANCELING_2")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Canceling2 {
			get {
				if (CANCELING_2_jfieldId == IntPtr.Zero)
					CANCELING_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELING_2", "Ljavax/jmdns/impl/constants/DNSState;");
				// Returns a new local reference on each call, and GetObject releases it straight
				// away.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CANCELING_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CANCELING_2_jfieldId == IntPtr.Zero)
					CANCELING_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELING_2", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CANCELING_2_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		/// <summary>
		/// Lazily filled ID for CANCELING_3.
		/// </summary>
		static IntPtr CANCELING_3_jfieldId;

		/// <java-name>
		/// CANCELING_3
		/// </java-name>
		[Register ("CANCELING_3")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Canceling3 {
			get {
				if (CANCELING_3_jfieldId == IntPtr.Zero)
					CANCELING_3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELING_3", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CANCELING_3_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CANCELING_3_jfieldId == IntPtr.Zero)
					CANCELING_3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELING_3", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CANCELING_3_jfieldId, __v);
				// Frees the temporary handle once the Java field holds the value.
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		/// <summary>
		/// Lazily filled ID for CLOSED.
		/// </summary>
		static IntPtr CLOSED_jfieldId;

		/// <java-name>
		/// CLOSED
		/// </java-name>
		[Register ("CLOSED")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Closed {
			get {
				if (CLOSED_jfieldId == IntPtr.Zero)
					CLOSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSED", "Ljavax/jmdns/impl/constants/DNSState;");
				// Reads the static field through the class reference; no instance is needed.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLOSED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CLOSED_jfieldId == IntPtr.Zero)
					CLOSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSED", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CLOSED_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		/// <summary>
		/// Lazily filled ID for CLOSING.
		/// </summary>
		static IntPtr CLOSING_jfieldId;

		/// <java-name>
		/// CLOSING
		/// </java-name>
		[Register ("CLOSING")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Closing {
			get {
				if (CLOSING_jfieldId == IntPtr.Zero)
					CLOSING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSING", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLOSING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CLOSING_jfieldId == IntPtr.Zero)
					CLOSING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSING", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CLOSING_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		/// <summary>
		/// Lazily filled ID for PROBING_1.
		/// </summary>
		static IntPtr PROBING_1_jfieldId;

		/// <java-name>
		/// PROBING_1
		/// </java-name>
		[Register ("PROBING_1")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Probing1 {
			get {
				if (PROBING_1_jfieldId == IntPtr.Zero)
					PROBING_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROBING_1", "Ljavax/jmdns/impl/constants/DNSState;");
				// Same fetch-and-wrap steps as the other constants.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PROBING_1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PROBING_1_jfieldId == IntPtr.Zero)
					PROBING_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROBING_1", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PROBING_1_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		/// <summary>
		/// Lazily filled ID for PROBING_2.
		/// </summary>
		static IntPtr PROBING_2_jfieldId;

		/// <java-name>
		/// PROBING_2
		/// </java-name>
		[Register ("PROBING_2")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Probing2 {
			get {
				if (PROBING_2_jfieldId == IntPtr.Zero)
					PROBING_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROBING_2", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PROBING_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PROBING_2_jfieldId == IntPtr.Zero)
					PROBING_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROBING_2", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PROBING_2_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		/// <summary>
		/// Lazily filled ID for PROBING_3, the last of the outer enum's constants.
		/// </summary>
		static IntPtr PROBING_3_jfieldId;

		/// <java-name>
		/// PROBING_3
		/// </java-name>
		[Register ("PROBING_3")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Probing3 {
			get {
				if (PROBING_3_jfieldId == IntPtr.Zero)
					PROBING_3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROBING_3", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PROBING_3_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PROBING_3_jfieldId == IntPtr.Zero)
					PROBING_3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROBING_3", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PROBING_3_jfieldId, __v);
				JNIEnv.DeleteLocalRef (__v);
			}
		}

		/// <summary>
		/// Caches the Java class reference that FindClass fills on first use. It hides the base
		/// class's field so this type keeps its own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Declared with new so that every lookup in this type resolves against DNSState's Java
		/// class rather than an inherited one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The first call finds the class and stores it through the ref parameter. Later
				// calls see the stored handle and skip the lookup.
				return JNIEnv.FindClass ("javax/jmdns/impl/constants/DNSState", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the binding runtime which Java class this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass; the two must name the same binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSState); }
		}

		/// <summary>
		/// Wraps an existing Java reference. GetObject uses this constructor when it creates a
		/// wrapper, and transfer says whether the wrapper takes ownership of the handle.
		/// </summary>
		internal DNSState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for isAnnounced, resolved once. Unlike the field IDs it is tied to a method
		/// signature.
		/// </summary>
		static IntPtr id_isAnnounced;
		/// <java-name>
		/// isAnnounced
		/// </java-name>
		public bool IsAnnounced {
			// Register maps this getter to the Java method isAnnounced with JNI signature ()Z,
			// meaning no arguments and a boolean result.
			[Register ("isAnnounced", "()Z", "GetIsAnnouncedHandler")]
			get {
				if (id_isAnnounced == IntPtr.Zero)
					id_isAnnounced = JNIEnv.GetMethodID (class_ref, "isAnnounced", "()Z");
				// Calls the method on this instance's Java object (Handle). A JNI boolean comes
				// back as a plain bool, so no reference needs to be released.
				return JNIEnv.CallBooleanMethod (Handle, id_isAnnounced);
			}
		}

		/// <summary>
		/// Method ID for isAnnouncing, separate from isAnnounced.
		/// </summary>
		static IntPtr id_isAnnouncing;
		/// <java-name>
		/// isAnnouncing
		/// </java-name>
		public bool IsAnnouncing {
			[Register ("isAnnouncing", "()Z", "GetIsAnnouncingHandler")]
			get {
				if (id_isAnnouncing == IntPtr.Zero)
					id_isAnnouncing = JNIEnv.GetMethodID (class_ref, "isAnnouncing", "()Z");
				// The answer is computed by the Java method from this enum value.
				return JNIEnv.CallBooleanMethod (Handle, id_isAnnouncing);
			}
		}

		/// <summary>
		/// Method ID for isCanceled.
		/// </summary>
		static IntPtr id_isCanceled;
		/// <java-name>
		/// isCanceled
		/// </java-name>
		public bool IsCanceled {
			[Register ("isCanceled", "()Z", "GetIsCanceledHandler")]
			get {
				if (id_isCanceled == IntPtr.Zero)
					id_isCanceled = JNIEnv.GetMethodID (class_ref, "isCanceled", "()Z");
				// Same instance-call pattern as IsAnnounced.
				return JNIEnv.CallBooleanMethod (Handle, id_isCanceled);
			}
		}

		/// <summary>
		/// Method ID for isCanceling.
		/// </summary>
		static IntPtr id_isCanceling;
		/// <java-name>
		/// isCanceling
		/// </java-name>
		public bool IsCanceling {
			[Register ("isCanceling", "()Z", "GetIsCancelingHandler")]
			get {
				if (id_isCanceling == IntPtr.Zero)
					id_isCanceling = JNIEnv.GetMethodID (class_ref, "isCanceling", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isCanceling);
			}
		}

		/// <summary>
		/// Method ID for isClosed.
		/// </summary>
		static IntPtr id_isClosed;
		/// <java-name>
		/// isClosed
		/// </java-name>
		public bool IsClosed {
			[Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				if (id_isClosed == IntPtr.Zero)
					id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isClosed);
			}
		}

		/// <summary>
		/// Method ID for isClosing.
		/// </summary>
		static IntPtr id_isClosing;
		/// <java-name>
		/// isClosing
		/// </java-name>
		public bool IsClosing {
			[Register ("isClosing", "()Z", "GetIsClosingHandler")]
			get {
				if (id_isClosing == IntPtr.Zero)
					id_isClosing = JNIEnv.GetMethodID (class_ref, "isClosing", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isClosing);
			}
		}

		/// <summary>
		/// Method ID for isProbing.
		/// </summary>
		static IntPtr id_isProbing;
		/// <java-name>
		/// isProbing
		/// </java-name>
		public bool IsProbing {
			[Register ("isProbing", "()Z", "GetIsProbingHandler")]
			get {
				if (id_isProbing == IntPtr.Zero)
					id_isProbing = JNIEnv.GetMethodID (class_ref, "isProbing", "()Z");
				// Queries the Java object each time; nothing is cached on the managed side.
				return JNIEnv.CallBooleanMethod (Handle, id_isProbing);
			}
		}

		/// <summary>
		/// Method ID for advance, whose JNI signature returns a DNSState.
		/// </summary>
		static IntPtr id_advance;
		/// <java-name>
		/// advance
		/// </java-name>
		[Register ("advance", "()Ljavax/jmdns/impl/constants/DNSState;", "")]
		public unsafe global::Javax.Jmdns.Impl.Constants.DNSState Advance ()
		{
			// Method IDs are resolved against class_ref, so they stay valid for every instance of
			// the class.
			if (id_advance == IntPtr.Zero)
				id_advance = JNIEnv.GetMethodID (class_ref, "advance", "()Ljavax/jmdns/impl/constants/DNSState;");
			// Returns the state the Java method yields, wrapped through the same TransferLocalRef
			// handoff as the constant getters. The current instance is not modified here.
			return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (JNIEnv.CallObjectMethod(Handle, id_advance), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Method ID for revert.
		/// </summary>
		static IntPtr id_revert;
		/// <java-name>
		/// revert
		/// </java-name>
		[Register ("revert", "()Ljavax/jmdns/impl/constants/DNSState;", "")]
		public unsafe global::Javax.Jmdns.Impl.Constants.DNSState Revert ()
		{
			if (id_revert == IntPtr.Zero)
				id_revert = JNIEnv.GetMethodID (class_ref, "revert", "()Ljavax/jmdns/impl/constants/DNSState;");
			// Mirrors Advance: the Java side picks the state, and the wrapper only marshals the
			// returned reference.
			return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (JNIEnv.CallObjectMethod(Handle, id_revert), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Method ID for the Java toString.
		/// </summary>
		static IntPtr id_toString;
		/// <java-name>
		/// toString
		/// </java-name>
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// GetString converts the returned jstring to a managed string and, because of
			// TransferLocalRef, frees the local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod(Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static method ID for valueOf, which takes one String argument.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		/// <java-name>
		/// valueOf
		/// </java-name>
		[Register ("valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSState;", "")]
		public new static unsafe global::Javax.Jmdns.Impl.Constants.DNSState ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSState;");
			// Makes a Java string from the managed argument. The string is a local reference that
			// this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Passes the Java string as the single JValue argument and wraps the returned
			// constant.
			global::Javax.Jmdns.Impl.Constants.DNSState __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The argument string is deleted only after the call returns, because freeing it
			// earlier would leave valueOf with a dangling reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Static method ID for values.
		/// </summary>
		static IntPtr id_values;
		/// <java-name>
		/// values
		/// </java-name>
		[Register ("values", "()[Ljavax/jmdns/impl/constants/DNSState;", "")]
		public new static unsafe global::Javax.Jmdns.Impl.Constants.DNSState[] Values ()
		{
			// Uses the static-method lookup, because values belongs to the class and not to an
			// instance.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljavax/jmdns/impl/constants/DNSState;");
			// GetArray converts the Java array into a managed DNSState array, wrapping each
			// element. TransferLocalRef releases the array reference afterwards.
			return (global::Javax.Jmdns.Impl.Constants.DNSState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.Impl.Constants.DNSState));
		}
		/// <java-name>
		/// javax/jmdns/impl/constants/DNSState$StateClass
		/// </java-name>
		[global::Android.Runtime.Register ("javax/jmdns/impl/constants/DNSState$StateClass", DoNotGenerateAcw=true)]
		public sealed class StateClass : global::Java.Lang.Enum {
			/// <summary>
			/// Field ID for the nested enum's constant announced. Java declares the nested
			/// constants in lowercase, and the lookups here use those names.
			/// </summary>
			static IntPtr announced_jfieldId;

			/// <java-name>
			/// announced
			/// </java-name>
			[Register ("announced")]
			public static global::Javax.Jmdns.Impl.Constants.DNSState.StateClass Announced {
				// The same fetch-and-wrap steps as the outer constants, but they resolve against
				// the nested class's own class_ref.
				get {
					if (announced_jfieldId == IntPtr.Zero)
						announced_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "announced", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, announced_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState.StateClass> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for the nested constant. It frees its temporary handle in the same way as
				// the outer setters.
				set {
					if (announced_jfieldId == IntPtr.Zero)
						announced_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "announced", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, announced_jfieldId, __v);
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			/// <summary>
			/// Lazily filled ID for announcing.
			/// </summary>
			static IntPtr announcing_jfieldId;

			/// <java-name>
			/// announcing
			/// </java-name>
			[Register ("announcing")]
			public static global::Javax.Jmdns.Impl.Constants.DNSState.StateClass Announcing {
				get {
					if (announcing_jfieldId == IntPtr.Zero)
						announcing_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "announcing", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, announcing_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState.StateClass> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (announcing_jfieldId == IntPtr.Zero)
						announcing_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "announcing", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, announcing_jfieldId, __v);
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			/// <summary>
			/// Lazily filled ID for canceled.
			/// </summary>
			static IntPtr canceled_jfieldId;

			/// <java-name>
			/// canceled
			/// </java-name>
			[Register ("canceled")]
			public static global::Javax.Jmdns.Impl.Constants.DNSState.StateClass Canceled {
				get {
					if (canceled_jfieldId == IntPtr.Zero)
						canceled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "canceled", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, canceled_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState.StateClass> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (canceled_jfieldId == IntPtr.Zero)
						canceled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "canceled", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, canceled_jfieldId, __v);
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			/// <summary>
			/// Lazily filled ID for canceling.
			/// </summary>
			static IntPtr canceling_jfieldId;

			/// <java-name>
			/// canceling
			/// </java-name>
			[Register ("canceling")]
			public static global::Javax.Jmdns.Impl.Constants.DNSState.StateClass Canceling {
				get {
					if (canceling_jfieldId == IntPtr.Zero)
						canceling_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "canceling", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, canceling_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState.StateClass> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (canceling_jfieldId == IntPtr.Zero)
						canceling_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "canceling", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, canceling_jfieldId, __v);
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			/// <summary>
			/// Lazily filled ID for closed.
			/// </summary>
			static IntPtr closed_jfieldId;

			/// <java-name>
			/// closed
			/// </java-name>
			[Register ("closed")]
			public static global::Javax.Jmdns.Impl.Constants.DNSState.StateClass Closed {
				get {
					if (closed_jfieldId == IntPtr.Zero)
						closed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "closed", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, closed_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState.StateClass> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (closed_jfieldId == IntPtr.Zero)
						closed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "closed", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, closed_jfieldId, __v);
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			/// <summary>
			/// Lazily filled ID for closing.
			/// </summary>
			static IntPtr closing_jfieldId;

			/// <java-name>
			/// closing
			/// </java-name>
			[Register ("closing")]
			public static global::Javax.Jmdns.Impl.Constants.DNSState.StateClass Closing {
				get {
					if (closing_jfieldId == IntPtr.Zero)
						closing_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "closing", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, closing_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState.StateClass> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (closing_jfieldId == IntPtr.Zero)
						closing_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "closing", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, closing_jfieldId, __v);
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			/// <summary>
			/// Lazily filled ID for probing, the last nested constant.
			/// </summary>
			static IntPtr probing_jfieldId;

			/// <java-name>
			/// probing
			/// </java-name>
			[Register ("probing")]
			public static global::Javax.Jmdns.Impl.Constants.DNSState.StateClass Probing {
				get {
					if (probing_jfieldId == IntPtr.Zero)
						probing_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "probing", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, probing_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState.StateClass> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (probing_jfieldId == IntPtr.Zero)
						probing_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "probing", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, probing_jfieldId, __v);
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			/// <summary>
			/// The nested class's own cache of its Java class reference, kept apart from the outer
			/// DNSState's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Declared with new so that class_ref inside StateClass means the nested Java class.
			/// Without it, the lookups above would search the outer DNSState class and not find the
			/// lowercase fields.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					// Finds DNSState$StateClass once and reuses the handle afterwards.
					return JNIEnv.FindClass ("javax/jmdns/impl/constants/DNSState$StateClass", ref java_class_handle);
				}
			}

			/// <summary>
			/// Pairs this wrapper with the nested Java class for the binding runtime.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type matching ThresholdClass for the nested enum.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (StateClass); }
			}

			/// <summary>
			/// Wrapping constructor used when GetObject creates a StateClass instance around an
			/// existing Java reference.
			/// </summary>
			internal StateClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}
	}
}
