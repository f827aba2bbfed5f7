// Stand-in for Java.Lang.Integer: a boxed int.
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        public const int MaxValue = int.MaxValue;
        public const int MinValue = int.MinValue;

        private readonly int _value;

        public Integer(int value) { _value = value; }

        public int IntValue() { return _value; }
        public long LongValue() { return _value; }

        public static Integer ValueOf(int i) { return new Integer(i); }
        /// <summary>
        /// Bad input throws .NET's FormatException or OverflowException, not Java's
        /// NumberFormatException.
        /// </summary>
        public static int ParseInt(string s) { return int.Parse(s); }

        public static explicit operator int(Integer value) { return value._value; }

        public override bool Equals(object obj) { return obj is Integer other && other._value == _value; }
        public override int GetHashCode() { return _value; }
        public override string ToString() { return _value.ToString(); }
    }
}
