/*
 * Binds a Java DNS message class whose public constructor takes a java.net.DatagramPacket, and
 * exposes a static boolean field, a payload getter, clone and a time-since-arrival query. Each
 * member caches its JNI field or method ID in a static on first use, then reads, writes or calls
 * through class_ref and the instance Handle. The instance members all use plain virtual JNI calls,
 * with no subclass branch.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl
{
	[Register ("javax/jmdns/impl/DNSIncoming", DoNotGenerateAcw=true)]
	public sealed partial class DNSIncoming : DNSMessage
	{
		/// <summary>
		/// The getter and setter share one cached field ID; Z is the JNI signature for a Java
		/// boolean, and since the field is static, a value set here holds for the whole Java class.
		/// </summary>
		[Register ("USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET")]
		public static bool UseDomainNameFormatForSrvTarget {
			get {
				if (USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET_jfieldId == IntPtr.Zero)
					USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET_jfieldId);
			}
			set {
				if (USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET_jfieldId == IntPtr.Zero)
					USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET", "Z");
				JNIEnv.SetStaticField (class_ref, USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET_jfieldId, value);
			}
		}
		static IntPtr USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET_jfieldId;

		/// <summary>
		/// new hides the inherited cache, so this class keeps its own JNI class reference instead
		/// of sharing the base type's.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("javax/jmdns/impl/DNSIncoming", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DNSIncoming); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		internal DNSIncoming (IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

		static IntPtr id_ctor_Ljava_net_DatagramPacket_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSIncoming']/constructor[@name='DNSIncoming' and count(parameter)=1 and parameter[1][@type='java.net.DatagramPacket']]"
		[Register (".ctor", "(Ljava/net/DatagramPacket;)V", "")]
		public DNSIncoming (Java.Net.DatagramPacket p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object is bound, so no new one is created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // Only a managed subclass would take this branch, creating its Java object from the
            // type registered for it.
            if (GetType() != typeof (DNSIncoming)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/net/DatagramPacket;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/net/DatagramPacket;)V", new JValue (p0));
				return;
			}

			// The constructor ID is looked up once and reused for later packets.
			if (id_ctor_Ljava_net_DatagramPacket_ == IntPtr.Zero)
				id_ctor_Ljava_net_DatagramPacket_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/net/DatagramPacket;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_net_DatagramPacket_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_net_DatagramPacket_, new JValue (p0));
			// Keeps the packet wrapper, and so its Java reference, alive until the JNI constructor
			// call above has used it.
			GC.KeepAlive (p0);
		}
		static IntPtr id_getSenderUDPPayload;

		public int SenderUDPPayload {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSIncoming']/method[@name='getSenderUDPPayload' and count(parameter)=0]"
			[Register ("getSenderUDPPayload", "()I", "GetGetSenderUDPPayloadHandler")]
			get {
				if (id_getSenderUDPPayload == IntPtr.Zero)
					id_getSenderUDPPayload = JNIEnv.GetMethodID (class_ref, "getSenderUDPPayload", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSenderUDPPayload);
			}
		}

		static IntPtr id_clone;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSIncoming']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Ljavax/jmdns/impl/DNSIncoming;", "")]
		public DNSIncoming Clone ()
		{
			if (id_clone == IntPtr.Zero)
				id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Ljavax/jmdns/impl/DNSIncoming;");
			// GetObject wraps the returned Java reference in a DNSIncoming and takes ownership of
			// the local reference.
			return Java.Lang.Object.GetObject<DNSIncoming> (JNIEnv.CallObjectMethod (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_elapseSinceArrival;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSIncoming']/method[@name='elapseSinceArrival' and count(parameter)=0]"
		[Register ("elapseSinceArrival", "()I", "")]
		public int ElapseSinceArrival ()
		{
			if (id_elapseSinceArrival == IntPtr.Zero)
				id_elapseSinceArrival = JNIEnv.GetMethodID (class_ref, "elapseSinceArrival", "()I");
			// Returns the Java int result unchanged.
			return JNIEnv.CallIntMethod (Handle, id_elapseSinceArrival);
		}
	}
}
