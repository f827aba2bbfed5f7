/*
 * Exposes the DNSConstants Java class to C#: most values are copied into C# const fields, while
 * MDNS_PORT is reached through JNI on every access. The const fields are fixed at compile time on
 * the C# side and are never read from Java. MdnsPort looks up the Java static field ID once,
 * caches it, and then reads or writes the live Java field through class_ref. class_ref finds the
 * Java class lazily, and the public constructor uses it to create a new Java instance paired with
 * the managed wrapper.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Constants {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']"
	[global::Android.Runtime.RegisterAttribute ("javax/jmdns/impl/constants/DNSConstants", DoNotGenerateAcw=true)]
	public sealed partial class DNSConstants : global::Java.Lang.Object {
		/// <summary>
		/// C# writes const values like this one into each caller's compiled code, so they match the
		/// Java side only while both carry the same numbers; nothing here reads the Java field.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ANNOUNCED_RENEWAL_TTL_INTERVAL")]
		public const int AnnouncedRenewalTtlInterval = 1800000;
		[global::Android.Runtime.RegisterAttribute ("ANNOUNCE_WAIT_INTERVAL")]
		public const int AnnounceWaitInterval = 1000;
		/// <summary>
		/// CloseTimeout is declared long (5000L), so any expression that combines it with the int
		/// constants is evaluated in long arithmetic.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CLOSE_TIMEOUT")]
		public const long CloseTimeout = 5000L;
		[global::Android.Runtime.RegisterAttribute ("DNS_PORT")]
		public const int DnsPort = 53;
		[global::Android.Runtime.RegisterAttribute ("DNS_TTL")]
		public const int DnsTtl = 3600;
		/// <summary>
		/// Apart from FlagsQrQuery, which is 0, every FLAGS_ value here is a single bit that fits
		/// in 16 bits: FlagsAa 1024 is 0x0400 and FlagsRd 256 is 0x0100, so (flags &amp; FlagsRd)
		/// != 0 tests just that one bit.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLAGS_AA")]
		public const int FlagsAa = 1024;
		[global::Android.Runtime.RegisterAttribute ("FLAGS_AD")]
		public const int FlagsAd = 32;
		[global::Android.Runtime.RegisterAttribute ("FLAGS_CD")]
		public const int FlagsCd = 16;
		/// <summary>
		/// The query/response bit is read by masking and then comparing. For flags 0x8400, flags
		/// &amp; FlagsQrMask gives 32768, which equals FlagsQrResponse. For 0x0100 it gives 0,
		/// which equals FlagsQrQuery.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLAGS_QR_MASK")]
		public const int FlagsQrMask = 32768;
		[global::Android.Runtime.RegisterAttribute ("FLAGS_QR_QUERY")]
		public const int FlagsQrQuery = 0;
		[global::Android.Runtime.RegisterAttribute ("FLAGS_QR_RESPONSE")]
		public const int FlagsQrResponse = 32768;
		[global::Android.Runtime.RegisterAttribute ("FLAGS_RA")]
		public const int FlagsRa = 32768;
		[global::Android.Runtime.RegisterAttribute ("FLAGS_RD")]
		public const int FlagsRd = 256;
		[global::Android.Runtime.RegisterAttribute ("FLAGS_TC")]
		public const int FlagsTc = 512;
		[global::Android.Runtime.RegisterAttribute ("FLAGS_Z")]
		public const int FlagsZ = 64;
		[global::Android.Runtime.RegisterAttribute ("KNOWN_ANSWER_TTL")]
		public const int KnownAnswerTtl = 120;
		[global::Android.Runtime.RegisterAttribute ("MAX_MSG_ABSOLUTE")]
		public const int MaxMsgAbsolute = 8972;
		[global::Android.Runtime.RegisterAttribute ("MAX_MSG_TYPICAL")]
		public const int MaxMsgTypical = 1460;
		/// <summary>
		/// The multicast group addresses are stored as strings, so callers must parse them into an
		/// address object before they can use them on a socket.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("MDNS_GROUP")]
		public const string MdnsGroup = "224.0.0.251";
		[global::Android.Runtime.RegisterAttribute ("MDNS_GROUP_IPV6")]
		public const string MdnsGroupIpv6 = "FF02::FB";
		[global::Android.Runtime.RegisterAttribute ("NETWORK_CHECK_INTERVAL")]
		public const int NetworkCheckInterval = 10000;
		[global::Android.Runtime.RegisterAttribute ("PROBE_CONFLICT_INTERVAL")]
		public const int ProbeConflictInterval = 1000;
		[global::Android.Runtime.RegisterAttribute ("PROBE_THROTTLE_COUNT")]
		public const int ProbeThrottleCount = 10;
		[global::Android.Runtime.RegisterAttribute ("PROBE_THROTTLE_COUNT_INTERVAL")]
		public const int ProbeThrottleCountInterval = 5000;
		[global::Android.Runtime.RegisterAttribute ("PROBE_WAIT_INTERVAL")]
		public const int ProbeWaitInterval = 250;
		[global::Android.Runtime.RegisterAttribute ("QUERY_WAIT_INTERVAL")]
		public const int QueryWaitInterval = 225;
		[global::Android.Runtime.RegisterAttribute ("RECORD_EXPIRY_DELAY")]
		public const int RecordExpiryDelay = 1;
		[global::Android.Runtime.RegisterAttribute ("RECORD_REAPER_INTERVAL")]
		public const int RecordReaperInterval = 10000;
		[global::Android.Runtime.RegisterAttribute ("RESPONSE_MAX_WAIT_INTERVAL")]
		public const int ResponseMaxWaitInterval = 115;
		[global::Android.Runtime.RegisterAttribute ("RESPONSE_MIN_WAIT_INTERVAL")]
		public const int ResponseMinWaitInterval = 20;
		[global::Android.Runtime.RegisterAttribute ("SERVICE_INFO_TIMEOUT")]
		public const long ServiceInfoTimeout = 6000L;
		[global::Android.Runtime.RegisterAttribute ("SHARED_QUERY_TIME")]
		public const int SharedQueryTime = 20;
		/// <summary>
		/// Cached JNI field ID for MDNS_PORT. It is zero until first use, and both accessors fill
		/// it on the first call.
		/// </summary>
		static IntPtr MDNS_PORT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='MDNS_PORT']"
		[Register ("MDNS_PORT")]
		public static int MdnsPort {
			// Unlike the const fields, this reads the Java static field on every call, so it
			// returns whatever value the field holds at that moment. The "I" signature marks the
			// field as a Java int.
			get {
				if (MDNS_PORT_jfieldId == IntPtr.Zero)
					MDNS_PORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MDNS_PORT", "I");
				return JNIEnv.GetStaticIntField (class_ref, MDNS_PORT_jfieldId);
			}
			set {
				if (MDNS_PORT_jfieldId == IntPtr.Zero)
					MDNS_PORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MDNS_PORT", "I");
				// Writing stores into the Java static field itself rather than into any managed
				// copy; the C# const fields above are unaffected.
				JNIEnv.SetStaticField (class_ref, MDNS_PORT_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the Java class reference once class_ref has found it; it is zero before the first
		/// lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// This FindClass overload looks the class up only while java_class_handle is still
				// zero and returns the cached handle after that, so every member here can call
				// class_ref repeatedly.
				return JNIEnv.FindClass ("javax/jmdns/impl/constants/DNSConstants", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DNSConstants); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether the wrapper takes over
		/// the given JNI reference or leaves it with the caller.
		/// </summary>
		internal DNSConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the no-argument Java constructor, looked up on the first
		/// construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/constructor[@name='DNSConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DNSConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (DNSConstants)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
				// constructor. SetHandle comes between them, so the wrapper owns the new local
				// reference (TransferLocalRef) before the Java constructor runs.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
