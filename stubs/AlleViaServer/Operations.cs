// Stand-in for the app's SOAP back end: the operations, dispatched by name.
//
// HOW TO ADD AN OPERATION: in your own file (e.g. Download.cs), write
//     partial class Operations { public string GetSomething() { ... } }
// named exactly as the operation (the SOAPAction's last part), with no parameters. Read the
// request's parameters by name: Request["customerNum"], Request.Int("opportunityID"),
// Request.Bool(..), Request.Date(..), Request.Strings(..) (arrays), Request.Element(..) (raw XML),
// Request.User (the signed-in user); the data through Db (Query/Execute/Scalar with @p0.. as
// parameters, Columns(table)). What the method returns becomes the answer:
//   void: an empty <OpResponse/>; string, bool, int, long, decimal, DateTime, byte[]: <OpResult>text</OpResult>
//   (a null string: nil); string[]: <OpResult><b:string>..</b:string>..</OpResult>;
//   XElement: that element as the result, made with Result(Dto("Name", value), ...) for a DTO;
//   XElement[]: sibling elements under <OpResponse> (out parameters: new XElement(Tempuri + "name", value)).
// Bare operations get their result straight under soap:Body, as the client declares them.
// Shared helpers: Page(table) answers a DataFetcher request (Pages.cs); RowXml/PageXml/ParseBo write
// and read rows as 008's BusinessObj and BusinessObjList read them; Upsert(bo) saves one (Saves.cs);
// throw new SoapFault(message[, code]) for a fault (code "License" asks for device activation);
// SoapFault.ContractMismatch(Op) makes the client fall back to an older operation.
// A request with the DataFetcher signature and no method of its own goes to Page (Pages.cs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        public static readonly XNamespace Tempuri = "http://tempuri.org/";
        public static readonly XNamespace DtoNs = "http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO";
        public static readonly XNamespace Arrays = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";

        protected readonly Request Request;
        protected readonly Database Db;
        protected string Op => Request.Op;

        public Operations(Request request, Database db)
        {
            Request = request;
            Db = db;
        }

        /// <summary>The soap:Body content answering the request.</summary>
        public XElement Run()
        {
            var method = typeof(Operations).GetMethod(Op, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            object result;
            if (method?.Name == nameof(Run))
                method = null;
            if (method != null)
                result = method.Invoke(this, null);
            else if (Request.Has("filter") && Request.Has("serializableColumns"))
                result = Page(PageTable(Op));
            else
                throw SoapFault.ContractMismatch(Op);
            Console.WriteLine(Op + " (" + Request.User + ")");

            if (method != null && method.ReturnType == typeof(void))
                return new XElement(Tempuri + Op + "Response");
            var content = result as IEnumerable<XElement> ?? new[] { result as XElement ?? Result(ResultContent(result)) };
            return Request.Bare ? content.First() : new XElement(Tempuri + Op + "Response", content);
        }

        static object ResultContent(object value)
        {
            if (value == null) return new XAttribute(Request.Xsi + "nil", "true");
            if (value is string[] items) return items.Select(s => new XElement(Arrays + "string", s));
            return XmlText(value);
        }

        /// <summary>A value as XML Schema writes it (booleans true/false, dates round-trip, bytes base64).</summary>
        public static string XmlText(object value)
        {
            switch (value)
            {
                case null: return null;
                case string s: return s;
                case bool b: return b ? "true" : "false";
                case DateTime d: return XmlConvert.ToString(d, XmlDateTimeSerializationMode.RoundtripKind);
                case byte[] bytes: return Convert.ToBase64String(bytes);
                case Enum e: return e.ToString();
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>The &lt;OpResult&gt; element with the given content.</summary>
        protected XElement Result(params object[] content) => new XElement(Tempuri + Op + "Result", content);

        /// <summary>
        /// A DTO member: the element in the DTO namespace, string arrays as b:string items, null as nil,
        /// XElements and other content as given.
        /// </summary>
        public static XElement Dto(string name, object value)
        {
            if (value == null) return new XElement(DtoNs + name, new XAttribute(Request.Xsi + "nil", "true"));
            if (value is string[] items) return new XElement(DtoNs + name, items.Select(s => new XElement(Arrays + "string", s)));
            if (value is XElement || value is IEnumerable<XElement>) return new XElement(DtoNs + name, value);
            return new XElement(DtoNs + name, XmlText(value));
        }
    }
}
