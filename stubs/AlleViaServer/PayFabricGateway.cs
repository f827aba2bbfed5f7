// Stand-in for PayFabric's REST gateway (011's PayFabricUtils and RESTToken), served by the server
// program under /payfabric/ on its own port: the server's PayFabric settings (Transaction_URL) name it.
// It charges nothing: a card whose number passes the Luhn check and whose expiry has not passed is
// approved. Each transaction is kept as JSON in payfabric/ of the server's data folder, each wallet
// card in payfabric/wallet/CUSTOMER/.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace AlleViaServer
{
    /// <summary>
    /// token/create (device key|password → token), transaction/process (charge → TrxResponse),
    /// reference/KEY?trxtype= (void or capture of a kept one → TrxResponse),
    /// transaction/KEY (the kept transaction), wallet/create and wallet/get/CUSTOMER, all under
    /// /payfabric/rest/api/, with the token as the authorization header.
    /// </summary>
    public class PayFabricGateway
    {
        public const string Path = "/payfabric/";
        const string Api = Path + "rest/api/";
        static readonly ConcurrentDictionary<string, bool> Tokens = new ConcurrentDictionary<string, bool>();
        readonly Database _db;
        readonly string _folder;

        public PayFabricGateway(Database db)
        {
            _db = db;
            _folder = System.IO.Path.Combine(System.IO.Path.GetDirectoryName((string)db.Scalar("SELECT file FROM pragma_database_list WHERE name = 'main'")), "payfabric");
        }

        public void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath, auth = ctx.Request.Headers["authorization"] ?? "";
            int status = 200;
            XElement answer;
            if (!path.StartsWith(Api))
                answer = Error(status = 404, "Not found");
            else if (path == Api + "token/create")
                answer = IsDevice(auth) ? Json(new XElement("root", Str("Token", NewToken()))) : Error(status = 401, "Unknown device");
            else if (!Tokens.ContainsKey(auth))
                answer = Error(status = 401, "Invalid token");
            else
            {
                string route = path.Substring(Api.Length);
                XElement body = ctx.Request.HasEntityBody ? Read(ctx.Request.InputStream) : null;
                if (route == "transaction/process" && body != null)
                    answer = Process(body);
                else if (route.StartsWith("reference/") && File.Exists(Kept(route.Substring(10))))
                    answer = Reference(route.Substring(10), ctx.Request.QueryString["trxtype"]);
                else if (route.StartsWith("transaction/") && File.Exists(Kept(route.Substring(12))))
                    answer = Read(File.OpenRead(Kept(route.Substring(12))));
                else if (route == "wallet/create" && body != null)
                    answer = SaveCard(body);
                else if (route.StartsWith("wallet/get/"))
                    answer = Wallet(route.Substring(11));
                else
                    answer = Error(status = 404, "Not found");
            }
            var bytes = Write(answer);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            ctx.Response.Close(bytes, false);
        }

        static string NewToken()
        {
            string token = Guid.NewGuid().ToString("N");
            Tokens[token] = true;
            return token;
        }

        /// <summary>The device key and password the server's settings give (Device_Key|Device_Password).</summary>
        bool IsDevice(string auth)
        {
            string key = Operations.Setting(_db, "Device_Key"), password = Operations.Setting(_db, "Device_Password");
            return !string.IsNullOrEmpty(key) && auth == key + "|" + password;
        }

        string Kept(string key) => System.IO.Path.Combine(_folder, System.IO.Path.GetFileName(key) + ".json");

        /// <summary>
        /// Keeps the transaction with its key, the card's type, masked number and connector (the
        /// transaction's gateway, SetupId) and the answer (Approved, or Denied with the reason), and
        /// answers with that TrxResponse. A card sent masked keeps its number and type.
        /// </summary>
        XElement Process(XElement trx)
        {
            var card = trx.Element("Card") ?? new XElement("Card", new XAttribute("type", "object"));
            string account = (string)card.Element("Account") ?? "";
            string number = new string(account.Where(char.IsDigit).ToArray());
            string exp = (string)card.Element("ExpDate") ?? "";
            // A card as the gateway hands it back, masked (a kept transaction's, credited), was checked when charged.
            bool kept = account.StartsWith("X");
            string denied = Refusal(kept ? null : number, exp);
            if (!kept)
            {
                card.SetElementValue("Account", number.Length < 4 ? number : new string('X', number.Length - 4) + number.Substring(number.Length - 4));
                Set(card, "CardName", number.StartsWith("4") ? "Visa" : number.StartsWith("5") ? "MasterCard" : number.StartsWith("3") ? "AmericanExpress" : "Discover");
            }
            card.Elements("CVC").Remove();
            Set(card, "Connector", (string)trx.Element("SetupId") ?? "");
            trx.Elements("Card").Remove();
            trx.Add(card);
            return Keep(trx, denied);
        }

        /// <summary>
        /// A follow-up of the kept transaction (reference/KEY?trxtype=Void, Ship): a new transaction of
        /// that type for its card and amount, approved while the one it follows was, kept as Process keeps one.
        /// </summary>
        XElement Reference(string original, string type)
        {
            var trx = Read(File.OpenRead(Kept(original)));
            bool approved = (string)trx.Element("TrxResponse")?.Element("Status") == "Approved";
            Set(trx, "Type", type);
            Set(trx, "ReqOriginid", original);
            return Keep(trx, approved ? null : "Original transaction not approved");
        }

        /// <summary>Keeps the transaction under a new key with its answer (denied with the reason given), and answers with that TrxResponse.</summary>
        XElement Keep(XElement trx, string denied)
        {
            string key = DateTime.UtcNow.ToString("yyMMddHHmmss") + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();
            var response = new XElement("TrxResponse", new XAttribute("type", "object"),
                Str("AuthCode", denied == null ? key.Substring(key.Length - 6) : ""), Str("Message", denied ?? "Approved"), Str("OriginationID", key),
                Str("ResultCode", denied == null ? "0" : "12"), Str("Status", denied == null ? "Approved" : "Denied"),
                Str("TrxDate", DateTime.Now.ToString("M/d/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture)), Str("TrxKey", key));
            Set(trx, "Key", key);
            trx.Elements("TrxResponse").Remove();
            trx.Add(response);
            Directory.CreateDirectory(_folder);
            File.WriteAllBytes(Kept(key), Write(trx));
            return Json(new XElement("root", response.Elements()));
        }

        XElement SaveCard(XElement card)
        {
            string id = Guid.NewGuid().ToString();
            Set(card, "ID", id);
            string folder = System.IO.Path.Combine(_folder, "wallet", System.IO.Path.GetFileName((string)card.Element("Customer") ?? ""));
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(System.IO.Path.Combine(folder, id + ".json"), Write(card));
            return Json(new XElement("root", Str("Result", id)));
        }

        XElement Wallet(string customer)
        {
            string folder = System.IO.Path.Combine(_folder, "wallet", System.IO.Path.GetFileName(customer));
            var cards = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.json").Select(f => { var c = Read(File.OpenRead(f)); c.Name = "item"; return c; }) : Enumerable.Empty<XElement>();
            return new XElement("root", new XAttribute("type", "array"), cards);
        }

        /// <summary>Why a card (its digits, null for one already checked; its expiry as MMyy) is refused: a number failing the Luhn check, an expiry passed; null when approved.</summary>
        public static string Refusal(string number, string exp) => number != null && !Luhn(number) ? "Invalid card number"
            : exp.Length != 4 || new DateTime(2000 + int.Parse(exp.Substring(2)), int.Parse(exp.Substring(0, 2)), 1).AddMonths(1) <= DateTime.Today ? "Card expired" : null;

        static bool Luhn(string digits)
        {
            if (digits.Length < 12) return false;
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
            {
                int d = digits[digits.Length - 1 - i] - '0';
                if (i % 2 == 1) d = d * 2 > 9 ? d * 2 - 9 : d * 2;
                sum += d;
            }
            return sum % 10 == 0;
        }

        static XElement Str(string name, string value) => new XElement(name, new XAttribute("type", "string"), value);

        static void Set(XElement obj, string name, string value)
        {
            obj.Elements(name).Remove();
            obj.Add(Str(name, value));
        }

        static XElement Json(XElement root)
        {
            root.Name = "root";
            root.SetAttributeValue("type", "object");
            return root;
        }

        static XElement Error(int status, string message) => Json(new XElement("root", Str("Message", message), Str("Status", "Failure")));

        /// <summary>JSON as the XML JsonReaderWriterFactory makes of it (elements with a type attribute).</summary>
        static XElement Read(Stream json)
        {
            using (json)
            using (var reader = JsonReaderWriterFactory.CreateJsonReader(json, XmlDictionaryReaderQuotas.Max))
                return XElement.Load(reader);
        }

        static byte[] Write(XElement root)
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = JsonReaderWriterFactory.CreateJsonWriter(stream, Encoding.UTF8))
                    root.WriteTo(writer);
                return stream.ToArray();
            }
        }
    }
}
