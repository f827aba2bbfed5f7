// Stand-in for the app's SOAP back end: SOAP 1.1 over HTTP, as 011's AlleViaService client talks it.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace AlleViaServer
{
    /// <summary>
    /// Takes each POST, checks the "Authorization: user:password" header against the SystemUser rows
    /// (403 when they do not match), hands the request to <see cref="Operations"/> and writes its
    /// answer in an envelope, or a fault with HTTP 500.
    /// Requests under /payfabric/ go to the PayFabric gateway stand-in (PayFabricGateway.cs).
    /// </summary>
    public class Server
    {
        readonly HttpListener _listener = new HttpListener();
        readonly Database _db;

        public Server(int port, Database db)
        {
            _db = db;
            _listener.Prefixes.Add("http://*:" + port + "/");
        }

        public void Start()
        {
            _listener.Start();
            Task.Run(async () =>
            {
                while (true)
                {
                    var ctx = await _listener.GetContextAsync();
                    _ = Task.Run(() => Handle(ctx));
                }
            });
        }

        void Handle(HttpListenerContext ctx)
        {
            if (ctx.Request.Url.AbsolutePath.StartsWith(PayFabricGateway.Path))
            {
                new PayFabricGateway(_db).Handle(ctx);
                return;
            }
            int status = 200;
            XElement body;
            string op = "?";
            try
            {
                string text;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    text = reader.ReadToEnd();
                var request = new Request(ctx.Request.Headers["SOAPAction"], text);
                op = request.Op;
                request.User = Authorized(ctx.Request.Headers["Authorization"]);
                if (request.User == null)
                {
                    Console.WriteLine(op + ": 403");
                    ctx.Response.StatusCode = 403;
                    ctx.Response.Close();
                    return;
                }
                body = new Operations(request, _db).Run();
            }
            catch (Exception ex)
            {
                var fault = ex as SoapFault ?? ex.InnerException as SoapFault;
                Console.WriteLine(op + ": fault " + (fault ?? ex));
                status = 500;
                body = new XElement(Request.Soap + "Fault",
                    new XElement("faultcode", fault?.Code ?? "s:Server"),
                    new XElement("faultstring", (fault ?? ex.InnerException ?? ex).Message));
            }
            var envelope = new XElement(Request.Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Request.Soap),
                new XElement(Request.Soap + "Body", body));
            var bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.Close(bytes, false);
        }

        /// <summary>The user named by the header when its password matches, else null.</summary>
        string Authorized(string header)
        {
            int colon = header?.IndexOf(':') ?? -1;
            if (colon <= 0) return null;
            string user = header.Substring(0, colon);
            var found = _db.Scalar("SELECT User_Name FROM SystemUser WHERE User_Name = @p0 AND Password = @p1", user, header.Substring(colon + 1));
            return found as string;
        }
    }
}
