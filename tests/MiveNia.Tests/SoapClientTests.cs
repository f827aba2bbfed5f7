/*
 * Each fact starts a one-shot HTTP listener on a free loopback port and calls one method of the
 * SOAP client against it. It then checks the request the listener recorded (the SOAPAction header
 * and the raw body) and the values the client parsed from a canned reply. ServeOnce has to be
 * called before the client call, since the listener answers a single request on a background task
 * and then closes. The test reads the task's result only after the client call has returned.
 * Canned replies are only the Body content; Envelope wraps them in a SOAP 1.1 envelope.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using Xunit;

namespace MiveNia.Tests
{
    // The SOAP client of 011 against a listener on 127.0.0.1 that records the request and sends a
    // fixed reply: what the client writes and what it reads back.
    public class SoapClientTests
    {
        /// <summary>
        /// These are the namespace URIs used in the canned replies. The first is the operation
        /// elements' namespace; the second qualifies DTO members, here bound to the prefix a.
        /// </summary>
        const string Tempuri = "http://tempuri.org/";
        const string Dto = "http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO";

        /// <summary>
        /// Exchange records what the listener saw of the one request. Action is the SOAPAction
        /// header exactly as sent, quotes included, and Body is the request body decoded as UTF-8.
        /// </summary>
        class Exchange
        {
            public string Action;
            public string Body;
        }

        /// <summary>
        /// A TcpListener bound to port 0 gets a free port from the system. It is stopped at once so
        /// HttpListener can bind that same port. The returned URL carries the service path, while
        /// the prefix covers the whole host, so a request to any path on that port reaches the
        /// listener.
        /// </summary>
        static Task<Exchange> ServeOnce(out string url, int status, string replyBody)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            url = $"http://127.0.0.1:{port}/AlleViaService/Version1.0.0.1";
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            // GetContext blocks until the client connects, so it runs on a task. The listener is
            // started before the task, so a request sent right after ServeOnce returns is already
            // accepted. The finally closes the listener whether the exchange succeeds or throws,
            // and any exception surfaces when the test reads Result or calls Wait.
            return Task.Run(() =>
            {
                try
                {
                    var ctx = listener.GetContext();
                    var seen = new Exchange { Action = ctx.Request.Headers["SOAPAction"] };
                    using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                        seen.Body = reader.ReadToEnd();
                    var bytes = Encoding.UTF8.GetBytes(Envelope(replyBody));
                    // The caller chooses the status: 200 for ordinary replies, and 500 in the
                    // fault test, where the client reads the body as a SOAP fault.
                    ctx.Response.StatusCode = status;
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                    // Keep-alive is turned off and Close sends the whole reply, so the client gets
                    // a complete response on a connection that ends with it.
                    ctx.Response.KeepAlive = false;
                    ctx.Response.Close(bytes, false);
                    return seen;
                }
                finally
                {
                    listener.Close();
                }
            });
        }

        /// <summary>
        /// The body is inserted verbatim. It must therefore be well-formed XML that declares its
        /// own namespaces, except the s prefix, which the envelope binds.
        /// </summary>
        static string Envelope(string body) =>
            "<?xml version=\"1.0\" encoding=\"utf-8\"?><s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>"
            + body + "</s:Body></s:Envelope>";

        [Fact]
        public void LoginSendsTheUserAndReadsTheLicensedModules()
        {
            // ModuleNames items use the serialization arrays namespace for plain strings.
            // PrimaryModule arrives as text and is parsed into the enum. SiteName is absent, so it
            // stays null.
            var served = ServeOnce(out var url, 200,
                "<LoginAndAuthenticateResponse xmlns=\"" + Tempuri + "\"><LoginAndAuthenticateResult xmlns:a=\"" + Dto + "\">"
                + "<a:CompanyName>Two Rivers</a:CompanyName>"
                + "<a:ModuleNames xmlns:b=\"http://schemas.microsoft.com/2003/10/Serialization/Arrays\"><b:string>SUB_Essentials</b:string><b:string>SalesDocumentEntry</b:string></a:ModuleNames>"
                + "<a:PrimaryModule>SUB_Professional</a:PrimaryModule>"
                + "<a:ServerVersion>5.2.0.1</a:ServerVersion>"
                + "</LoginAndAuthenticateResult></LoginAndAuthenticateResponse>");
            var svc = new AlleViaService { Url = url, Timeout = 60000 };

            var results = svc.LoginAndAuthenticate("jsmith", "phone-7", "Van 3");

            var seen = served.Result;
            Assert.Equal("\"http://tempuri.org/IAlleViaService/LoginAndAuthenticate\"", seen.Action);
            Assert.Contains("<LoginAndAuthenticate xmlns=\"http://tempuri.org/\"><userName>jsmith</userName><deviceID>phone-7</deviceID><deviceAlias>Van 3</deviceAlias></LoginAndAuthenticate>", seen.Body);
            Assert.Equal("Two Rivers", results.CompanyName);
            Assert.Equal(new[] { "SUB_Essentials", "SalesDocumentEntry" }, results.ModuleNames);
            // The Specified flag is true because the PrimaryModule element was present in the
            // reply.
            Assert.True(results.PrimaryModuleSpecified);
            Assert.Equal(PrimaryModule.SUB_Professional, results.PrimaryModule);
            Assert.Equal("5.2.0.1", results.ServerVersion);
            Assert.Null(results.SiteName);
        }

        [Fact]
        public void PagedListLeavesOutValuesNotSpecifiedAndReturnsThePage()
        {
            // The result element holds escaped XML text. The client unescapes it, so the page
            // equals the raw rows element.
            var served = ServeOnce(out var url, 200,
                "<GetProspectSourceListResponse xmlns=\"" + Tempuri + "\"><GetProspectSourceListResult>&lt;rows count=\"1\"/&gt;</GetProspectSourceListResult></GetProspectSourceListResponse>");
            var svc = new AlleViaService { Url = url, Timeout = 60000 };

            // Values are passed with their Specified flags. The ones passed with false (3 and the
            // two zeros) are left out, as the DoesNotContain checks on page and pos show. pageSize
            // 25, passed with true, is written.
            var page = svc.GetProspectSourceList(null, "Source LIKE 'W%'", null, 3, false, 25, true, 0, false, 0, false, new[] { "Source", "Description" }, true, true);

            var body = served.Result.Body;
            Assert.Equal("<rows count=\"1\"/>", page);
            Assert.Contains("<filter>Source LIKE 'W%'</filter>", body);
            Assert.Contains("<pageSize>25</pageSize>", body);
            Assert.DoesNotContain("<page>", body);
            Assert.DoesNotContain("<pos>", body);
            Assert.Contains("<ignoreSystemFilters>true</ignoreSystemFilters>", body);
            // Only the closing tags are matched, so these checks pass whatever prefix or namespace
            // the array items are written with.
            Assert.Contains("Source</", body);
            Assert.Contains("Description</", body);
        }

        [Fact]
        public void UserFieldValuesComeBackTypedByTheirXsiType()
        {
            // Each Value's type comes from its xsi:type. x:int yields a boxed int, and i:nil
            // yields null. FieldType is read from the enum member names.
            var served = ServeOnce(out var url, 200,
                "<GetCustomerUserFieldValuesResponse xmlns=\"" + Tempuri + "\"><GetCustomerUserFieldValuesResult xmlns:a=\"" + Dto + "\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:x=\"http://www.w3.org/2001/XMLSchema\">"
                + "<a:UserfieldValueDTO><a:FieldName>Route</a:FieldName><a:FieldType>ufInteger</a:FieldType><a:Value i:type=\"x:int\">12</a:Value></a:UserfieldValueDTO>"
                + "<a:UserfieldValueDTO><a:FieldName>Gate code</a:FieldName><a:FieldType>ufString</a:FieldType><a:Value i:nil=\"true\"/></a:UserfieldValueDTO>"
                + "</GetCustomerUserFieldValuesResult></GetCustomerUserFieldValuesResponse>");
            var svc = new AlleViaService { Url = url, Timeout = 60000 };

            var values = svc.GetCustomerUserFieldValues("AARONFIT0001");

            Assert.Contains("<customerNum>AARONFIT0001</customerNum>", served.Result.Body);
            Assert.Equal(2, values.Length);
            Assert.Equal("Route", values[0].FieldName);
            Assert.Equal(UserFieldDataType.ufInteger, values[0].FieldType);
            // This passes only if Value holds a boxed int 12. A string "12" or a long would fail
            // the comparison.
            Assert.Equal(12, values[0].Value);
            Assert.Equal(UserFieldDataType.ufString, values[1].FieldType);
            Assert.Null(values[1].Value);
        }

        [Fact]
        public void QuoteConversionSendsTheProspectOnlyWhenSpecifiedAndReadsTheQuote()
        {
            // Message is marked i:nil, so the parsed Message is null. SalesDocXml is escaped text
            // that comes back unescaped.
            var served = ServeOnce(out var url, 200,
                "<ConvertOpportunityToQuoteResponse xmlns=\"" + Tempuri + "\"><ConvertOpportunityToQuoteResult xmlns:a=\"" + Dto + "\">"
                + "<a:Message i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"/><a:SalesDocXml>&lt;SalesDocument/&gt;</a:SalesDocXml><a:Successful>true</a:Successful>"
                + "</ConvertOpportunityToQuoteResult></ConvertOpportunityToQuoteResponse>");
            var svc = new AlleViaService { Url = url, Timeout = 60000 };

            // ProspectId is set, but its Specified flag is not, so it is left out of the request.
            // CopyOpportunityContacts is written as false even though it was never set. The
            // asserts expect the members in alphabetical order, each in the DTO namespace.
            var result = svc.ConvertOpportunityToQuote(new ConvertOpportunityToQuoteRequest { OpportunityId = 41, CustomerNum = "AARONFIT0001", ProspectId = 7 });

            var body = served.Result.Body;
            Assert.Equal("\"http://tempuri.org/IAlleViaService/ConvertOpportunityToQuote\"", served.Result.Action);
            Assert.Contains("<request><CopyOpportunityContacts xmlns=\"" + Dto + "\">false</CopyOpportunityContacts>", body);
            Assert.Contains("<CustomerNum xmlns=\"" + Dto + "\">AARONFIT0001</CustomerNum>", body);
            Assert.Contains("<OpportunityId xmlns=\"" + Dto + "\">41</OpportunityId></request>", body);
            Assert.DoesNotContain("ProspectId", body);
            Assert.True(result.Successful);
            Assert.Equal("<SalesDocument/>", result.SalesDocXml);
            Assert.Null(result.Message);
        }

        [Fact]
        public void ContractMismatchFaultIsKnownForTheOlderLoginFallback()
        {
            // A 500 status with a fault body makes the client throw a SoapException carrying the
            // fault text. IsContractMismatch is then checked against that exception.
            var served = ServeOnce(out var url, 500,
                "<s:Fault><faultcode>s:Client</faultcode><faultstring>The message with Action 'LoginAndAuthenticate' cannot be processed at the receiver, due to a ContractFilter mismatch at the EndpointDispatcher.</faultstring></s:Fault>");
            var svc = new AlleViaService { Url = url, Timeout = 60000 };

            var ex = Assert.ThrowsAny<SoapException>(() => svc.LoginAndAuthenticate("jsmith", "phone-7", null));

            // Waiting lets the listener task finish and close its listener before the fact ends.
            // It also rethrows any error from that task.
            served.Wait();
            Assert.True(MiveNia.Core.Misc.Utils.IsContractMismatch(ex));
        }
    }
}
