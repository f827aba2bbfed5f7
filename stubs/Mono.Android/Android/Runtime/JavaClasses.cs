// Stand-in for the Java side of JNI: Java classes written in C# (stand-ins of the Java libraries
// that the bindings 001, 002 and 005 wrap) are found by their Java class name, so binding code runs
// unchanged through JNIEnv into them.
//
// How a Java class stand-in registers:
//  - It is a plain C# class (not a Java.Lang.Object) marked with its Java class name:
//      [Register("crl/android/pdfwriter/PDFWriter")] public class PdfWriter { ... }
//  - Each constructor, method and field Java callers use carries its JNI name and signature:
//      [Register("<init>", "(II)V", "")] public PdfWriter(int width, int height)
//      [Register("addText", "(IIILjava/lang/String;)V", "")] public void AddText(int x, int y, int size, string text)
//    Static methods answer CallStatic*; fields and properties answer Get*Field and SetField.
//    Values are C# values: bool, sbyte, char, short, int, long, float, double for Z B C S I J F D,
//    string for java/lang/String, arrays for [..., and for any other object the stand-in object
//    or the managed peer (a C# Java.Lang.Object, e.g. a listener the app made) that was passed.
//  - JavaClasses.Register(assembly) registers every such class of an assembly; the phone
//    (stubs/Device) registers stubs/JavaLibraries at its start.
//  - A stand-in calls a Java object it holds (e.g. the app's listener) with
//    JavaClasses.Call(target, "onEvent", "(Ljava/lang/String;)V", args): a managed peer is called
//    through its binding's connector (the n_* method that Java would call), a stand-in directly.
// Every object that crosses JNI (stand-in objects, managed peers, strings, arrays, classes, member
// ids) gets a handle in one table for the life of the process. A class without a stand-in is found
// but has no objects: creating one gives a null handle and calls on it return empty results.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Android.Runtime
{
    public static class JavaClasses
    {
        private sealed class JavaClass { public string Name; }
        private sealed class JavaMember { public string Name, Signature; }

        private const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        private static readonly object gate = new object();
        private static readonly Dictionary<string, Type> standIns = new Dictionary<string, Type>();
        private static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();
        private static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object>();
        private static readonly ConditionalWeakTable<object, object> handles = new ConditionalWeakTable<object, object>();
        private static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject>();
        private static long lastHandle = 0x1000;

        /// <summary>Registers the Java class stand-ins (classes marked [Register] that are no Java.Lang.Object) of an assembly.</summary>
        public static void Register(Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes())
                if (!typeof(IJavaObject).IsAssignableFrom(type) && type.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute register)
                    lock (gate)
                        standIns[register.Name] = type;
        }

        /// <summary>The handle of an object crossing JNI; the same object keeps its handle.</summary>
        public static IntPtr HandleOf(object value)
        {
            if (value == null)
                return IntPtr.Zero;
            if (value is IJavaObject peer && peer.Handle != IntPtr.Zero)
                return peer.Handle;
            lock (gate)
            {
                if (handles.TryGetValue(value, out object known))
                    return (IntPtr)known;
                var handle = new IntPtr(++lastHandle);
                objects[handle] = value;
                handles.Add(value, handle);
                return handle;
            }
        }

        /// <summary>The object behind a handle: a stand-in object, managed peer, string, array; null for none.</summary>
        public static object ObjectOf(IntPtr handle)
        {
            lock (gate)
                return handle != IntPtr.Zero && objects.TryGetValue(handle, out object value) ? value : null;
        }

        /// <summary>The managed peer of a handle as Java.Lang.Object.GetObject gives it: the managed object itself,
        /// or a binding peer of the asked type (its Invoker for an interface or abstract class) made once.</summary>
        public static object PeerOf(IntPtr handle, Type type)
        {
            object target = ObjectOf(handle);
            if (target == null || type.IsInstanceOfType(target))
                return target;
            if (target is string text && type.IsAssignableFrom(typeof(Java.Lang.String)))
                return new Java.Lang.String(text);
            lock (gate)
                if (peers.TryGetValue(handle, out IJavaObject known) && type.IsInstanceOfType(known))
                    return known;
            Type peerType = type.IsInterface || type.IsAbstract ? type.Assembly.GetType(type.FullName + "Invoker") ?? type : type;
            var peer = (IJavaObject)Activator.CreateInstance(peerType, Members, null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
            lock (gate)
                peers[handle] = peer;
            return peer;
        }

        /// <summary>A Java array's elements as a new array of the element type: objects as their managed peers; null for none.</summary>
        public static Array ArrayOf(IntPtr handle, Type elementType)
        {
            if (!(ObjectOf(handle) is Array source))
                return null;
            Array result = Array.CreateInstance(elementType, source.Length);
            for (int i = 0; i < source.Length; i++)
            {
                object element = source.GetValue(i);
                result.SetValue(element == null || elementType.IsInstanceOfType(element) ? element : PeerOf(HandleOf(element), elementType), i);
            }
            return result;
        }

        public static IntPtr FindClass(string name)
        {
            lock (gate)
            {
                if (!classes.TryGetValue(name, out IntPtr handle))
                    classes[name] = handle = HandleOf(new JavaClass { Name = name });
                return handle;
            }
        }

        public static IntPtr GetObjectClass(IntPtr jobject) => ClassNameOf(ObjectOf(jobject)) is string name ? FindClass(name) : IntPtr.Zero;

        public static string ClassNameOf(object value)
        {
            if (value == null)
                return null;
            if (value is string)
                return "java/lang/String";
            for (Type type = value.GetType(); type != null; type = type.BaseType)
                if (type.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute register)
                    return register.Name;
            return value.GetType().FullName.Replace('.', '/');
        }

        /// <summary>An object is an instance of a class that has a stand-in when it is of the stand-in's type;
        /// of a class without one (an interface only Java knows) when Java would let it through.</summary>
        public static bool IsInstanceOf(IntPtr jobject, IntPtr jclass)
        {
            object target = ObjectOf(jobject);
            Type type = StandIn(jclass);
            return target != null && (type == null || type.IsInstanceOfType(target));
        }

        public static IntPtr MemberId(string name, string signature) => HandleOf(new JavaMember { Name = name, Signature = signature });

        /// <summary>Creates an object of a class's stand-in by the constructor of the signature; a null handle without a stand-in.</summary>
        public static IntPtr New(IntPtr jclass, string signature, JValue[] parms)
        {
            Type type = StandIn(jclass);
            ConstructorInfo ctor = type?.GetConstructors(Members).FirstOrDefault(c => Is(c, "<init>", signature));
            return ctor == null ? IntPtr.Zero : HandleOf(ctor.Invoke(FromJni(signature, parms)));
        }

        /// <summary>A managed subclass of a binding: the stand-in of its nearest bound Java class.</summary>
        public static IntPtr New(Type type, string signature, JValue[] parms)
        {
            for (; type != null; type = type.BaseType)
                if (type.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute register && StandIn(FindClass(register.Name)) != null)
                    return New(FindClass(register.Name), signature, parms);
            return IntPtr.Zero;
        }

        /// <summary>Calls a method id on an object (jobject) or class (static); the result as JNI gives it (object results as handles).</summary>
        public static object Call(IntPtr target, IntPtr method, JValue[] parms)
        {
            var member = ObjectOf(method) as JavaMember;
            object on = ObjectOf(target);
            if (member == null || on == null)
                return null;
            object result = on is JavaClass
                ? InvokeStandIn(StandIn(target), null, member, FromJni(member.Signature, parms))
                : Invoke(on, target, member, FromJni(member.Signature, parms));
            return ToJni(result, ReturnOf(member.Signature));
        }

        /// <summary>A stand-in calls a Java object it holds: a stand-in object or a managed peer.</summary>
        public static object Call(object target, string name, string signature, params object[] args)
        {
            return Invoke(target, HandleOf(target), new JavaMember { Name = name, Signature = signature }, args);
        }

        public static object GetField(IntPtr target, IntPtr field)
        {
            var member = ObjectOf(field) as JavaMember;
            object on = ObjectOf(target);
            MemberInfo info = member == null ? null : FieldOf(on is JavaClass ? StandIn(target) : on?.GetType(), member);
            object value = info is FieldInfo f ? f.GetValue(on is JavaClass ? null : on) : (info as PropertyInfo)?.GetValue(on is JavaClass ? null : on);
            return ToJni(value, member?.Signature);
        }

        public static void SetField(IntPtr target, IntPtr field, JValue value)
        {
            var member = ObjectOf(field) as JavaMember;
            object on = ObjectOf(target);
            MemberInfo info = member == null ? null : FieldOf(on is JavaClass ? StandIn(target) : on?.GetType(), member);
            object managed = member == null ? null : FromJni(value, member.Signature);
            if (info is FieldInfo f)
                f.SetValue(on is JavaClass ? null : on, managed);
            else
                (info as PropertyInfo)?.SetValue(on is JavaClass ? null : on, managed);
        }

        public static string SignatureOf(IntPtr member) => (ObjectOf(member) as JavaMember)?.Signature;

        /// <summary>The number of arguments a method id's signature takes.</summary>
        public static int ArgumentCount(IntPtr method) => ObjectOf(method) is JavaMember member ? ParametersOf(member.Signature).Count : 0;

        private static Type StandIn(IntPtr jclass)
        {
            lock (gate)
                return ObjectOf(jclass) is JavaClass javaClass && standIns.TryGetValue(javaClass.Name, out Type type) ? type : null;
        }

        private static bool Is(MemberInfo info, string name, string signature)
        {
            var register = info.GetCustomAttribute<RegisterAttribute>();
            return register != null && register.Name == name && (signature == null || register.Signature == null || register.Signature == signature);
        }

        private static MemberInfo FieldOf(Type type, JavaMember member)
        {
            return type?.GetFields(Members).Cast<MemberInfo>().Concat(type.GetProperties(Members)).FirstOrDefault(m => Is(m, member.Name, member.Signature));
        }

        private static object Invoke(object target, IntPtr handle, JavaMember member, object[] args)
        {
            // A binding peer made for a stand-in's handle stands for that stand-in.
            if (target is IJavaObject peer && ObjectOf(peer.Handle) is object behind && !(behind is IJavaObject))
                target = behind;
            return target is IJavaObject managed ? InvokePeer(managed, handle, member, args) : InvokeStandIn(target.GetType(), target, member, args);
        }

        private static object InvokeStandIn(Type type, object target, JavaMember member, object[] args)
        {
            MethodInfo method = type?.GetMethods(Members).FirstOrDefault(m => m.IsStatic == (target == null) && Is(m, member.Name, member.Signature));
            return method?.Invoke(target, args);
        }

        /// <summary>Java calls a managed peer through the connector its binding registers (GetXHandler[:InvokerType, Assembly]).</summary>
        private static object InvokePeer(IJavaObject peer, IntPtr handle, JavaMember member, object[] args)
        {
            foreach (Type type in peer.GetType().GetInterfaces().Prepend(peer.GetType()))
                foreach (MethodInfo method in type.GetMethods(Members))
                {
                    if (!Is(method, member.Name, member.Signature) || string.IsNullOrEmpty(method.GetCustomAttribute<RegisterAttribute>().Connector))
                        continue;
                    string[] connector = method.GetCustomAttribute<RegisterAttribute>().Connector.Split(new[] { ':' }, 2);
                    Type owner = connector.Length > 1 ? type.Assembly.GetType(connector[1].Split(',')[0].Trim()) : method.DeclaringType;
                    var handler = (Delegate)owner.GetMethod(connector[0], Members).Invoke(null, null);
                    var raw = new List<object> { IntPtr.Zero, handle };
                    List<string> parameters = ParametersOf(member.Signature);
                    for (int i = 0; i < args.Length; i++)
                        raw.Add(ToJni(args[i], parameters[i]));
                    object result = handler.DynamicInvoke(raw.ToArray());
                    return result is IntPtr returned ? ObjectOf(returned) : result;
                }
            return null;
        }

        private static object[] FromJni(string signature, JValue[] parms)
        {
            List<string> parameters = ParametersOf(signature);
            var args = new object[parameters.Count];
            for (int i = 0; i < args.Length; i++)
                args[i] = FromJni(parms != null && i < parms.Length ? parms[i] : JValue.Zero, parameters[i]);
            return args;
        }

        private static unsafe object FromJni(JValue value, string type)
        {
            long raw = *(long*)&value;
            switch (type[0])
            {
                case 'Z': return (raw & 0xff) != 0;
                case 'B': return (sbyte)raw;
                case 'C': return (char)raw;
                case 'S': return (short)raw;
                case 'I': return (int)raw;
                case 'J': return raw;
                case 'F': return BitConverter.ToSingle(BitConverter.GetBytes((int)raw), 0);
                case 'D': return BitConverter.Int64BitsToDouble(raw);
                default: return ObjectOf(new IntPtr(raw));
            }
        }

        /// <summary>A managed value as JNI passes it: objects (strings, arrays, stand-ins, peers) as handles.</summary>
        private static object ToJni(object value, string type)
        {
            if (type == null || type == "V")
                return null;
            return type[0] == 'L' || type[0] == '[' ? (object)HandleOf(value) : value;
        }

        private static string ReturnOf(string signature) => signature.Substring(signature.IndexOf(')') + 1);

        private static List<string> ParametersOf(string signature)
        {
            var parameters = new List<string>();
            for (int i = 1; i < signature.Length && signature[i] != ')';)
            {
                int start = i;
                while (signature[i] == '[')
                    i++;
                i = signature[i] == 'L' ? signature.IndexOf(';', i) + 1 : i + 1;
                parameters.Add(signature.Substring(start, i - start));
            }
            return parameters;
        }
    }
}
