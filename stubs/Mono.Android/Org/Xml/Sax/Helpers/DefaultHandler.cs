// Stand-in for Org.Xml.Sax.Helpers.DefaultHandler: the Java SAX parser's base handler.
using System;
using Android.Runtime;

namespace Org.Xml.Sax.Helpers
{
    [Register("org/xml/sax/helpers/DefaultHandler", DoNotGenerateAcw = true)]
    public class DefaultHandler : Java.Lang.Object
    {
        protected DefaultHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
