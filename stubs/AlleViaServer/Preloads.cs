// Stand-in for the app's SOAP back end: what the login preloads (workflows, edit batches, the
// extended user, the company, the tab manager) and the server's clock.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>The signed-in user's security group.</summary>
        protected string UserGroup => Db.Scalar("SELECT Security_Group FROM SystemUser WHERE User_Name = @p0", Request.User) as string;

        /// <summary>A value of the user's group's "Access Security" (its obj Name=.. Value=..), "" when not set.</summary>
        protected string SecurityValue(string name)
        {
            var xml = Db.Scalar("SELECT Advanced_Security FROM SystemSecurity WHERE Security_Group = @p0 AND Plugin_Name = 'Access Security' AND Enabled = 1", UserGroup) as string;
            if (string.IsNullOrWhiteSpace(xml)) return "";
            var obj = XElement.Parse(xml).Elements("obj").FirstOrDefault(o => (string)o.Attribute("Name") == name);
            return (string)obj?.Attribute("Value") ?? "";
        }

        static string[] SecurityList(string value) => value.Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>The Workflow rows named by the user's order entry and edit workflows.</summary>
        public string Get_Available_Workflows()
        {
            var names = SecurityList(SecurityValue("Available_Order_Entry_Workflows")).Concat(SecurityList(SecurityValue("Available_Order_Edit_Workflows"))).Distinct().ToArray();
            if (names.Length == 0) return "";
            var rows = Db.Query("SELECT * FROM Workflow WHERE Workflow_Name IN (" + string.Join(", ", names.Select((n, i) => "@p" + i)) + ")", names);
            return PageXml("Workflow", rows, rows.Count);
        }

        public string[] Get_Available_Edit_Batches() => SecurityList(SecurityValue("Available_Batch_IDs_For_Document_Edit"));

        /// <summary>The user's SystemUserExtended row; a new empty one when there is none.</summary>
        public string GetSystemUserExtended()
        {
            var row = Db.Query("SELECT * FROM SystemUserExtended WHERE User_Name = @p0", Request["userName"]).FirstOrDefault();
            return (row == null ? new XElement("SystemUserExtended", new XAttribute("RowState", "Detached")) : RowXml("SystemUserExtended", row)).ToString(SaveOptions.DisableFormatting);
        }

        public string GetGPCompanyInfo()
        {
            var row = Db.Query("SELECT * FROM CompanySetup ORDER BY Row_ID LIMIT 1").FirstOrDefault();
            return (row == null ? new XElement("CompanySetup", new XAttribute("RowState", "Detached")) : RowXml("CompanySetup", row)).ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// The tabs the user's group may view (by Sequence), their enabled filters and assigned
        /// user-defined fields, as the client's per-table calls would ask for them.
        /// </summary>
        public XElement LoadTabManagerTabInfo()
        {
            var tabs = Db.Query("SELECT * FROM TabManagerTab WHERE Security_Group = @p0 AND Can_View = 1 ORDER BY Sequence", UserGroup);
            var ids = tabs.Select(t => t["Tab_ID"]).ToArray();
            string names = string.Join(", ", ids.Select((id, i) => "@p" + i));
            var filters = Db.Query("SELECT * FROM TabManagerFilter WHERE Tab_ID IN (" + names + ") AND Enabled = 1 ORDER BY TabFilter_ID", ids);
            var udfs = Db.Query("SELECT * FROM TabManagerAssignedUDF WHERE Tab_ID IN (" + names + ") AND Disabled = 0 ORDER BY Sequence", ids);
            return Result(
                Dto("TabManagerAssignedUdfXml", PageXml("TabManagerAssignedUDF", udfs, udfs.Count)),
                Dto("TabManagerFilterXml", PageXml("TabManagerFilter", filters, filters.Count)),
                Dto("TabManagerTabXml", PageXml("TabManagerTab", tabs, tabs.Count)),
                Dto("UserDefinedFieldMetadataJson", null));
        }

        /// <summary>The server's clock in UTC, as Convert.ToDateTime reads it.</summary>
        public string GetServerUtcDateTime() => DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture);
    }
}
