/*
 * Exposes the Java class JmDNSImpl's waitForCanceled method and three of its nested Java types
 * (Operation, ServiceCollector, ServiceTypeEntry) to .NET through JNI. Each Java member follows
 * the same path: a JNI field or method ID is looked up on first use and cached in a static field,
 * and the call then goes through JNIEnv. Overridable methods also have a static n_* callback and a
 * Get*Handler factory named in their Register attribute, so Java can call back into a .NET
 * override. Each nested type resolves its Java class through class_ref, which must succeed before
 * any ID lookup can run.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl {
  public partial class JmDNSImpl {

    /// <summary>
    /// Returns the delegate that the Register attribute on WaitForCanceled names. It is built once
    /// around n_WaitForCanceled_J and cached in cb_waitForCanceled_J, so every later registration
    /// reuses the same wrapper.
    /// </summary>
    static Delegate GetWaitForCanceled_JHandler ()
    {
      if (cb_waitForCanceled_J == null)
        cb_waitForCanceled_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_WaitForCanceled_J);
      return cb_waitForCanceled_J;
    }

    /// <summary>
    /// Java calls this when a .NET subclass overrides waitForCanceled. It looks up the managed peer
    /// for the Java this pointer without taking ownership of that reference, then calls the virtual
    /// WaitForCanceled so the override runs.
    /// </summary>
    static bool n_WaitForCanceled_J (IntPtr jnienv, IntPtr native__this, long p0)
    {
      JmDNSImpl __this = Java.Lang.Object.GetObject<JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.WaitForCanceled (p0);
    }

    /// <summary>
    /// Passes p0 to Java as a long (the J in the signature) and returns Java's boolean result. The
    /// method ID is looked up on the first call and kept in id_waitForCanceled_J.
    /// </summary>
    [Register ("waitForCanceled", "(J)Z", "GetWaitForCanceled_JHandler")]
    public virtual bool WaitForCanceled (long p0)
    {
      if (id_waitForCanceled_J == IntPtr.Zero)
        id_waitForCanceled_J = JNIEnv.GetMethodID (class_ref, "waitForCanceled", "(J)Z");
      JValue[] __args = new JValue [1];
      __args [0] = new JValue (p0);
      // When the runtime type is exactly the bound type, a normal virtual call lets Java pick the
      // implementation. For a .NET subclass, a nonvirtual call against ThresholdClass runs the
      // Java base method instead. A virtual call there would route back through
      // n_WaitForCanceled_J into the override and recurse.
      if (GetType () == ThresholdType)
        return JNIEnv.CallBooleanMethod (Handle, id_waitForCanceled_J, __args);
      else
        return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_waitForCanceled_J, __args);
    }

    /// <summary>
    /// Wraps a Java enum whose constants are read from the Java class's static fields on every
    /// access. DoNotGenerateAcw means no Java callable wrapper is produced for this type, and it is
    /// sealed, so nothing in .NET can override it.
    /// </summary>
    [Register ("javax/jmdns/impl/JmDNSImpl$Operation", DoNotGenerateAcw = true)]
    public sealed class Operation : Java.Lang.Enum {

      /// <summary>
      /// Each *_jfieldId caches the JNI ID of one static enum field. IntPtr.Zero means the field
      /// has not yet been looked up.
      /// </summary>
      static IntPtr Add_jfieldId;
      static IntPtr Noop_jfieldId;
      static IntPtr RegisterServiceType_jfieldId;
      static IntPtr Remove_jfieldId;
      static IntPtr Update_jfieldId;
      /// <summary>
      /// Filled by JNIEnv.FindClass the first time class_ref is read, and reused afterwards.
      /// </summary>
      internal static IntPtr java_class_handle;
      static IntPtr id_valueOf_Ljava_lang_String_;
      static IntPtr id_values;

      /// <summary>
      /// Getting Add reads the Java static field on every call rather than caching the wrapper. The
      /// descriptor string must match the Java field's type exactly, or the ID lookup fails.
      /// </summary>
      [Register ("Add")]
      public static JmDNSImpl.Operation Add {
        get {
          if (Add_jfieldId == IntPtr.Zero)
            Add_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Add", "Ljavax/jmdns/impl/JmDNSImpl$Operation;");
          // GetStaticObjectField returns a local reference. TransferLocalRef hands that reference
          // to the returned wrapper so it is released with it.
          IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Add_jfieldId);
          return Java.Lang.Object.GetObject<JmDNSImpl.Operation> (__ret, JniHandleOwnership.TransferLocalRef);
        }
        set {
          if (Add_jfieldId == IntPtr.Zero)
            Add_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Add", "Ljavax/jmdns/impl/JmDNSImpl$Operation;");
          // The value is converted to a local handle only for the duration of the write. It is
          // deleted afterwards because the Java static field keeps its own reference to the
          // object.
          IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
          JNIEnv.SetStaticField (class_ref, Add_jfieldId, native_value);
          JNIEnv.DeleteLocalRef (native_value);
        }
      }

      /// <summary>
      /// Same read-on-each-access and lazy field-ID pattern as Add, for the Noop constant.
      /// </summary>
      [Register ("Noop")]
      public static JmDNSImpl.Operation Noop {
        get {
          if (Noop_jfieldId == IntPtr.Zero)
            Noop_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Noop", "Ljavax/jmdns/impl/JmDNSImpl$Operation;");
          IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Noop_jfieldId);
          return Java.Lang.Object.GetObject<JmDNSImpl.Operation> (__ret, JniHandleOwnership.TransferLocalRef);
        }
        set {
          if (Noop_jfieldId == IntPtr.Zero)
            Noop_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Noop", "Ljavax/jmdns/impl/JmDNSImpl$Operation;");
          IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
          JNIEnv.SetStaticField (class_ref, Noop_jfieldId, native_value);
          JNIEnv.DeleteLocalRef (native_value);
        }
      }

      /// <summary>
      /// Same pattern as Add, for the RegisterServiceType constant.
      /// </summary>
      [Register ("RegisterServiceType")]
      public static JmDNSImpl.Operation RegisterServiceType {
        get {
          if (RegisterServiceType_jfieldId == IntPtr.Zero)
            RegisterServiceType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RegisterServiceType", "Ljavax/jmdns/impl/JmDNSImpl$Operation;");
          IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RegisterServiceType_jfieldId);
          return Java.Lang.Object.GetObject<JmDNSImpl.Operation> (__ret, JniHandleOwnership.TransferLocalRef);
        }
        set {
          if (RegisterServiceType_jfieldId == IntPtr.Zero)
            RegisterServiceType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RegisterServiceType", "Ljavax/jmdns/impl/JmDNSImpl$Operation;");
          IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
          JNIEnv.SetStaticField (class_ref, RegisterServiceType_jfieldId, native_value);
          JNIEnv.DeleteLocalRef (native_value);
        }
      }

      /// <summary>
      /// Same pattern as Add, for the Remove constant.
      /// </summary>
      [Register ("Remove")]
      public static JmDNSImpl.Operation Remove {
        get {
          if (Remove_jfieldId == IntPtr.Zero)
            Remove_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Remove", "Ljavax/jmdns/impl/JmDNSImpl$Operation;");
          IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Remove_jfieldId);
          return Java.Lang.Object.GetObject<JmDNSImpl.Operation> (__ret, JniHandleOwnership.TransferLocalRef);
        }
        set {
          if (Remove_jfieldId == IntPtr.Zero)
            Remove_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Remove", "Ljavax/jmdns/impl/JmDNSImpl$Operation;");
          IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
          JNIEnv.SetStaticField (class_ref, Remove_jfieldId, native_value);
          JNIEnv.DeleteLocalRef (native_value);
        }
      }

      /// <summary>
      /// Same pattern as Add, for the Update constant.
      /// </summary>
      [Register ("Update")]
      public static JmDNSImpl.Operation Update {
        get {
          if (Update_jfieldId == IntPtr.Zero)
            Update_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Update", "Ljavax/jmdns/impl/JmDNSImpl$Operation;");
          IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Update_jfieldId);
          return Java.Lang.Object.GetObject<JmDNSImpl.Operation> (__ret, JniHandleOwnership.TransferLocalRef);
        }
        set {
          if (Update_jfieldId == IntPtr.Zero)
            Update_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Update", "Ljavax/jmdns/impl/JmDNSImpl$Operation;");
          IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
          JNIEnv.SetStaticField (class_ref, Update_jfieldId, native_value);
          JNIEnv.DeleteLocalRef (native_value);
        }
      }

      /// <summary>
      /// Passes java_class_handle by ref so the looked-up class reference is stored there and
      /// returned on later reads. Every field and method lookup in Operation goes through this
      /// handle.
      /// </summary>
      internal static IntPtr class_ref {
        get {
          return JNIEnv.FindClass ("javax/jmdns/impl/JmDNSImpl$Operation", ref java_class_handle);
        }
      }

      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override Type ThresholdType {
        get { return typeof (JmDNSImpl.Operation); }
      }

      /// <summary>
      /// Used only to wrap a Java enum object that already exists. It is internal, so .NET callers
      /// obtain constants through the static properties, ValueOf or Values rather than constructing
      /// new ones.
      /// </summary>
      internal Operation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
      {
      }

      /// <summary>
      /// Builds a Java string from p0, calls the static valueOf and wraps the returned constant.
      /// The temporary string reference is deleted only after the wrapper has been created from the
      /// result.
      /// </summary>
      [Register ("valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/JmDNSImpl$Operation;", "")]
      public static JmDNSImpl.Operation ValueOf (string p0)
      {
        if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
          id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/JmDNSImpl$Operation;");
        IntPtr native_p0 = JNIEnv.NewString (p0);
        JValue[] __args = new JValue [1];
        __args [0] = new JValue (native_p0);
        JmDNSImpl.Operation __ret = Java.Lang.Object.GetObject<JmDNSImpl.Operation> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
        JNIEnv.DeleteLocalRef (native_p0);
        return __ret;
      }

      [Register ("values", "()[Ljavax/jmdns/impl/JmDNSImpl$Operation;", "")]
      public static JmDNSImpl.Operation[] Values ()
      {
        if (id_values == IntPtr.Zero)
          id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljavax/jmdns/impl/JmDNSImpl$Operation;");
        // Calls the static values method and converts the returned Java array into a managed
        // Operation[]. TransferLocalRef lets the conversion release the Java array's local
        // reference.
        return (JmDNSImpl.Operation[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (JmDNSImpl.Operation));
      }
    }

    /// <summary>
    /// Wraps a Java listener that implements IServiceListener, so it can receive serviceAdded,
    /// serviceRemoved and serviceResolved events. It also exposes list, which returns ServiceInfo
    /// entries.
    /// </summary>
    [Register ("javax/jmdns/impl/JmDNSImpl$ServiceCollector", DoNotGenerateAcw = true)]
    public class ServiceCollector : Java.Lang.Object, IServiceListener, Java.Util.IEventListener {

      internal static IntPtr java_class_handle;
      static IntPtr id_ctor_Ljava_lang_String_;
      static Delegate cb_list_J;
      static IntPtr id_list_J;
      static Delegate cb_serviceAdded_Ljavax_jmdns_ServiceEvent_;
      static IntPtr id_serviceAdded_Ljavax_jmdns_ServiceEvent_;
      static Delegate cb_serviceRemoved_Ljavax_jmdns_ServiceEvent_;
      static IntPtr id_serviceRemoved_Ljavax_jmdns_ServiceEvent_;
      static Delegate cb_serviceResolved_Ljavax_jmdns_ServiceEvent_;
      static IntPtr id_serviceResolved_Ljavax_jmdns_ServiceEvent_;

      internal static IntPtr class_ref {
        get {
          return JNIEnv.FindClass ("javax/jmdns/impl/JmDNSImpl$ServiceCollector", ref java_class_handle);
        }
      }

      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override Type ThresholdType {
        get { return typeof (JmDNSImpl.ServiceCollector); }
      }

      /// <summary>
      /// Wraps an existing Java object. The transfer value decides whether this wrapper takes
      /// ownership of javaReference.
      /// </summary>
      protected ServiceCollector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
      {
      }

      /// <summary>
      /// Creates a new Java object from the string p0.
      /// </summary>
      [Register (".ctor", "(Ljava/lang/String;)V", "")]
      public ServiceCollector (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        // If the base constructor already attached a Java handle, a Java peer exists, and creating
        // a second one would orphan it, so construction stops here.
        if (Handle != IntPtr.Zero)
          return;

        IntPtr native_p0 = JNIEnv.NewString (p0);
        JValue[] __args = new JValue [1];
        __args [0] = new JValue (native_p0);
        // For a .NET subclass, the Java object is created from the subclass's own Java type using
        // only the constructor signature. That way Java calls to overridden methods reach the .NET
        // overrides. The plain bound type instead uses the cached constructor ID on class_ref.
        if (GetType () != typeof (JmDNSImpl.ServiceCollector)) {
          SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
          JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
          // The temporary Java string is deleted on both paths, and only after
          // FinishCreateInstance has run, because the constructor arguments still refer to it
          // until then.
          JNIEnv.DeleteLocalRef (native_p0);
          return;
        }

        if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
          id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
        SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
        JNIEnv.DeleteLocalRef (native_p0);
      }

      /// <summary>
      /// Builds and caches the delegate that the Register attribute on List names, wrapping
      /// n_List_J.
      /// </summary>
      static Delegate GetList_JHandler ()
      {
        if (cb_list_J == null)
          cb_list_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_List_J);
        return cb_list_J;
      }

      /// <summary>
      /// Java entry point for a .NET override of list. It converts the managed ServiceInfo array
      /// that the override returns into a new Java array handle for the Java caller.
      /// </summary>
      static IntPtr n_List_J (IntPtr jnienv, IntPtr native__this, long p0)
      {
        JmDNSImpl.ServiceCollector __this = Java.Lang.Object.GetObject<JmDNSImpl.ServiceCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.NewArray<ServiceInfo> (__this.List (p0));
      }

      /// <summary>
      /// Passes p0 to Java as a long and converts the returned Java ServiceInfo array into a
      /// managed array. The local array reference is released by the conversion.
      /// </summary>
      [Register ("list", "(J)[Ljavax/jmdns/ServiceInfo;", "GetList_JHandler")]
      public virtual ServiceInfo[] List (long p0)
      {
        if (id_list_J == IntPtr.Zero)
          id_list_J = JNIEnv.GetMethodID (class_ref, "list", "(J)[Ljavax/jmdns/ServiceInfo;");
        JValue[] __args = new JValue [1];
        __args [0] = new JValue (p0);
        // Uses a virtual call for the bound type and a nonvirtual call for subclasses, so a .NET
        // override calling this base method does not loop back into itself.
        if (GetType () == ThresholdType)
          return (ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_list_J, __args), JniHandleOwnership.TransferLocalRef, typeof (ServiceInfo));
        else
          return (ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_list_J, __args), JniHandleOwnership.TransferLocalRef, typeof (ServiceInfo));
      }

      /// <summary>
      /// Builds and caches the delegate that the Register attribute on ServiceAdded names.
      /// </summary>
      static Delegate GetServiceAdded_Ljavax_jmdns_ServiceEvent_Handler ()
      {
        if (cb_serviceAdded_Ljavax_jmdns_ServiceEvent_ == null)
          cb_serviceAdded_Ljavax_jmdns_ServiceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ServiceAdded_Ljavax_jmdns_ServiceEvent_);
        return cb_serviceAdded_Ljavax_jmdns_ServiceEvent_;
      }

      static void n_ServiceAdded_Ljavax_jmdns_ServiceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
      {
        JmDNSImpl.ServiceCollector __this = Java.Lang.Object.GetObject<JmDNSImpl.ServiceCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The event reference belongs to the Java caller, so it is wrapped with DoNotTransfer and
        // is not released by this wrapper.
        ServiceEvent p0 = Java.Lang.Object.GetObject<ServiceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
        __this.ServiceAdded (p0);
      }

      /// <summary>
      /// Forwards the event to the Java listener implementation, using the same
      /// virtual-or-nonvirtual choice as the other bound methods.
      /// </summary>
      [Register ("serviceAdded", "(Ljavax/jmdns/ServiceEvent;)V", "GetServiceAdded_Ljavax_jmdns_ServiceEvent_Handler")]
      public virtual void ServiceAdded (ServiceEvent p0)
      {
        if (id_serviceAdded_Ljavax_jmdns_ServiceEvent_ == IntPtr.Zero)
          id_serviceAdded_Ljavax_jmdns_ServiceEvent_ = JNIEnv.GetMethodID (class_ref, "serviceAdded", "(Ljavax/jmdns/ServiceEvent;)V");
        JValue[] __args = new JValue [1];
        __args [0] = new JValue (p0);
        if (GetType () == ThresholdType) {
          JNIEnv.CallVoidMethod (Handle, id_serviceAdded_Ljavax_jmdns_ServiceEvent_, __args);
        } else {
          JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_serviceAdded_Ljavax_jmdns_ServiceEvent_, __args);
          // Keeps the managed event wrapper reachable until the nonvirtual call has returned, so
          // its Java handle cannot be collected while Java is using it.
          GC.KeepAlive (p0);
        }
      }

      /// <summary>
      /// Builds and caches the delegate for ServiceRemoved, using the same pattern as the
      /// ServiceAdded handler.
      /// </summary>
      static Delegate GetServiceRemoved_Ljavax_jmdns_ServiceEvent_Handler ()
      {
        if (cb_serviceRemoved_Ljavax_jmdns_ServiceEvent_ == null)
          cb_serviceRemoved_Ljavax_jmdns_ServiceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ServiceRemoved_Ljavax_jmdns_ServiceEvent_);
        return cb_serviceRemoved_Ljavax_jmdns_ServiceEvent_;
      }

      /// <summary>
      /// Java entry point for a .NET override of serviceRemoved. Both the listener and the event
      /// are wrapped without taking ownership of their references.
      /// </summary>
      static void n_ServiceRemoved_Ljavax_jmdns_ServiceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
      {
        JmDNSImpl.ServiceCollector __this = Java.Lang.Object.GetObject<JmDNSImpl.ServiceCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        ServiceEvent p0 = Java.Lang.Object.GetObject<ServiceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
        __this.ServiceRemoved (p0);
      }

      /// <summary>
      /// Same dispatch and KeepAlive pattern as ServiceAdded, for removal events.
      /// </summary>
      [Register ("serviceRemoved", "(Ljavax/jmdns/ServiceEvent;)V", "GetServiceRemoved_Ljavax_jmdns_ServiceEvent_Handler")]
      public virtual void ServiceRemoved (ServiceEvent p0)
      {
        if (id_serviceRemoved_Ljavax_jmdns_ServiceEvent_ == IntPtr.Zero)
          id_serviceRemoved_Ljavax_jmdns_ServiceEvent_ = JNIEnv.GetMethodID (class_ref, "serviceRemoved", "(Ljavax/jmdns/ServiceEvent;)V");
        JValue[] __args = new JValue [1];
        __args [0] = new JValue (p0);
        if (GetType () == ThresholdType) {
          JNIEnv.CallVoidMethod (Handle, id_serviceRemoved_Ljavax_jmdns_ServiceEvent_, __args);
        } else {
          JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_serviceRemoved_Ljavax_jmdns_ServiceEvent_, __args);
          GC.KeepAlive (p0);
        }
      }

      /// <summary>
      /// Builds and caches the delegate for ServiceResolved.
      /// </summary>
      static Delegate GetServiceResolved_Ljavax_jmdns_ServiceEvent_Handler ()
      {
        if (cb_serviceResolved_Ljavax_jmdns_ServiceEvent_ == null)
          cb_serviceResolved_Ljavax_jmdns_ServiceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ServiceResolved_Ljavax_jmdns_ServiceEvent_);
        return cb_serviceResolved_Ljavax_jmdns_ServiceEvent_;
      }

      /// <summary>
      /// Java entry point for a .NET override of serviceResolved. It resolves the peer and the
      /// event, then calls the virtual method.
      /// </summary>
      static void n_ServiceResolved_Ljavax_jmdns_ServiceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
      {
        JmDNSImpl.ServiceCollector __this = Java.Lang.Object.GetObject<JmDNSImpl.ServiceCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        ServiceEvent p0 = Java.Lang.Object.GetObject<ServiceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
        __this.ServiceResolved (p0);
      }

      /// <summary>
      /// Same dispatch and KeepAlive pattern as ServiceAdded, for resolution events.
      /// </summary>
      [Register ("serviceResolved", "(Ljavax/jmdns/ServiceEvent;)V", "GetServiceResolved_Ljavax_jmdns_ServiceEvent_Handler")]
      public virtual void ServiceResolved (ServiceEvent p0)
      {
        if (id_serviceResolved_Ljavax_jmdns_ServiceEvent_ == IntPtr.Zero)
          id_serviceResolved_Ljavax_jmdns_ServiceEvent_ = JNIEnv.GetMethodID (class_ref, "serviceResolved", "(Ljavax/jmdns/ServiceEvent;)V");
        JValue[] __args = new JValue [1];
        __args [0] = new JValue (p0);
        if (GetType () == ThresholdType) {
          JNIEnv.CallVoidMethod (Handle, id_serviceResolved_Ljavax_jmdns_ServiceEvent_, __args);
        } else {
          JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_serviceResolved_Ljavax_jmdns_ServiceEvent_, __args);
          GC.KeepAlive (p0);
        }
      }
    }

    [Register ("javax/jmdns/impl/JmDNSImpl$ServiceTypeEntry", DoNotGenerateAcw = true)]
    public partial class ServiceTypeEntry : Java.Util.AbstractMap, Java.Lang.ICloneable {

      /// <summary>
      /// Class handle cache for ServiceTypeEntry, filled by its class_ref on first use.
      /// </summary>
      internal static IntPtr java_class_handle;
      static IntPtr id_ctor_Ljava_lang_String_;
      static Delegate cb_getType;
      static IntPtr id_getType;
      static Delegate cb_add_Ljava_lang_String_;
      static IntPtr id_add_Ljava_lang_String_;
      static Delegate cb_clone;
      static IntPtr id_clone;
      static Delegate cb_contains_Ljava_lang_String_;
      static IntPtr id_contains_Ljava_lang_String_;
      static Delegate cb_entrySet;
      static IntPtr id_entrySet;
      static Delegate cb_iterator;
      static IntPtr id_iterator;

      internal static IntPtr class_ref {
        get {
          return JNIEnv.FindClass ("javax/jmdns/impl/JmDNSImpl$ServiceTypeEntry", ref java_class_handle);
        }
      }

      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override Type ThresholdType {
        get { return typeof (JmDNSImpl.ServiceTypeEntry); }
      }

      /// <summary>
      /// Wraps an existing Java ServiceTypeEntry, with ownership decided by transfer.
      /// </summary>
      protected ServiceTypeEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
      {
      }

      /// <summary>
      /// Same construction sequence as ServiceCollector's string constructor: it skips creation if
      /// a handle already exists, creates the object from the subclass's Java type for .NET
      /// subclasses, and deletes the temporary string afterwards.
      /// </summary>
      [Register (".ctor", "(Ljava/lang/String;)V", "")]
      public ServiceTypeEntry (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        if (Handle != IntPtr.Zero)
          return;

        IntPtr native_p0 = JNIEnv.NewString (p0);
        JValue[] __args = new JValue [1];
        __args [0] = new JValue (native_p0);
        if (GetType () != typeof (JmDNSImpl.ServiceTypeEntry)) {
          SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
          JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
          JNIEnv.DeleteLocalRef (native_p0);
          return;
        }

        if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
          id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
        SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
        JNIEnv.DeleteLocalRef (native_p0);
      }

      /// <summary>
      /// Builds and caches the delegate that the Register attribute on the Type getter names.
      /// </summary>
      static Delegate GetGetTypeHandler ()
      {
        if (cb_getType == null)
          cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
        return cb_getType;
      }

      /// <summary>
      /// Java entry point for a .NET override of getType. It returns the managed string as a new
      /// Java string handle.
      /// </summary>
      static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
      {
        JmDNSImpl.ServiceTypeEntry __this = Java.Lang.Object.GetObject<JmDNSImpl.ServiceTypeEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.NewString (__this.Type);
      }

      /// <summary>
      /// Reads the Java getType result. The Register attribute sits on the getter because the
      /// property maps to that Java method.
      /// </summary>
      public virtual string Type {
        [Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
        get {
          if (id_getType == IntPtr.Zero)
            id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
          // The returned Java string is converted to a managed string, and its local reference is
          // released through TransferLocalRef.
          if (GetType () == ThresholdType)
            return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
          else
            return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getType), JniHandleOwnership.TransferLocalRef);
        }
      }

      /// <summary>
      /// Builds and caches the delegate that the Register attribute on Add names.
      /// </summary>
      static Delegate GetAdd_Ljava_lang_String_Handler ()
      {
        if (cb_add_Ljava_lang_String_ == null)
          cb_add_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Add_Ljava_lang_String_);
        return cb_add_Ljava_lang_String_;
      }

      /// <summary>
      /// Java entry point for a .NET override of add. The incoming Java string stays owned by the
      /// caller, so it is read with DoNotTransfer.
      /// </summary>
      static bool n_Add_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
      {
        JmDNSImpl.ServiceTypeEntry __this = Java.Lang.Object.GetObject<JmDNSImpl.ServiceTypeEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
        bool __ret = __this.Add (p0);
        return __ret;
      }

      /// <summary>
      /// Sends p0 as a temporary Java string and returns Java's boolean result. Unlike the other
      /// calls here, it passes a single JValue directly instead of an argument array.
      /// </summary>
      [Register ("add", "(Ljava/lang/String;)Z", "GetAdd_Ljava_lang_String_Handler")]
      public virtual bool Add (string p0)
      {
        if (id_add_Ljava_lang_String_ == IntPtr.Zero)
          id_add_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;)Z");
        IntPtr native_p0 = JNIEnv.NewString (p0);
        bool __ret;
        if (GetType () == ThresholdType)
          __ret = JNIEnv.CallBooleanMethod (Handle, id_add_Ljava_lang_String_, new JValue (native_p0));
        else
          __ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_add_Ljava_lang_String_, new JValue (native_p0));
        // The temporary string is deleted after either dispatch path has completed, and before the
        // result is returned.
        JNIEnv.DeleteLocalRef (native_p0);
        return __ret;
      }

      /// <summary>
      /// Builds and caches the delegate that the Register attribute on EntrySet names.
      /// </summary>
      static Delegate GetEntrySetHandler ()
      {
        if (cb_entrySet == null)
          cb_entrySet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EntrySet);
        return cb_entrySet;
      }

      /// <summary>
      /// Java entry point for a .NET override of entrySet. JavaSet.ToLocalJniHandle converts the
      /// returned managed collection into a Java set handle.
      /// </summary>
      static IntPtr n_EntrySet (IntPtr jnienv, IntPtr native__this)
      {
        JmDNSImpl.ServiceTypeEntry __this = Java.Lang.Object.GetObject<JmDNSImpl.ServiceTypeEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return global::Android.Runtime.JavaSet.ToLocalJniHandle (__this.EntrySet ());
      }

      /// <summary>
      /// Overrides AbstractMap.EntrySet. It wraps the Java Set of map entries as a JavaSet of
      /// IMapEntry and exposes it as an ICollection; the wrapper takes over the local reference.
      /// </summary>
      [Register ("entrySet", "()Ljava/util/Set;", "GetEntrySetHandler")]
      public override global::System.Collections.ICollection EntrySet ()
      {
        if (id_entrySet == IntPtr.Zero)
          id_entrySet = JNIEnv.GetMethodID (class_ref, "entrySet", "()Ljava/util/Set;");
        // Chooses a virtual or nonvirtual call on the same rule as the other bound methods:
        // virtual for the bound type itself, nonvirtual against ThresholdClass for subclasses.
        if (GetType () == ThresholdType)
          return (global::System.Collections.ICollection) global::Android.Runtime.JavaSet<global::Java.Util.IMapEntry>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_entrySet), JniHandleOwnership.TransferLocalRef);
        else
          return (global::System.Collections.ICollection) global::Android.Runtime.JavaSet<global::Java.Util.IMapEntry>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_entrySet), JniHandleOwnership.TransferLocalRef);
      }
    }
  }
}
