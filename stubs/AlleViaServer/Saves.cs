// Stand-in for the app's SOAP back end: the saves of business objects sent as XML.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>
        /// Saves one business object (its root names the table unless given): the row with its key is
        /// updated with the columns sent, or a new row inserted. A single whole-number key sent as 0
        /// or less (a new row) gets the next free number; DEX_ROW_TS, where the table has it, is
        /// stamped with the server's UTC time. <paramref name="set"/> overrides columns (a parent's key).
        /// Returns the saved row as the table holds it.
        /// </summary>
        public Dictionary<string, object> Upsert(XElement bo, string table = null, IDictionary<string, object> set = null)
        {
            table = table ?? bo.Name.LocalName;
            var cols = Db.Columns(table) ?? throw new SoapFault("Unknown business object " + table);
            var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var c in BoCols(bo))
            {
                var col = cols.FirstOrDefault(x => x.Name.Equals(c.Key, StringComparison.OrdinalIgnoreCase));
                if (col != null) values[col.Name] = DbValue(col, c.Value);
            }
            foreach (var kv in set ?? new Dictionary<string, object>())
                values[kv.Key] = kv.Value;
            var keys = cols.Where(c => c.Key).ToList();
            lock (Db.Lock)
            {
                if (keys.Count == 1 && keys[0].Type.Contains("int") && (!values.TryGetValue(keys[0].Name, out var id) || id == null || Convert.ToInt64(id) <= 0))
                    values[keys[0].Name] = Convert.ToInt64(Db.Scalar("SELECT IFNULL(MAX([" + keys[0].Name + "]), 0) + 1 FROM [" + table + "]"));
                if (cols.Any(c => c.Name == "DEX_ROW_TS"))
                    values["DEX_ROW_TS"] = DateTime.UtcNow;
                var keyArgs = keys.Select(k => values.TryGetValue(k.Name, out var v) ? v : null).ToArray();
                string where = string.Join(" AND ", keys.Select((k, i) => "[" + k.Name + "] IS @p" + i));
                bool exists = keys.Count > 0 && Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [" + table + "] WHERE " + where, keyArgs)) > 0;
                var names = values.Keys.ToList();
                if (exists)
                {
                    var changed = names.Where(n => !keys.Any(k => k.Name == n)).ToList();
                    if (changed.Count > 0)
                        Db.Execute("UPDATE [" + table + "] SET " + string.Join(", ", changed.Select((n, i) => "[" + n + "] = @p" + (keys.Count + i)))
                            + " WHERE " + where, keyArgs.Concat(changed.Select(n => values[n])).ToArray());
                }
                else
                    Db.Execute("INSERT INTO [" + table + "] (" + string.Join(", ", names.Select(n => "[" + n + "]")) + ") VALUES ("
                        + string.Join(", ", names.Select((n, i) => "@p" + i)) + ")", names.Select(n => values[n]).ToArray());
                return keys.Count == 0 ? values : Db.Query("SELECT * FROM [" + table + "] WHERE " + where, keyArgs).First();
            }
        }

        /// <summary>Saves the object sent in the parameter, and the user-field values sent with it; returns its saved row's XML.</summary>
        protected string SaveXml(string param, string table = null)
        {
            var bo = ParseBo(Request[param]);
            table = table ?? bo.Name.LocalName;
            return RowXml(table, StoreUdfs(table, Upsert(bo, table))).ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>The user-defined fields' pre-script result the saves answer: no script, so it succeeds.</summary>
        protected static XElement PreScriptResult(string name = "UDFPreScriptResult") =>
            Dto(name, new[] { Dto("Message", null), Dto("Successful", true) });

        public string Customer_Save() => SaveXml("xmlCustomer", "Customer");
        public XElement CustomerSave() => Result(Dto("CustomerXml", Customer_Save()), PreScriptResult());
        public string Contact_Save() => SaveXml("xmlContact");
        public XElement ContactSave() => Result(Dto("ContactXml", SaveXml("xmlContact")), PreScriptResult());
        public string CRMContact_Save() => SaveXml("xmlContact", "CRMContact");
        public XElement CRMContactSave() => Result(Dto("CRMContactXml", CRMContact_Save()), PreScriptResult());
        public string GenericInteraction_Save() => SaveXml("xmlInteraction", "Interaction");
        public XElement Interaction_SaveWithUDFs() => Result(Dto("InteractionXml", GenericInteraction_Save()), PreScriptResult());
        public string ItemMaster_Save() => SaveXml("xmlItem", "ItemMaster");
        public string ItemMaster_SaveUdfs() => ItemMaster_Save();
        public XElement ItemMasterSaveUdfs() => Result(Dto("ItemMasterXML", ItemMaster_Save()), PreScriptResult());
        public XElement Prospect_Save() => FullProspect(long.Parse(BoCols(ParseBo(SaveXml("xmlProspect", "Prospect")))["Prospect_ID"]), PreScriptResult());

        /// <summary>The prospect, then its contact under the prospect's id, then the prospect again with the contact as its bill-to and ship-to.</summary>
        public XElement Prospect_SaveWithContact()
        {
            lock (Db.Lock)
            {
                var prospect = Upsert(ParseBo(Request["xmlProspect"]), "Prospect");
                var contact = Upsert(ParseBo(Request["xmlContact"]), "CRMContact", new Dictionary<string, object> { ["Prospect_ID"] = prospect["Prospect_ID"] });
                string contactId = Convert.ToString(contact["Contact_ID"]);
                prospect = Upsert(new XElement("Prospect"), "Prospect", new Dictionary<string, object>
                {
                    ["Prospect_ID"] = prospect["Prospect_ID"], ["Primary_Bill_To"] = contactId, ["Primary_Ship_To"] = contactId,
                });
                string contactXml = RowXml("CRMContact", contact).ToString(SaveOptions.DisableFormatting);
                return Result(Dto("BillToXML", contactXml), Dto("ProspectXML", RowXml("Prospect", prospect).ToString(SaveOptions.DisableFormatting)),
                    Dto("ShipToXML", contactXml), PreScriptResult());
            }
        }
        public string DispatchDriver_Save() => SaveXml("xmlDriver", "DispatchDriver");
        public string DispatchDriverSchedule_Save() => SaveXml("xmlDriverSchedule", "DispatchDriverSchedule");
        public string DispatchRouteStop_Save() => SaveXml("xmlRouteStop", "DispatchRouteStop");
        public string DispatchVehicle_Save() => SaveXml("xmlVehicle", "DispatchVehicle");
        public string DispatchVehicleSchedule_Save() => SaveXml("xmlVehicleSchedule", "DispatchVehicleSchedule");
        /// <summary>A new tracking number on a document; one the document already has is refused, as the table's key refuses it offline.</summary>
        public string SalesDocumentTrackingNumber_Save()
        {
            var cols = BoCols(ParseBo(Request["xmlTrackingNum"]));
            lock (Db.Lock)
            {
                if (Db.Scalar("SELECT 1 FROM SalesDocumentTrackingNumber WHERE Sales_Doc_Type = @p0 AND Sales_Doc_Num = @p1 AND Tracking_Number = @p2",
                    cols["Sales_Doc_Type"], cols["Sales_Doc_Num"], cols["Tracking_Number"]) != null)
                    throw new SoapFault("Tracking number " + cols["Tracking_Number"] + " already belongs to " + cols["Sales_Doc_Type"] + " " + cols["Sales_Doc_Num"] + ".");
                return SaveXml("xmlTrackingNum", "SalesDocumentTrackingNumber");
            }
        }
        public void SalesDocumentHold_Save() => SaveXml("xmlHold", "SalesDocumentHold");

        public void SalesDocumentAudit_Save() => Upsert(new XElement("SalesDocumentAudit"), null, new Dictionary<string, object>
        {
            ["Sales_Doc_Type"] = Request["salesDocType"], ["Sales_Doc_Num"] = Request["salesDocNum"], ["Sales_Batch"] = Request["salesBatch"],
            ["Description"] = Request["description"], ["Source"] = Request["source"], ["User_Name"] = Request["userName"], ["Audit_On"] = DateTime.Now,
        });

        /// <summary>The document's signature image, in place of the one it had.</summary>
        public void SaveDocSignature()
        {
            lock (Db.Lock)
            {
                Db.Execute("DELETE FROM SalesDocumentSignature WHERE Sales_Doc_Type = @p0 AND Sales_Doc_Num = @p1", Request["salesDocType"], Request["salesDocNum"]);
                Upsert(new XElement("SalesDocumentSignature"), null, new Dictionary<string, object>
                {
                    ["Sales_Doc_Type"] = Request["salesDocType"], ["Sales_Doc_Num"] = Request["salesDocNum"],
                    ["Signature_Image"] = Request["signature"] == null ? null : Convert.FromBase64String(Request["signature"]),
                });
            }
        }

        /// <summary>
        /// A document with its lines: the header, then each line of LineItems under the header's key
        /// columns, then the lines LinesToDelete names (by their key column) taken out. Returns the
        /// header's XML with its lines.
        /// </summary>
        protected string SaveWithLines(string param, string table, string lineTable, string[] parentKeys, string lineKey)
        {
            var bo = ParseBo(Request[param]);
            lock (Db.Lock)
            {
                var header = StoreUdfs(table, Upsert(bo, table));
                var parent = parentKeys.ToDictionary(k => k, k => header[k]);
                foreach (var line in bo.Element("LineItems")?.Elements().FirstOrDefault()?.Elements() ?? Enumerable.Empty<XElement>())
                    Upsert(line, lineTable, parent);
                string where = ParentWhere(parentKeys);
                var args = parentKeys.Select(k => header[k]).ToList();
                foreach (var seq in ((string)bo.Element("LinesToDelete") ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var lineArgs = args.Concat(new[] { DbValue(Db.ColumnNamed(lineTable, lineKey), seq) }).ToArray();
                    Db.Execute("DELETE FROM [" + lineTable + "] WHERE " + where + " AND [" + lineKey + "] = @p" + args.Count, lineArgs);
                }
                return WithLines(table, header, lineTable, parentKeys, lineKey).ToString(SaveOptions.DisableFormatting);
            }
        }

        static string ParentWhere(string[] parentKeys) => string.Join(" AND ", parentKeys.Select((k, i) => "[" + k + "] IS @p" + i));

        /// <summary>The rows of the line table under the header's key columns, in the line key's order.</summary>
        protected List<Dictionary<string, object>> LinesOf(Dictionary<string, object> header, string lineTable, string[] parentKeys, string lineKey) =>
            Db.Query("SELECT * FROM [" + lineTable + "] WHERE " + ParentWhere(parentKeys) + " ORDER BY [" + lineKey + "]", parentKeys.Select(k => header[k]).ToArray());

        /// <summary>The header's XML with its lines in LineItems, as the documents' Deserialize reads them.</summary>
        protected XElement WithLines(string table, Dictionary<string, object> header, string lineTable, string[] parentKeys, string lineKey)
        {
            var lines = LinesOf(header, lineTable, parentKeys, lineKey);
            var xml = RowXml(table, header);
            xml.Add(new XElement("LineItems", XElement.Parse(PageXml(lineTable, lines, lines.Count))));
            return xml;
        }

        public string SalesDocument_Save() => SalesDocumentSaved(() => Allocating(() => SaveWithLines("Xml_Sales_Document", "SalesDocument", "SalesLineItem", DocKeys, "Line_Num")));
        public XElement SalesDocumentSave() => Result(Dto("LineUDFPreScriptResult", null), Dto("PostScriptMessage", null), Dto("PreScriptMessage", null),
            Dto("SalesDocumentXml", SalesDocument_Save()), PreScriptResult());
        /// <summary>
        /// The opportunity with its lines, linked to the prospect or customer named with it. A new one (RowState Added)
        /// is created now by the user, and one without a number takes the next opportunity number, as the app does offline
        /// (011's OfflineMappedUtils.Opportunity_Save).
        /// </summary>
        public XElement Opportunity_Save()
        {
            lock (Db.Lock)
            {
                var param = Request.Element("xmlOpportunity");
                var bo = ParseBo(param.Value);
                if ((string)bo.Attribute("RowState") == "Added")
                {
                    if (string.IsNullOrWhiteSpace(BoCols(bo).TryGetValue("Opportunity_Number", out var number) ? number : null))
                        SetCol(bo, "Opportunity_Number", NextOpportunityNum());
                    SetCol(bo, "Created_On", BoText(DateTime.Now));
                    SetCol(bo, "Created_By", Request.User);
                    param.Value = bo.ToString(SaveOptions.DisableFormatting);
                }
                string xml = SaveWithLines("xmlOpportunity", "Opportunity", "OpportunityLineItem", new[] { "Opportunity_ID" }, "Opportunity_Line_ID");
                var id = BoCols(XElement.Parse(xml))["Opportunity_ID"];
                if (Request.Int("prospectIdToLink") > 0)
                    Upsert(new XElement("OpportunityProspectLink"), null, new Dictionary<string, object> { ["Opportunity_ID"] = long.Parse(id), ["Prospect_ID"] = Request.Int("prospectIdToLink") });
                if (!string.IsNullOrEmpty(Request["customerNumToLink"]))
                    Upsert(new XElement("OpportunityCustomerLink"), null, new Dictionary<string, object> { ["Opportunity_ID"] = long.Parse(id), ["Customer_Num"] = Request["customerNumToLink"] });
                return Result(Dto("OpportunityXML", xml), PreScriptResult());
            }
        }
    }
}
