// Stand-in for Mono.Android's JNIEnv: the bindings' door into Java. No Java runs here (the phone is
// the host): classes are found by name in JavaClasses, whose registered C# stand-ins of Java classes
// answer the calls; a class without a stand-in has no objects, so calls on it return empty results.
using System;

namespace Android.Runtime
{
    public static class JNIEnv
    {
        public static IntPtr FindClass(string classname) => JavaClasses.FindClass(classname);
        public static IntPtr FindClass(Type type) => JavaClasses.FindClass(type.GetCustomAttributes(typeof(RegisterAttribute), false) is RegisterAttribute[] r && r.Length > 0 ? r[0].Name : type.FullName.Replace('.', '/'));

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(classname);
            return cachedJniClassHandle;
        }

        /// <summary>
        /// The class handle is ignored and any name and signature gets an id, so a missing member
        /// only shows up when it is used, while Mono.Android throws at lookup (NoSuchMethodError or
        /// NoSuchFieldError).
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JavaClasses.MemberId(name, signature);
        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => JavaClasses.MemberId(name, signature);
        public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => JavaClasses.MemberId(name, signature);
        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => JavaClasses.MemberId(name, signature);
        public static IntPtr GetObjectClass(IntPtr jobject) => JavaClasses.GetObjectClass(jobject);
        public static string GetClassNameFromInstance(IntPtr jobject) => JavaClasses.ClassNameOf(JavaClasses.ObjectOf(jobject))?.Replace('/', '.');
        public static bool IsInstanceOf(IntPtr jobject, IntPtr clazz) => JavaClasses.IsInstanceOf(jobject, clazz);

        /// <summary>
        /// Global and local references are not real here: a global reference is the same handle,
        /// and deleting one frees nothing, where Mono.Android makes and releases JNI references.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
        public static void DeleteGlobalRef(IntPtr jobject) { }
        public static void DeleteLocalRef(IntPtr jobject) { }

        public static IntPtr ToLocalJniHandle(IJavaObject value) => JavaClasses.HandleOf(value);

        /// <summary>A Java string's text; a null handle gives null.</summary>
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => JavaClasses.ObjectOf(value)?.ToString();
        public static IntPtr NewString(string text) => JavaClasses.HandleOf(text);

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] parms) => JavaClasses.New(type, jniCtorSignature, parms);
        public static unsafe IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* parms) => JavaClasses.New(type, jniCtorSignature, Args(JavaClasses.MemberId("<init>", jniCtorSignature), parms));
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] parms) => JavaClasses.New(jclass, Signature(constructorId), parms);
        public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* parms) => JavaClasses.New(jclass, Signature(constructorId), Args(constructorId, parms));
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] parms) { }
        public static unsafe void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* parms) { }
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] parms) { }
        public static unsafe void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* parms) { }

        /// <summary>A Java array's elements (a copy); a null handle gives null.</summary>
        public static T[] GetArray<T>(IntPtr array_ptr) => (T[])JavaClasses.ArrayOf(array_ptr, typeof(T));
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => JavaClasses.ArrayOf(array_ptr, element_type);
        public static IntPtr NewArray<T>(T[] array) => JavaClasses.HandleOf(array?.Clone());
        public static void CopyArray<T>(IntPtr src, T[] dest) => Array.Copy((Array)JavaClasses.ObjectOf(src), dest, dest.Length);
        public static void CopyArray<T>(T[] src, IntPtr dest) => Array.Copy(src, (Array)JavaClasses.ObjectOf(dest), src.Length);

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call<IntPtr>(jobject, jmethod, parms);
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call<IntPtr>(jobject, jmethod, Args(jmethod, parms));
        /// <summary>
        /// Nonvirtual calls ignore jclass and dispatch like virtual ones, unlike JNI, which runs
        /// that class's own implementation of the method.
        /// </summary>
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call<IntPtr>(jobject, jmethod, parms);
        public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call<IntPtr>(jobject, jmethod, Args(jmethod, parms));
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call<IntPtr>(jclass, jmethod, parms);
        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => Call<IntPtr>(jclass, jmethod, Args(jmethod, parms));
        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => Field<IntPtr>(jobject, jfieldID);
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => Field<IntPtr>(jclass, jfieldID);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) => JavaClasses.SetField(jobject, jfieldID, new JValue(val));
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, IntPtr val) => JavaClasses.SetField(jclass, jfieldID, new JValue(val));
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => JavaClasses.Call(jobject, jmethod, parms);
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaClasses.Call(jobject, jmethod, Args(jmethod, parms));
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => JavaClasses.Call(jobject, jmethod, parms);
        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaClasses.Call(jobject, jmethod, Args(jmethod, parms));
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => JavaClasses.Call(jclass, jmethod, parms);
        public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaClasses.Call(jclass, jmethod, Args(jmethod, parms));
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call<bool>(jobject, jmethod, parms);
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call<bool>(jobject, jmethod, Args(jmethod, parms));
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call<bool>(jobject, jmethod, parms);
        public static unsafe bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call<bool>(jobject, jmethod, Args(jmethod, parms));
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call<bool>(jclass, jmethod, parms);
        public static unsafe bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => Call<bool>(jclass, jmethod, Args(jmethod, parms));
        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) => Field<bool>(jobject, jfieldID);
        public static bool GetStaticBooleanField(IntPtr jclass, IntPtr jfieldID) => Field<bool>(jclass, jfieldID);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) => JavaClasses.SetField(jobject, jfieldID, new JValue(val));
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, bool val) => JavaClasses.SetField(jclass, jfieldID, new JValue(val));
        public static short CallStaticShortMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call<short>(jclass, jmethod, parms);
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call<int>(jobject, jmethod, parms);
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call<int>(jobject, jmethod, Args(jmethod, parms));
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call<int>(jobject, jmethod, parms);
        public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call<int>(jobject, jmethod, Args(jmethod, parms));
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call<int>(jclass, jmethod, parms);
        public static unsafe int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => Call<int>(jclass, jmethod, Args(jmethod, parms));
        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) => Field<int>(jobject, jfieldID);
        public static int GetStaticIntField(IntPtr jclass, IntPtr jfieldID) => Field<int>(jclass, jfieldID);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) => JavaClasses.SetField(jobject, jfieldID, new JValue(val));
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, int val) => JavaClasses.SetField(jclass, jfieldID, new JValue(val));
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call<long>(jobject, jmethod, parms);
        public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call<long>(jobject, jmethod, Args(jmethod, parms));
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call<long>(jobject, jmethod, parms);
        public static unsafe long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call<long>(jobject, jmethod, Args(jmethod, parms));
        public static long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call<long>(jclass, jmethod, parms);
        public static unsafe long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => Call<long>(jclass, jmethod, Args(jmethod, parms));
        public static long GetLongField(IntPtr jobject, IntPtr jfieldID) => Field<long>(jobject, jfieldID);
        public static long GetStaticLongField(IntPtr jclass, IntPtr jfieldID) => Field<long>(jclass, jfieldID);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, long val) => JavaClasses.SetField(jobject, jfieldID, new JValue(val));
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, long val) => JavaClasses.SetField(jclass, jfieldID, new JValue(val));

        private static T Call<T>(IntPtr target, IntPtr jmethod, JValue[] parms) => JavaClasses.Call(target, jmethod, parms) is T result ? result : default;
        private static T Field<T>(IntPtr target, IntPtr jfieldID) => JavaClasses.GetField(target, jfieldID) is T result ? result : default;
        private static string Signature(IntPtr member) => JavaClasses.SignatureOf(member);

        private static unsafe JValue[] Args(IntPtr jmethod, JValue* parms)
        {
            var args = new JValue[parms == null ? 0 : JavaClasses.ArgumentCount(jmethod)];
            for (int i = 0; i < args.Length; i++)
                args[i] = parms[i];
            return args;
        }
    }
}
