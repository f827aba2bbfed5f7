// Stand-in for the app's SOAP back end: one SOAP request as the client's proxy writes it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace AlleViaServer
{
    /// <summary>
    /// The operation, its parameters by name and the user. Wrapped operations put their parameters
    /// under &lt;Op&gt;, bare ones (GetItemMasterList and the like) straight under soap:Body.
    /// </summary>
    public class Request
    {
        public static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        public static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        public string Op { get; }
        public bool Bare { get; }
        public string User { get; set; }
        readonly Dictionary<string, XElement> _params = new Dictionary<string, XElement>();

        public Request(string soapAction, string body)
        {
            var envelope = XDocument.Parse(body).Root;
            var content = envelope.Element(Soap + "Body").Elements().ToList();
            string action = (soapAction ?? "").Trim('"');
            Op = action.Substring(action.LastIndexOf('/') + 1);
            if (Op.Length == 0 && content.Count > 0)
                Op = content[0].Name.LocalName;
            Bare = !(content.Count == 1 && content[0].Name.LocalName == Op);
            foreach (var p in Bare ? content : content[0].Elements())
                _params[p.Name.LocalName] = p;
        }

        /// <summary>The parameter's element, or null when it was left out.</summary>
        public XElement Element(string name) => _params.TryGetValue(name, out var e) ? e : null;

        public bool Has(string name) => _params.ContainsKey(name);

        /// <summary>A string parameter; null when left out or nil.</summary>
        public string this[string name]
        {
            get
            {
                var e = Element(name);
                return e == null || (string)e.Attribute(Xsi + "nil") == "true" ? null : e.Value;
            }
        }

        public int Int(string name, int otherwise = 0) => this[name] == null ? otherwise : XmlConvert.ToInt32(this[name]);

        public long Long(string name, long otherwise = 0) => this[name] == null ? otherwise : XmlConvert.ToInt64(this[name]);

        public bool Bool(string name, bool otherwise = false) => this[name] == null ? otherwise : XmlConvert.ToBoolean(this[name]);

        public DateTime? Date(string name) => this[name] == null ? (DateTime?)null : XmlConvert.ToDateTime(this[name], XmlDateTimeSerializationMode.RoundtripKind);

        /// <summary>A string array parameter (its items' texts); null when left out or nil.</summary>
        public string[] Strings(string name) => this[name] == null && Element(name)?.HasElements != true ? null : Element(name).Elements().Select(e => e.Value).ToArray();
    }
}
