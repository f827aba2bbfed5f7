/*
 * Exposes a Java stream class to C# through JNI, extending ByteArrayInputStream with reads of
 * bytes, integers, names and strings. Each public or protected method looks up its Java method ID
 * once, caches it in a static field, and then calls through the object's Handle. It chooses
 * virtual or nonvirtual dispatch by comparing the runtime type with ThresholdType. Each n_ method
 * is the reverse path: Java calls it through the delegate its Get...Handler returns, and it finds
 * the managed wrapper and calls the virtual C# method, so managed overrides also answer Java
 * callers. A constructor must set Handle before any of these methods can work.
 */
using System;
using Android.Runtime;
using Java.IO;

namespace Javax.Jmdns.Impl
{
	public sealed partial class DNSIncoming
	{
		[Register ("javax/jmdns/impl/DNSIncoming$MessageInputStream", DoNotGenerateAcw=true)]
		public class MessageInputStream : ByteArrayInputStream
		{
			/// <summary>
			/// Cache for the JNI class reference; JNIEnv.FindClass fills it on the first read of
			/// class_ref and returns the cached value afterwards.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Every method ID lookup and every nonvirtual call below goes through this reference,
			/// so this class name must match the one in the Register attribute.
			/// </summary>
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("javax/jmdns/impl/DNSIncoming$MessageInputStream", ref java_class_handle); }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType together tell the calls below which Java class to
			/// call nonvirtually when the instance is a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (DNSIncoming.MessageInputStream); }
			}

			/// <summary>
			/// Used to wrap a Java object that already exists; transfer says whether this wrapper
			/// takes over the given reference.
			/// </summary>
			protected MessageInputStream (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Method ID of the Java constructor with signature ([BII)V, that is a byte array and
			/// two ints; it is filled on the first construction of this exact type and then reused.
			/// </summary>
			static IntPtr id_ctor_arrayBII;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSIncoming.MessageInputStream']/constructor[@name='DNSIncoming.MessageInputStream' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register (".ctor", "([BII)V", "")]
			public MessageInputStream (byte[] p0, int p1, int p2)
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means a Java object is already bound to this instance, so the
				// constructor stops without creating a second one.
				if (Handle != IntPtr.Zero)
				{
					return;
				}

				// The managed array is copied into a new Java byte array, and that Java array is
				// what the constructor receives.
				var __arg0 = JNIEnv.NewArray (p0);

				// A managed subclass gets its Java object from the Java type registered for that
				// subclass, found from GetType(), so Java calls on it reach the subclass
				// overrides; the cached constructor ID below belongs to this class only.
				if (GetType () != typeof (MessageInputStream)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([BII)V", new JValue (__arg0), new JValue (p1), new JValue (p2)),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates the object, and SetHandle binds it to this
					// wrapper before FinishCreateInstance runs the Java constructor with the same
					// three arguments.
					JNIEnv.FinishCreateInstance (Handle, "([BII)V", new JValue (__arg0), new JValue (p1), new JValue (p2));
					// After construction, the contents of the Java array are copied back into p0,
					// so the caller sees any change made on the Java side; then the local
					// reference is freed. A null p0 has nothing to copy back.
					if (p0 != null) {
						JNIEnv.CopyArray (__arg0, p0);
						JNIEnv.DeleteLocalRef (__arg0);
					}
					return;
				}

				// The ID lookup happens once; later constructions of this exact type go straight
				// to creation.
				if (id_ctor_arrayBII == IntPtr.Zero)
					id_ctor_arrayBII = JNIEnv.GetMethodID (class_ref, "<init>", "([BII)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayBII, new JValue (__arg0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayBII, new JValue (__arg0), new JValue (p1), new JValue (p2));
				if (p0 != null) {
					JNIEnv.CopyArray (__arg0, p0);
					JNIEnv.DeleteLocalRef (__arg0);
				}
				// Keeps p0 reachable until every JNI step above that uses its copy has finished.
				GC.KeepAlive (p0);
			}

			/// <summary>
			/// Same steps as the three-argument constructor, but for signature ([BI)V, a byte array
			/// and one int; its ID is cached apart because each JNI signature has its own method
			/// ID.
			/// </summary>
			static IntPtr id_ctor_arrayBI;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSIncoming.MessageInputStream']/constructor[@name='DNSIncoming.MessageInputStream' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
			[Register (".ctor", "([BI)V", "")]
			public MessageInputStream (byte[] p0, int p1)
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
				{
					return;
				}

				var __arg0 = JNIEnv.NewArray (p0);

				if (GetType () != typeof (MessageInputStream)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([BI)V", new JValue (__arg0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "([BI)V", new JValue (__arg0), new JValue (p1));
					// As above, the Java array's contents go back into p0 and the local reference
					// is released.
					if (p0 != null) {
						JNIEnv.CopyArray (__arg0, p0);
						JNIEnv.DeleteLocalRef (__arg0);
					}
					return;
				}

				if (id_ctor_arrayBI == IntPtr.Zero)
					id_ctor_arrayBI = JNIEnv.GetMethodID (class_ref, "<init>", "([BI)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayBI, new JValue (__arg0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayBI, new JValue (__arg0), new JValue (p1));
				if (p0 != null) {
					JNIEnv.CopyArray (__arg0, p0);
					JNIEnv.DeleteLocalRef (__arg0);
				}
				GC.KeepAlive (p0);
			}

			/// <summary>
			/// Cached delegate for Java calls to peek; GetPeekHandler, which the Register attribute
			/// on Peek names, creates it once and returns the same delegate afterwards.
			/// </summary>
			static Delegate cb_peek;
#pragma warning disable 0169
			static Delegate GetPeekHandler ()
			{
				if (cb_peek == null)
					cb_peek = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Peek);
				return cb_peek;
			}

			/// <summary>
			/// Receives the JNI environment and the Java object; GetObject with DoNotTransfer finds
			/// the managed wrapper without taking over the caller's reference, then calls the
			/// virtual Peek, which may be a subclass override.
			/// </summary>
			static int n_Peek (IntPtr jnienv, IntPtr native__this)
			{
				DNSIncoming.MessageInputStream __this = Java.Lang.Object.GetObject<DNSIncoming.MessageInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Peek ();
			}
#pragma warning restore 0169

			static IntPtr id_peek;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSIncoming.MessageInputStream']/method[@name='peek' and count(parameter)=0]"
			[Register ("peek", "()I", "GetPeekHandler")]
			protected virtual int Peek ()
			{
				if (id_peek == IntPtr.Zero)
					id_peek = JNIEnv.GetMethodID (class_ref, "peek", "()I");
				// For the exact type, a normal virtual JNI call is enough. For a managed subclass,
				// a nonvirtual call on ThresholdClass runs this class's Java code; a virtual call
				// would go back through the registered handler to the subclass override and loop
				// whenever that override calls the base method.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_peek);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_peek);
			}

			static Delegate cb_readByte;
#pragma warning disable 0169
			static Delegate GetReadByteHandler ()
			{
				if (cb_readByte == null)
					cb_readByte = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ReadByte);
				return cb_readByte;
			}

			static int n_ReadByte (IntPtr jnienv, IntPtr native__this)
			{
				DNSIncoming.MessageInputStream __this = Java.Lang.Object.GetObject<DNSIncoming.MessageInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ReadByte ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Same lookup-and-dispatch pattern as Peek; the int comes back from Java unchanged.
			/// </summary>
			static IntPtr id_readByte;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSIncoming.MessageInputStream']/method[@name='readByte' and count(parameter)=0]"
			[Register ("readByte", "()I", "GetReadByteHandler")]
			public virtual int ReadByte ()
			{
				if (id_readByte == IntPtr.Zero)
					id_readByte = JNIEnv.GetMethodID (class_ref, "readByte", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_readByte);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_readByte);
			}

			static Delegate cb_readBytes_I;
#pragma warning disable 0169
			static Delegate GetReadBytes_IHandler ()
			{
				if (cb_readBytes_I == null)
					cb_readBytes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ReadBytes_I);
				return cb_readBytes_I;
			}

			static IntPtr n_ReadBytes_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				DNSIncoming.MessageInputStream __this = Java.Lang.Object.GetObject<DNSIncoming.MessageInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed result is copied into a new Java byte array, since the JNI return
				// value must be a Java reference.
				return JNIEnv.NewArray (__this.ReadBytes (p0));
			}
#pragma warning restore 0169

			static IntPtr id_readBytes_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSIncoming.MessageInputStream']/method[@name='readBytes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("readBytes", "(I)[B", "GetReadBytes_IHandler")]
			public virtual byte[] ReadBytes (int p0)
			{
				if (id_readBytes_I == IntPtr.Zero)
					id_readBytes_I = JNIEnv.GetMethodID (class_ref, "readBytes", "(I)[B");
				// p0 is passed to Java as the int argument; GetArray copies the returned Java
				// array into a new managed byte[], and TransferLocalRef frees the local reference
				// afterwards.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_readBytes_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_readBytes_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			}

			static Delegate cb_readInt;
#pragma warning disable 0169
			static Delegate GetReadIntHandler ()
			{
				if (cb_readInt == null)
					cb_readInt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ReadInt);
				return cb_readInt;
			}

			static int n_ReadInt (IntPtr jnienv, IntPtr native__this)
			{
				DNSIncoming.MessageInputStream __this = Java.Lang.Object.GetObject<DNSIncoming.MessageInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ReadInt ();
			}
#pragma warning restore 0169

			static IntPtr id_readInt;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSIncoming.MessageInputStream']/method[@name='readInt' and count(parameter)=0]"
			[Register ("readInt", "()I", "GetReadIntHandler")]
			public virtual int ReadInt ()
			{
				if (id_readInt == IntPtr.Zero)
					id_readInt = JNIEnv.GetMethodID (class_ref, "readInt", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_readInt);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_readInt);
			}

			static Delegate cb_readName;
#pragma warning disable 0169
			static Delegate GetReadNameHandler ()
			{
				if (cb_readName == null)
					cb_readName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadName);
				return cb_readName;
			}

			static IntPtr n_ReadName (IntPtr jnienv, IntPtr native__this)
			{
				DNSIncoming.MessageInputStream __this = Java.Lang.Object.GetObject<DNSIncoming.MessageInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString turns the managed string into a Java string reference for the Java
				// caller.
				return JNIEnv.NewString (__this.ReadName ());
			}
#pragma warning restore 0169

			static IntPtr id_readName;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSIncoming.MessageInputStream']/method[@name='readName' and count(parameter)=0]"
			[Register ("readName", "()Ljava/lang/String;", "GetReadNameHandler")]
			public virtual string ReadName ()
			{
				if (id_readName == IntPtr.Zero)
					id_readName = JNIEnv.GetMethodID (class_ref, "readName", "()Ljava/lang/String;");
				// GetString reads the returned Java string into a managed string and, through
				// TransferLocalRef, releases the local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_readName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_readName), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_readNonNameString;
#pragma warning disable 0169
			static Delegate GetReadNonNameStringHandler ()
			{
				if (cb_readNonNameString == null)
					cb_readNonNameString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadNonNameString);
				return cb_readNonNameString;
			}

			static IntPtr n_ReadNonNameString (IntPtr jnienv, IntPtr native__this)
			{
				DNSIncoming.MessageInputStream __this = Java.Lang.Object.GetObject<DNSIncoming.MessageInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Same conversion as n_ReadName: the managed string becomes a Java string for the
				// caller.
				return JNIEnv.NewString (__this.ReadNonNameString ());
			}
#pragma warning restore 0169

			static IntPtr id_readNonNameString;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSIncoming.MessageInputStream']/method[@name='readNonNameString' and count(parameter)=0]"
			[Register ("readNonNameString", "()Ljava/lang/String;", "GetReadNonNameStringHandler")]
			public virtual string ReadNonNameString ()
			{
				if (id_readNonNameString == IntPtr.Zero)
					id_readNonNameString = JNIEnv.GetMethodID (class_ref, "readNonNameString", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_readNonNameString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_readNonNameString), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_readUTF_I;
#pragma warning disable 0169
			static Delegate GetReadUTF_IHandler ()
			{
				if (cb_readUTF_I == null)
					cb_readUTF_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ReadUTF_I);
				return cb_readUTF_I;
			}

			static IntPtr n_ReadUTF_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				DNSIncoming.MessageInputStream __this = Java.Lang.Object.GetObject<DNSIncoming.MessageInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The int argument from Java is passed through as p0, and the managed string
				// result is turned back into a Java string.
				return JNIEnv.NewString (__this.ReadUTF (p0));
			}
#pragma warning restore 0169

			static IntPtr id_readUTF_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSIncoming.MessageInputStream']/method[@name='readUTF' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("readUTF", "(I)Ljava/lang/String;", "GetReadUTF_IHandler")]
			public virtual string ReadUTF (int p0)
			{
				if (id_readUTF_I == IntPtr.Zero)
					id_readUTF_I = JNIEnv.GetMethodID (class_ref, "readUTF", "(I)Ljava/lang/String;");
				// Same string handling as ReadName, with p0 passed as the Java int argument.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_readUTF_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_readUTF_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_readUnsignedShort;
#pragma warning disable 0169
			static Delegate GetReadUnsignedShortHandler ()
			{
				if (cb_readUnsignedShort == null)
					cb_readUnsignedShort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ReadUnsignedShort);
				return cb_readUnsignedShort;
			}

			static int n_ReadUnsignedShort (IntPtr jnienv, IntPtr native__this)
			{
				DNSIncoming.MessageInputStream __this = Java.Lang.Object.GetObject<DNSIncoming.MessageInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ReadUnsignedShort ();
			}
#pragma warning restore 0169

			static IntPtr id_readUnsignedShort;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSIncoming.MessageInputStream']/method[@name='readUnsignedShort' and count(parameter)=0]"
			[Register ("readUnsignedShort", "()I", "GetReadUnsignedShortHandler")]
			public virtual int ReadUnsignedShort ()
			{
				// The method ID is looked up on class_ref and not on the runtime type, so the
				// exact type and every subclass share it.
				if (id_readUnsignedShort == IntPtr.Zero)
					id_readUnsignedShort = JNIEnv.GetMethodID (class_ref, "readUnsignedShort", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_readUnsignedShort);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_readUnsignedShort);
			}
		}
	}
}
