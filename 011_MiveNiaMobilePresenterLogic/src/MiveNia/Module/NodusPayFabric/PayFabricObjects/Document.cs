/*
 * Document payload attached to a payment transaction: header name/value pairs, one column set per
 * line, and untyped user-defined entries at both levels.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MiveNia.Module.NodusPayFabric.PayFabricObjects
{
    public class Document
    {
        public List<PayFabric.NameValue> Head { get; set; }
        public List<Line> Lines { get; set; }

        public List<object> UserDefined { get; set; }
    }

    public class Line
    {
        public List<PayFabric.NameValue> Columns { get; set; }

        public List<object> UserDefined { get; set; }
    }
}
