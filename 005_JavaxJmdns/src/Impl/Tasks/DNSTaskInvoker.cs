/*
 * Lets managed code drive a Java DNSTask object whose concrete type has no managed class of its
 * own. Each member looks up its Java method ID once, on first use, against the DNSTask class
 * reference. It then calls through that ID with ordinary virtual dispatch, so the Java object's
 * own override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Util;

namespace Javax.Jmdns.Impl.Tasks {

	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='DNSTask']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/tasks/DNSTask", DoNotGenerateAcw=true)]
	internal class DNSTaskInvoker : global::Javax.Jmdns.Impl.Tasks.DNSTask {

		/// <summary>
		/// Method IDs start at zero and are filled in lazily; zero means the lookup has not
		/// happened yet.
		/// </summary>
		static IntPtr id_getName;
		static IntPtr id_start_Ljava_util_Timer_;static IntPtr id_run;

		public DNSTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (DNSTaskInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='DNSTask']/method[@name='getName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
		public override unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// The returned local reference goes to GetString with TransferLocalRef, so it is
				// released once the text has been copied out.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='DNSTask']/method[@name='start' and count(parameter)=1 and parameter[1][@type='java.util.Timer']]"
		[global::Android.Runtime.Register ("start", "(Ljava/util/Timer;)V", "GetStart_Ljava_util_Timer_Handler")]
		public override unsafe void Start (global::Java.Util.Timer p0)
		{
			if (id_start_Ljava_util_Timer_ == IntPtr.Zero)
				id_start_Ljava_util_Timer_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/util/Timer;)V");
			JNIEnv.CallVoidMethod (Handle, id_start_Ljava_util_Timer_, new JValue (p0));
			// Keeps the managed timer wrapper, and with it its Java reference, alive until the
			// Java call has returned.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='DNSTask']/method[@name='run' and count(parameter)=0]"
		[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
		public override unsafe void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			JNIEnv.CallVoidMethod (Handle, id_run);
		}

	}
}
