/*
 * Abstract managed wrapper for the Java event class javax/jmdns/ServiceEvent, an EventObject
 * describing a service. Its four abstract getters, bound to getDNS, getInfo, getName and getType,
 * give the JmDNS instance, the ServiceInfo, the service name and the service type. Subclasses
 * supply the values.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns {

	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceEvent']"
	[global::Android.Runtime.Register ("javax/jmdns/ServiceEvent", DoNotGenerateAcw=true)]
	public abstract class ServiceEvent : global::Java.Util.EventObject {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("javax/jmdns/ServiceEvent", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ServiceEvent); }
		}

		protected ServiceEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// getDNS, with the signature ()Ljavax/jmdns/JmDNS;, maps to the JmDNS wrapper type.
		/// </summary>
		public abstract global::Javax.Jmdns.JmDNS DNS {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceEvent']/method[@name='getDNS' and count(parameter)=0]"
			[Register ("getDNS", "()Ljavax/jmdns/JmDNS;", "GetGetDNSHandler")] get;
		}

		/// <summary>
		/// getInfo maps to the ServiceInfo wrapper through the signature
		/// ()Ljavax/jmdns/ServiceInfo;.
		/// </summary>
		public abstract global::Javax.Jmdns.ServiceInfo Info {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceEvent']/method[@name='getInfo' and count(parameter)=0]"
			[Register ("getInfo", "()Ljavax/jmdns/ServiceInfo;", "GetGetInfoHandler")] get;
		}

		/// <summary>
		/// Name and Type both arrive from Java strings as managed strings.
		/// </summary>
		public abstract string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceEvent']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")] get;
		}

		/// <summary>
		/// This Type is a string property, not a System.Type.
		/// </summary>
		public abstract string Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceEvent']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")] get;
		}
	}
}
