/*
 * Managed wrappers for the Java class com/mivoto/unimagsdk/UniMagManager and its nested enum
 * TaskType. Neither binds any Java method. Each resolves its own Java class once by name and
 * reports it through ThresholdClass and ThresholdType, so the runtime can tie Java references to
 * these types.
 */
using System;
using Android.Runtime;

namespace Com.Mivoto.Unimagsdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager']"
	[global::Android.Runtime.Register ("com/mivoto/unimagsdk/UniMagManager", DoNotGenerateAcw=true)]
	public class UniMagManager : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/mivoto/unimagsdk/UniMagManager", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UniMagManager); }
		}

		protected UniMagManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mivoto.unimagsdk']/class[@name='UniMagManager.TaskType']"
		[global::Android.Runtime.Register ("com/mivoto/unimagsdk/UniMagManager$TaskType", DoNotGenerateAcw=true)]
		public sealed class TaskType : global::Java.Lang.Enum {
			/// <summary>
			/// Resolved by the binary name UniMagManager$TaskType, kept apart from the outer
			/// class's reference.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/mivoto/unimagsdk/UniMagManager$TaskType", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TaskType); }
			}

			/// <summary>
			/// Internal and on a sealed class, so TaskType values come only from Java references,
			/// never from managed construction or subclassing.
			/// </summary>
			internal TaskType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
