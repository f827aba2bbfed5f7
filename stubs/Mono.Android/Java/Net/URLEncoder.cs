// Stand-in for Java.Net.URLEncoder: form-encodes text (spaces become '+').
using System;
using System.Text;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/URLEncoder", DoNotGenerateAcw = true)]
    public class URLEncoder : Java.Lang.Object
    {
        public static string Encode(string s, string enc)
        {
            var sb = new StringBuilder();
            // An unknown encoding name throws .NET's ArgumentException here, where Mono.Android
            // throws UnsupportedEncodingException.
            foreach (var b in Encoding.GetEncoding(enc).GetBytes(s))
            {
                var c = (char)b;
                if (char.IsLetterOrDigit(c) && b < 128 || c == '.' || c == '-' || c == '*' || c == '_')
                    sb.Append(c);
                else if (c == ' ')
                    sb.Append('+');
                else
                    sb.Append('%').Append(b.ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
