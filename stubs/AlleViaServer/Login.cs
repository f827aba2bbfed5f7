// Stand-in for the app's SOAP back end: the login (MobileLoginController.FinishServerLogin).
using System.Linq;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>This server's version, the lowest the client accepts.</summary>
        const string ServerVersion = "1.3.47.1";

        /// <summary>
        /// The user's security (the rows of the user's security group), the settings, group, company,
        /// site, version and product. The licence refuses: no module is licensed.
        /// </summary>
        public XElement LoginAndAuthenticate()
        {
            var user = Db.Query("SELECT * FROM SystemUser WHERE User_Name = @p0", Request["userName"] ?? Request.User).FirstOrDefault();
            if (user == null) throw new SoapFault("Unknown user " + Request["userName"]);
            var group = user["Security_Group"] as string;
            return Result(
                Dto("CompanyName", Db.Scalar("SELECT Company_Name FROM CompanySetup ORDER BY Row_ID LIMIT 1")),
                Dto("ModuleNames", new string[0]),
                Dto("PrimaryModule", "Core"),
                Dto("SerializedSecurity", Db.Query("SELECT Advanced_Security FROM SystemSecurity WHERE Security_Group = @p0 AND Enabled = 1 AND Advanced_Security IS NOT NULL ORDER BY Row_ID", group)
                    .Select(r => (string)r["Advanced_Security"]).ToArray()),
                Dto("SerializedSettings", Db.Query("SELECT Settings FROM SystemSetting WHERE Settings IS NOT NULL").Select(r => (string)r["Settings"]).ToArray()),
                Dto("ServerCulture", ""),
                Dto("ServerDecimalSeparator", ""),
                Dto("ServerVersion", ServerVersion),
                Dto("SiteName", Db.Scalar("SELECT Site_Name FROM SystemInfo ORDER BY Row_ID LIMIT 1")),
                Dto("SystemGroup", group),
                Dto("TargetProduct", "SP"));
        }

        /// <summary>The older login: the same answer.</summary>
        public XElement FastLoginWithDeviceAlias() => LoginAndAuthenticate();
    }
}
