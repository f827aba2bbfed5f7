/*
 * Syncs locally changed sales documents with the online service on top of the generic BOSyncHelper
 * flow. It registers the record types that link to a sales document, so SyncController can order
 * the sync and carry key changes across: customer addresses, customers, queued forwards and queued
 * transfers. Server copies are looked up by document number. A secondary lookup is limited to
 * History and Void sources. Documents are saved together with their line items through
 * SalesDocumentSaveHelper. When the base sync renumbers a document, line items and registered
 * references are moved from the old number to the new one.
 */
namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers;

using System;
using System.Collections.Generic;
using System.Linq;

using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using Utils = MiveNia.Core.Misc.Utils;

public class SalesDocumentSyncHelper : BOSyncHelper<SalesDocument, SalesDocument_List>
{
    /// <summary>
    /// Each entry pairs a source type with the type that references it. The first two say a sales
    /// document references a customer address by Customer_Num plus the bill-to or ship-to code.
    /// Only the address code is rewritten when that key changes, and the controller syncs sources
    /// before their referencing types.
    /// </summary>
    public override void SetupSyncRelationships()
    {
        SyncController.BORelationships.Add(new SyncRelationship(typeof(CustomerAddr),
            typeof(SalesDocument), typeof(SalesDocument_List), new List<SyncColumnRelationship>()
            {
                new SyncColumnRelationship(CustomerAddr.Cols.Customer_Num, SalesDocument.Cols.Customer_Num),
                new SyncColumnRelationship(CustomerAddr.Cols.Address_Code, SalesDocument.Cols.Bill_To_Addr_Code, isUpdateColumn: true)
            }
        ));
        SyncController.BORelationships.Add(new SyncRelationship(typeof(CustomerAddr),
            typeof(SalesDocument), typeof(SalesDocument_List), new List<SyncColumnRelationship>()
            {
                new SyncColumnRelationship(CustomerAddr.Cols.Customer_Num, SalesDocument.Cols.Customer_Num),
                new SyncColumnRelationship(CustomerAddr.Cols.Address_Code, SalesDocument.Cols.Ship_To_Addr_Code, isUpdateColumn: true)
            }
        ));
        SyncController.BORelationships.Add(new SyncRelationship(typeof(SalesDocument),
            typeof(QueuedForward), typeof(QueuedForward_List), new List<SyncColumnRelationship>()
            {
                new SyncColumnRelationship(SalesDocument.Cols.Sales_Doc_Num, QueuedForward.Cols.Sales_Doc_Num, isUpdateColumn: true)
            }
        ));
        SyncController.BORelationships.Add(new SyncRelationship(typeof(Customer),
            typeof(SalesDocument), typeof(SalesDocument_List), new List<SyncColumnRelationship>()
            {
                new SyncColumnRelationship(Customer.Cols.Customer_Num, SalesDocument.Cols.Customer_Num, isUpdateColumn: true)
            }
        ));
        // Sales_Doc_Type is matched but not rewritten, so only transfers with the same number and
        // type follow a renumbered document.
        SyncController.BORelationships.Add(new SyncRelationship(typeof(SalesDocument),
            typeof(QueuedSalesDocumentTransfer), typeof(QueuedSalesDocumentTransfer_List), new List<SyncColumnRelationship>()
            {
                new SyncColumnRelationship(SalesDocument.Cols.Sales_Doc_Num, QueuedForward.Cols.Sales_Doc_Num, isUpdateColumn: true),
                new SyncColumnRelationship(SalesDocument.Cols.Sales_Doc_Type, QueuedForward.Cols.Sales_Doc_Type)
            }
        ));
    }

    public override ViewTarget ForwardTarget
    {
        get { return ViewTarget.SalesDocument; }
    }

    public override bool HasSecondaryLookup { get { return true; } }

    public override DataFetcher DataFetcherMethod
    {
        get
        {
            return MobileService.SVC.GetSalesDocumentList;
        }
    }

    public override string ConflictableKeyColumnName
    {
        get
        {
            // The document number is the key that can clash with a server record.
            return SalesDocument.Cols.Sales_Doc_Num.Name; // Doc Num
        }
    }

    public override string NonConflictableKeyColumnName
    {
        // Null makes both lookups below filter on the document number alone.
        get { return null; }
    }

    public override List<string> UncheckedColumns
    {
        get
        {
            // Doc_ID is added to whatever the base leaves unchecked; if the base gives null, a
            // list holding only Doc_ID is returned.
            if (base.UncheckedColumns == null)
                return new List<string> { SalesDocument.Cols.Doc_ID.Name };

            var columns = base.UncheckedColumns;
            columns.Add(SalesDocument.Cols.Doc_ID.Name);
            return columns;
        }
    }

    /// <summary>
    /// The base sync can renumber the document, so the old document number is captured first and
    /// links are moved from it to the new one afterwards.
    /// </summary>
    protected override bool FullSyncIndividualBO(SalesDocument localModdedBO,
        IEnumerable<UserfieldValueDTO> ufvs, DateTime lastSuccessfulSyncTime, bool makeKeyConflictBO = true)
    {
        // Read before the base call, because that call may assign a new number; if the number is
        // unchanged, UpdateLinks gets the same old and new key.
        var oldPrimaryKeyVal = localModdedBO.Vals.Sales_Doc_Num;
        var toReturn = base.FullSyncIndividualBO(localModdedBO, ufvs, lastSuccessfulSyncTime, makeKeyConflictBO);
        UpdateLinks(oldPrimaryKeyVal, localModdedBO.Vals.Sales_Doc_Num);
        return toReturn;
    }

    public override void DeleteIndividualBO(SalesDocument localModdedBO, DateTime lastSyncAttemptTime)
    {
        // Line items are matched on number, type and source together, so lines of another document
        // sharing the number are left alone.
        var salesLIs = new SalesLineItem_List(new SqlWhere(SalesLineItem.Cols.Sales_Doc_Num, "=", localModdedBO.Vals.Sales_Doc_Num)
            .And(SalesLineItem.Cols.Sales_Doc_Type, "=", localModdedBO.Vals.Sales_Doc_Type).And(SalesLineItem.Cols.Source, "=", localModdedBO.Vals.Source));
        foreach (var sli in salesLIs)
        {
            sli.Delete();
            sli.Save();
        }

        localModdedBO.Delete();
        // The document is removed only after all of its lines have been deleted and saved.
        localModdedBO.SaveLocal();
    }
    
    protected override DataPuller<SalesDocument, SalesDocument_List> InitSecondaryDPForSync(SalesDocument localModdedBO)
    {
        var secondaryLookupDP = new DataPuller<SalesDocument, SalesDocument_List>();
        secondaryLookupDP.SetDataFetcher(DataFetcherMethod);

        try
        {
            // The service is reached only while App.IsOffline is false. If the fetch throws, the
            // flag is set back to true before null is returned.
            App.IsOffline = false;
            var where = new SqlWhere(localModdedBO.BusinessCols[ConflictableKeyColumnName], "=", localModdedBO[ConflictableKeyColumnName]);
            if (NonConflictableKeyColumnName != null)
                where.And(localModdedBO.BusinessCols[NonConflictableKeyColumnName], "=", localModdedBO[NonConflictableKeyColumnName]);
            where.And(new SqlWhere(SalesDocument.Cols.Source, "=", "History").Or(
                new SqlWhere(SalesDocument.Cols.Source, "=", "Void")));
            secondaryLookupDP.Init(where.Serialize(), null, 0);
            secondaryLookupDP.RefreshData();
            App.IsOffline = true;

            return secondaryLookupDP;
        }
        catch (Exception)
        {
            App.IsOffline = true;
            // Null tells the caller that the lookup failed, not that nothing was found.
            return null;
        }
    }

    /// <summary>
    /// Same lookup as the secondary one but with no Source filter, so every server row with the
    /// document number is returned.
    /// </summary>
    protected override DataPuller<SalesDocument, SalesDocument_List> InitDPForSync(SalesDocument localModdedBO)
    {
        var secondaryLookupDP = new DataPuller<SalesDocument, SalesDocument_List>();
        secondaryLookupDP.SetDataFetcher(DataFetcherMethod);

        try
        {
            App.IsOffline = false;
            var where = new SqlWhere(localModdedBO.BusinessCols[ConflictableKeyColumnName], "=", localModdedBO[ConflictableKeyColumnName]);
            if (NonConflictableKeyColumnName != null)
                where.And(localModdedBO.BusinessCols[NonConflictableKeyColumnName], "=", localModdedBO[NonConflictableKeyColumnName]);
            secondaryLookupDP.Init(where.Serialize(), null, 0);
            secondaryLookupDP.RefreshData();
            App.IsOffline = true;

            return secondaryLookupDP;
        }
        catch (Exception)
        {
            App.IsOffline = true;
            return null;
        }
    }

    protected override void SaveBO(SalesDocument bo, IEnumerable<UserfieldValueDTO> ufvs)
    {
        // Every line row is marked modified so the save helper sends all lines with the document,
        // not just the edited ones.
        var lines = new SalesLineItem_List(new SqlWhere(SalesLineItem.Cols.Sales_Doc_Num, "=", bo.Vals.Sales_Doc_Num)
            .And(SalesLineItem.Cols.Sales_Doc_Type, "=", bo.Vals.Sales_Doc_Type).And(SalesLineItem.Cols.Source, "=", bo.Vals.Source));
        lines.ForEach(x => { x.DataRow.SetModified(); });
        bo.SalesLineItems = lines;
        bo.Vals.SalesDocument_Save_Action = SalesDocument_Save_Actions.Save_Doc;

        // An unchanged document row is marked modified so it is still sent.
        if (!bo.IsChanged)
            bo.DataRow.SetModified();

        // Line user fields are sent only when the Should_Sync_UDFs setting is true (default
        // false); otherwise null is passed.
        var salesDocumentSaveHelper = new SalesDocumentSaveHelper(bo).SaveAndReloadSalesDocumentAndLines(
            docUdfs: ufvs?.ToArray(),
            syncingToOnline: true,
            salesLineUdfs: PermissionsController.GetSystemSetting<bool>("Should_Sync_UDFs", false) ?
                    OfflineUserfieldController.GetGPSalesLineItemUserFieldValuesForDoc(bo.Vals.Sales_Doc_Num, bo.Vals.Sales_Doc_Type, bo.Vals.Source)
                        .Select(udfs => udfs.ToList()).ToList() : null);

        // A captured exception is rethrown through Throw; a failure without one becomes a
        // SaveException carrying the display message.
        if(!salesDocumentSaveHelper.Succeeded)
        {
            if (salesDocumentSaveHelper.Ex != null)
                salesDocumentSaveHelper.Throw();
            else
                throw new SaveException(salesDocumentSaveHelper.DisplayMessage);
        }

        // Marked again after the helper's reload, so the reloaded document is saved locally.
        if (!bo.IsChanged)
            bo.DataRow.SetModified();
        bo.SaveLocal();
    }

    /// <summary>
    /// Every inner list must hold Line_Num and Component_Seq_Num entries, or First throws. Those
    /// two values key every other entry: {Line_Num=5, Component_Seq_Num=0, Photo} gives one
    /// container ("5", "0", Photo).
    /// </summary>
    private List<MiveNia.Mobile.PresenterLogic.SaveHelpers.LineItemImageUdfContainer> GetImageUserFieldContainerList(
        IEnumerable<IEnumerable<UserfieldValueDTO>> sliUFVImages)
    {
        List<LineItemImageUdfContainer> toReturn = new List<LineItemImageUdfContainer>();

        foreach(var sliUfvList in sliUFVImages)
        {
            var lineNum = 
                sliUfvList.First(d => d.FieldName == SalesLineItem.Cols.Line_Num.ColumnName).Value.ToString();
            var compSeqNum =
                sliUfvList.First(d => d.FieldName == SalesLineItem.Cols.Component_Seq_Num.ColumnName).Value.ToString();

            foreach(var sliUfv in sliUfvList)
            {
                if (sliUfv.FieldName == SalesLineItem.Cols.Line_Num.ColumnName
                    || sliUfv.FieldName == SalesLineItem.Cols.Component_Seq_Num.ColumnName )
                    continue;

                toReturn.Add(new LineItemImageUdfContainer(lineNum, compSeqNum, sliUfv));
            }
        }

        return toReturn;
    }
    
    protected override bool HandlePossibleServerConflictDetected(SalesDocument localBO, 
        IEnumerable<UserfieldValueDTO> ufvs, List<SalesDocument> serverBOList, DateTime lastSuccessfulSyncTime,
        bool makeKeyColResolvableBO = true)
    {
        // With more than one server match, or when a resolvable record is wanted, the base
        // decides. Otherwise the result is true only when no server record shares the number,
        // which includes an empty list.
        if (serverBOList.Count > 1 || makeKeyColResolvableBO)
            return base.HandlePossibleServerConflictDetected(localBO, ufvs,
                serverBOList, lastSuccessfulSyncTime, makeKeyColResolvableBO);

        var conflicts = HandleKeyColDiff(localBO, serverBOList);
        return !conflicts.Contains(ConflictableKeyColumnName);
    }

    /// <summary>
    /// On a matching number the clash is logged and queued as a KeyColResolvableBO, with
    /// UpdateLinks passed along.
    /// </summary>
    protected override void HandleKeyColDiff(SalesDocument localBO, SalesDocument serverBO)
    {
        if (localBO[ConflictableKeyColumnName].Equals(serverBO[ConflictableKeyColumnName]))
        {
            Console.WriteLine("CONFLICT: BO with the same Doc Num found. Doc Num: {0}", serverBO.Vals.Sales_Doc_Num);
            MobileService.ResolvableBOList.Add(new KeyColResolvableBO(localBO, localBO.Vals.Sales_Doc_Num, serverBO,
                SalesDocument.Cols.Sales_Doc_Num.Name, UpdateLinks));
        }
    }

    protected override List<string> HandleKeyColDiff(SalesDocument localBO,
        List<SalesDocument> serverBOList)
    {
        var toReturn = new List<string>();
        foreach (SalesDocument serverBO in serverBOList)
        {
            // The key name is added at most once, however many server records share the number; an
            // empty result means no clash.
            if (localBO[ConflictableKeyColumnName].Equals(serverBO[ConflictableKeyColumnName]) &&
                !toReturn.Contains(ConflictableKeyColumnName))
            {
                Console.WriteLine("CONFLICT: BO with the same Doc Num found. ID: {0}, Doc Num: {1}", serverBO.Vals.Doc_ID, serverBO.Vals.Sales_Doc_Num);
                toReturn.Add(ConflictableKeyColumnName);
            }
        }
        return toReturn;
    }

    protected override void UpdateLinks(string oldKey, string newKey)
    {
        // The base step runs first. Then line items are rekeyed, matched on the old number alone,
        // not on type or source.
        base.UpdateLinks(oldKey, newKey);

        var salesLIs = new SalesLineItem_List(new SqlWhere(SalesLineItem.Cols.Sales_Doc_Num,
            "=", oldKey));
        Console.WriteLine("Updating Linked Line Items...");
        foreach (SalesLineItem sli in salesLIs)
            Synchronization.UpdateKeyCol<SalesLineItem>(sli, SalesLineItem.Cols.Sales_Doc_Num.Name, newKey);
    }

    protected override string GenNewKey(string xmlBO)
    {
        SalesDocument doc = new SalesDocument();
        // The XML is deserialized only to read the document type and Sales_Doc_ID for the service
        // call.
        doc.Deserialize(xmlBO);
        string toReturn = null;
        // The result stays null unless the wrapped call assigns a number.
        Utils.WrapCall(() =>
        {
            toReturn = MobileService.SVC.GetNextDocNum(doc.Vals.Sales_Doc_Type,
                doc.Vals.Sales_Doc_ID);
        });
        return toReturn;
    }

    protected override IEnumerable<UserfieldValueDTO> GetBOUserFieldValues(SalesDocument bo,
        bool getOnline)
    {
        // Both the service and the offline store are keyed by document number, type and source.
        if (getOnline)
            return MobileService.SVC.GetGPSalesDocUserFieldValues(bo.Vals.Sales_Doc_Num,
                bo.Vals.Sales_Doc_Type, bo.Vals.Source);
        else
            return OfflineUserfieldController.GetGPSalesDocumentUserFieldValues(bo.Vals.Sales_Doc_Num,
                bo.Vals.Sales_Doc_Type, bo.Vals.Source);
    }
}
