/*
 * Static helpers let the mobile app work on its local database while offline. They read
 * edit-column, workflow, document-type and batch permissions from the Advanced_Security XML of the
 * offline security record. They also number new sales documents, opportunities and customers from
 * local settings and the offline auto-key, save business objects with their user-defined field
 * values, and build priced sales lines from item, inventory and pricing data. The permission
 * readers share GetSecurityForPlugin and return null when no security record exists, but an empty
 * string when the named entry is missing or yields nothing. Save helpers that take field values
 * write them after the object's Save, except CRMContact_Save, which writes them first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Extensions;
using MiveNia.Mobile.PresenterLogic.Pricing;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.PresenterLogic.Sync;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
  /// <summary>
  /// The class has no fields, so each method depends only on its arguments, the local tables, the
  /// local settings and the shared controllers it calls.
  /// </summary>
  public static class OfflineMappedUtils
  {
    #region Document Edit BO///

    #region Item Inquiry

    /// <summary>
    /// Returns one serialized page of distinct items drawn from the sales-line search, and only
    /// pageSession's neighbours filter, sort, pos and chunkSize shape the result. The header
    /// attribute All carries the total number of distinct items, so the caller can page through
    /// them by advancing pos.
    /// </summary>
    public static string GetRecentItems(string pageSession, string filter, string sort, int page, bool pageSpec, int pageSize, bool pageSizeSpec, int pos, bool posSpec, int chunkSize, bool chunkSizeSpec, string[] serializedColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpec)
    {
      // The filter arrives as a serialized SqlWhere, and the sort string goes into its OrderBy
      // before the list loads, so the order of the distinct item numbers follows that sort.
      var sqlWhere = SqlWhere.Deserialize(filter);
      sqlWhere.OrderBy = sort;

      var fullList = new SalesLineSearch_List(sqlWhere);
      var finalizedList = new SalesLineSearch_List();
      // Distinct keeps the first-seen order, so each item number appears once, at the position of
      // its first line under the requested sort.
      var ids = fullList.Select(line => line.Vals.Item_Number).Distinct().ToList();

      // The chunk is the slice [pos, pos + chunkSize) clipped to the list. For example, with 12
      // distinct items, pos 10 and chunkSize 5, only indexes 10 and 11 are copied. A pos at or
      // past the count gives an empty page that still reports All='12'.
      for (int i = pos; i < pos + chunkSize && i < ids.Count; i++)
      {
        // The first line carrying this item number stands in for the item, so its other values
        // come from whichever line sorted first.
        var item = fullList.First(line => line.Vals.Item_Number == ids[i]);
        var child = finalizedList.AddNewChild(true);
        child.CopyFrom(item);
        // Quantity is zeroed on the copy because the copied line only shows an item to pick, not a
        // quantity already ordered.
        child.Vals.Quantity = 0;
      }

      return finalizedList.Serialize(string.Format("All='{0}'", ids.Count));
    }

    #endregion


    /// <summary>
    /// Loads every sales line item whose Sales_Doc_Num equals the given number. The match is on the
    /// number alone, so lines of different document types sharing that number come back together.
    /// </summary>
    public static SalesLineItem_List Get_Line_Items_For_Doc(string SalesDocNum)
    {
      var lineItems = new SalesLineItem_List();
      var where = new SqlWhere(SalesLineItem.Cols.Sales_Doc_Num, "=", SalesDocNum);
      lineItems.Load(where);

      return lineItems;
    }

    /// <summary>
    /// Loads the security record for a plugin and one security group. Demo mode reads the Admin
    /// group; otherwise it reads the group named by Synchronization.UnsyncedOfflineUserGroupName.
    /// Callers check IsNew to learn that no record matched.
    /// </summary>
    private static SystemSecurity GetSecurityForPlugin(string pluginName)
    {
      var ss = new SystemSecurity();
      var where = new SqlWhere(SystemSecurity.Cols.Plugin_Name, "=", pluginName);
      where.And(SystemSecurity.Cols.Security_Group, "=", App.IsDemo ? "Admin" : Synchronization.UnsyncedOfflineUserGroupName);
      ss.Load(where);
      return ss;
    }

    /// <summary>
    /// Returns, as a "; "-joined list, the names of the columns that the named obj entry allows
    /// editing. An entry token matches a column when it equals the column's Name or its Caption,
    /// ignoring case. The Name attribute itself must match exactly. An XML parse failure is not
    /// caught here, unlike in GetSecurityValue.
    /// </summary>
    public static string Parse_Edit_Cols_For_BO_Type(SystemSecurity ss, string securityName, Dictionary<string, BusinessColumn> colDict)
    {
      const string EDIT_COL_DELIM = "; ";

      var doc = XDocument.Parse(ss.Vals.Advanced_Security);
      // Only the first obj element with this exact Name is used. A missing entry yields an empty
      // string, not null.
      var securityElem = doc.Root.Elements("obj").FirstOrDefault(ele => ele.Attribute("Name").Value.Equals(securityName));
      if (securityElem == null)
      {
        return String.Empty;
      }

      var securityVals = securityElem.Attribute("Value").Value.Split(new[] { EDIT_COL_DELIM }, StringSplitOptions.RemoveEmptyEntries);
      // The output follows the dictionary's order, not the order in the security value. For
      // example, a value of "quantity; Unit Price" against a column named Quantity and another
      // column captioned Unit Price returns both column names. Any token that matches nothing is
      // dropped silently.
      var validCols = colDict.Values.Where(col => securityVals.Any(item => item.Equals(col.Name, StringComparison.InvariantCultureIgnoreCase) ||
                                                                           item.Equals(col.Caption, StringComparison.InvariantCultureIgnoreCase)));
      return string.Join(EDIT_COL_DELIM, validCols.Select(col => col.Name));
    }

    /// <summary>
    /// Null means no security record exists for the offline group. An empty string means the record
    /// exists but grants no editable columns for this object type. Callers can tell "no restriction
    /// data" apart from "nothing editable".
    /// </summary>
    public static string Get_Available_BO_Cols_For_Edit(string securityName, Dictionary<string, BusinessColumn> colDict)
    {
      var ss = GetSecurityForPlugin("Access Security");
      return ss.IsNew ? null : Parse_Edit_Cols_For_BO_Type(ss, securityName, colDict);
    }

    public static string Get_Available_Line_Item_Cols_For_Edit()
    {
      return Get_Available_BO_Cols_For_Edit("Available_Line_Item_Columns_For_Edit", SalesLineItem.Cols.AllColumns);
    }

    /// <summary>
    /// Does the same as Get_Available_BO_Cols_For_Edit for customer contact columns, calling
    /// Parse_Edit_Cols_For_BO_Type directly.
    /// </summary>
    public static string Get_Available_Customer_Contact_Cols_For_Edit()
    {
      var ss = GetSecurityForPlugin("Access Security");
      return ss.IsNew ? null : Parse_Edit_Cols_For_BO_Type(ss, "Available_Customer_Contact_Columns_For_Edit", CustomerAddr.Cols.AllColumns);
    }

    public static string Get_Available_Customer_Cols_For_Edit()
    {
      return Get_Available_BO_Cols_For_Edit("Available_Customer_Columns_For_Edit", Customer.Cols.AllColumns);
    }

    /// <summary>
    /// Returns the raw Value attribute of the first obj whose Name matches exactly. Unparseable XML
    /// and a missing entry both yield an empty string, so the "; " splits done by callers then
    /// produce no items.
    /// </summary>
    public static string GetSecurityValue(SystemSecurity ss, string name)
    {
      XDocument doc;

      try
      {
        doc = XDocument.Parse(ss.Vals.Advanced_Security);
      }
      catch
      {
        return string.Empty;
      }

      foreach (var obj in doc.Root.Elements("obj"))
      {
        if (obj.Attribute("Name").Value.Equals(name))
        {
          return obj.Attribute("Value").Value;
        }
      }

      return string.Empty;
    }

    /// <summary>
    /// Serializes the workflows named in the order-entry and order-edit permission lists. It
    /// returns null when no security record exists and an empty string when both lists are empty.
    /// </summary>
    public static string Get_Available_Workflows()
    {
      var ss = GetSecurityForPlugin("Access Security");
      if (ss.IsNew)
      {
        return null;
      }

      var orderEntry = new List<string>(GetSecurityValue(ss, "Available_Order_Entry_Workflows").Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries));
      var orderEdit = new List<string>(GetSecurityValue(ss, "Available_Order_Edit_Workflows").Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries));
      // Concat keeps a workflow named in both lists twice. The IN query below matches each
      // workflow row once, so the serialized list holds no duplicates caused by this.
      var localWorkflows = orderEntry.Concat(orderEdit).ToList();
      if (localWorkflows != null && localWorkflows.Any())
      {
        return new Workflow_List(SqlWhere.BuildIn(Workflow.Cols.Workflow_Name, localWorkflows)).Serialize();
      }
      else
      {
        return string.Empty;
      }
    }

    /// <summary>
    /// Follows the same pattern as Get_Available_Workflows for sales document types. It returns
    /// null without a security record and an empty string when neither permission list names a
    /// type.
    /// </summary>
    public static string Get_Available_Doc_Types()
    {
      var ss = GetSecurityForPlugin("Access Security");
      if (ss.IsNew)
      {
        return null;
      }

      var orderEntry = new List<string>(GetSecurityValue(ss, "Available_GP_Only_Order_Entry_Doc_Types").Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries));
      var orderEdit = new List<string>(GetSecurityValue(ss, "Available_GP_Only_Order_Edit_Doc_Types").Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries));
      var localDocTypes = orderEntry.Concat(orderEdit).ToList();
      return localDocTypes.Any() ? new SalesDocType_List(SqlWhere.BuildIn(SalesDocType.Cols.Sales_Doc_Type, localDocTypes)).Serialize() : string.Empty;
    }

    /// <summary>
    /// Returns the allowed batch IDs as an array. The array is empty when the entry is missing or
    /// blank, and null only when there is no security record.
    /// </summary>
    public static string[] Get_Available_Edit_Batches()
    {
      var ss = GetSecurityForPlugin("Access Security");

      return ss.IsNew ? null : GetSecurityValue(ss, "Available_Batch_IDs_For_Document_Edit").Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries);
    }

    public static string Get_Available_Sales_Document_Cols_For_Edit()
    {
      return Get_Available_BO_Cols_For_Edit("Available_Sales_Document_Columns_For_Edit", SalesDocument.Cols.AllColumns);
    }

    /// <summary>
    /// Document Number Selection//
    /// </summary>
    /// <param name="SelectedSalesDocument"></param>
    /// <param name="lastDoc"></param>
    /// <param name="docPrefix"></param>
    public static void GetNewOfflineSalesDocNum(SalesDocument SelectedSalesDocument, string lastDoc, string docPrefix)
    {
      if (SelectedSalesDocument.IsNew)
      {
        //Get available doc num
        var allSOList = new SalesDocument_List();
        allSOList.Load();

        int topNumber = 0;
        if (String.IsNullOrWhiteSpace(lastDoc))
          topNumber = 0;
        else
          topNumber = Convert.ToInt32(lastDoc.Remove(0, docPrefix.Length));

        topNumber++;

        if (allSOList.Count > 0)
        {
          // Contains matches the prefix anywhere in the number. The Remove below always cuts the
          // first docPrefix.Length characters, so a matched number must start with the prefix and
          // end in digits, or the conversion throws.
          allSOList.FindAll(sd => sd.Vals.Sales_Doc_Num.Contains(docPrefix)).ForEach(sd =>
          {
            var num = sd.Vals.Sales_Doc_Num.Remove(0, docPrefix.Length);
            if (Convert.ToInt32(num) > topNumber)
              topNumber = Convert.ToInt32(num);
          });

          topNumber++;
        }
        else
        {
          topNumber++;
        }

        SelectedSalesDocument.Vals.Sales_Doc_Num = string.Format("{0}{1}", docPrefix, topNumber == 0 ? 0 : topNumber);
      }
    }

    /// <summary>
    /// Returns the batches listed in sb's "; "-separated Next_Batch field, limited to sb's
    /// workflow. An empty or blank Next_Batch gives an empty list without querying.
    /// </summary>
    public static SalesBatch_List GetNextBatch(SalesBatch sb)
    {
      var batchStrs = sb.Vals.Next_Batch.Split(new string[] { "; " }, StringSplitOptions.RemoveEmptyEntries);
      var batches = new SalesBatch_List();
      SqlWhere where = null;
      foreach (var batchStr in batchStrs)
      {
        // Each listed batch ID is OR-ed into a single condition. That condition is then AND-ed
        // with the workflow filter.
        if (where == null)
          where = new SqlWhere(SalesBatch.Cols.Sales_Batch, "=", batchStr);
        else
          where.Or(SalesBatch.Cols.Sales_Batch, "=", batchStr);
      }

      if (where != null)
      {
        batches = new SalesBatch_List(new SqlWhere(SalesBatch.Cols.Workflow_Name, "=", sb.Vals.Workflow_Name).And(where));
        return batches;
      }

      return batches;
    }

    /// <summary>
    /// Creates or updates a CRM note from a note ID. Zero means a new note keyed by the next
    /// offline auto-key; any other ID loads that note. The current user is written to both
    /// Created_By and Changed_By, including on an existing note.
    /// </summary>
    public static void Interaction_Save(int noteID, string noteType, string customerNum, string description, string boType)
    {
      CRMNote note;

      if (noteID == 0)
      {
        note = new CRMNote();
        note.Vals.Note_ID = SqlLiteConnector.GetNextOfflineAutoKey();
      }
      else
      {
        note = new CRMNote(noteID);
      }

      note.Vals.Created_By = note.Vals.Changed_By = Utils.GetCurrentUserName();
      // A blank note type falls back to "CRM".
      note.Vals.Note_Type = String.IsNullOrWhiteSpace(noteType) ? "CRM" : noteType;
      // The customer number serves as both the parent ID and the customer number of the note.
      note.Vals.Parent_ID = note.Vals.Customer_Num = customerNum;
      note.Vals.Description = description;
      note.Vals.BOType = boType;

      note.Save();
    }

    /// <summary>
    /// Does the same as Interaction_Save, but the caller supplies both Created_By and Changed_By,
    /// so an edit can keep the note's original creator.
    /// </summary>
    public static void Edit_Interaction_Save(int noteID, string noteType, string customerNum, string description, string boType, string changedBy, string createdBy)
    {
      CRMNote note;

      if (noteID == 0)
      {
        note = new CRMNote();
        note.Vals.Note_ID = SqlLiteConnector.GetNextOfflineAutoKey();
      }
      else
      {
        note = new CRMNote(noteID);
      }

      note.Vals.Created_By = createdBy;
      note.Vals.Changed_By = changedBy;
      note.Vals.Note_Type = String.IsNullOrWhiteSpace(noteType) ? "CRM" : noteType;
      note.Vals.Parent_ID = note.Vals.Customer_Num = customerNum;
      note.Vals.Description = description;
      note.Vals.BOType = boType;

      note.Save();
    }

    /// <summary>
    /// Loads the note by ID, marks it deleted, and persists the deletion with Save. Delete alone
    /// does not write.
    /// </summary>
    public static void DeleteCRMNote(int noteID)
    {
      var note = new CRMNote(noteID);
      note.Delete();
      note.Save();
    }

    /// <summary>
    /// Saves a customer contact with Synced cleared, so the contact counts as not yet synced.
    /// Created_On is stamped only when isNew is true. User-defined field values are written after
    /// the save, keyed by customer number and address code.
    /// </summary>
    public static void Contact_Save(CustomerAddr contact, IEnumerable<UserfieldValueDTO> contactUDFs = null, bool isNew = false)
    {
      contact.Vals.Synced = false;

      if (isNew)
      {
        contact.Vals.Created_On = DateTime.Now;
      }

      contact.Save();

      if (contactUDFs != null)
      {
        OfflineUserfieldController.SaveContactUserFieldValues(contactUDFs, contact.Vals.Customer_Num, contact.Vals.Address_Code);
      }

    }

    /// <summary>
    /// Rebuilds a business object of type BO from its XML, saves it, and returns it serialized
    /// again. The caller therefore receives the object's state after Save, not the XML it passed
    /// in.
    /// </summary>
    public static string BO_Save<BO>(string xml) where BO : BusinessObj, new()
    {
      var bo = new BO();
      bo.Deserialize(xml);
      bo.Save();
      return bo.Serialize();
    }

    public static string Email_Save(string xmlEmail)
    {
      return BO_Save<Email>(xmlEmail);
    }

    public static string Phone_Save(string xmlPhone)
    {
      return BO_Save<Phone>(xmlPhone);
    }

    /// <summary>
    /// Saves an item with Synced cleared. It then writes any user-defined field values under the
    /// item number.
    /// </summary>
    public static void ItemMaster_Save(ItemMaster item, UserfieldValueDTO[] itemUDFs = null)
    {
      item.Vals.Synced = false;
      item.Save();

      if (itemUDFs != null)
      {
        OfflineUserfieldController.SaveItemMasterUserFieldValues(itemUDFs, item.Vals.Item_Number);
      }   
    }

    /// <summary>
    /// The serialized result of BO_Save is discarded here, as it also is in Vendor_Save.
    /// </summary>
    public static void PurchaseOrder_Save(string xmlPurchaseOrder)
    {
      BO_Save<PurchaseOrder>(xmlPurchaseOrder);
    }

    /// <summary>
    /// Persists a sales document with its lines and user-defined field values. The lines are saved
    /// first, then the document totals are recalculated and the header is saved. After that come
    /// the field values, and gross margins are calculated last.
    /// </summary>
    public static void SalesDocument_Save(
      SalesDocument doc,                 /* Document to save. This can be an Estimate, Order, Invoice, or Return.*/
      UserfieldValueDTO[] docUdfs,
      List<List<UserfieldValueDTO>> salesLineUdfs
      )
    {
      // Lines marked deleted or pending deletion are skipped, so only live lines are saved one by
      // one before the header.
      doc.SalesLineItems.ForEach(sli =>
      {
        if (sli.IsDeleted || sli.IsDeletePending)
        {
          return;
        }

        sli.Save();
      });

      // Lines already flagged IsDeleted are taken out of the in-memory collection, so
      // CalcLineItems totals only what remains. ToList copies the matches first, because the
      // collection cannot be changed while it is being enumerated.
      doc.SalesLineItems.Where(sli => sli.IsDeleted).ToList().ForEach(sli =>
      {
        doc.SalesLineItems.Remove(sli);
      });

      // Totals are recomputed from the remaining lines before Synced is cleared and the header
      // saved, so the stored header matches its lines.
      doc.CalcLineItems();
      doc.Vals.Synced = false;
      doc.Save();

      if (docUdfs != null)
      {
        OfflineUserfieldController.SaveGPSalesDocUserFieldValues(docUdfs, doc.Vals.Sales_Doc_Num, doc.Vals.Sales_Doc_Type);
      }

      if (salesLineUdfs != null)
      {
        // The line field values are passed as one array per line and saved against the document's
        // number and type.
        OfflineUserfieldController.SaveGPSalesLineItemUserFieldValuesForDoc(salesLineUdfs.ToArray(), doc.Vals.Sales_Doc_Num, doc.Vals.Sales_Doc_Type);
      }

      // CalcLineItemGrossMargins runs after doc.Save(), and this method does not save again, so
      // whatever it sets stays on the in-memory document only.
      doc.CalcLineItemGrossMargins();
    }

    public static void Vendor_Save(string xmLVendor)
    {
      BO_Save<VendorSearch>(xmLVendor);
    }

    /// <summary>
    /// Saves a customer with Synced cleared, stamping Created_On only for a new customer. It then
    /// writes any user-defined field values under the customer number.
    /// </summary>
    public static void Customer_Save(Customer customer, IEnumerable<UserfieldValueDTO> custUDFs = null, bool isNew = false)
    {
      customer.Vals.Synced = false;

      if (isNew)
      {
        customer.Vals.Created_On = DateTime.Now;
      }

      customer.Save();

      if (custUDFs != null)
      {
        OfflineUserfieldController.SaveCustomerUserFieldValues(custUDFs, customer.Vals.Customer_Num);
      }
    }

    /// <summary>
    /// Document Number Selection//
    /// </summary>
    /// <param name="SelectedSalesDocument"></param>
    public static void GetNewOfflineSalesDocNum(SalesDocument SelectedSalesDocument)
    {
      string pref = string.Empty;
      if (SelectedSalesDocument.Vals.Sales_Doc_Type.Equals("ORDER", StringComparison.InvariantCultureIgnoreCase))
        pref = "order";
      else if (SelectedSalesDocument.Vals.Sales_Doc_Type.Equals("INVOICE", StringComparison.InvariantCultureIgnoreCase))
        pref = "invoice";
      else if (SelectedSalesDocument.Vals.Sales_Doc_Type.Equals("QUOTE", StringComparison.InvariantCultureIgnoreCase))
        pref = "quote";
      else if (SelectedSalesDocument.Vals.Sales_Doc_Type.Equals("RETURN", StringComparison.InvariantCultureIgnoreCase))
        pref = "return";

      string lastDoc = LocalSettingsController.GetString(string.Format("current{0}", pref));
      string docPrefix = LocalSettingsController.GetString(string.Format("{0}prefix", pref));
      GetNewOfflineSalesDocNum(SelectedSalesDocument, lastDoc, docPrefix);
    }

    /// <summary>
    /// Uses the same type-to-key mapping as the overload above, but routes through the private
    /// overload that reads the two settings.
    /// </summary>
    public static void GetNewOfflineGPSalesDocNum(SalesDocument doc)
    {
      string pref = string.Empty;
      if (doc.Vals.Sales_Doc_Type.Equals("ORDER", StringComparison.InvariantCultureIgnoreCase))
        pref = "order";
      else if (doc.Vals.Sales_Doc_Type.Equals("INVOICE", StringComparison.InvariantCultureIgnoreCase))
        pref = "invoice";
      else if (doc.Vals.Sales_Doc_Type.Equals("QUOTE", StringComparison.InvariantCultureIgnoreCase))
        pref = "quote";
      else if (doc.Vals.Sales_Doc_Type.Equals("RETURN", StringComparison.InvariantCultureIgnoreCase))
        pref = "return";

      GetNewOfflineSalesDocNum(doc, pref);
    }

    /// <summary>
    /// Reads the last-issued number and the prefix for the key, for example "currentorder" and
    /// "orderprefix", and runs the numbering.
    /// </summary>
    private static void GetNewOfflineSalesDocNum(SalesDocument doc, string docTypeKey)
    {
      var lastDoc = LocalSettingsController.GetString(string.Format("current{0}", docTypeKey));
      var docPrefix = LocalSettingsController.GetString(string.Format("{0}prefix", docTypeKey));
      GetNewOfflineSalesDocNum(doc, lastDoc, docPrefix);
    }

    /// <summary>
    /// Opportunity Number Selection//
    /// </summary>
    /// <returns></returns>
    public static string GetNewOfflineOpportunityNum()
    {
      var lastOpp = LocalSettingsController.GetString("currentopportunity");
      var oppPrefix = LocalSettingsController.GetString("opportunityprefix");

      //Get available doc num
      var allOppList = new Opportunity_List();
      // The LIKE filter only narrows the load. The StartsWith and TryParse checks below decide
      // which numbers count.
      var where = new SqlWhere(Opportunity.Cols.Opportunity_Number, "LIKE", oppPrefix);
      allOppList.Load(where);

      int topNumber = 0;
      // The setting is used only when it is longer than the prefix. A suffix that is not a whole
      // number leaves topNumber at 0 instead of throwing.
      if (!String.IsNullOrWhiteSpace(lastOpp) && lastOpp.Length > oppPrefix.Length)
      {
        int.TryParse(lastOpp.Remove(0, oppPrefix.Length), out topNumber);
      }

      // Only numbers that start with the prefix and carry a numeric remainder can raise the
      // maximum. Others, such as "OPP-A", are ignored.
      allOppList
        .Where(opp => opp.Vals.Opportunity_Number.StartsWith(oppPrefix) &&
                      opp.Vals.Opportunity_Number.Length > oppPrefix.Length)
        .ToList()
        .ForEach(opp =>
        {
          var num = opp.Vals.Opportunity_Number.Remove(0, oppPrefix.Length);
          int oppNum;
          if (int.TryParse(num, out oppNum) && oppNum > topNumber)
          {
            topNumber = oppNum;
          }
        });
      topNumber++;

      return string.Format("{0}{1}", oppPrefix, topNumber);
    }

    /// <summary>
    /// Fix new lines that can not be displayed by android phones//
    /// </summary>
    /// <param name="txt"></param>
    /// <returns></returns>
    public static String StringToCRLFString(String txt)
    {
      StringBuilder transTxt = new StringBuilder(txt);
      // CRLF must collapse to LF first. Otherwise the LF-to-CR step would turn it into CR CR, and
      // the last step would produce two line breaks.
      transTxt.Replace("\r\n", "\n");
      transTxt.Replace("\n", "\r");
      transTxt.Replace("\r", "\r\n");
      return transTxt.ToString();
    }

    /// <summary>
    /// Builds priced sales lines for the requested items on a copy of the document given as XML,
    /// and returns only the serialized lines. Each line takes values from the document header, the
    /// item master, the item's inventory at the document location, the chosen unit of measure and
    /// the pricing controller, in that order.
    /// </summary>
    public static string GPInitSalesLines(InitSalesLineListArgs args)
    {
      // A missing or blank document XML throws InvalidOperationException, because the lines cannot
      // be priced without the header's customer, location and currency.
      if (String.IsNullOrWhiteSpace(args.SalesDocXML))
      {
        throw new InvalidOperationException();
      }

      var newDoc = new SalesDocument();
      newDoc.Deserialize(args.SalesDocXML);

      // no default lines! have to clear all of them
      newDoc.SalesLineItems.Clear();


      for (int lineDex = 0; lineDex < args.SalesLines.Count(); lineDex++)
      {
        // The line Id is read as a string item number. A non-string Id becomes null here, and the
        // item load then has no number to find.
        string selectedItemNum = args.SalesLines[lineDex].Id as string;
        int qty = args.SalesLines[lineDex].Qty;
        string uom = args.SalesLines[lineDex].UOfM;

        var selectedItem = new ItemMaster();
        selectedItem.Load(selectedItemNum);

        var salesLine = newDoc.SalesLineItems.AddNewChild();
        salesLine.Vals.Is_Non_Inventory = false;
        salesLine.Vals.Quantity = qty;
        salesLine.PopulateWithSalesDocInfo(newDoc);
        salesLine.PopulateWithItemMasterInfo(selectedItem);

        var invByLoc = new InventoryByLoc();
        // Inventory is read for this item at the document's Location_Code, so on-hand figures
        // follow the document's warehouse.
        invByLoc.Load(new SqlWhere(InventoryByLoc.Cols.Item_Number, "=", selectedItem.Vals.Item_Number)
                              .And(InventoryByLoc.Cols.Location, "=", newDoc.Vals.Location_Code));
        salesLine.PopulateWithInventoryByLoc(invByLoc);

        // A unit picked other than the selling unit takes its own base quantity and unit cost, as
        // the line editor does when its unit changes.
        if (!String.IsNullOrWhiteSpace(uom) && uom != salesLine.Vals.Unit_Of_Measure)
        {
          // The base quantity comes from the item's unit schedule. If that lookup fails, the line
          // keeps the selling unit and its cost. Example: a valuation cost of 1.20 per base unit
          // and a case worth 12 base units give a unit cost of 14.40.
          var qtyBaseUofm = OrderEntryUtils.GetQtyBaseUofm(uom, salesLine.Vals.UofM_Schedule);
          if (qtyBaseUofm.Succeeded)
          {
            salesLine.Vals.Unit_Of_Measure = uom;
            salesLine.Vals.Qty_Base_UofM = qtyBaseUofm.Result;
            salesLine.Vals.Unit_Cost = selectedItem.GetValuationMethodCost() * qtyBaseUofm.Result;
          }
        }

        salesLine.DeterminePriceLevelForLine(newDoc);
        salesLine.Vals.Tax_Code = selectedItem.Vals.Tax_Code;

        // Extended cost is rounded to the document's currency decimals. For example, 2.345 times 3
        // with 2 decimals gives 7.04.
        salesLine.Vals.Extended_Cost = Decimal.Round(salesLine.Vals.Unit_Cost * salesLine.Vals.Quantity, newDoc._vals.Currency_Decimals);

        // Pricing runs after cost, unit and price level are settled, since it reads them from the
        // line and the document.
        PricingController.Instance.GetAndApplyPricing(salesLine, newDoc);

        // Line_Num is reset to 0 on each new line, which leaves numbering to whatever later saves
        // or merges these lines.
        salesLine.Vals.Line_Num = 0;
      }

      return newDoc.SalesLineItems.Serialize();
    }

    public static FullLineItemDTO[] GPInitSalesLineItemsWithUDFs(InitSalesLineListArgs args)
    {
      return InitSalesLineItemsWithUDFs(GPInitSalesLines(args));
    }

    /// <summary>
    /// Wraps each serialized line in a FullLineItemDTO. Only serializedLineItem is filled here, and
    /// no field values are attached.
    /// </summary>
    private static FullLineItemDTO[] InitSalesLineItemsWithUDFs(string salesLineItems)
    {
      var fulllineItems = new List<FullLineItemDTO>();
      var sd = new SalesDocument();
      sd.SalesLineItems.Deserialize(salesLineItems);

      foreach (var sli in sd.SalesLineItems)
      {
        var fullLineItem = new FullLineItemDTO();
        fullLineItem.serializedLineItem = sli.Serialize();
        fulllineItems.Add(fullLineItem);
      }

      return fulllineItems.ToArray();
    }

    /// <summary>
    /// Get Item Images//
    /// </summary>
    /// <param name="filter"></param>
    /// <returns></returns>
    public static List<BareItemHolder> GetBareItems(string filter)
    {
      var lBareItems = new List<BareItemHolder>();

      var condition = !string.IsNullOrWhiteSpace(filter) ?
                      SqlWhere.Deserialize(filter) :
                      new SqlWhere(InventoryLookup.Cols.Item_Number, "LIKE", string.Empty);

      var listItems = new InventoryLookup_List();
      listItems.Load(condition);

      listItems.ForEach(item => lBareItems.Add(
        new BareItemHolder() { Item_Num = item.Vals.Item_Number, Item_Description = item.Vals.Description, Item_Id = item.Vals.Item_ID, Item_Image_Exists = true }));

      return lBareItems;
    }

    /// <summary>
    /// Returns the image of the first offline image row whose Master_ID is LIKE the item number, or
    /// null when there is none.
    /// </summary>
    public static byte[] GetOfflineItemImage(string itemNum)
    {
      var where = new SqlWhere(OfflineImages.Cols.Master_ID, "LIKE", itemNum);
      var offlineImages = new OfflineImages_List();
      offlineImages.Load(where);
      return !offlineImages.Any() ? null : offlineImages.First().Vals.Image;
    }

    /// <summary>
    /// Prefers the image stored in the item's user-defined field named by the
    /// Quick_Pick_Display_Image_UDF setting. A missing field, a non-byte value or an empty array
    /// falls back to the item's offline image.
    /// </summary>
    public static byte[] GetOfflineQuickPickItemUDFImage(string itemNum)
    {
      var quickPickImageUDF = PermissionsController.GetSystemSetting<string>("Quick_Pick_Display_Image_UDF", string.Empty);
      var imageUserfieldValue = OfflineUserfieldController.GetItemMasterUserFieldValues(itemNum).FirstOrDefault(udf => udf.FieldName.Equals(quickPickImageUDF));
      if (imageUserfieldValue?.Value is byte[] &&
          ((byte[])imageUserfieldValue.Value).Any())
      {
        return imageUserfieldValue.Value as byte[];
      }

      // Use default image if UDF is not set
      return GetOfflineItemImage(itemNum);
    }

    /// <summary>
    /// Summarises the first catalog found for the customer and document as one section per item
    /// group, each with its line count. It returns an empty array when no catalog matches.
    /// </summary>
    public static CatalogSectionDTO[] GetCatalogHeaderInformation(string customerNum, string docID)
    {
      var where = new SqlWhere(Catalog.Cols.Customer_Num, "=", customerNum);
      where.And(new SqlWhere(Catalog.Cols.Doc_ID, "=", docID));
      var catalogList = new Catalog_List(where);
      if (!catalogList.Any())
      {
        return new CatalogSectionDTO[0];
      }

      var relatedCatalog = catalogList.First();

      var catalogLineItems = new CatalogLineItem_List(new SqlWhere(CatalogLineItem.Cols.Catalog_ID, "=", relatedCatalog.Vals.Catalog_ID));
      // Sorting before GroupBy keeps the sections in item-group order, since GroupBy emits groups
      // in the order they first appear.
      var groupedLineItems = catalogLineItems.OrderBy(i => i.Vals.Item_Group).GroupBy(item => item.Vals.Item_Group, (s, group) => new CatalogSectionDTO
      {
        CatalogID = relatedCatalog.Vals.Catalog_ID,
        CatalogName = relatedCatalog.Vals.Catalog_Name,
        SectionCount = group.Count(),
        SectionName = s
      });

      return groupedLineItems.ToArray();
    }

    /// <summary>
    /// Formats the next offline auto-key as an eight-digit, zero-padded number, for example 42
    /// gives "00000042". Keys longer than eight digits print in full. The key comes from the same
    /// counter that gives other offline records their IDs.
    /// </summary>
    public static string GetNextCustomerNum()
    {
      var nextAutoKey = SqlLiteConnector.GetNextOfflineAutoKey();
      return string.Format("{0:00000000}", nextAutoKey);
    }

    /// <summary>
    /// Returns the document's price level when a price-list row exists for this item, currency,
    /// unit, quantity band and level. Otherwise it returns the item's own price level, or the
    /// document's when the item has none. Example: quantity 5 matches a row with From_Qty 1 and
    /// To_Qty 10.
    /// </summary>
    public static string GetPriceLevelForLineItem(SalesLineItem sli, SalesDocument sd)
    {
      var priceLists = new ItemPriceList_List();
      //Need to check either for a blank or strict equal Currency_ID
      var currencyWhereCondition = new SqlWhere(ItemPriceList.Cols.Currency_ID, "=", sd.Vals.Currency)
                             .Or(ItemPriceList.Cols.Currency_ID, "=", string.Empty);

      priceLists.Load(new SqlWhere(ItemPriceList.Cols.Item_Number, "=", sli.Vals.Item_Number)
                        .And(currencyWhereCondition)
                        .And(ItemPriceList.Cols.UOfM, "=", sli.Vals.Unit_Of_Measure)
                        .And(ItemPriceList.Cols.From_Qty, "<=", sli.Vals.Quantity)
                        .And(ItemPriceList.Cols.To_Qty, ">=", sli.Vals.Quantity)
                        .And(ItemPrice.Cols.Price_Level, "=", sd.Vals.Price_Level));
      var selectedItem = new ItemMaster();
      selectedItem.Load(new SqlWhere(ItemMaster.Cols.Item_Number, "=", sli.Vals.Item_Number));

      //Determine Price Level For this line
      if (priceLists.Any(priceList => priceList.Vals.Price_Level.Equals(sd.Vals.Price_Level, StringComparison.InvariantCultureIgnoreCase)))
      {
        return sd.Vals.Price_Level;
      }

      return !String.IsNullOrWhiteSpace(selectedItem.Vals.Price_Level)
        ? selectedItem.Vals.Price_Level
        : sd.Vals.Price_Level;
    }

    /// <summary>
    /// Get Holds//
    /// </summary>
    /// <param name="SalesDocNum"></param>
    /// <returns></returns>
    public static string GetHoldsForDocNum(string SalesDocNum, string SalesDocType)
    {
      var hold_List = new SalesDocumentHold_List();
      hold_List.Load(new SqlWhere(SalesDocumentHold.Cols.Sales_Doc_Num, "=", SalesDocNum)
                    .And(SalesDocumentHold.Cols.Sales_Doc_Type, "=", SalesDocType)
                    .And(SalesDocumentHold.Cols.Is_Deleted, "<>", true));

      return string.Join(", ", hold_List.Select(hold => hold.Vals.Hold_Code));
    }

    /// <summary>
    /// Uses Currency_Dec from the first company setup row, or 2 when the table is empty.
    /// </summary>
    public static int GetDefaultCurrencyDecNum()
    {
      var defaultCompanySetup = new CompanySetup_List();
      defaultCompanySetup.Load();

      if (defaultCompanySetup.Any())
        return defaultCompanySetup.FirstOrDefault().Vals.Currency_Dec;
      else
        return 2;
    }

    /// <summary>
    /// Expands a group item into one document line per component, in component Seq order, then adds
    /// a closing subtotal line. Quantities are Qty_Per times the group quantity. Each component
    /// line copies the document's ship-to, tax, shipping and salesperson fields, is priced through
    /// the pricing controller, and adds its extended price to the subtotal.
    /// </summary>
    public static void AddGroupItemComponents(SalesDocument sd, decimal qty, string itemNum, string groupItemDesc, decimal lineSeq)
    {
      decimal extGroupAmount = 0;
      int subLineSeq = 1;

      var components = new ItemComponent_List();
      var condition = new SqlWhere(ItemComponent.Cols.Item_Number, "=", itemNum);
      // Ordering by Seq fixes the order in which components become lines, and so the sub-sequence
      // each one receives.
      condition.OrderBy = string.Format("{0} asc", ItemComponent.Cols.Seq);
      components.Load(condition);

      foreach (var component in components)
      {

        var componentItem = new ItemMaster();
        componentItem.Load(component.Vals.Component_Number);

        var newLineGroupItem = sd.SalesLineItems.AddNewChild();
        newLineGroupItem.Vals.Is_Non_Inventory = false;
        newLineGroupItem.Vals.Quantity = component.Vals.Qty_Per * qty;
        newLineGroupItem.Vals.Sales_Doc_Num = sd.Vals.Sales_Doc_Num;
        newLineGroupItem.Vals.Sales_Doc_Type = sd.Vals.Sales_Doc_Type;
        newLineGroupItem.Vals.Source = sd.Vals.Source;
        newLineGroupItem.Vals.Warehouse_Code = sd.Vals.Location_Code;
        newLineGroupItem.Vals.Tax_Schedule = sd.Vals.Tax_Schedule;
        newLineGroupItem.Vals.Shipping_Method = sd.Vals.Shipping_Method;
        newLineGroupItem.Vals.Sales_Person_ID = sd.Vals.Sales_Person_ID;
        newLineGroupItem.Vals.Ship_To_Address_Code = sd.Vals.Ship_To_Addr_Code;
        newLineGroupItem.Vals.Contact_Person = sd.Vals.Ship_To_Contact;
        newLineGroupItem.Vals.Address_Line_1 = sd.Vals.Ship_To_Address_1;
        newLineGroupItem.Vals.Address_Line_2 = sd.Vals.Ship_To_Address_2;
        newLineGroupItem.Vals.Address_Line_3 = sd.Vals.Ship_To_Address_3;
        newLineGroupItem.Vals.City = sd.Vals.Ship_To_City;
        newLineGroupItem.Vals.State = sd.Vals.Ship_To_State;
        newLineGroupItem.Vals.Zip = sd.Vals.Ship_To_Zip;
        newLineGroupItem.Vals.Country = sd.Vals.Ship_To_Country;
        newLineGroupItem.Vals.Phone_1 = sd.Vals.Ship_To_Phone;
        newLineGroupItem.Vals.Base_UofM = componentItem.Vals.Selling_U_of_M;
        newLineGroupItem.Vals.Price_Level = sd.Vals.Price_Level;


        // This check reads the new line's Item_Type before the component's type is assigned a few
        // lines below.
        if (!newLineGroupItem.Vals.Item_Type.Equals("Group"))
        {
          newLineGroupItem.Vals.Item_Description = componentItem.Vals.Item_Description;
        }

        newLineGroupItem.Vals.Item_Number = componentItem.Vals.Item_Number;
        newLineGroupItem.Vals.Curr_Cost = componentItem.Vals.Current_Cost;
        newLineGroupItem.Vals.Unit_Cost = componentItem.Vals.Current_Cost;
        newLineGroupItem.Vals.Unit_Price = componentItem.Vals.List_Price;
        newLineGroupItem.Vals.UofM_Schedule = componentItem.Vals.UofM_Schedule;
        newLineGroupItem.Vals.Item_Type = componentItem.Vals.Item_Type;
        newLineGroupItem.Vals.Item_Tracking = componentItem.Vals.Item_Tracking_Option;

        // UofM handling
        if (!String.IsNullOrWhiteSpace(componentItem.Vals.Selling_U_of_M))
        {
          newLineGroupItem.Vals.Unit_Of_Measure = newLineGroupItem.Vals.Base_UofM = componentItem.Vals.Selling_U_of_M;
        }
        else
        {
          var uom_sched = new UofmSchedule();
          uom_sched.Load(new SqlWhere(UofmSchedule.Cols.UofM_Schedule, "=", newLineGroupItem.Vals.UofM_Schedule));
          newLineGroupItem.Vals.Unit_Of_Measure = newLineGroupItem.Vals.Base_UofM = uom_sched.Vals.Base_UofM;
        }

        PricingController.Instance.GetAndApplyPricing(newLineGroupItem, sd);

        // Extended price is recomputed from the unit price left by pricing times the quantity.
        // Each one adds to the subtotal.
        newLineGroupItem.Vals.Extended_Price = newLineGroupItem.Vals.Unit_Price * newLineGroupItem.Vals.Quantity;

        extGroupAmount += newLineGroupItem.Vals.Extended_Price;

        // Sub-lines sort just after the group line by hundredths. With lineSeq 4 the components
        // get 4.01, 4.02 and so on. Only the first 98 components receive a Seq, which keeps the
        // offset below a whole step.
        if (subLineSeq < 99)
        {
          newLineGroupItem.Vals.Seq = lineSeq + subLineSeq * 0.01M;
          subLineSeq++;
        }

        newLineGroupItem.Vals.Tax_Code = componentItem.Vals.Tax_Code;
      }

      //Add End group subTotal line item
      var newLineGroupSubtotal = sd.SalesLineItems.AddNewChild();
      newLineGroupSubtotal.Vals.Is_Non_Inventory = false;
      newLineGroupSubtotal.Vals.Quantity = 0;
      newLineGroupSubtotal.Vals.Sales_Doc_Num = sd.Vals.Sales_Doc_Num;
      newLineGroupSubtotal.Vals.Sales_Doc_Type = sd.Vals.Sales_Doc_Type;
      newLineGroupSubtotal.Vals.Source = sd.Vals.Source;
      newLineGroupSubtotal.Vals.Warehouse_Code = sd.Vals.Location_Code;
      newLineGroupSubtotal.Vals.Tax_Schedule = sd.Vals.Tax_Schedule;
      newLineGroupSubtotal.Vals.Shipping_Method = sd.Vals.Shipping_Method;
      newLineGroupSubtotal.Vals.Sales_Person_ID = sd.Vals.Sales_Person_ID;
      newLineGroupSubtotal.Vals.Ship_To_Address_Code = sd.Vals.Ship_To_Addr_Code;
      newLineGroupSubtotal.Vals.Contact_Person = sd.Vals.Ship_To_Contact;
      newLineGroupSubtotal.Vals.Address_Line_1 = sd.Vals.Ship_To_Address_1;
      newLineGroupSubtotal.Vals.Address_Line_2 = sd.Vals.Ship_To_Address_2;
      newLineGroupSubtotal.Vals.Address_Line_3 = sd.Vals.Ship_To_Address_3;
      newLineGroupSubtotal.Vals.City = sd.Vals.Ship_To_City;
      newLineGroupSubtotal.Vals.State = sd.Vals.Ship_To_State;
      newLineGroupSubtotal.Vals.Zip = sd.Vals.Ship_To_Zip;
      newLineGroupSubtotal.Vals.Country = sd.Vals.Ship_To_Country;
      newLineGroupSubtotal.Vals.Phone_1 = sd.Vals.Ship_To_Phone;

      newLineGroupSubtotal.Vals.Item_Description = groupItemDesc;
      newLineGroupSubtotal.Vals.Item_Number = "";
      newLineGroupSubtotal.Vals.Item_ID = -1;
      newLineGroupSubtotal.Vals.Item_Type = "Group-Subtotal";
      newLineGroupSubtotal.Vals.Unit_Price = 0;
      // The subtotal takes the next hundredth only when fewer than 98 components were placed.
      if (subLineSeq < 99)
      {
        newLineGroupSubtotal.Vals.Seq = lineSeq + subLineSeq * 0.01M;
      }
      newLineGroupSubtotal.Vals.Extended_Price = extGroupAmount;
    }

    #endregion

    #region Customer BO///

    public static string Get_Available_Interaction_Cols_For_Edit()
    {
      return Get_Available_BO_Cols_For_Edit("Available_Interaction_Columns_For_Edit", Interaction.Cols.AllColumns);
    }

    #endregion

    #region Start CRM BO///

    public static string Get_Available_Prospect_Cols_For_Edit()
    {
      return Get_Available_BO_Cols_For_Edit("Available_Prospect_Columns_For_Edit", Prospect.Cols.AllColumns);
    }

    public static string Get_Available_CRM_Contact_Cols_For_Edit()
    {
      return Get_Available_BO_Cols_For_Edit("Available_CRM_Contact_Columns_For_Edit", CRMContact.Cols.AllColumns);
    }

    /// <summary>
    /// Saves a prospect after stamping the updated date and user and clearing Synced. A new
    /// prospect also gets the next offline auto-key as Prospect_ID, plus the created date and user.
    /// Field values are written after the save, under that ID.
    /// </summary>
    public static void Prospect_Save(Prospect prospect, IEnumerable<UserfieldValueDTO> prosUDFs = null, bool isNew = false)
    {
      var now = DateTime.Now;
      prospect.Vals.Updated_On = now;
      prospect.Vals.Updated_By = Utils.CachedUserName;
      prospect.Vals.Synced = false;

      if (isNew)
      {
        prospect.Vals.Prospect_ID = SqlLiteConnector.GetNextOfflineAutoKey();
        prospect.Vals.Created_On = now;
        prospect.Vals.Created_By = Utils.CachedUserName;
      }

      prospect.Save();

      if (prosUDFs != null)
      {
        OfflineUserfieldController.SaveProspectUserFieldValues(prosUDFs, prospect.Vals.Prospect_ID);
      }
    }

    /// <summary>
    /// Saves a prospect and its contact so that each can point at the other. The prospect is saved
    /// first to settle its ID, then the contact takes that ID. After the contact's own save, the
    /// prospect is saved again with the contact as primary bill-to and ship-to. Reordering these
    /// steps would link to an ID that is not yet assigned.
    /// </summary>
    public static void Prospect_SaveWithContact(Prospect prospect, CRMContact contact, bool isProspectNew = false, bool isContactNew = false)
    {
      Prospect_Save(prospect, null, isProspectNew);
      contact.Vals.Prospect_ID = prospect.Vals.Prospect_ID;

      CRMContact_Save(contact, null, isContactNew);

      prospect.Vals.Primary_Bill_To = contact.Vals.Contact_ID.ToString();
      prospect.Vals.Primary_Ship_To = contact.Vals.Contact_ID.ToString();
      prospect.Save();

      // These in-memory references are set after the last save and are not persisted by this
      // method.
      prospect.BillToContact = contact;
      prospect.ShipToContact = contact;
    }

    /// <summary>
    /// Saves a CRM contact with update stamps and Synced cleared. A new contact gets its ID from
    /// the offline auto-key first, so the field values, written here before contact.Save(), are
    /// keyed under the final ID.
    /// </summary>
    public static void CRMContact_Save(CRMContact contact, IEnumerable<UserfieldValueDTO> contactUDFs = null, bool isNew = false)
    {
      var now = DateTime.Now;
      contact.Vals.Updated_On = now;
      contact.Vals.Updated_By = Utils.CachedUserName;
      contact.Vals.Synced = false;

      if (isNew)
      {
        contact.Vals.Contact_ID = SqlLiteConnector.GetNextOfflineAutoKey();
        contact.Vals.Created_On = now;
        contact.Vals.Created_By = Utils.CachedUserName;
      }

      if (contactUDFs != null)
      {
        OfflineUserfieldController.SaveCRMContactUserFieldValues(contactUDFs, contact.Vals.Contact_ID);
      }

      contact.Save();
    }

    #endregion

    #region Opportunity BO///

    /// <summary>
    /// Saves an opportunity and its lines, then its field values, then optional links to a prospect
    /// and to a customer. A new opportunity gets an offline auto-key ID and creation stamps. When
    /// its number is blank, it also gets a number from GetNewOfflineOpportunityNum.
    /// </summary>
    public static void Opportunity_Save(Opportunity opp,
                                        IEnumerable<IEnumerable<UserfieldValueDTO>> lineItemUDFs = null,
                                        IEnumerable<UserfieldValueDTO> opportunityUDFs = null,
                                        int? prospectIdToLink = null,
                                        string customerNumToLink = null,
                                        bool isNew = false)
    {
      var now = DateTime.Now;
      opp.Vals.Updated_On = now;
      opp.Vals.Updated_By = Utils.CachedUserName;
      opp.Vals.Synced = false;

      if (isNew)
      {
        opp.Vals.Opportunity_ID = SqlLiteConnector.GetNextOfflineAutoKey();
        opp.Vals.Created_On = now;
        opp.Vals.Created_By = Utils.CachedUserName;

        if (String.IsNullOrWhiteSpace(opp.Vals.Opportunity_Number))
        {
          opp.Vals.Opportunity_Number = GetNewOfflineOpportunityNum();
        }
      }

      opp.Save();
      // The header is saved before the lines. New lines take their own offline auto-key before
      // saving, and deleted lines are saved too, so their deletion is written.
      opp.OpportunityLineItems.ForEach(oli =>
      {
        if (oli.IsNew)
          oli.Vals.Opportunity_Line_ID = SqlLiteConnector.GetNextOfflineAutoKey();
        oli.Save();
      });

      // After saving, lines flagged Deleted are dropped from the in-memory collection. ToList
      // copies them first so the collection can be changed safely.
      opp.OpportunityLineItems.Where(oli => oli.Deleted).ToList().ForEach(oli =>
      {
        opp.OpportunityLineItems.Remove(oli);
      });

      if (opportunityUDFs != null)
      {
        OfflineUserfieldController.SaveOpportunityUserFieldValues(opportunityUDFs, opp.Vals.Opportunity_ID);
      }
      if (lineItemUDFs != null)
      {
        OfflineUserfieldController.SaveOpportunityLineItemUserFieldValuesForOpp(lineItemUDFs, opp.Vals.Opportunity_ID);
      }

      // A prospect link is written only for a non-null, non-zero prospect ID. Each call adds a new
      // link row, so repeated calls with the same ID add more links.
      if (prospectIdToLink != null && prospectIdToLink != 0)
      {
        var oppProspectLink = new OpportunityProspectLink();
        oppProspectLink.Vals.Prospect_ID = prospectIdToLink.Value;
        oppProspectLink.Vals.Opportunity_ID = opp.Vals.Opportunity_ID;
        oppProspectLink.Save();
      }

      if (!string.IsNullOrWhiteSpace(customerNumToLink))
      {
        var oppCustLink = new OpportunityCustomerLink();
        oppCustLink.Vals.Customer_Num = customerNumToLink;
        oppCustLink.Vals.Opportunity_ID = opp.Vals.Opportunity_ID;
        oppCustLink.Save();
      }
    }

    #endregion

    #region Interaction BO///

    /// <summary>
    /// Saves an interaction after UpdateDatesAndUsers stamps it with the cached user. A new
    /// interaction gets the next offline auto-key as its ID. Field values are written after the
    /// save, keyed by that ID.
    /// </summary>
    public static void Interaction_SaveWithUDFs(Interaction interaction, IEnumerable<UserfieldValueDTO> interactionUDFs = null, bool isNew = false)
    {
      interaction.UpdateDatesAndUsers(isNew, Utils.CachedUserName);

      if (isNew)
      {
        interaction.Vals.Interaction_ID = SqlLiteConnector.GetNextOfflineAutoKey();
      }

      interaction.Vals.Synced = false;
      interaction.Save();

      if (interactionUDFs != null)
      {
        OfflineUserfieldController.SaveInteractionUserFieldValues(interactionUDFs, interaction.Vals.Interaction_ID);
      }
    }

    /// <summary>
    /// Saves the interaction as new, then links it to the customer. The link must come second
    /// because it needs the Interaction_ID assigned by the save, and the same holds for the other
    /// Create*Interaction methods. Since isNew is forced, the interaction always gets a fresh ID
    /// and no field values.
    /// </summary>
    public static void CreateCustomerInteraction(Interaction interaction, string customerNum)
    {
      Interaction_SaveWithUDFs(interaction, isNew: true);

      var link = new CustomerInteractionLink();
      link.Vals.Interaction_ID = interaction.Vals.Interaction_ID;
      link.Vals.Customer_Num = customerNum;
      link.Save();
    }

    public static void CreateSalesDocumentInteraction(Interaction interaction, string salesDocType, string salesDocNum)
    {
      Interaction_SaveWithUDFs(interaction, isNew: true);

      var link = new SalesDocumentInteractionLink();
      link.Vals.Interaction_ID = interaction.Vals.Interaction_ID;
      link.Vals.Sales_Doc_Type = salesDocType;
      link.Vals.Sales_Doc_Num = salesDocNum;
      link.Save();
    }

    public static void CreateProspectInteraction(Interaction interaction, int prospectId)
    {
      Interaction_SaveWithUDFs(interaction, isNew: true);

      var link = new ProspectInteractionLink();
      link.Vals.Interaction_ID = interaction.Vals.Interaction_ID;
      link.Vals.Prospect_ID = prospectId;
      link.Save();
    }

    public static void CreateCRMContactInteraction(Interaction interaction, int contactId)
    {
      Interaction_SaveWithUDFs(interaction, isNew: true);

      var link = new CRMContactInteractionLink();
      link.Vals.Interaction_ID = interaction.Vals.Interaction_ID;
      link.Vals.Contact_ID = contactId;
      link.Save();
    }

    public static void CreateOpportunityInteraction(Interaction interaction, int opportunityId)
    {
      Interaction_SaveWithUDFs(interaction, isNew: true);

      var link = new OpportunityInteractionLink();
      link.Vals.Interaction_ID = interaction.Vals.Interaction_ID;
      link.Vals.Opportunity_ID = opportunityId;
      link.Save();
    }

    /// <summary>
    /// Deletes an interaction by ID and removes its links from all five link tables. Only the key
    /// is set and the object is marked unchanged, so the delete works from the ID alone without
    /// loading the row first.
    /// </summary>
    public static void DeleteInteraction(int interactionId)
    {
      var interaction = new Interaction();
      interaction.Vals.Interaction_ID = interactionId;
      interaction.SetUnchanged();
      interaction.Delete();
      interaction.Save();

      var where = new SqlWhere(Interaction.Cols.Interaction_ID, "=", interactionId);
      // The same Interaction_ID filter is applied to each link list in turn. Each list is loaded,
      // all its rows are marked deleted, and the deletions are saved.
      var linkList = new List<IBusinessObjList>
      {
        new CustomerInteractionLink_List(),
        new SalesDocumentInteractionLink_List(),
        new ProspectInteractionLink_List(),
        new CRMContactInteractionLink_List(),
        new OpportunityInteractionLink_List()
      };

      foreach (var link in linkList)
      {
        link.Load(where);
        link.DeleteAll();
        link.Save();
      }
    }

    #endregion

    #region Inactive Items BO///

    /// <summary>
    /// Returns the item numbers among the lines that the item master marks Inactive, using one IN
    /// query over all the lines' item numbers.
    /// </summary>
    private static List<String> GetInactiveItems(List<SalesLineItem> salesLineItemList)
    {
      var selectedItemsFromDatabase = new ItemMaster_List(SqlWhere.BuildIn(ItemMaster.Cols.Item_Number, salesLineItemList.Select(sli => sli.Vals.Item_Number))
        .And(ItemMaster.Cols.Inactive, "=", true));
      return selectedItemsFromDatabase.Select(item => item.Vals.Item_Number).ToList();
    }

    /// <summary>
    /// Returns a message listing the inactive items on the document's non-deleted lines, one per
    /// line after the heading. It returns an empty string when there are none, when the document
    /// has no lines, or when it is a return.
    /// </summary>
    public static string CheckForInactiveItems(SalesDocument salesDocument)
    {
      if (salesDocument.SalesLineItems.Any() &&
          (!salesDocument.IsReturn))
      {
        var inactiveItemNums = GetInactiveItems(salesDocument.GetNonDeletedLines());
        if (inactiveItemNums.Any())
        {
          var message = ResourceStrings.TheFollowingItemsAreInactive + "\n";
          inactiveItemNums.ForEach(item => { message = message + item + "\n"; });
          return message;
        }
      }

      return string.Empty;
    }

    /// <summary>
    /// Does the same as the sales-line overload, for opportunity lines.
    /// </summary>
    private static List<String> GetInactiveItems(List<OpportunityLineItem> lineItemList)
    {
      var selectedItemsFromDatabase = new ItemMaster_List(SqlWhere.BuildIn(ItemMaster.Cols.Item_Number, lineItemList.Select(oli => oli.Vals.Item_Number))
        .And(ItemMaster.Cols.Inactive, "=", true));
      return selectedItemsFromDatabase.Select(item => item.Vals.Item_Number).ToList();
    }

    /// <summary>
    /// Reports inactive items on the opportunity's non-deleted lines as a failure result whose
    /// message lists them. It succeeds with a null message when there are none or when the
    /// opportunity has no lines.
    /// </summary>
    public static OperationResult CheckForInactiveItems(Opportunity opp)
    {
      if (opp.OpportunityLineItems.Any())
      {
        var inactiveItemNums = GetInactiveItems(opp.GetNonDeletedLines());
        if (inactiveItemNums.Any())
        {
          var message = ResourceMessages.TheFollowingItemsAreInactive + Environment.NewLine;
          inactiveItemNums.ForEach(item => { message = message + item + Environment.NewLine; });
          return OperationResult.GetFailureResult(message);
        }
      }

      return OperationResult.GetSuccessResult(null);
    }

    #endregion


    #region Dispatch BO///

    /// <summary>
    /// Saves a route stop from XML, then saves the driver (userType 1) or the vehicle (userType 2)
    /// from xmlUser. It copies the stop's status onto the matching schedule row for the same
    /// dispatch and stop. Any other userType saves only the stop. Linked documents are forwarded
    /// only when the check-in or check-out setting for this action is on.
    /// </summary>
    public static OperationResult UpdateDispatchRouteStop(
      string xmlRouteStop,
      string xmlUser,
      int userType,
      bool isCheckIn,
      bool isCheckOut)
    {
      var stop = new DispatchRouteStop();
      stop.Deserialize(xmlRouteStop);

      stop.Save();

      switch (userType)
      {
        case 1:
          BO_Save<DispatchDriver>(xmlUser);

          var driverSched = new DispatchDriverSchedule();
          driverSched.Load(
            new SqlWhere(DispatchDriverSchedule.Cols.Dispatch_ID, "=", stop.Vals.Dispatch_ID)
            .And(new SqlWhere(DispatchDriverSchedule.Cols.Stop_ID, "=", stop.Vals.Stop_ID)));
          driverSched.Vals.Status = stop.Vals.Status;
          driverSched.Save();
          break;

        case 2:
          BO_Save<DispatchVehicle>(xmlUser);

          var vehicleSched = new DispatchVehicleSchedule();
          vehicleSched.Load(
            new SqlWhere(DispatchVehicleSchedule.Cols.Dispatch_ID, "=", stop.Vals.Dispatch_ID)
            .And(new SqlWhere(DispatchVehicleSchedule.Cols.Stop_ID, "=", stop.Vals.Stop_ID)));
          vehicleSched.Vals.Status = stop.Vals.Status;
          vehicleSched.Save();
          break;
      }

      if ((isCheckIn && PermissionsController.GetSystemSetting<bool>("Forward_Linked_Docs_On_Route_Stop_Checkin", false)) ||
          (isCheckOut && PermissionsController.GetSystemSetting<bool>("Forward_Linked_Docs_On_Route_Stop_Checkout", false)))
      {
        var forwardError = ForwardDispatchRouteStopLinkedDocuments(stop.Vals.Stop_ID);
        // Succeeded is set to true on the forwarding result, so the caller sees success. The
        // message, including any failure text collected while forwarding, still travels in the
        // result.
        forwardError.Succeeded = true;
        return forwardError;
      }

      return OperationResult.GetSuccessResult(null);
    }

    public static DispatchSalesDocLink_List GetDispatchRouteStopLinkedSalesDocs(int stopID)
    {
      return new DispatchSalesDocLink_List(new SqlWhere(DispatchSalesDocLink.Cols.Stop_ID, "=", stopID));
    }

    public static List<string> GetDispatchRouteStopLinkedSalesDocNums(int stopID)
    {
      return GetDispatchRouteStopLinkedSalesDocs(stopID).Select(link => link.Vals.Sales_Doc_Num).ToList();
    }

    /// <summary>
    /// Queues each sales document linked to the stop for forwarding and gathers one error line per
    /// document that fails to load or to queue. It returns success with a null message when the
    /// stop has no links.
    /// </summary>
    public static OperationResult ForwardDispatchRouteStopLinkedDocuments(int stopID)
    {
      var links = GetDispatchRouteStopLinkedSalesDocs(stopID);
      if (links.Count == 0)
      {
        return OperationResult.GetSuccessResult(null);
      }

      var errorMessage = new StringBuilder();

      foreach (var link in links)
      {
        var where = new SqlWhere(SalesDocument.Cols.Sales_Doc_Num, "=", link.Vals.Sales_Doc_Num)
          .And(SalesDocument.Cols.Sales_Doc_Type, "=", link.Vals.Sales_Doc_Type);
        var sd = new SalesDocument();
        // A failed load adds an error line, and forwarding is still attempted on the same object.
        if (!sd.Load(where))
        {
          errorMessage.AppendLine(link.Vals.Sales_Doc_Num + ": " + ResourceMessages.CannotLoadSalesDocument);
        }

        var communicationResult = DocumentForwardingController.QueueDocumentForward(sd, false, true);
        if (!communicationResult.Succeeded)
        {
          errorMessage.AppendLine(link.Vals.Sales_Doc_Num + ": " + communicationResult.Message);
        }
      }

      // Any error line turns the whole result into a failure headed by the general message, with
      // each document's reason below. Otherwise the success message states that forwarding is
      // attempted on sync.
      if (errorMessage.Length > 0)
      {
        return OperationResult.GetFailureResult(string.Format("{0}:{1}{2}", ResourceMessages.OneOrMoreDocumentsFailedToForward, Environment.NewLine, errorMessage));
      }

      return OperationResult.GetSuccessResult(ResourceMessages.DocumentWillAttemptToForwardOnSync);
    }

    #endregion

    /// <summary>
    /// Serializes the extended user record for the user name whether or not a row was found.
    /// </summary>
    public static string GetSystemUserExtended(string userName)
    {
      var sue = new SystemUserExtended();
      sue.Load(new SqlWhere(SystemUserExtended.Cols.User_Name, "=", userName));

      return sue.Serialize();
    }

    /// <summary>
    /// Returns the customer's field values whose field names are defined for both customers and
    /// sales documents. The two definition sets are matched by UserfieldComparer. The result is
    /// deferred, so it is filtered when the caller enumerates it. The five methods below follow the
    /// same pattern for other pairs of object types.
    /// </summary>
    public static IEnumerable<UserfieldValueDTO> GetSalesDocumentSharedCustomerUserFieldValues(string customerNum)
    {
      var custFieldsCol = OfflineUserfieldController.GetCustomerUserFields();
      var salesDocFieldsCol = OfflineUserfieldController.GetSalesDocumentUserFields();
      var sharedFieldNames = custFieldsCol.Intersect(salesDocFieldsCol, new UserfieldComparer()).Select(field => field.FieldName);

      var custUdfValues = OfflineUserfieldController.GetCustomerUserFieldValues(customerNum);
      var sharedUdfValues = custUdfValues.Where(udfValue => sharedFieldNames.Contains(udfValue.FieldName));

      return sharedUdfValues;
    }

    public static IEnumerable<UserfieldValueDTO> GetSalesDocumentSharedContactUserFieldValues(string customerNum, string addrCode)
    {
      var contFieldsCol = OfflineUserfieldController.GetContactUserFields();
      var salesDocFieldsCol = OfflineUserfieldController.GetSalesDocumentUserFields();
      var sharedFieldNames = contFieldsCol.Intersect(salesDocFieldsCol, new UserfieldComparer()).Select(field => field.FieldName);

      var contUdfValues = OfflineUserfieldController.GetGPContactUserFieldValues(customerNum, addrCode);
      var sharedUdfValues = contUdfValues.Where(udfValue => sharedFieldNames.Contains(udfValue.FieldName));

      return sharedUdfValues;
    }

    public static IEnumerable<UserfieldValueDTO> GetSalesLineItemSharedItemMasterUserFieldValues(string itemNum)
    {
      var itemFieldsCol = OfflineUserfieldController.GetItemMasterUserFields();
      var sliFieldsCol = OfflineUserfieldController.GetSalesLineItemUserFields();
      var sharedFieldNames = itemFieldsCol.Intersect(sliFieldsCol, new UserfieldComparer()).Select(field => field.FieldName);

      var itemUdfValues = OfflineUserfieldController.GetItemMasterUserFieldValues(itemNum);
      var sharedUdfValues = itemUdfValues.Where(udfValue => sharedFieldNames.Contains(udfValue.FieldName));

      return sharedUdfValues;
    }

    /// <summary>
    /// Returns one entry per requested item number, holding its values for fields shared by the
    /// item master and sales lines. Items with no shared values still get an entry with an empty
    /// array, and a repeated item number produces a repeated entry.
    /// </summary>
    public static IEnumerable<ItemUserfieldValueDTO> GetSalesLineItemsSharedItemMasterUserFieldValues(List<string> itemNums)
    {
      var itemFieldsCol = OfflineUserfieldController.GetItemMasterUserFields();
      var sliFieldsCol = OfflineUserfieldController.GetSalesLineItemUserFields();
      var sharedFieldNames = itemFieldsCol.Intersect(sliFieldsCol, new UserfieldComparer()).Select(field => field.FieldName);

      var itemUdfValues = new List<ItemUserfieldValueDTO>();

      foreach (var line in itemNums)
      {
        var itemUdfValue = OfflineUserfieldController.GetItemMasterUserFieldValues(line);
        // ToArray below forces the filter now, so each entry holds a fixed array instead of a
        // deferred query.
        itemUdfValue = itemUdfValue.Where(udfValue => sharedFieldNames.Contains(udfValue.FieldName));

        var temp = new ItemUserfieldValueDTO();
        temp.ItemNumber       = line;
        temp.UserFieldValues  = itemUdfValue.ToArray();

        itemUdfValues.Add(temp);
      }

      return itemUdfValues;
    }

    public static IEnumerable<UserfieldValueDTO> GetCustomerSharedProspectUserFieldValues(int prospectID)
    {
      var proFieldsCol = OfflineUserfieldController.GetProspectUserFields();
      var cusFieldsCol = OfflineUserfieldController.GetCustomerUserFields();
      var sharedFieldNames = proFieldsCol.Intersect(cusFieldsCol, new UserfieldComparer()).Select(field => field.FieldName);

      var proUdfValues = OfflineUserfieldController.GetProspectUserFieldValues(prospectID);
      var sharedUdfValues = proUdfValues.Where(udfValue => sharedFieldNames.Contains(udfValue.FieldName));

      return sharedUdfValues;
    }

    public static IEnumerable<UserfieldValueDTO> GetContactSharedCRMContactUserFieldValues(int contactID)
    {
      var cCFieldsCol = OfflineUserfieldController.GetCRMContactUserFields();
      var cusFieldsCol = OfflineUserfieldController.GetContactUserFields();
      var sharedFieldNames = cCFieldsCol.Intersect(cusFieldsCol, new UserfieldComparer()).Select(field => field.FieldName);

      var cCUdfValues = OfflineUserfieldController.GetCRMContactUserFieldValues(contactID);
      var sharedUdfValues = cCUdfValues.Where(udfValue => sharedFieldNames.Contains(udfValue.FieldName));

      return sharedUdfValues;
    }

    public static IEnumerable<UserfieldValueDTO> GetOpportunityLineItemSharedItemMasterUserFieldValues(string itemNum)
    {
      var itemFieldsCol = OfflineUserfieldController.GetItemMasterUserFields();
      var oliFieldsCol = OfflineUserfieldController.GetOpportunityLineItemUserFields();
      var sharedFieldNames = itemFieldsCol.Intersect(oliFieldsCol, new UserfieldComparer()).Select(field => field.FieldName);

      var itemUdfValues = OfflineUserfieldController.GetItemMasterUserFieldValues(itemNum);
      var sharedUdfValues = itemUdfValues.Where(udfValue => sharedFieldNames.Contains(udfValue.FieldName));

      return sharedUdfValues;
    }

    /// <summary>
    /// Copies the values of shared fields from the customer and then from the ship-to contact onto
    /// a new sales document, keyed by its number and type. A field shared by both sources is
    /// written from the contact second. Empty sets are skipped so that nothing is saved for them.
    /// </summary>
    public static void RolldownUserFieldValuesForNewSalesDocument(SalesDocument doc)
    {
      var custUdfValues = GetSalesDocumentSharedCustomerUserFieldValues(doc.Vals.Customer_Num).ToArray();
      if (custUdfValues.Length != 0)
      {
        OfflineUserfieldController.SaveGPSalesDocUserFieldValues(custUdfValues, doc.Vals.Sales_Doc_Num, doc.Vals.Sales_Doc_Type);
      }

      var contUdfValues = GetSalesDocumentSharedContactUserFieldValues(doc.Vals.Customer_Num, doc.Vals.Ship_To_Addr_Code).ToArray();
      if (contUdfValues.Length != 0)
      {
        OfflineUserfieldController.SaveGPSalesDocUserFieldValues(contUdfValues, doc.Vals.Sales_Doc_Num, doc.Vals.Sales_Doc_Type);
      }
    }
  }
}
