// Stand-in for Java.Util.Calendar: a point in time, read from the host's clock.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Calendar", DoNotGenerateAcw = true)]
    public class Calendar : Java.Lang.Object
    {
        public const int Year = 1;
        public const int Month = 2;
        public const int DayOfMonth = 5;

        private DateTime _time = DateTime.Now;

        public static Calendar Instance => new Calendar();

        public long TimeInMillis
        {
            get { return new DateTimeOffset(_time).ToUnixTimeMilliseconds(); }
            set { _time = DateTimeOffset.FromUnixTimeMilliseconds(value).LocalDateTime; }
        }

        /// <summary>The field's value; months count from 0, as in Java.</summary>
        public int Get(int field)
        {
            switch (field)
            {
                case Year: return _time.Year;
                case Month: return _time.Month - 1;
                case DayOfMonth: return _time.Day;
                default: throw new ArgumentException("field");
            }
        }
    }
}
