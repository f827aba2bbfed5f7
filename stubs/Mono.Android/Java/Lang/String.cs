// Stand-in for Java.Lang.String: a .NET string handed where a Java object is expected.
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Object
    {
        private readonly string _value;

        public String(string value) { _value = value ?? string.Empty; }

        public int Length() { return _value.Length; }

        public override string ToString() { return _value; }
        public override bool Equals(object obj) { return obj is String other && other._value == _value; }
        public override int GetHashCode() { return _value.GetHashCode(); }
    }
}
