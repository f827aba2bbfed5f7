// Stand-in for Android.Graphics.Color: an ARGB colour value with the named colours the parts use.
using System;
using System.Globalization;

namespace Android.Graphics
{
    public struct Color
    {
        private readonly int _argb;

        public Color(int argb) { _argb = argb; }
        public Color(byte r, byte g, byte b) : this(r, g, b, (byte)255) { }
        public Color(byte r, byte g, byte b, byte a) { _argb = (a << 24) | (r << 16) | (g << 8) | b; }
        public Color(int r, int g, int b) : this(r, g, b, 255) { }
        public Color(int r, int g, int b, int a) : this((byte)r, (byte)g, (byte)b, (byte)a) { }

        public byte A => (byte)(_argb >> 24);
        public byte R => (byte)(_argb >> 16);
        public byte G => (byte)(_argb >> 8);
        public byte B => (byte)_argb;

        public int ToArgb() { return _argb; }

        public static implicit operator int(Color color) { return color._argb; }

        public static Color Argb(int alpha, int red, int green, int blue) { return new Color(red, green, blue, alpha); }
        public static Color Rgb(int red, int green, int blue) { return new Color(red, green, blue); }

        /// <summary>Reads #RRGGBB or #AARRGGBB.</summary>
        public static Color ParseColor(string colorString)
        {
            // Only #RRGGBB and #AARRGGBB are read; Android also accepts colour names such as red
            // or gray, which throw here.
            if (colorString == null || !colorString.StartsWith("#") || (colorString.Length != 7 && colorString.Length != 9))
                throw new System.ArgumentException("Unknown color");
            var value = uint.Parse(colorString.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            if (colorString.Length == 7)
                value |= 0xFF000000;
            return new Color(unchecked((int)value));
        }

        public override bool Equals(object obj) { return obj is Color other && other._argb == _argb; }
        public override int GetHashCode() { return _argb; }
        public override string ToString() { return "#" + ((uint)_argb).ToString("X8"); }

        public static bool operator ==(Color a, Color b) { return a._argb == b._argb; }
        public static bool operator !=(Color a, Color b) { return a._argb != b._argb; }

        public static Color Transparent => new Color(0);
        public static Color Black => new Color(0, 0, 0);
        public static Color White => new Color(255, 255, 255);
        public static Color Gray => new Color(128, 128, 128);
        public static Color DarkGray => new Color(169, 169, 169);
        public static Color DimGray => new Color(105, 105, 105);
        public static Color LightGray => new Color(211, 211, 211);
        public static Color WhiteSmoke => new Color(245, 245, 245);
        public static Color Red => new Color(255, 0, 0);
        public static Color Green => new Color(0, 128, 0);
        public static Color Blue => new Color(0, 0, 255);
        public static Color DarkBlue => new Color(0, 0, 139);
        public static Color Orange => new Color(255, 165, 0);
        public static Color CornflowerBlue => new Color(100, 149, 237);
        public static Color DarkSeaGreen => new Color(143, 188, 143);
    }
}
