/*
 * Managed wrappers for the Java class com/mivoto/unimagsdk/io/IOManager and the types nested in
 * it: the RPDResult class and the Cancel and ResponseProcessor interfaces. Each class resolves its
 * Java class by its own binary name, with $ marking nesting, and keeps the reference in its own
 * static field. Apart from the two interface members, no Java method is bound here.
 */
using System;
using Android.Runtime;

namespace Com.Mivoto.Unimagsdk.IO {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/io/IOManager", DoNotGenerateAcw=true)]
	public class IOManager : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/mivoto/unimagsdk/io/IOManager", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOManager); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the transfer value says whether this wrapper
		/// takes over the JNI reference.
		/// </summary>
		protected IOManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/class[@name='IOManager.RPDResult']"
		[global::Android.Runtime.Register ("com/mivoto/unimagsdk/io/IOManager$RPDResult", DoNotGenerateAcw=true)]
		public class RPDResult : global::Java.Lang.Object {
			/// <summary>
			/// RPDResult keeps a class reference apart from IOManager's, since it names the nested
			/// Java class IOManager$RPDResult.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/mivoto/unimagsdk/io/IOManager$RPDResult", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RPDResult); }
			}

			protected RPDResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/interface[@name='IOManager.Cancel']"
		[Register ("com/mivoto/unimagsdk/io/IOManager$Cancel", "", "Com.Mivoto.Unimagsdk.IO.IOManager/ICancelInvoker")]
		public interface ICancel : IJavaObject {
			/// <summary>
			/// Read from Java's isCanceled, whose signature ()Z returns a Java boolean.
			/// </summary>
			bool IsCanceled {
				[Register ("isCanceled", "()Z", "GetIsCanceledHandler:Com.Mivoto.Unimagsdk.IO.IOManager/ICancelInvoker, Com.Mivoto.Unimagsdk")] get;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.mivoto.unimagsdk.io']/interface[@name='IOManager.ResponseProcessor']"
		[Register ("com/mivoto/unimagsdk/io/IOManager$ResponseProcessor", "", "Com.Mivoto.Unimagsdk.IO.IOManager/IResponseProcessorInvoker")]
		public interface IResponseProcessor : IJavaObject {
			/// <summary>
			/// Signature (Ljava/util/List;)Z: the responses travel as a java.util.List whose items
			/// are byte arrays, and the method answers with a boolean.
			/// </summary>
			[Register ("processResponse", "(Ljava/util/List;)Z", "GetProcessResponse_Ljava_util_List_Handler:Com.Mivoto.Unimagsdk.IO.IOManager/IResponseProcessorInvoker, Com.Mivoto.Unimagsdk")]
			bool ProcessResponse (global::System.Collections.Generic.IList<byte[]> responses);
		}
	}
}
