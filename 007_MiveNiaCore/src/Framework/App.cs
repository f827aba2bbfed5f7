/*
 * Holds process-wide static settings: product name, offline and demo flags, current user name and
 * culture. Culture starts as null until it is assigned, and resource lookups such as
 * EnumStringValueAttribute read it.
 */
using System;
using System.Globalization;

namespace MiveNia.Core.Framework
{
    public class App
    {
        private static string _userName = "";

        public static string ProductName { get; set; }
        public static bool IsOffline { get; set; } = false;
        public static bool IsDemo { get; set; } = false;
        public static string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        private static CultureInfo _culture;
        public static CultureInfo Culture
        {
            get
            {
                return _culture;
            }
            set
            {
                _culture = value;
            }
        }

        public static event EventHandler ConnectionChanged;
    }

}
