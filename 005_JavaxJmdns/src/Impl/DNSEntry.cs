/*
 * Lets managed code call methods of the Java DNSEntry class in javax.jmdns.impl, and lets managed
 * subclasses override them so that Java callers reach the override. Each Java method has up to
 * three parts: a cached method ID for calls from managed code into Java, a cached delegate
 * returned by the handler getter named in its Register attribute, and a static n_ callback that
 * Java invokes. The callback finds the managed peer of the Java object and calls the matching
 * virtual or abstract member. A call into Java resolves the class through class_ref, then the
 * method ID, and then chooses a virtual or non-virtual JNI call by comparing the runtime type with
 * ThresholdType. The caches are static and filled on first use, so every instance and every
 * subclass shares them.
 */
using System;

using Android.Runtime;

namespace Javax.Jmdns.Impl
{
    // Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']"
    [global::Android.Runtime.Register("javax/jmdns/impl/DNSEntry", DoNotGenerateAcw = true)]
    public abstract class DNSEntry : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached handle to the Java class, IntPtr.Zero until first resolved. It is passed by ref
        /// to FindClass, which stores the resolved handle in it so later lookups can reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method-ID lookup and every non-virtual call in this class goes through this
        /// property, so the class is resolved before any member ID is looked up.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                // The JNI name uses slashes in place of dots, so it must match the Java package
                // path javax/jmdns/impl exactly or the lookup fails.
                return JNIEnv.FindClass("javax/jmdns/impl/DNSEntry", ref java_class_handle);
            }
        }

        /// <summary>
        /// Target class for the non-virtual calls in the wrappers below; it describes the same
        /// level of the hierarchy as ThresholdType, so both sides of the type check refer to
        /// DNSEntry.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            // Returns the class handle rather than a per-instance value, so every wrapper of every
            // subclass calls non-virtually against the DNSEntry implementation.
            get { return class_ref; }
        }

        /// <summary>
        /// Each wrapper compares this with GetType(). Equal means a plain virtual JNI call. Any
        /// other value means the object is a managed subclass, and the call is made non-virtually
        /// so that the Java DNSEntry body runs instead of dispatching back into managed code.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            // Fixed to this class, so a subclass that does not override ThresholdType still gets
            // the non-virtual path whenever its own type differs from DNSEntry.
            get { return typeof(DNSEntry); }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer value tells the base class whether this
        /// wrapper takes over javaReference or leaves its ownership with the caller. The
        /// constructor is protected because the class is abstract and is only built through a
        /// subclass.
        /// </summary>
        protected DNSEntry(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isExpired' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("isExpired", "(J)Z", "GetIsExpired_JHandler")]
        public abstract bool IsExpired(long p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isStale' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("isStale", "(J)Z", "GetIsStale_JHandler")]
        public abstract bool IsStale(long p0);

        /// <summary>
        /// Delegate for the Java isDomainDiscoveryQuery callback; it stays null until the handler
        /// getter first runs.
        /// </summary>
        static Delegate cb_isDomainDiscoveryQuery;
        /// <summary>
        /// Method ID for isDomainDiscoveryQuery with the JNI signature ()Z, meaning no arguments
        /// and a boolean result; IntPtr.Zero means it has not been looked up yet.
        /// </summary>
        static IntPtr id_isDomainDiscoveryQuery;
#pragma warning disable 0169
        static Delegate GetIsDomainDiscoveryQueryHandler()
        {
            // The delegate is built on the first request and kept in a static field, which keeps
            // it reachable for as long as Java may call through it; later requests return the same
            // instance.
            if (cb_isDomainDiscoveryQuery == null)
                cb_isDomainDiscoveryQuery = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsDomainDiscoveryQuery);
            return cb_isDomainDiscoveryQuery;
        }

        /// <summary>
        /// Java enters here when isDomainDiscoveryQuery is invoked on an object whose managed class
        /// overrides the property. DoNotTransfer is used because native__this belongs to the Java
        /// caller and must not be released by the wrapper.
        /// </summary>
        static bool n_IsDomainDiscoveryQuery(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The property read is virtual, so a subclass override supplies the value; if it is
            // not overridden, the getter below calls back into Java non-virtually.
            return __this.IsDomainDiscoveryQuery;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isDomainDiscoveryQuery' and count(parameter)=0]"
        public virtual bool IsDomainDiscoveryQuery
        {
            [Register("isDomainDiscoveryQuery", "()Z", "GetIsDomainDiscoveryQueryHandler")]
            get
            {
                // Looked up once by name and signature against class_ref, then reused by all later
                // reads from any instance.
                if (id_isDomainDiscoveryQuery == IntPtr.Zero)
                    id_isDomainDiscoveryQuery = JNIEnv.GetMethodID(class_ref, "isDomainDiscoveryQuery", "()Z");
                // For example, take a managed class MyEntry that derives from DNSEntry and reads
                // this property without overriding it. GetType() is MyEntry, not DNSEntry, so the
                // else branch calls the Java DNSEntry body directly. If MyEntry overrides the
                // property and calls base, the same non-virtual call keeps Java from routing back
                // into the override endlessly.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isDomainDiscoveryQuery);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, id_isDomainDiscoveryQuery);
            }
        }

        /// <summary>
        /// Delegate for the Java isReverseLookup callback, created lazily by
        /// GetIsReverseLookupHandler.
        /// </summary>
        static Delegate cb_isReverseLookup;
        /// <summary>
        /// Method ID for isReverseLookup()Z, resolved on the first read of IsReverseLookup.
        /// </summary>
        static IntPtr id_isReverseLookup;
#pragma warning disable 0169
        /// <summary>
        /// Reached by name through the Register attribute on IsReverseLookup; it returns the same
        /// delegate on every call after the first.
        /// </summary>
        static Delegate GetIsReverseLookupHandler()
        {
            if (cb_isReverseLookup == null)
                cb_isReverseLookup = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsReverseLookup);
            return cb_isReverseLookup;
        }

        /// <summary>
        /// Bridges a Java call to the managed IsReverseLookup; the bool result goes straight back
        /// to Java as the boolean return value.
        /// </summary>
        static bool n_IsReverseLookup(IntPtr jnienv, IntPtr native__this)
        {
            // Finds the existing managed peer for the Java object without taking over its
            // reference.
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsReverseLookup;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isReverseLookup' and count(parameter)=0]"
        public virtual bool IsReverseLookup
        {
            [Register("isReverseLookup", "()Z", "GetIsReverseLookupHandler")]
            get
            {
                // Same lazy lookup as the other getters: if the ID is zero it is fetched once,
                // then cached.
                if (id_isReverseLookup == IntPtr.Zero)
                    id_isReverseLookup = JNIEnv.GetMethodID(class_ref, "isReverseLookup", "()Z");
                // Virtual call for exactly DNSEntry, non-virtual against ThresholdClass for any
                // subclass, so a base call from an override cannot loop back into it.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isReverseLookup);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, id_isReverseLookup);
            }
        }

        /// <summary>
        /// Delegate for the Java isServicesDiscoveryMetaQuery callback; it is null until first
        /// requested.
        /// </summary>
        static Delegate cb_isServicesDiscoveryMetaQuery;
        /// <summary>
        /// Method ID for isServicesDiscoveryMetaQuery()Z, shared by all instances once resolved.
        /// </summary>
        static IntPtr id_isServicesDiscoveryMetaQuery;
#pragma warning disable 0169
        /// <summary>
        /// Its name matches the third argument of the Register attribute on
        /// IsServicesDiscoveryMetaQuery, which is how registration finds it.
        /// </summary>
        static Delegate GetIsServicesDiscoveryMetaQueryHandler()
        {
            if (cb_isServicesDiscoveryMetaQuery == null)
                cb_isServicesDiscoveryMetaQuery = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsServicesDiscoveryMetaQuery);
            return cb_isServicesDiscoveryMetaQuery;
        }

        /// <summary>
        /// Java-to-managed entry for isServicesDiscoveryMetaQuery; it unwraps native__this and
        /// reads the virtual property.
        /// </summary>
        static bool n_IsServicesDiscoveryMetaQuery(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsServicesDiscoveryMetaQuery;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isServicesDiscoveryMetaQuery' and count(parameter)=0]"
        public virtual bool IsServicesDiscoveryMetaQuery
        {
            [Register("isServicesDiscoveryMetaQuery", "()Z", "GetIsServicesDiscoveryMetaQueryHandler")]
            get
            {
                // The first read pays for GetMethodID; later reads skip it because the field is no
                // longer zero.
                if (id_isServicesDiscoveryMetaQuery == IntPtr.Zero)
                    id_isServicesDiscoveryMetaQuery = JNIEnv.GetMethodID(class_ref, "isServicesDiscoveryMetaQuery", "()Z");
                // The type check decides whether Java performs virtual dispatch or runs the
                // DNSEntry implementation directly.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isServicesDiscoveryMetaQuery);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, id_isServicesDiscoveryMetaQuery);
            }
        }

        /// <summary>
        /// Delegate for the Java isUnique callback, kept in a static field once created.
        /// </summary>
        static Delegate cb_isUnique;
        /// <summary>
        /// Method ID for isUnique()Z, resolved on demand.
        /// </summary>
        static IntPtr id_isUnique;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the isUnique callback delegate when native methods for a managed subclass are
        /// registered.
        /// </summary>
        static Delegate GetIsUniqueHandler()
        {
            if (cb_isUnique == null)
                cb_isUnique = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsUnique);
            return cb_isUnique;
        }

        /// <summary>
        /// Entry point for Java calls to isUnique on a managed subclass; the result passes through
        /// unchanged.
        /// </summary>
        static bool n_IsUnique(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsUnique;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isUnique' and count(parameter)=0]"
        public virtual bool IsUnique
        {
            [Register("isUnique", "()Z", "GetIsUniqueHandler")]
            get
            {
                // Lazily resolves the ID; a zero value is the only signal that a lookup is still
                // needed.
                if (id_isUnique == IntPtr.Zero)
                    id_isUnique = JNIEnv.GetMethodID(class_ref, "isUnique", "()Z");
                // Same dispatch rule as the other members: a plain virtual call only when the
                // runtime type is exactly DNSEntry.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isUnique);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, id_isUnique);
            }
        }

        /// <summary>
        /// Delegate for the Java isV4ReverseLookup callback.
        /// </summary>
        static Delegate cb_isV4ReverseLookup;
        /// <summary>
        /// Method ID for isV4ReverseLookup()Z; IntPtr.Zero means not yet resolved.
        /// </summary>
        static IntPtr id_isV4ReverseLookup;
#pragma warning disable 0169
        /// <summary>
        /// Reached through the Register attribute on IsV4ReverseLookup rather than by a direct
        /// call.
        /// </summary>
        static Delegate GetIsV4ReverseLookupHandler()
        {
            if (cb_isV4ReverseLookup == null)
                cb_isV4ReverseLookup = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsV4ReverseLookup);
            return cb_isV4ReverseLookup;
        }

        /// <summary>
        /// Java calls land here for isV4ReverseLookup on a managed subclass, and the override
        /// decides the answer.
        /// </summary>
        static bool n_IsV4ReverseLookup(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsV4ReverseLookup;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isV4ReverseLookup' and count(parameter)=0]"
        public virtual bool IsV4ReverseLookup
        {
            [Register("isV4ReverseLookup", "()Z", "GetIsV4ReverseLookupHandler")]
            get
            {
                // The method ID is fetched once per process and reused by every instance.
                if (id_isV4ReverseLookup == IntPtr.Zero)
                    id_isV4ReverseLookup = JNIEnv.GetMethodID(class_ref, "isV4ReverseLookup", "()Z");
                // A non-virtual call is used for subclasses so that Java does not send the call
                // back into a managed override.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isV4ReverseLookup);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, id_isV4ReverseLookup);
            }
        }

        /// <summary>
        /// Delegate for the Java isV6ReverseLookup callback.
        /// </summary>
        static Delegate cb_isV6ReverseLookup;
        /// <summary>
        /// Method ID for isV6ReverseLookup()Z, cached after the first lookup.
        /// </summary>
        static IntPtr id_isV6ReverseLookup;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the Register attribute on IsV6ReverseLookup.
        /// </summary>
        static Delegate GetIsV6ReverseLookupHandler()
        {
            if (cb_isV6ReverseLookup == null)
                cb_isV6ReverseLookup = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsV6ReverseLookup);
            return cb_isV6ReverseLookup;
        }

        /// <summary>
        /// Turns a Java isV6ReverseLookup call into a read of the managed virtual property.
        /// </summary>
        static bool n_IsV6ReverseLookup(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsV6ReverseLookup;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isV6ReverseLookup' and count(parameter)=0]"
        public virtual bool IsV6ReverseLookup
        {
            [Register("isV6ReverseLookup", "()Z", "GetIsV6ReverseLookupHandler")]
            get
            {
                // First use performs GetMethodID; later reads reuse the cached ID.
                if (id_isV6ReverseLookup == IntPtr.Zero)
                    id_isV6ReverseLookup = JNIEnv.GetMethodID(class_ref, "isV6ReverseLookup", "()Z");
                // The runtime type against ThresholdType picks virtual or non-virtual dispatch, as
                // in the other getters.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isV6ReverseLookup);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, id_isV6ReverseLookup);
            }
        }

        /// <summary>
        /// Delegate for the Java getKey callback, which returns a string.
        /// </summary>
        static Delegate cb_getKey;
        /// <summary>
        /// Method ID for getKey with the signature ()Ljava/lang/String;, meaning no arguments and a
        /// java.lang.String result.
        /// </summary>
        static IntPtr id_getKey;
#pragma warning disable 0169
        /// <summary>
        /// The delegate type is Func&lt;IntPtr, IntPtr, IntPtr&gt; because the string travels back
        /// to Java as a JNI reference, not as a managed string.
        /// </summary>
        static Delegate GetGetKeyHandler()
        {
            if (cb_getKey == null)
                cb_getKey = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetKey);
            return cb_getKey;
        }

        /// <summary>
        /// Java-to-managed entry for getKey. The managed Key string is turned into a new Java
        /// string whose reference becomes the return value.
        /// </summary>
        static IntPtr n_GetKey(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString builds the Java string from the managed value the override returns.
            return JNIEnv.NewString(__this.Key);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='getKey' and count(parameter)=0]"
        public virtual string Key
        {
            [Register("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
            get
            {
                // Resolved once against class_ref; the signature must match the Java declaration
                // exactly or the lookup fails.
                if (id_getKey == IntPtr.Zero)
                    id_getKey = JNIEnv.GetMethodID(class_ref, "getKey", "()Ljava/lang/String;");
                // TransferLocalRef lets GetString take over the local reference returned by the
                // call and release it after reading the text, so repeated reads do not pile up
                // local references.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_getKey), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for the Java getName callback.
        /// </summary>
        static Delegate cb_getName;
        /// <summary>
        /// Method ID for getName()Ljava/lang/String;, cached for all instances.
        /// </summary>
        static IntPtr id_getName;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the Register attribute on Name.
        /// </summary>
        static Delegate GetGetNameHandler()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetName);
            return cb_getName;
        }

        /// <summary>
        /// Java calls to getName on a managed subclass arrive here; the managed string is returned
        /// as a new Java string reference.
        /// </summary>
        static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Name);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='getName' and count(parameter)=0]"
        public virtual string Name
        {
            [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get
            {
                // Looked up once, then reused from the static field.
                if (id_getName == IntPtr.Zero)
                    id_getName = JNIEnv.GetMethodID(class_ref, "getName", "()Ljava/lang/String;");
                // The returned Java string reference is handed to GetString with TransferLocalRef,
                // which converts it and takes ownership of the reference.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getName), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_getName), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for the Java getQualifiedNameMap callback.
        /// </summary>
        static Delegate cb_getQualifiedNameMap;
        /// <summary>
        /// Method ID for getQualifiedNameMap()Ljava/util/Map;. The JNI signature names only the raw
        /// Map type, so the key and value types are not checked at this boundary.
        /// </summary>
        static IntPtr id_getQualifiedNameMap;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by name from the Register attribute on QualifiedNameMap.
        /// </summary>
        static Delegate GetGetQualifiedNameMapHandler()
        {
            if (cb_getQualifiedNameMap == null)
                cb_getQualifiedNameMap = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetQualifiedNameMap);
            return cb_getQualifiedNameMap;
        }

        /// <summary>
        /// Entry for Java calls to getQualifiedNameMap on a managed subclass. The managed
        /// dictionary from the override is converted to a local JNI handle for a java.util.Map.
        /// </summary>
        static IntPtr n_GetQualifiedNameMap(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle receives the IDictionary<ServiceInfo.Fields, string> from the
            // override and returns a handle that Java reads as the map result.
            return JavaDictionary<ServiceInfo.Fields, string>.ToLocalJniHandle(__this.QualifiedNameMap);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='getQualifiedNameMap' and count(parameter)=0]"
        public virtual System.Collections.Generic.IDictionary<ServiceInfo.Fields, string> QualifiedNameMap
        {
            [Register("getQualifiedNameMap", "()Ljava/util/Map;", "GetGetQualifiedNameMapHandler")]
            get
            {
                // Lazily resolved; the signature uses the erased Map type, matching the Java
                // method declaration.
                if (id_getQualifiedNameMap == IntPtr.Zero)
                    id_getQualifiedNameMap = JNIEnv.GetMethodID(class_ref, "getQualifiedNameMap", "()Ljava/util/Map;");
                // FromJniHandle turns the returned java.util.Map reference into an IDictionary
                // keyed by ServiceInfo.Fields, taking over the local reference through
                // TransferLocalRef.
                if (GetType () == ThresholdType)
                    return JavaDictionary<ServiceInfo.Fields, string>.FromJniHandle(
                        JNIEnv.CallObjectMethod(Handle, id_getQualifiedNameMap), JniHandleOwnership.TransferLocalRef);
                else
                    return JavaDictionary<ServiceInfo.Fields, string>.FromJniHandle(
                        JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_getQualifiedNameMap), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for the Java getRecordClass callback.
        /// </summary>
        static Delegate cb_getRecordClass;
        /// <summary>
        /// Method ID for getRecordClass, which returns a javax.jmdns.impl.constants.DNSRecordClass
        /// object.
        /// </summary>
        static IntPtr id_getRecordClass;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the Register attribute on RecordClass.
        /// </summary>
        static Delegate GetGetRecordClassHandler()
        {
            if (cb_getRecordClass == null)
                cb_getRecordClass = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetRecordClass);
            return cb_getRecordClass;
        }

        /// <summary>
        /// Java calls to getRecordClass on a managed subclass come here; the DNSRecordClass
        /// returned by the override is passed back as a local JNI reference.
        /// </summary>
        static IntPtr n_GetRecordClass(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.RecordClass);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='getRecordClass' and count(parameter)=0]"
        public virtual Javax.Jmdns.Impl.Constants.DNSRecordClass RecordClass
        {
            [Register("getRecordClass", "()Ljavax/jmdns/impl/constants/DNSRecordClass;", "GetGetRecordClassHandler")]
            get
            {
                // Fetched once by name and full object signature, then cached.
                if (id_getRecordClass == IntPtr.Zero)
                    id_getRecordClass = JNIEnv.GetMethodID(class_ref, "getRecordClass", "()Ljavax/jmdns/impl/constants/DNSRecordClass;");
                // GetObject maps the returned Java reference to a managed DNSRecordClass wrapper
                // and takes ownership of the local reference.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordClass>(JNIEnv.CallObjectMethod(Handle, id_getRecordClass), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordClass>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_getRecordClass), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for the Java getRecordType callback.
        /// </summary>
        static Delegate cb_getRecordType;
        /// <summary>
        /// Method ID for getRecordType, which returns a DNSRecordType object.
        /// </summary>
        static IntPtr id_getRecordType;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the Register attribute on RecordType.
        /// </summary>
        static Delegate GetGetRecordTypeHandler()
        {
            if (cb_getRecordType == null)
                cb_getRecordType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetRecordType);
            return cb_getRecordType;
        }

        /// <summary>
        /// Returns the override's DNSRecordType to Java as a local reference through
        /// ToLocalJniHandle.
        /// </summary>
        static IntPtr n_GetRecordType(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.RecordType);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='getRecordType' and count(parameter)=0]"
        public virtual Javax.Jmdns.Impl.Constants.DNSRecordType RecordType
        {
            [Register("getRecordType", "()Ljavax/jmdns/impl/constants/DNSRecordType;", "GetGetRecordTypeHandler")]
            get
            {
                // Lazy, one-time lookup shared by all instances.
                if (id_getRecordType == IntPtr.Zero)
                    id_getRecordType = JNIEnv.GetMethodID(class_ref, "getRecordType", "()Ljavax/jmdns/impl/constants/DNSRecordType;");
                // The result is wrapped with GetObject and TransferLocalRef, in the same way as
                // RecordClass.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType>(JNIEnv.CallObjectMethod(Handle, id_getRecordType), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_getRecordType), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for the Java getSubtype callback.
        /// </summary>
        static Delegate cb_getSubtype;
        /// <summary>
        /// Method ID for getSubtype()Ljava/lang/String;.
        /// </summary>
        static IntPtr id_getSubtype;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the Register attribute on Subtype.
        /// </summary>
        static Delegate GetGetSubtypeHandler()
        {
            if (cb_getSubtype == null)
                cb_getSubtype = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSubtype);
            return cb_getSubtype;
        }

        /// <summary>
        /// Java-to-managed entry for getSubtype; the managed string is sent back as a new Java
        /// string.
        /// </summary>
        static IntPtr n_GetSubtype(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Subtype);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='getSubtype' and count(parameter)=0]"
        public virtual string Subtype
        {
            [Register("getSubtype", "()Ljava/lang/String;", "GetGetSubtypeHandler")]
            get
            {
                // Resolved on the first read and reused afterwards.
                if (id_getSubtype == IntPtr.Zero)
                    id_getSubtype = JNIEnv.GetMethodID(class_ref, "getSubtype", "()Ljava/lang/String;");
                // GetString converts the Java string and releases the local reference it took
                // over.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getSubtype), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_getSubtype), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for the Java getType callback. This Type property is a string and is unrelated
        /// to System.Type or GetType().
        /// </summary>
        static Delegate cb_getType;
        /// <summary>
        /// Method ID for getType()Ljava/lang/String;.
        /// </summary>
        static IntPtr id_getType;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the Register attribute on Type.
        /// </summary>
        static Delegate GetGetTypeHandler()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetType);
            return cb_getType;
        }

        /// <summary>
        /// Entry for Java calls to getType on a managed subclass; it returns the managed Type
        /// string as a new Java string.
        /// </summary>
        static IntPtr n_GetType(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Type);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='getType' and count(parameter)=0]"
        public virtual string Type
        {
            [Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
            get
            {
                // The Java method getType is looked up by name here; the GetType() call on the
                // next line is the managed runtime-type check and has nothing to do with it.
                if (id_getType == IntPtr.Zero)
                    id_getType = JNIEnv.GetMethodID(class_ref, "getType", "()Ljava/lang/String;");
                // Both branches read the result through GetString with TransferLocalRef.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getType), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_getType), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for the Java compareTo(DNSEntry) callback; the field name carries the JNI
        /// parameter type so that overloads could not collide.
        /// </summary>
        static Delegate cb_compareTo_Ljavax_jmdns_impl_DNSEntry_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the Register attribute on CompareTo.
        /// </summary>
        static Delegate GetCompareTo_Ljavax_jmdns_impl_DNSEntry_Handler()
        {
            if (cb_compareTo_Ljavax_jmdns_impl_DNSEntry_ == null)
                cb_compareTo_Ljavax_jmdns_impl_DNSEntry_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_CompareTo_Ljavax_jmdns_impl_DNSEntry_);
            return cb_compareTo_Ljavax_jmdns_impl_DNSEntry_;
        }

        /// <summary>
        /// Java enters here for compareTo on a managed subclass. Both the receiver and the argument
        /// are mapped to managed peers without taking ownership of either reference.
        /// </summary>
        static int n_CompareTo_Ljavax_jmdns_impl_DNSEntry_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is looked up without the jnienv parameter, but with the same
            // DoNotTransfer rule, because Java still owns native_p0.
            var p0 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual CompareTo, so an override decides the ordering; the int goes
            // straight back to Java.
            int __ret = __this.CompareTo(p0);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for compareTo with the signature (Ljavax/jmdns/impl/DNSEntry;)I, meaning one
        /// DNSEntry argument and an int result.
        /// </summary>
        static IntPtr id_compareTo_Ljavax_jmdns_impl_DNSEntry_;
        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSEntry']]"
        [Register("compareTo", "(Ljavax/jmdns/impl/DNSEntry;)I", "GetCompareTo_Ljavax_jmdns_impl_DNSEntry_Handler")]
        public virtual unsafe int CompareTo(Javax.Jmdns.Impl.DNSEntry p0)
        {
            // Resolved once, then shared by every instance.
            if (id_compareTo_Ljavax_jmdns_impl_DNSEntry_ == IntPtr.Zero)
                id_compareTo_Ljavax_jmdns_impl_DNSEntry_ = JNIEnv.GetMethodID(class_ref, "compareTo", "(Ljavax/jmdns/impl/DNSEntry;)I");
            // p0 is wrapped in a JValue so that its Java handle is passed as the single object
            // argument; the sign and size of the int result come from the Java implementation
            // unchanged.
            if (GetType () == ThresholdType)
                return JNIEnv.CallIntMethod(Handle, id_compareTo_Ljavax_jmdns_impl_DNSEntry_, new JValue(p0));
            else
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, id_compareTo_Ljavax_jmdns_impl_DNSEntry_, new JValue(p0));
        }

        /// <summary>
        /// Delegate for the Java isExpired(long) callback. There is no id_ field for it, because
        /// the managed IsExpired is abstract and has no wrapper that calls into Java.
        /// </summary>
        static Delegate cb_isExpired_J;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the abstract IsExpired. The J suffix reflects the JNI
        /// signature (J)Z, meaning one long argument and a boolean result.
        /// </summary>
        static Delegate GetIsExpired_JHandler()
        {
            if (cb_isExpired_J == null)
                cb_isExpired_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long, bool>)n_IsExpired_J);
            return cb_isExpired_J;
        }

        /// <summary>
        /// The only route for isExpired in this class: Java calls this callback, which forwards the
        /// long argument unchanged to the subclass's IsExpired implementation.
        /// </summary>
        static bool n_IsExpired_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsExpired(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for the Java isSameEntry(DNSEntry) callback.
        /// </summary>
        static Delegate cb_isSameEntry_Ljavax_jmdns_impl_DNSEntry_;

#pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the Register attribute on IsSameEntry.
        /// </summary>
        static Delegate GetIsSameEntry_Ljavax_jmdns_impl_DNSEntry_Handler()
        {
            if (cb_isSameEntry_Ljavax_jmdns_impl_DNSEntry_ == null)
                cb_isSameEntry_Ljavax_jmdns_impl_DNSEntry_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_IsSameEntry_Ljavax_jmdns_impl_DNSEntry_);
            return cb_isSameEntry_Ljavax_jmdns_impl_DNSEntry_;
        }

        /// <summary>
        /// Java-to-managed entry for isSameEntry; it unwraps both objects and calls the virtual
        /// IsSameEntry.
        /// </summary>
        static bool n_IsSameEntry_Ljavax_jmdns_impl_DNSEntry_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java keeps ownership of the argument reference, so the peer is looked up with
            // DoNotTransfer.
            var p0 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsSameEntry(p0);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for isSameEntry with the signature (Ljavax/jmdns/impl/DNSEntry;)Z.
        /// </summary>
        static IntPtr id_isSameEntry_Ljavax_jmdns_impl_DNSEntry_;
        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isSameEntry' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSEntry']]"
        [Register("isSameEntry", "(Ljavax/jmdns/impl/DNSEntry;)Z", "GetIsSameEntry_Ljavax_jmdns_impl_DNSEntry_Handler")]
        public virtual unsafe bool IsSameEntry(Javax.Jmdns.Impl.DNSEntry p0)
        {
            // Looked up lazily on the first call.
            if (id_isSameEntry_Ljavax_jmdns_impl_DNSEntry_ == IntPtr.Zero)
                id_isSameEntry_Ljavax_jmdns_impl_DNSEntry_ = JNIEnv.GetMethodID(class_ref, "isSameEntry", "(Ljavax/jmdns/impl/DNSEntry;)Z");
            // p0 is passed as its JNI handle inside a JValue; the dispatch rule matches the other
            // wrappers.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_isSameEntry_Ljavax_jmdns_impl_DNSEntry_, new JValue(p0));
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, id_isSameEntry_Ljavax_jmdns_impl_DNSEntry_, new JValue(p0));
        }

        /// <summary>
        /// Delegate for the Java isSameRecordClass(DNSEntry) callback.
        /// </summary>
        static Delegate cb_isSameRecordClass_Ljavax_jmdns_impl_DNSEntry_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the Register attribute on IsSameRecordClass.
        /// </summary>
        static Delegate GetIsSameRecordClass_Ljavax_jmdns_impl_DNSEntry_Handler()
        {
            if (cb_isSameRecordClass_Ljavax_jmdns_impl_DNSEntry_ == null)
                cb_isSameRecordClass_Ljavax_jmdns_impl_DNSEntry_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_IsSameRecordClass_Ljavax_jmdns_impl_DNSEntry_);
            return cb_isSameRecordClass_Ljavax_jmdns_impl_DNSEntry_;
        }

        /// <summary>
        /// Entry for Java calls to isSameRecordClass on a managed subclass; it forwards to the
        /// virtual managed method.
        /// </summary>
        static bool n_IsSameRecordClass_Ljavax_jmdns_impl_DNSEntry_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsSameRecordClass(p0);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for isSameRecordClass, with one DNSEntry argument and a boolean result.
        /// </summary>
        static IntPtr id_isSameRecordClass_Ljavax_jmdns_impl_DNSEntry_;
        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isSameRecordClass' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSEntry']]"
        [Register("isSameRecordClass", "(Ljavax/jmdns/impl/DNSEntry;)Z", "GetIsSameRecordClass_Ljavax_jmdns_impl_DNSEntry_Handler")]
        public virtual unsafe bool IsSameRecordClass(Javax.Jmdns.Impl.DNSEntry p0)
        {
            // Resolved once against class_ref and cached.
            if (id_isSameRecordClass_Ljavax_jmdns_impl_DNSEntry_ == IntPtr.Zero)
                id_isSameRecordClass_Ljavax_jmdns_impl_DNSEntry_ = JNIEnv.GetMethodID(class_ref, "isSameRecordClass", "(Ljavax/jmdns/impl/DNSEntry;)Z");
            // The other entry's handle travels in a JValue; subclasses use the non-virtual path to
            // reach the Java body.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_isSameRecordClass_Ljavax_jmdns_impl_DNSEntry_, new JValue(p0));
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, id_isSameRecordClass_Ljavax_jmdns_impl_DNSEntry_, new JValue(p0));
        }

        /// <summary>
        /// Delegate for the Java isSameType(DNSEntry) callback.
        /// </summary>
        static Delegate cb_isSameType_Ljavax_jmdns_impl_DNSEntry_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the Register attribute on IsSameType.
        /// </summary>
        static Delegate GetIsSameType_Ljavax_jmdns_impl_DNSEntry_Handler()
        {
            if (cb_isSameType_Ljavax_jmdns_impl_DNSEntry_ == null)
                cb_isSameType_Ljavax_jmdns_impl_DNSEntry_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_IsSameType_Ljavax_jmdns_impl_DNSEntry_);
            return cb_isSameType_Ljavax_jmdns_impl_DNSEntry_;
        }

        /// <summary>
        /// Bridges a Java isSameType call to the managed virtual method.
        /// </summary>
        static bool n_IsSameType_Ljavax_jmdns_impl_DNSEntry_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsSameType(p0);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for isSameType with the signature (Ljavax/jmdns/impl/DNSEntry;)Z.
        /// </summary>
        static IntPtr id_isSameType_Ljavax_jmdns_impl_DNSEntry_;
        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isSameType' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSEntry']]"
        [Register("isSameType", "(Ljavax/jmdns/impl/DNSEntry;)Z", "GetIsSameType_Ljavax_jmdns_impl_DNSEntry_Handler")]
        public virtual unsafe bool IsSameType(Javax.Jmdns.Impl.DNSEntry p0)
        {
            // Looked up the first time IsSameType is called, then cached.
            if (id_isSameType_Ljavax_jmdns_impl_DNSEntry_ == IntPtr.Zero)
                id_isSameType_Ljavax_jmdns_impl_DNSEntry_ = JNIEnv.GetMethodID(class_ref, "isSameType", "(Ljavax/jmdns/impl/DNSEntry;)Z");
            // Same virtual or non-virtual choice as every other wrapper, based on the runtime
            // type.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_isSameType_Ljavax_jmdns_impl_DNSEntry_, new JValue(p0));
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, id_isSameType_Ljavax_jmdns_impl_DNSEntry_, new JValue(p0));
        }

        /// <summary>
        /// Delegate for the Java isStale(long) callback. Like isExpired, it has no id_ field
        /// because the managed IsStale is abstract.
        /// </summary>
        static Delegate cb_isStale_J;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the abstract IsStale, with the JNI signature (J)Z.
        /// </summary>
        static Delegate GetIsStale_JHandler()
        {
            if (cb_isStale_J == null)
                cb_isStale_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long, bool>)n_IsStale_J);
            return cb_isStale_J;
        }

        /// <summary>
        /// Java calls to isStale reach the subclass implementation only through this callback, with
        /// the long argument passed through unchanged.
        /// </summary>
        static bool n_IsStale_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsStale(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for the Java sameSubtype(DNSEntry) callback.
        /// </summary>
        static Delegate cb_sameSubtype_Ljavax_jmdns_impl_DNSEntry_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the Register attribute on SameSubtype.
        /// </summary>
        static Delegate GetSameSubtype_Ljavax_jmdns_impl_DNSEntry_Handler()
        {
            if (cb_sameSubtype_Ljavax_jmdns_impl_DNSEntry_ == null)
                cb_sameSubtype_Ljavax_jmdns_impl_DNSEntry_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_SameSubtype_Ljavax_jmdns_impl_DNSEntry_);
            return cb_sameSubtype_Ljavax_jmdns_impl_DNSEntry_;
        }

        /// <summary>
        /// Java-to-managed entry for sameSubtype; it unwraps both references and calls the virtual
        /// SameSubtype.
        /// </summary>
        static bool n_SameSubtype_Ljavax_jmdns_impl_DNSEntry_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.SameSubtype(p0);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for sameSubtype, with one DNSEntry argument and a boolean result.
        /// </summary>
        static IntPtr id_sameSubtype_Ljavax_jmdns_impl_DNSEntry_;
        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='sameSubtype' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSEntry']]"
        [Register("sameSubtype", "(Ljavax/jmdns/impl/DNSEntry;)Z", "GetSameSubtype_Ljavax_jmdns_impl_DNSEntry_Handler")]
        public virtual unsafe bool SameSubtype(Javax.Jmdns.Impl.DNSEntry p0)
        {
            // Resolved on the first call and reused afterwards.
            if (id_sameSubtype_Ljavax_jmdns_impl_DNSEntry_ == IntPtr.Zero)
                id_sameSubtype_Ljavax_jmdns_impl_DNSEntry_ = JNIEnv.GetMethodID(class_ref, "sameSubtype", "(Ljavax/jmdns/impl/DNSEntry;)Z");
            // The argument is passed as a JValue handle, and the dispatch choice follows the
            // runtime type.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_sameSubtype_Ljavax_jmdns_impl_DNSEntry_, new JValue(p0));
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, id_sameSubtype_Ljavax_jmdns_impl_DNSEntry_, new JValue(p0));
        }

        /// <summary>
        /// Delegate for the no-argument Java toByteArray callback, whose signature ()[B returns a
        /// byte array.
        /// </summary>
        static Delegate cb_toByteArray;
        /// <summary>
        /// Method ID for toByteArray()[B. It is kept apart from the DataOutputStream overload
        /// because the two signatures differ.
        /// </summary>
        static IntPtr id_toByteArray;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the Register attribute on the protected ToByteArray().
        /// </summary>
        static Delegate GetToByteArrayHandler()
        {
            if (cb_toByteArray == null)
                cb_toByteArray = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ToByteArray);
            return cb_toByteArray;
        }

        /// <summary>
        /// Java enters here for toByteArray() on a managed subclass; the managed byte[] from the
        /// override must be turned into a Java array before it can be returned.
        /// </summary>
        static IntPtr n_ToByteArray(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] __ret = __this.ToByteArray();
            // NewArray builds a Java byte array from the managed result and returns its reference
            // to Java.
            return JNIEnv.NewArray(__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='toByteArray' and count(parameter)=0]"
        [Register("toByteArray", "()[B", "GetToByteArrayHandler")]
        protected virtual byte[] ToByteArray()
        {
            // Looked up by name and the exact ()[B signature, so this ID never matches the
            // overload that takes a stream.
            if (id_toByteArray == IntPtr.Zero)
                id_toByteArray = JNIEnv.GetMethodID(class_ref, "toByteArray", "()[B");
            // GetArray with typeof(byte) turns the returned Java array reference into a managed
            // byte[] and takes over the local reference through TransferLocalRef.
            if (GetType () == ThresholdType)
                return (byte[]) JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_toByteArray), JniHandleOwnership.TransferLocalRef, typeof(byte));
            else
                return (byte[]) JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_toByteArray), JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        /// <summary>
        /// Delegate for the Java toByteArray(DataOutputStream) callback. It is an Action because
        /// the Java method returns void.
        /// </summary>
        static Delegate cb_toByteArray_Ljava_io_DataOutputStream_;
        /// <summary>
        /// Method ID for toByteArray with the signature (Ljava/io/DataOutputStream;)V.
        /// </summary>
        static IntPtr id_toByteArray_Ljava_io_DataOutputStream_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the Register attribute on ToByteArray(DataOutputStream).
        /// </summary>
        static Delegate GetToByteArray_Ljava_io_DataOutputStream_Handler()
        {
            if (cb_toByteArray_Ljava_io_DataOutputStream_ == null)
                cb_toByteArray_Ljava_io_DataOutputStream_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ToByteArray_Ljava_io_DataOutputStream_);
            return cb_toByteArray_Ljava_io_DataOutputStream_;
        }

        /// <summary>
        /// Entry for Java calls to toByteArray(DataOutputStream) on a managed subclass; the stream
        /// is wrapped as a managed DataOutputStream peer and passed to the override.
        /// </summary>
        static void n_ToByteArray_Ljava_io_DataOutputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The stream reference stays owned by Java, hence DoNotTransfer.
            var p0 = global::Java.Lang.Object.GetObject<Java.IO.DataOutputStream>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ToByteArray(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='toByteArray' and count(parameter)=1 and parameter[1][@type='java.io.DataOutputStream']]"
        [Register("toByteArray", "(Ljava/io/DataOutputStream;)V", "GetToByteArray_Ljava_io_DataOutputStream_Handler")]
        protected virtual unsafe void ToByteArray(Java.IO.DataOutputStream p0)
        {
            // Resolved once; the parameter type in the signature is what tells this overload apart
            // from the no-argument toByteArray.
            if (id_toByteArray_Ljava_io_DataOutputStream_ == IntPtr.Zero)
                id_toByteArray_Ljava_io_DataOutputStream_ = JNIEnv.GetMethodID(class_ref, "toByteArray", "(Ljava/io/DataOutputStream;)V");
            // Passes the stream handle in a JValue; nothing is returned, so the Java method's only
            // effects are those it has on the stream or the object.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_toByteArray_Ljava_io_DataOutputStream_, new JValue(p0));
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_toByteArray_Ljava_io_DataOutputStream_, new JValue(p0));
        }

        /// <summary>
        /// Delegate for the Java toString(StringBuilder) callback, a void method distinct from the
        /// parameterless ToString inherited by every object.
        /// </summary>
        static Delegate cb_toString_Ljava_lang_StringBuilder_;
        /// <summary>
        /// Method ID for toString with the signature (Ljava/lang/StringBuilder;)V.
        /// </summary>
        static IntPtr id_toString_Ljava_lang_StringBuilder_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the Register attribute on ToString(StringBuilder).
        /// </summary>
        static Delegate GetToString_Ljava_lang_StringBuilder_Handler()
        {
            if (cb_toString_Ljava_lang_StringBuilder_ == null)
                cb_toString_Ljava_lang_StringBuilder_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ToString_Ljava_lang_StringBuilder_);
            return cb_toString_Ljava_lang_StringBuilder_;
        }

        /// <summary>
        /// Java-to-managed entry for toString(StringBuilder); the builder is wrapped as a managed
        /// peer and given to the override.
        /// </summary>
        static void n_ToString_Ljava_lang_StringBuilder_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSEntry>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The builder reference belongs to the Java caller, so the wrapper does not take
            // ownership of it.
            var p0 = global::Java.Lang.Object.GetObject<Java.Lang.StringBuilder>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ToString(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.StringBuilder']]"
        [Register("toString", "(Ljava/lang/StringBuilder;)V", "GetToString_Ljava_lang_StringBuilder_Handler")]
        protected virtual unsafe void ToString(Java.Lang.StringBuilder p0)
        {
            // Looked up by the StringBuilder signature, so it cannot resolve to the Java
            // toString() with no arguments.
            if (id_toString_Ljava_lang_StringBuilder_ == IntPtr.Zero)
                id_toString_Ljava_lang_StringBuilder_ = JNIEnv.GetMethodID(class_ref, "toString", "(Ljava/lang/StringBuilder;)V");
            // The same builder handle goes to Java in a JValue; this wrapper returns nothing, so
            // callers see only what the Java method does with the builder.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_toString_Ljava_lang_StringBuilder_, new JValue(p0));
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_toString_Ljava_lang_StringBuilder_, new JValue(p0));
        }
    }
}
