/*
 * Exposes the Java enum class javax.jmdns.impl.constants.DNSRecordType to managed code through
 * JNI, with one static property for each TYPE_ static field and wrappers for the class's instance
 * and static methods. Every member uses the same lazy pattern: a static IntPtr starts at zero, the
 * first use resolves the JNI field or method ID against class_ref, and later calls reuse it.
 * class_ref resolves and caches the Java class handle on first use, so it is state that every
 * member depends on. Values cross the boundary as JNI local references. Each one is either handed
 * to GetObject, GetString or GetArray with TransferLocalRef, or deleted explicitly once the call
 * that needs it has returned.
 */
using System;

using Android.Runtime;

namespace Javax.Jmdns.Impl.Constants
{
    // Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordType']"
    [Register ("javax/jmdns/impl/constants/DNSRecordType", DoNotGenerateAcw=true)]
    public sealed class DNSRecordType : global::Java.Lang.Enum
    {
        /// <summary>
        /// Cached JNI field ID for the Java static field TYPE_A, where IntPtr.Zero means it has not
        /// been looked up yet. A field ID stays valid while the Java class stays loaded, so one
        /// lookup serves every later read and write through TypeA.
        /// </summary>
        static IntPtr TYPE_A_jfieldId;

        /// <summary>
        /// The Register name ties this property to the Java field for the binding infrastructure.
        /// The string passed to GetStaticFieldID is what the lookup actually uses, so both must
        /// name the same Java field.
        /// </summary>
        [Register ("TYPE_A")]
        public static DNSRecordType TypeA {
            // Reads the current value of the Java static field on every call. Only the field ID is
            // cached on the managed side, never the value.
            get {
                // The first access from either the getter or the setter resolves the ID, and the
                // other accessor then finds it already set. The descriptor is the JNI type
                // signature of the field, an object of this same enum class, and it must match the
                // Java declaration or the lookup fails. If two threads race here, both resolve and
                // store the same ID.
                if (TYPE_A_jfieldId == IntPtr.Zero)
                    TYPE_A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_A", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // Returns a JNI local reference to the object stored in the field. The reference
                // must be released or handed off, because local references occupy a limited
                // per-frame table.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_A_jfieldId);
                // TransferLocalRef hands ownership of the local reference to the wrapping step, so
                // this getter does not delete it itself and repeated reads do not pile up local
                // references.
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Writes a new object into the Java static field, using the same cached field ID as
            // the getter.
            set {
                if (TYPE_A_jfieldId == IntPtr.Zero)
                    TYPE_A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_A", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // Creates a local JNI reference for the given wrapper's Java object so that it can
                // be passed to SetStaticField.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                // Stores the reference in the Java field. The static field holds its own strong
                // reference from here on, which is why the local one can be dropped next.
                JNIEnv.SetStaticField (class_ref, TYPE_A_jfieldId, native_value);
                // Releases the temporary local reference. This must come after SetStaticField,
                // because deleting it first would pass a dead handle, and skipping it would leave
                // one local reference behind per write.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Uses the same lazy-ID scheme as TYPE_A but has its own slot. Each constant needs a
        /// separate field ID, so pointing this property at another constant's slot would read that
        /// other constant instead.
        /// </summary>
        static IntPtr TYPE_A6_jfieldId;

        [Register ("TYPE_A6")]
        public static DNSRecordType TypeA6 {
            get {
                if (TYPE_A6_jfieldId == IntPtr.Zero)
                    TYPE_A6_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_A6", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // On the first read, TYPE_A6_jfieldId is zero, so the branch above resolves it and
                // this call fetches the field's current object. On the second read the branch is
                // skipped and the work starts here.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_A6_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_A6_jfieldId == IntPtr.Zero)
                    TYPE_A6_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_A6", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // The setter converts, stores and releases in that fixed order, which mirrors the
                // getter's ownership rule from the other direction.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_A6_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_AAAA, which is shared by both accessors of TypeAaaa.
        /// </summary>
        static IntPtr TYPE_AAAA_jfieldId;

        [Register ("TYPE_AAAA")]
        public static DNSRecordType TypeAaaa {
            get {
                // The Java field name appears twice in this property, once here and once in the
                // setter. Whichever accessor runs first performs the only lookup, so a typo in
                // just one of the two strings would fail only when that accessor happens to run
                // first.
                if (TYPE_AAAA_jfieldId == IntPtr.Zero)
                    TYPE_AAAA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_AAAA", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_AAAA_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_AAAA_jfieldId == IntPtr.Zero)
                    TYPE_AAAA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_AAAA", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_AAAA_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Stays zero until TypeAfsdb is first read or written. If no other member has run yet,
        /// class_ref resolves the Java class as part of that same first lookup.
        /// </summary>
        static IntPtr TYPE_AFSDB_jfieldId;

        [Register ("TYPE_AFSDB")]
        public static DNSRecordType TypeAfsdb {
            get {
                if (TYPE_AFSDB_jfieldId == IntPtr.Zero)
                    TYPE_AFSDB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_AFSDB", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_AFSDB_jfieldId);
                // The result is a managed DNSRecordType wrapper around whatever Java object
                // TYPE_AFSDB currently holds.
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_AFSDB_jfieldId == IntPtr.Zero)
                    TYPE_AFSDB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_AFSDB", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_AFSDB_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID for TYPE_ANY, which is filled in on first use and never reset by this class.
        /// </summary>
        static IntPtr TYPE_ANY_jfieldId;

        [Register ("TYPE_ANY")]
        public static DNSRecordType TypeAny {
            get {
                if (TYPE_ANY_jfieldId == IntPtr.Zero)
                    TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_ANY", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_ANY_jfieldId);
                // The getter always re-reads the Java field, so the next read returns whatever was
                // last stored, whether through this setter or from Java code.
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_ANY_jfieldId == IntPtr.Zero)
                    TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_ANY", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_ANY_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        static IntPtr TYPE_APL_jfieldId;

        [Register ("TYPE_APL")]
        public static DNSRecordType TypeApl {
            get {
                // Checking for IntPtr.Zero avoids a JNI lookup on every access, and this branch is
                // skipped after the first call.
                if (TYPE_APL_jfieldId == IntPtr.Zero)
                    TYPE_APL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_APL", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_APL_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_APL_jfieldId == IntPtr.Zero)
                    TYPE_APL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_APL", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // ToLocalJniHandle yields a fresh local reference that belongs to this setter,
                // which is why the setter deletes it itself two lines later.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_APL_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// One of the per-constant ID slots. All of these slots are static, so the cache is shared
        /// by every caller in the process.
        /// </summary>
        static IntPtr TYPE_ATMA_jfieldId;

        [Register ("TYPE_ATMA")]
        public static DNSRecordType TypeAtma {
            get {
                if (TYPE_ATMA_jfieldId == IntPtr.Zero)
                    TYPE_ATMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_ATMA", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // GetStaticObjectField takes the class reference rather than an instance, because
                // the Java field is static.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_ATMA_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_ATMA_jfieldId == IntPtr.Zero)
                    TYPE_ATMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_ATMA", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_ATMA_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Cached ID for TYPE_AXFR, resolved against the class that class_ref returns.
        /// </summary>
        static IntPtr TYPE_AXFR_jfieldId;

        [Register ("TYPE_AXFR")]
        public static DNSRecordType TypeAxfr {
            get {
                // On a first write, the setter finds the ID zero and resolves it, and later reads
                // through the getter reuse that ID without a second lookup.
                if (TYPE_AXFR_jfieldId == IntPtr.Zero)
                    TYPE_AXFR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_AXFR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_AXFR_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_AXFR_jfieldId == IntPtr.Zero)
                    TYPE_AXFR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_AXFR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_AXFR_jfieldId, native_value);
                // Deleting the local reference does not affect the value that is now stored in
                // TYPE_AXFR, because the field holds its own reference.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Adding another constant means repeating a block like this one with a new ID field, the
        /// new Java field name in both accessors, and a matching Register name.
        /// </summary>
        static IntPtr TYPE_CERT_jfieldId;

        [Register ("TYPE_CERT")]
        public static DNSRecordType TypeCert {
            get {
                if (TYPE_CERT_jfieldId == IntPtr.Zero)
                    TYPE_CERT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_CERT", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_CERT_jfieldId);
                // Wraps the object and takes ownership in one step, leaving no local reference for
                // the caller to manage.
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_CERT_jfieldId == IntPtr.Zero)
                    TYPE_CERT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_CERT", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_CERT_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_CNAME.
        /// </summary>
        static IntPtr TYPE_CNAME_jfieldId;

        [Register ("TYPE_CNAME")]
        public static DNSRecordType TypeCname {
            get {
                // The descriptor string is the same for every property in this class because all
                // these fields share the enum's own type. Only the field name changes from block
                // to block.
                if (TYPE_CNAME_jfieldId == IntPtr.Zero)
                    TYPE_CNAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_CNAME", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_CNAME_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_CNAME_jfieldId == IntPtr.Zero)
                    TYPE_CNAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_CNAME", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_CNAME_jfieldId, native_value);
                // This release balances the ToLocalJniHandle call two lines up, one for one.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Static cache slot for TYPE_DNAME. Once it is set, only the same ID is ever stored here
        /// again.
        /// </summary>
        static IntPtr TYPE_DNAME_jfieldId;

        [Register ("TYPE_DNAME")]
        public static DNSRecordType TypeDname {
            get {
                if (TYPE_DNAME_jfieldId == IntPtr.Zero)
                    TYPE_DNAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_DNAME", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // This JNI read runs on every property access, so each access costs one field read
                // plus one wrapping step.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_DNAME_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_DNAME_jfieldId == IntPtr.Zero)
                    TYPE_DNAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_DNAME", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_DNAME_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID for TYPE_DNSKEY, resolved lazily like the rest.
        /// </summary>
        static IntPtr TYPE_DNSKEY_jfieldId;

        [Register ("TYPE_DNSKEY")]
        public static DNSRecordType TypeDnskey {
            get {
                if (TYPE_DNSKEY_jfieldId == IntPtr.Zero)
                    TYPE_DNSKEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_DNSKEY", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_DNSKEY_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_DNSKEY_jfieldId == IntPtr.Zero)
                    TYPE_DNSKEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_DNSKEY", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // The setter passes a reference that it created itself, so it can delete that
                // reference without touching anything the caller owns.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_DNSKEY_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_DS.
        /// </summary>
        static IntPtr TYPE_DS_jfieldId;

        [Register ("TYPE_DS")]
        public static DNSRecordType TypeDs {
            get {
                if (TYPE_DS_jfieldId == IntPtr.Zero)
                    TYPE_DS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_DS", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_DS_jfieldId);
                // The getter returns a DNSRecordType wrapper whose Java object is whatever TYPE_DS
                // referenced at the moment of the read.
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_DS_jfieldId == IntPtr.Zero)
                    TYPE_DS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_DS", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_DS_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_EID.
        /// </summary>
        static IntPtr TYPE_EID_jfieldId;

        [Register ("TYPE_EID")]
        public static DNSRecordType TypeEid {
            get {
                // The lookup needs the exact Java field name and descriptor. The managed property
                // name TypeEid plays no part in it.
                if (TYPE_EID_jfieldId == IntPtr.Zero)
                    TYPE_EID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_EID", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_EID_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_EID_jfieldId == IntPtr.Zero)
                    TYPE_EID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_EID", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_EID_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_GID.
        /// </summary>
        static IntPtr TYPE_GID_jfieldId;

        [Register ("TYPE_GID")]
        public static DNSRecordType TypeGid {
            get {
                if (TYPE_GID_jfieldId == IntPtr.Zero)
                    TYPE_GID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_GID", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_GID_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_GID_jfieldId == IntPtr.Zero)
                    TYPE_GID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_GID", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // SetStaticField reuses the same ID that the getter resolved, because both
                // accessors read and write this one slot.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_GID_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_GPOS.
        /// </summary>
        static IntPtr TYPE_GPOS_jfieldId;

        [Register ("TYPE_GPOS")]
        public static DNSRecordType TypeGpos {
            get {
                if (TYPE_GPOS_jfieldId == IntPtr.Zero)
                    TYPE_GPOS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_GPOS", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_GPOS_jfieldId);
                // GetObject receives a local reference here, and TransferLocalRef makes it
                // responsible for that reference from now on.
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_GPOS_jfieldId == IntPtr.Zero)
                    TYPE_GPOS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_GPOS", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_GPOS_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_HINFO.
        /// </summary>
        static IntPtr TYPE_HINFO_jfieldId;

        [Register ("TYPE_HINFO")]
        public static DNSRecordType TypeHinfo {
            get {
                // The first access through either accessor triggers the lookup, and the result is
                // kept for the life of the process.
                if (TYPE_HINFO_jfieldId == IntPtr.Zero)
                    TYPE_HINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_HINFO", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_HINFO_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_HINFO_jfieldId == IntPtr.Zero)
                    TYPE_HINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_HINFO", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_HINFO_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_IGNORE.
        /// </summary>
        static IntPtr TYPE_IGNORE_jfieldId;

        [Register ("TYPE_IGNORE")]
        public static DNSRecordType TypeIgnore {
            get {
                if (TYPE_IGNORE_jfieldId == IntPtr.Zero)
                    TYPE_IGNORE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_IGNORE", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_IGNORE_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_IGNORE_jfieldId == IntPtr.Zero)
                    TYPE_IGNORE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_IGNORE", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // A new local reference is created for each write and released at the end of the
                // same setter, so no reference outlives one call.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_IGNORE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_ISDN.
        /// </summary>
        static IntPtr TYPE_ISDN_jfieldId;

        [Register ("TYPE_ISDN")]
        public static DNSRecordType TypeIsdn {
            get {
                if (TYPE_ISDN_jfieldId == IntPtr.Zero)
                    TYPE_ISDN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_ISDN", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // The JNI field read happens against class_ref, which itself performs the class
                // lookup if this is the first member touched.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_ISDN_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_ISDN_jfieldId == IntPtr.Zero)
                    TYPE_ISDN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_ISDN", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_ISDN_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_IXFR.
        /// </summary>
        static IntPtr TYPE_IXFR_jfieldId;

        [Register ("TYPE_IXFR")]
        public static DNSRecordType TypeIxfr {
            get {
                if (TYPE_IXFR_jfieldId == IntPtr.Zero)
                    TYPE_IXFR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_IXFR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_IXFR_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_IXFR_jfieldId == IntPtr.Zero)
                    TYPE_IXFR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_IXFR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_IXFR_jfieldId, native_value);
                // This release keeps the local reference count flat no matter how many times the
                // setter runs within one native frame.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_KEY.
        /// </summary>
        static IntPtr TYPE_KEY_jfieldId;

        [Register ("TYPE_KEY")]
        public static DNSRecordType TypeKey {
            get {
                if (TYPE_KEY_jfieldId == IntPtr.Zero)
                    TYPE_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_KEY", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // Reads the static field through the cached ID and gets back a local reference for
                // the wrapping step on the next line.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_KEY_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_KEY_jfieldId == IntPtr.Zero)
                    TYPE_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_KEY", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_KEY_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_KX.
        /// </summary>
        static IntPtr TYPE_KX_jfieldId;

        [Register ("TYPE_KX")]
        public static DNSRecordType TypeKx {
            get {
                if (TYPE_KX_jfieldId == IntPtr.Zero)
                    TYPE_KX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_KX", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_KX_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_KX_jfieldId == IntPtr.Zero)
                    TYPE_KX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_KX", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                // Writing through the cached ID changes the Java field itself, so Java code that
                // reads TYPE_KX sees the new value too.
                JNIEnv.SetStaticField (class_ref, TYPE_KX_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_LOC.
        /// </summary>
        static IntPtr TYPE_LOC_jfieldId;

        [Register ("TYPE_LOC")]
        public static DNSRecordType TypeLoc {
            get {
                // A non-zero ID here means an earlier read or write of TypeLoc has already done
                // the lookup.
                if (TYPE_LOC_jfieldId == IntPtr.Zero)
                    TYPE_LOC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_LOC", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_LOC_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_LOC_jfieldId == IntPtr.Zero)
                    TYPE_LOC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_LOC", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_LOC_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_MAILA.
        /// </summary>
        static IntPtr TYPE_MAILA_jfieldId;

        [Register ("TYPE_MAILA")]
        public static DNSRecordType TypeMaila {
            get {
                if (TYPE_MAILA_jfieldId == IntPtr.Zero)
                    TYPE_MAILA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MAILA", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_MAILA_jfieldId);
                // The wrapper comes from the Java object that was just read, and the local
                // reference passes into its ownership.
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_MAILA_jfieldId == IntPtr.Zero)
                    TYPE_MAILA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MAILA", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_MAILA_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_MAILB, separate from TYPE_MAILA's slot even though the two names
        /// are nearly identical.
        /// </summary>
        static IntPtr TYPE_MAILB_jfieldId;

        [Register ("TYPE_MAILB")]
        public static DNSRecordType TypeMailb {
            get {
                if (TYPE_MAILB_jfieldId == IntPtr.Zero)
                    TYPE_MAILB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MAILB", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_MAILB_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_MAILB_jfieldId == IntPtr.Zero)
                    TYPE_MAILB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MAILB", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // The value is converted into a JNI handle only for the length of this store.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_MAILB_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_MB.
        /// </summary>
        static IntPtr TYPE_MB_jfieldId;

        [Register ("TYPE_MB")]
        public static DNSRecordType TypeMb {
            get {
                if (TYPE_MB_jfieldId == IntPtr.Zero)
                    TYPE_MB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MB", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // The field is read fresh on each call, which is how a value stored by the setter
                // becomes visible here.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_MB_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_MB_jfieldId == IntPtr.Zero)
                    TYPE_MB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MB", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_MB_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_MD.
        /// </summary>
        static IntPtr TYPE_MD_jfieldId;

        [Register ("TYPE_MD")]
        public static DNSRecordType TypeMd {
            get {
                if (TYPE_MD_jfieldId == IntPtr.Zero)
                    TYPE_MD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MD", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_MD_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_MD_jfieldId == IntPtr.Zero)
                    TYPE_MD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MD", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_MD_jfieldId, native_value);
                // This must stay after the SetStaticField call, because moving it earlier would
                // hand JNI a released reference.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_MF.
        /// </summary>
        static IntPtr TYPE_MF_jfieldId;

        [Register ("TYPE_MF")]
        public static DNSRecordType TypeMf {
            get {
                // The string given here, TYPE_MF, must match the Java field's name exactly, since
                // JNI lookups are case-sensitive.
                if (TYPE_MF_jfieldId == IntPtr.Zero)
                    TYPE_MF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MF", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_MF_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_MF_jfieldId == IntPtr.Zero)
                    TYPE_MF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MF", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_MF_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_MG.
        /// </summary>
        static IntPtr TYPE_MG_jfieldId;

        [Register ("TYPE_MG")]
        public static DNSRecordType TypeMg {
            get {
                if (TYPE_MG_jfieldId == IntPtr.Zero)
                    TYPE_MG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MG", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_MG_jfieldId);
                // The wrapping step takes the local reference, so this getter has nothing left to
                // clean up.
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_MG_jfieldId == IntPtr.Zero)
                    TYPE_MG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MG", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_MG_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_MINFO.
        /// </summary>
        static IntPtr TYPE_MINFO_jfieldId;

        [Register ("TYPE_MINFO")]
        public static DNSRecordType TypeMinfo {
            get {
                if (TYPE_MINFO_jfieldId == IntPtr.Zero)
                    TYPE_MINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MINFO", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_MINFO_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_MINFO_jfieldId == IntPtr.Zero)
                    TYPE_MINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MINFO", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // Produces the handle that SetStaticField needs, from the managed wrapper passed
                // in as value.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_MINFO_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_MR.
        /// </summary>
        static IntPtr TYPE_MR_jfieldId;

        [Register ("TYPE_MR")]
        public static DNSRecordType TypeMr {
            get {
                if (TYPE_MR_jfieldId == IntPtr.Zero)
                    TYPE_MR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // Reads through the ID cached in TYPE_MR_jfieldId, which the branch above
                // guarantees is non-zero by this point.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_MR_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_MR_jfieldId == IntPtr.Zero)
                    TYPE_MR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_MR_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_MX.
        /// </summary>
        static IntPtr TYPE_MX_jfieldId;

        [Register ("TYPE_MX")]
        public static DNSRecordType TypeMx {
            // Tracing two reads of TypeMx: the first read sees zero, resolves the ID, reads the
            // field and wraps the result, and the second read goes straight to the field read with
            // the same ID.
            get {
                if (TYPE_MX_jfieldId == IntPtr.Zero)
                    TYPE_MX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MX", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_MX_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_MX_jfieldId == IntPtr.Zero)
                    TYPE_MX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MX", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_MX_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_NAPTR.
        /// </summary>
        static IntPtr TYPE_NAPTR_jfieldId;

        [Register ("TYPE_NAPTR")]
        public static DNSRecordType TypeNaptr {
            get {
                if (TYPE_NAPTR_jfieldId == IntPtr.Zero)
                    TYPE_NAPTR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NAPTR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_NAPTR_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_NAPTR_jfieldId == IntPtr.Zero)
                    TYPE_NAPTR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NAPTR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                // Stores the new reference into TYPE_NAPTR, and the local handle is then released
                // on the next line.
                JNIEnv.SetStaticField (class_ref, TYPE_NAPTR_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_NIMLOC.
        /// </summary>
        static IntPtr TYPE_NIMLOC_jfieldId;

        [Register ("TYPE_NIMLOC")]
        public static DNSRecordType TypeNimloc {
            get {
                if (TYPE_NIMLOC_jfieldId == IntPtr.Zero)
                    TYPE_NIMLOC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NIMLOC", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // The returned wrapper corresponds to the Java object held in TYPE_NIMLOC at the
                // time of this call.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_NIMLOC_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_NIMLOC_jfieldId == IntPtr.Zero)
                    TYPE_NIMLOC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NIMLOC", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_NIMLOC_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_NS.
        /// </summary>
        static IntPtr TYPE_NS_jfieldId;

        [Register ("TYPE_NS")]
        public static DNSRecordType TypeNs {
            get {
                if (TYPE_NS_jfieldId == IntPtr.Zero)
                    TYPE_NS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NS", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_NS_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // The setter looks up the ID only if the getter has not already done so, because both
            // share this slot.
            set {
                if (TYPE_NS_jfieldId == IntPtr.Zero)
                    TYPE_NS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NS", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_NS_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_NSAP, which is distinct from the TYPE_NSAP_PTR slot that follows.
        /// </summary>
        static IntPtr TYPE_NSAP_jfieldId;

        [Register ("TYPE_NSAP")]
        public static DNSRecordType TypeNsap {
            get {
                if (TYPE_NSAP_jfieldId == IntPtr.Zero)
                    TYPE_NSAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NSAP", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_NSAP_jfieldId);
                // The result is wrapped with TransferLocalRef, the same rule used by every getter
                // in this class.
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_NSAP_jfieldId == IntPtr.Zero)
                    TYPE_NSAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NSAP", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_NSAP_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_NSAP_PTR.
        /// </summary>
        static IntPtr TYPE_NSAP_PTR_jfieldId;

        [Register ("TYPE_NSAP_PTR")]
        public static DNSRecordType TypeNsapPtr {
            get {
                // The Java field name keeps its inner underscore, TYPE_NSAP_PTR, while the managed
                // property name drops it. Only this string matters for the lookup.
                if (TYPE_NSAP_PTR_jfieldId == IntPtr.Zero)
                    TYPE_NSAP_PTR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NSAP_PTR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_NSAP_PTR_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_NSAP_PTR_jfieldId == IntPtr.Zero)
                    TYPE_NSAP_PTR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NSAP_PTR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_NSAP_PTR_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_NSEC.
        /// </summary>
        static IntPtr TYPE_NSEC_jfieldId;

        [Register ("TYPE_NSEC")]
        public static DNSRecordType TypeNsec {
            get {
                if (TYPE_NSEC_jfieldId == IntPtr.Zero)
                    TYPE_NSEC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NSEC", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_NSEC_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_NSEC_jfieldId == IntPtr.Zero)
                    TYPE_NSEC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NSEC", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // A local handle is created for the incoming value, used once by SetStaticField,
                // and then deleted.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_NSEC_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for the Java field named TYPE_NULL, which is read like every other field
        /// here. The name refers to that field and not to a null value.
        /// </summary>
        static IntPtr TYPE_NULL_jfieldId;

        [Register ("TYPE_NULL")]
        public static DNSRecordType TypeNull {
            get {
                if (TYPE_NULL_jfieldId == IntPtr.Zero)
                    TYPE_NULL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NULL", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // The read goes through the same cached-ID path as the other getters.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_NULL_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_NULL_jfieldId == IntPtr.Zero)
                    TYPE_NULL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NULL", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_NULL_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_NXT.
        /// </summary>
        static IntPtr TYPE_NXT_jfieldId;

        [Register ("TYPE_NXT")]
        public static DNSRecordType TypeNxt {
            get {
                if (TYPE_NXT_jfieldId == IntPtr.Zero)
                    TYPE_NXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NXT", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // Each read yields a new local reference, and TransferLocalRef on the next line
                // disposes of it.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_NXT_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_NXT_jfieldId == IntPtr.Zero)
                    TYPE_NXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NXT", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_NXT_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_OPT.
        /// </summary>
        static IntPtr TYPE_OPT_jfieldId;

        [Register ("TYPE_OPT")]
        public static DNSRecordType TypeOpt {
            get {
                if (TYPE_OPT_jfieldId == IntPtr.Zero)
                    TYPE_OPT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_OPT", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_OPT_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_OPT_jfieldId == IntPtr.Zero)
                    TYPE_OPT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_OPT", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // The temporary handle lets JNI receive a Java reference for a value that arrives
                // as a managed wrapper.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_OPT_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_PTR.
        /// </summary>
        static IntPtr TYPE_PTR_jfieldId;

        [Register ("TYPE_PTR")]
        public static DNSRecordType TypePtr {
            get {
                if (TYPE_PTR_jfieldId == IntPtr.Zero)
                    TYPE_PTR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_PTR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_PTR_jfieldId);
                // Wraps the field's object and passes ownership of the local reference along with
                // it.
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_PTR_jfieldId == IntPtr.Zero)
                    TYPE_PTR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_PTR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_PTR_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_PX.
        /// </summary>
        static IntPtr TYPE_PX_jfieldId;

        [Register ("TYPE_PX")]
        public static DNSRecordType TypePx {
            get {
                if (TYPE_PX_jfieldId == IntPtr.Zero)
                    TYPE_PX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_PX", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_PX_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_PX_jfieldId == IntPtr.Zero)
                    TYPE_PX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_PX", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // Each call to the setter creates exactly one local reference here and deletes
                // exactly one two lines later.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_PX_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_RP.
        /// </summary>
        static IntPtr TYPE_RP_jfieldId;

        [Register ("TYPE_RP")]
        public static DNSRecordType TypeRp {
            get {
                // The lookup result depends only on the class and the field name, so caching it
                // once in a static is enough.
                if (TYPE_RP_jfieldId == IntPtr.Zero)
                    TYPE_RP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_RP", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_RP_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_RP_jfieldId == IntPtr.Zero)
                    TYPE_RP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_RP", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_RP_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_RRSIG.
        /// </summary>
        static IntPtr TYPE_RRSIG_jfieldId;

        [Register ("TYPE_RRSIG")]
        public static DNSRecordType TypeRrsig {
            get {
                if (TYPE_RRSIG_jfieldId == IntPtr.Zero)
                    TYPE_RRSIG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_RRSIG", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_RRSIG_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_RRSIG_jfieldId == IntPtr.Zero)
                    TYPE_RRSIG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_RRSIG", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                // Writes into the static field that TypeRrsig's getter reads, so the next read
                // reflects this write.
                JNIEnv.SetStaticField (class_ref, TYPE_RRSIG_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_RT.
        /// </summary>
        static IntPtr TYPE_RT_jfieldId;

        [Register ("TYPE_RT")]
        public static DNSRecordType TypeRt {
            get {
                if (TYPE_RT_jfieldId == IntPtr.Zero)
                    TYPE_RT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_RT", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // The class reference, not an instance handle, identifies where the static field
                // lives.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_RT_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_RT_jfieldId == IntPtr.Zero)
                    TYPE_RT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_RT", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_RT_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_SIG.
        /// </summary>
        static IntPtr TYPE_SIG_jfieldId;

        [Register ("TYPE_SIG")]
        public static DNSRecordType TypeSig {
            get {
                if (TYPE_SIG_jfieldId == IntPtr.Zero)
                    TYPE_SIG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_SIG", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_SIG_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_SIG_jfieldId == IntPtr.Zero)
                    TYPE_SIG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_SIG", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_SIG_jfieldId, native_value);
                // Frees the handle that was created for this write, after the Java field has taken
                // its own reference.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_SINK.
        /// </summary>
        static IntPtr TYPE_SINK_jfieldId;

        [Register ("TYPE_SINK")]
        public static DNSRecordType TypeSink {
            get {
                if (TYPE_SINK_jfieldId == IntPtr.Zero)
                    TYPE_SINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_SINK", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_SINK_jfieldId);
                // The wrapper returned here is the managed view of the Java object that TYPE_SINK
                // currently holds.
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_SINK_jfieldId == IntPtr.Zero)
                    TYPE_SINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_SINK", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_SINK_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_SOA.
        /// </summary>
        static IntPtr TYPE_SOA_jfieldId;

        [Register ("TYPE_SOA")]
        public static DNSRecordType TypeSoa {
            get {
                // Until this branch runs once, TYPE_SOA_jfieldId is zero and no JNI lookup has
                // happened for this field.
                if (TYPE_SOA_jfieldId == IntPtr.Zero)
                    TYPE_SOA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_SOA", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_SOA_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_SOA_jfieldId == IntPtr.Zero)
                    TYPE_SOA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_SOA", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_SOA_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_SRV.
        /// </summary>
        static IntPtr TYPE_SRV_jfieldId;

        [Register ("TYPE_SRV")]
        public static DNSRecordType TypeSrv {
            get {
                if (TYPE_SRV_jfieldId == IntPtr.Zero)
                    TYPE_SRV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_SRV", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_SRV_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_SRV_jfieldId == IntPtr.Zero)
                    TYPE_SRV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_SRV", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // The handle created above is valid only within the current native frame, which is
                // one more reason the setter deletes it right away.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_SRV_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_SSHFP.
        /// </summary>
        static IntPtr TYPE_SSHFP_jfieldId;

        [Register ("TYPE_SSHFP")]
        public static DNSRecordType TypeSshfp {
            get {
                if (TYPE_SSHFP_jfieldId == IntPtr.Zero)
                    TYPE_SSHFP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_SSHFP", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_SSHFP_jfieldId);
                // The local reference from the read is handed over in the same statement that
                // builds the wrapper.
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_SSHFP_jfieldId == IntPtr.Zero)
                    TYPE_SSHFP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_SSHFP", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_SSHFP_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_TKEY.
        /// </summary>
        static IntPtr TYPE_TKEY_jfieldId;

        [Register ("TYPE_TKEY")]
        public static DNSRecordType TypeTkey {
            get {
                if (TYPE_TKEY_jfieldId == IntPtr.Zero)
                    TYPE_TKEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_TKEY", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_TKEY_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_TKEY_jfieldId == IntPtr.Zero)
                    TYPE_TKEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_TKEY", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // Converting the managed value first is required, because SetStaticField works on
                // raw JNI handles rather than managed objects.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_TKEY_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_TSIG.
        /// </summary>
        static IntPtr TYPE_TSIG_jfieldId;

        [Register ("TYPE_TSIG")]
        public static DNSRecordType TypeTsig {
            get {
                if (TYPE_TSIG_jfieldId == IntPtr.Zero)
                    TYPE_TSIG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_TSIG", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // Reads the static field's current object through the ID resolved above.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_TSIG_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_TSIG_jfieldId == IntPtr.Zero)
                    TYPE_TSIG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_TSIG", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_TSIG_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_TXT.
        /// </summary>
        static IntPtr TYPE_TXT_jfieldId;

        [Register ("TYPE_TXT")]
        public static DNSRecordType TypeTxt {
            get {
                if (TYPE_TXT_jfieldId == IntPtr.Zero)
                    TYPE_TXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_TXT", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_TXT_jfieldId);
                // The getter returns a DNSRecordType and does not hold on to it, so the value is
                // fetched again on the next access.
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_TXT_jfieldId == IntPtr.Zero)
                    TYPE_TXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_TXT", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_TXT_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_UID.
        /// </summary>
        static IntPtr TYPE_UID_jfieldId;

        [Register ("TYPE_UID")]
        public static DNSRecordType TypeUid {
            get {
                if (TYPE_UID_jfieldId == IntPtr.Zero)
                    TYPE_UID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_UID", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_UID_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_UID_jfieldId == IntPtr.Zero)
                    TYPE_UID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_UID", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_UID_jfieldId, native_value);
                // Keeps the setter balanced by deleting the one local reference it created.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_UINFO.
        /// </summary>
        static IntPtr TYPE_UINFO_jfieldId;

        [Register ("TYPE_UINFO")]
        public static DNSRecordType TypeUinfo {
            get {
                if (TYPE_UINFO_jfieldId == IntPtr.Zero)
                    TYPE_UINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_UINFO", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // The read returns the Java object currently in TYPE_UINFO, which is then wrapped
                // on the next line.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_UINFO_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_UINFO_jfieldId == IntPtr.Zero)
                    TYPE_UINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_UINFO", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_UINFO_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_UNSPEC.
        /// </summary>
        static IntPtr TYPE_UNSPEC_jfieldId;

        [Register ("TYPE_UNSPEC")]
        public static DNSRecordType TypeUnspec {
            get {
                if (TYPE_UNSPEC_jfieldId == IntPtr.Zero)
                    TYPE_UNSPEC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_UNSPEC", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_UNSPEC_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_UNSPEC_jfieldId == IntPtr.Zero)
                    TYPE_UNSPEC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_UNSPEC", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // The handle for the new value is created here and stays live only until the
                // DeleteLocalRef below.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_UNSPEC_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_WKS.
        /// </summary>
        static IntPtr TYPE_WKS_jfieldId;

        [Register ("TYPE_WKS")]
        public static DNSRecordType TypeWks {
            get {
                if (TYPE_WKS_jfieldId == IntPtr.Zero)
                    TYPE_WKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_WKS", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // The field is read through class_ref together with the cached TYPE_WKS ID.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_WKS_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_WKS_jfieldId == IntPtr.Zero)
                    TYPE_WKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_WKS", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_WKS_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID slot for TYPE_X25, the last of the per-field slots in this class.
        /// </summary>
        static IntPtr TYPE_X25_jfieldId;

        [Register ("TYPE_X25")]
        public static DNSRecordType TypeX25 {
            get {
                // The lookup uses the field name TYPE_X25 with the same enum-typed descriptor that
                // every other property in this class uses.
                if (TYPE_X25_jfieldId == IntPtr.Zero)
                    TYPE_X25_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_X25", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_X25_jfieldId);
                return global::Java.Lang.Object.GetObject<DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TYPE_X25_jfieldId == IntPtr.Zero)
                    TYPE_X25_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_X25", "Ljavax/jmdns/impl/constants/DNSRecordType;");
                // Same convert, store and release sequence as every other setter in this class.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TYPE_X25_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Cached handle to the Java class, which stays zero until JNIEnv.FindClass fills it on
        /// first use. Every field and method lookup in this class goes through it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// JNIEnv.FindClass does the class lookup only while java_class_handle is still zero and
        /// otherwise returns the cached handle, so whichever member runs first pays for the lookup.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                // The class name uses JNI slash form and must match the Java class that every
                // field and method ID in this class is resolved against.
                return JNIEnv.FindClass ("javax/jmdns/impl/constants/DNSRecordType", ref java_class_handle);
            }
        }

        /// <summary>
        /// Tells the Java.Lang.Object base class which Java class this wrapper binds, using the
        /// same cached handle as every other member.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Pairs with ThresholdClass to name the managed type that corresponds to that Java class.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (DNSRecordType); }
        }

        /// <summary>
        /// Activation constructor used when a Java reference to a DNSRecordType is wrapped, for
        /// example by GetObject in the members above. The transfer argument says whether the new
        /// wrapper takes over the given reference, and since the constructor is internal, code
        /// outside this assembly cannot wrap arbitrary handles.
        /// </summary>
        internal DNSRecordType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached instance method ID for externalName. Method IDs depend only on the class, so one
        /// static slot serves every instance.
        /// </summary>
        static IntPtr id_externalName;
        [Register ("externalName", "()Ljava/lang/String;", "")]
        public string ExternalName ()
        {
            // Resolved against class_ref with a signature that takes no arguments and returns a
            // Java string.
            if (id_externalName == IntPtr.Zero)
                id_externalName = JNIEnv.GetMethodID (class_ref, "externalName", "()Ljava/lang/String;");
            // Invokes the method on this instance's Java object through Handle. GetString then
            // converts the returned Java string to a .NET string and, because of TransferLocalRef,
            // releases the local reference.
            return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_externalName), JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr id_indexValue;
        [Register ("indexValue", "()I", "")]
        public int IndexValue ()
        {
            if (id_indexValue == IntPtr.Zero)
                id_indexValue = JNIEnv.GetMethodID (class_ref, "indexValue", "()I");
            // CallIntMethod returns a primitive value, so no reference is created and nothing
            // needs releasing.
            return JNIEnv.CallIntMethod (Handle, id_indexValue);
        }

        /// <summary>
        /// Cached static method ID for typeForIndex, which takes one int.
        /// </summary>
        static IntPtr id_typeForIndex_I;
        [Register ("typeForIndex", "(I)Ljavax/jmdns/impl/constants/DNSRecordType;", "")]
        public static DNSRecordType TypeForIndex (int p0)
        {
            if (id_typeForIndex_I == IntPtr.Zero)
                id_typeForIndex_I = JNIEnv.GetStaticMethodID (class_ref, "typeForIndex", "(I)Ljavax/jmdns/impl/constants/DNSRecordType;");
            // Arguments to a JNI call go into a JValue array in parameter order, and here a single
            // slot carries the int.
            JValue[] __args = new JValue [1];
            __args [0] = new JValue (p0);
            // Calls the static Java method on the class, then wraps the returned enum object and
            // takes ownership of its local reference.
            return global::Java.Lang.Object.GetObject<DNSRecordType> (JNIEnv.CallStaticObjectMethod (class_ref, id_typeForIndex_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached static method ID for typeForName, which takes one Java string.
        /// </summary>
        static IntPtr id_typeForName_Ljava_lang_String_;
        [Register ("typeForName", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSRecordType;", "")]
        public static DNSRecordType TypeForName (string p0)
        {
            if (id_typeForName_Ljava_lang_String_ == IntPtr.Zero)
                id_typeForName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "typeForName", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSRecordType;");
            // Converts the managed string into a new Java string local reference that this method
            // owns.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue[] __args = new JValue [1];
            __args [0] = new JValue (native_p0);
            // The result is wrapped before the argument is freed, because the argument reference
            // is needed only for the call itself.
            DNSRecordType __ret = global::Java.Lang.Object.GetObject<DNSRecordType> (JNIEnv.CallStaticObjectMethod (class_ref, id_typeForName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            // Releases the Java string created above, since otherwise each call would leave one
            // local reference behind.
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Cached ID for valueOf, the static method Java generates for every enum to look up a
        /// constant by name.
        /// </summary>
        static IntPtr id_valueOf_Ljava_lang_String_;
        [Register ("valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSRecordType;", "")]
        public static DNSRecordType ValueOf (string p0)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSRecordType;");
            // Same string-argument handling as TypeForName: a new Java string is created here and
            // deleted after the call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue[] __args = new JValue [1];
            __args [0] = new JValue (native_p0);
            // Java's generated valueOf matches declared constant names exactly and
            // case-sensitively, and rejects any other string with IllegalArgumentException.
            DNSRecordType __ret = global::Java.Lang.Object.GetObject<DNSRecordType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            // Deletes the Java copy of the name once the lookup has returned.
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Cached ID for values, the Java-generated method that returns all enum constants in
        /// declaration order.
        /// </summary>
        static IntPtr id_values;
        [Register ("values", "()[Ljavax/jmdns/impl/constants/DNSRecordType;", "")]
        public static DNSRecordType[] Values ()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljavax/jmdns/impl/constants/DNSRecordType;");
            // The Java array comes back as a local reference. GetArray copies it element by
            // element into a managed DNSRecordType[] and releases the Java array reference because
            // of TransferLocalRef, and the cast is needed because GetArray returns a general
            // Array.
            return (DNSRecordType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (DNSRecordType));
        }
    }
}
