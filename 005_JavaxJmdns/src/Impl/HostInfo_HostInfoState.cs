/*
 * Binds the nested Java class HostInfo$HostInfoState, a sealed subclass of
 * DNSStatefulObjectDefaultImplementation, so that .NET code can create one from a JmDNSImpl or
 * wrap an existing Java instance.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using F = Android.Runtime.JNINativeWrapper;

namespace Javax.Jmdns.Impl
{
    public partial class HostInfo
    {
        [global::Android.Runtime.Register("javax/jmdns/impl/HostInfo$HostInfoState", DoNotGenerateAcw=true)]
        public sealed class HostInfoState : DNSStatefulObjectDefaultImplementation {
            #region Fields
			/// <summary>
			/// Global reference to HostInfo$HostInfoState, filled in by FindClass on the first read
			/// of class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			#endregion


            #region Properties

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/HostInfo$HostInfoState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (HostInfoState); }
			}
			#endregion

            #region Constructors

			/// <summary>
			/// Preserved for the runtime, which uses this constructor to wrap Java instances of
			/// this class that are handed to .NET.
			/// </summary>
			[global::Android.Runtime.Preserve (Conditional = true)]
			internal HostInfoState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
			}
            static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_;

            [Register(".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;)V", "")]
            public HostInfoState(JmDNSImpl p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A nonzero handle means a Java peer already exists, so the constructor creates no
                // second Java object.
                if (Handle != IntPtr.Zero)
                    return;

                if (GetType () != typeof (HostInfoState)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Ljavax/jmdns/impl/JmDNSImpl;)V", new JValue (p0)),
                            JniHandleOwnership.TransferLocalRef);
			        JNIEnv.FinishCreateInstance (Handle, "(Ljavax/jmdns/impl/JmDNSImpl;)V", new JValue (p0));
                    return;
                }

                if (id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
                    id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljavax/jmdns/impl/JmDNSImpl;)V");
                // Allocation and the constructor call are split so that SetHandle registers the
                // managed peer before the Java constructor runs.
                SetHandle (
                        JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)),
                        JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the JmDNSImpl argument on the object just
                // allocated and registered.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0));
            }
            #endregion
        }
    }
}
