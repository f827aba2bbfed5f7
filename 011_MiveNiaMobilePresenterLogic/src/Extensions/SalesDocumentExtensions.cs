/*
 * Recalculates a SalesDocument's totals and margins, fills in its workflow, document ID and batch
 * values, and decides which actions the user may take on it. CalcLineItems drives the
 * recalculation: it prices each non-deleted line, then runs CalcTotals, then CalcMargins, all over
 * the same lines. CalcMargins reads Total, Tax and Misc_Amt, so it has to run after CalcTotals.
 * The permission checks combine security permissions, licensed modules, the current SQL product
 * (SP or GP), offline state and flags on the document. Several helpers pull data synchronously
 * through the mobile service; DetermineValidDestinationBatches reads a local list instead when
 * offline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MiveNia.Core.ExtensionMethods;
using MiveNia.Core.Framework;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Licensing;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.Extensions
{
    public static class SalesDocumentExtensions
    {
        public const string CREDIT_MEMO_TYPE = "Credit Memo";

        public static void CalcLineItems(this SalesDocument sd)
        {
            var nonDeletedSlis = sd.GetNonDeletedLines();

            // Historical documents keep their stored prices and totals; only each line's gross
            // margin is refreshed. CalcTotals also returns early for them.
            if (sd.IsHistorical) nonDeletedSlis.ForEach(e => e.UpdateGrossMargin());
            else
            {
                nonDeletedSlis.ForEach(e => e.UpdatePriceCostMargin(sd));
                // Passes the already-filtered lines so CalcTotals does not fetch the non-deleted
                // lines again.
                sd.CalcTotals(nonDeletedSlis);
            }

            // Runs last because the document margin is derived from the totals set just above.
            sd.CalcMargins(nonDeletedSlis);
        }

        public static void CalcTotals(this SalesDocument sd, IEnumerable<SalesLineItem> nonDeletedSlis = null)
        {
            if (sd.IsHistorical) return;

            // Captures the total as it stood before the first recalculation; later calls keep that
            // first value because HasValue is then true.
            if (!sd.InitialTotal.HasValue) sd.InitialTotal = sd.Vals.Total;

            if (nonDeletedSlis == null) nonDeletedSlis = sd.GetNonDeletedLines();

            var calculatedDiscount = Decimal.Zero;

            // The subtotal is the sum of line extended prices, so an empty line list gives zero.
            sd.Vals.Sub_Total = nonDeletedSlis.Select(t => t.Vals.Extended_Price).Sum();
            // Taxes are computed after Sub_Total is set and before Total reads Tax.
            sd.CalculateTaxes();
            calculatedDiscount = sd.GetCalculatedDiscountAmount();
            // Example: Sub_Total 100, Tax 8, Misc_Amt 5, discount 10 and Freight 2 give a Total of
            // 105.
            sd.Vals.Total = sd.Vals.Sub_Total + sd.Vals.Tax + sd.Vals.Misc_Amt - calculatedDiscount + sd.Vals.Freight;
        }

        public static decimal GetCalculatedDiscountAmount(this SalesDocument sd)
        {
            // A positive trade discount percentage takes precedence over the fixed Discount
            // amount. Example: Sub_Total 250 at 4 percent with 2 currency decimals gives 10.00.
            // Math.Round on decimal rounds midpoints to even, so 0.125 becomes 0.12.
            if (sd.Vals.Trade_Discount_Pct > 0) return Math.Round(sd.Vals.Sub_Total * sd.Vals.Trade_Discount_Pct / 100, sd.Vals.Currency_Decimals);
            else return Math.Round(sd.Vals.Discount, sd.Vals.Currency_Decimals);
        }

        public static void CalcMargins(this SalesDocument sd, IEnumerable<SalesLineItem> nonDeletedSlis = null)
        {
            var slis = nonDeletedSlis ?? sd.GetNonDeletedLines();
            // Excludes component lines, so only lines whose Component_Seq_Num is zero add to the
            // cost.
            slis = slis.Where(sli => sli.Vals.Component_Seq_Num == 0);

            var totalCogs = Decimal.Zero;

            // With the system setting at "Standard Cost", inventory lines cost Standard_Cost times
            // Quantity times Qty_Base_UofM; for example, 4 × 3 × 12 gives 144. Non-inventory lines
            // still use Extended_Cost. Otherwise returns sum Extended_Cost, skipping service,
            // flat-fee and misc-charge lines. All other documents sum Extended_Cost over every
            // line.
            if (PermissionsController.GetSystemSetting("Cost_Field_For_Margins", "Extended Cost").spEquals("Standard Cost"))
            {
                foreach (var sli1 in slis)
                {
                    if (sli1.Vals.Is_Non_Inventory) totalCogs += sli1.Vals.Extended_Cost;
                    else totalCogs += sli1.Vals.Standard_Cost*sli1.Vals.Quantity*sli1.Vals.Qty_Base_UofM;
                }
            }
            else if (sd.IsReturn) totalCogs = slis.Where(sli => sli.IsService == false && sli.IsFlatFee == false && sli.IsMiscCharge == false).Sum(sli => sli.Vals.Extended_Cost);
            else totalCogs = slis.Sum(sli => sli.Vals.Extended_Cost);

            // The margin base removes tax and misc amounts but keeps freight and the discount
            // reduction. Example: Total 105, Tax 8 and Misc_Amt 5 give 92; a COGS of 60 then gives
            // GM_Amt 32 and GM_Pct 34.78.
            var totalMasg = sd.Vals.Total - sd.Vals.Tax - sd.Vals.Misc_Amt;
            sd.Vals.GM_Amt = totalMasg - totalCogs;
            // A zero base would divide by zero, so the percentage is forced to 0; GM_Amt is left
            // at minus the cost.
            if (totalMasg == 0)
            {
                sd.Vals.GM_Pct = 0;
                return;
            }

            sd.Vals.GM_Pct = Math.Round((sd.Vals.GM_Amt / totalMasg) * 100, sd.Vals.Currency_Decimals);
        }

        public static void CalcLineItemGrossMargins(this SalesDocument sd)
        {
            sd.GetNonDeletedLines().ForEach(sli => sli.UpdateGrossMargin());
        }

        public static void PopulateWithWorkflowInfo(this SalesDocument sd, Workflow selectedWorkflow)
        {
            // A null workflow leaves the document untouched.
            if (selectedWorkflow == null) return;

            sd.Vals.Workflow_ID = selectedWorkflow.Vals.Workflow_ID;
            sd.Vals.Workflow_Name = selectedWorkflow.Vals.Workflow_Name;
            sd.Vals.Sales_Doc_ID = selectedWorkflow.Vals.Sales_Doc_ID;
            //offline
            sd.Vals.Sales_Doc_Type = selectedWorkflow.Vals.Sales_Doc_Type;

            // On SP the batch comes from the service's initial workflow queue, with a local lookup
            // offline or when the call fails. Other products use the GP default batch for the
            // document type.
            if (MobileService.CurrentSqlProduct == SqlProduct.SP)
            {
                if (App.IsOffline)
                {
                    sd.GetSalesBatchForWorkflow(selectedWorkflow);
                    return;
                }

                try
                {
                    //get the default for this doc id and doc type
                    sd.Vals.Sales_Batch = MobileService.SVC.GetInitialWorkflowQueue(sd.Vals.Sales_Doc_Type, sd.Vals.Sales_Doc_ID);
                }
                catch (Exception)
                {
                    // Any exception from the queue call falls back to the first batch of the
                    // workflow.
                    sd.GetSalesBatchForWorkflow(selectedWorkflow);
                }
            }
            else sd.Vals.Sales_Batch = Utils.GetDefaultGPOnlyBatch(sd.Vals.Sales_Doc_Type);
        }

        private static void GetSalesBatchForWorkflow(this SalesDocument sd, Workflow selectedWorkflow)
        {
            //offline use first found
            var salesBatchPuller = new DataPuller<SalesBatch, SalesBatch_List>(new DataFetcher(MobileService.SVC.GetSalesBatchList));

            //just need a Sales_Batch value.  Offline all three have a ID value
            var sw = new SqlWhere(SalesBatch.Cols.Workflow_Name, "=", selectedWorkflow.Vals.Workflow_Name)
                .And(SalesBatch.Cols.Sales_Batch, "!=", string.Empty);
            // Sorts ascending by Sequence so that index 0 is the lowest-sequence batch of the
            // workflow.
            sw.OrderBy = $"{SalesBatch.Cols.Sequence.Name} asc";

            salesBatchPuller.Init(sw.Serialize(), string.Empty, 0);
            salesBatchPuller.RefreshData(false);
            // When no batch matches, the document type string itself becomes the batch value.
            sd.Vals.Sales_Batch = salesBatchPuller.List.Any() ? salesBatchPuller.GetAt(0).Vals.Sales_Batch : sd.Vals.Sales_Doc_Type;
        }

        public static void PopulateWithDocIDInfo(this SalesDocument sd, SalesDocumentID selectedDocID)
        {
            sd.Vals.Sales_Doc_ID = selectedDocID.Vals.Doc_ID;

            //offline
            sd.Vals.Sales_Doc_Type = selectedDocID.Vals.Sales_Doc_Type;
            // The batch is always the GP default for the new type, whatever the SQL product.
            sd.Vals.Sales_Batch = Utils.GetDefaultGPOnlyBatch(sd.Vals.Sales_Doc_Type);
        }

        public static bool CanForward(this SalesDocument sd)
        {
            // The conditions short-circuit, so the batch check, which may query the service, runs
            // only when every earlier check passes.
            return PermissionsController.GetSecurityPermission("Can_Forward_Sales_Documents", false)
                   && LicenseHandler.IsLicensedForModule("SalesDocumentEntry", "AlleVia", "SUB_Workflow_And_Profit_Engine_Essential")
                   && MobileService.CurrentSqlProduct == SqlProduct.SP
                   && !sd.Vals.ReadOnly && sd.IsOpen && !sd.IsBackorder && !sd.IsFulfillmentOrder
                   && sd.CanForwardFromCurrentBatch();
        }

        private static bool CanForwardFromCurrentBatch(this SalesDocument sd)
        {
            // An empty permission parses to an empty list, which allows forwarding from any batch.
            var allowedBatches = PermissionsController.GetSecurityPermission("Allowed_Batches_For_Forwarding", "");
            var workflowBatches = GetWorkflowBatchesFromPermission(allowedBatches);

            if (!workflowBatches.Any())
            {
                return true;
            }

            // Batch and workflow must both match, ignoring case. The workflow is written as "ID
            // Type"; for example, ID STD with type Order gives "STD Order".
            var result = workflowBatches.Any(workflowBatch =>
                sd.Vals.Sales_Batch.Equals(workflowBatch.Batch, StringComparison.OrdinalIgnoreCase) &&
                $"{sd.Vals.Sales_Doc_ID} {sd.Vals.Sales_Doc_Type}".Equals(workflowBatch.Workflow, StringComparison.OrdinalIgnoreCase));

            return result;
        }

        private static List<WorkflowBatch> GetWorkflowBatchesFromPermission(string xml)
        {
            // Only text containing a "<WorkflowBatches" element is parsed as XML, each child
            // element becoming one WorkflowBatch. Other text, or XML that fails to parse, is read
            // as the plain list form.
            if (!xml.Contains("<WorkflowBatches")) return ParseOldString(xml);

            try
            {
                return System.Xml.Linq.XElement
                    .Parse(xml).Elements()
                    .Select(s => new WorkflowBatch(s)).ToList();
            }
            catch (System.Xml.XmlException)
            {
                return ParseOldString(xml);
            }
        }

        private static List<WorkflowBatch> ParseOldString(string text)
        {
            // Loads the batch list from the service with an empty filter, so every batch is a
            // candidate.
            var batches = Utils.SetupDataPuller<SalesBatch, SalesBatch_List>(new SqlWhere(), new DataFetcher(MobileService.SVC.GetSalesBatchList), 25, 25).List;
            // Entries are split on "; " exactly; for example, "A; B" gives A and B, but "A;B"
            // stays one entry.
            var vals = text.Split(new string[] { "; " }, StringSplitOptions.RemoveEmptyEntries);
            var validWorkFlowBatches = batches
                .Select(t => new WorkflowBatch { Batch = t.Vals.Sales_Batch, Workflow = t.Vals.Workflow_Name })
                .ToList();

            var includedWorkflowBatches = new List<WorkflowBatch>();

            foreach (var batch in vals)
            {
                // Each listed name adds every workflow batch with that name, so one name can match
                // under several workflows. Names the service does not return are dropped.
                includedWorkflowBatches
                    .AddRange(validWorkFlowBatches
                        .Where(workflowBatch => workflowBatch.Batch.Equals(batch, StringComparison.OrdinalIgnoreCase)));
            }

            return includedWorkflowBatches;
        }

        public static SalesBatch_List DetermineValidDestinationBatches(this SalesDocument sd)
        {
            var batches = new SalesBatch_List();
            var data = new List<SalesBatch>();

            // GP documents have no destination batches, so an empty list is returned.
            if (MobileService.CurrentSqlProduct == SqlProduct.GP) return batches;

            var sw = new SqlWhere(SalesBatch.Cols.Sales_Batch, "=", sd.Vals.Sales_Batch);

            // SP matches the workflow by its "ID Type" name; other non-GP products match by
            // Workflow_ID.
            if (MobileService.CurrentSqlProduct == SqlProduct.SP) sw.And(SalesBatch.Cols.Workflow_Name, "=", $"{sd.Vals.Sales_Doc_ID} {sd.Vals.Sales_Doc_Type}");
            else sw.And(SalesBatch.Cols.Workflow_ID, "=", sd.Vals.Workflow_ID);

            if (!App.IsOffline)
                data = Utils.SetupDataPuller<SalesBatch, SalesBatch_List>(sw, new DataFetcher(MobileService.SVC.GetSalesBatchList), 25, 25).List;
            else
            {
                var salesBatchListOffline = new SalesBatch_List();
                salesBatchListOffline.Load(sw, null);
                data = salesBatchListOffline;
            }

            if (data == null || !data.Any()) return batches;

            // Only the first matching batch is used to ask for the next batches.
            var firstBatch = data.First();

            if (App.IsOffline) batches = OfflineMappedUtils.GetNextBatch(firstBatch);
            else
            {
                var str = MobileService.SVC.GetNextBatch(firstBatch.Serialize());
                // A blank response leaves the returned list empty.
                if (!string.IsNullOrWhiteSpace(str)) batches.Deserialize(str);
            }

            return batches;
        }

        public static bool CanEditDoc(this SalesDocument sd)
        {
            // Blocks on the cached async lookups through .Result.
            var availableEditDocs = AvailableEditDocs().Result;
            var availableEditBatches = AvailableEditBatches().Result;

            var docType = MobileService.CurrentSqlProduct == SqlProduct.SP ? $"{sd.Vals.Sales_Doc_ID} {sd.Vals.Sales_Doc_Type}" : sd.Vals.Sales_Doc_Type;
            var docTypeBatch = $"{docType}: {sd.Vals.Sales_Batch}";
            // A null list denies editing, while an empty list means no restriction. Batches are
            // matched as "docType: batch"; for example, "STD Order: MAIN".
            var availableForEdit = availableEditDocs != null
                                    && (!availableEditDocs.Any() || availableEditDocs.Contains(docType))
                                    && availableEditBatches != null
                                    && (!availableEditBatches.Any() || availableEditBatches.Contains(docTypeBatch));

            // Source must equal "Open" exactly, because string.Equals here is case-sensitive.
            return sd.Vals.Source.Equals("Open") && availableForEdit
                   && PermissionsController.GetSecurityPermission("Can_Edit_Sales_Documents", true)
                   && LicenseHandler.IsLicensedForModule("SalesDocumentEntry", "SUB_Essentials");
        }

        public static async Task<List<string>> AvailableEditDocs()
        {
            if (MobileService.CurrentSqlProduct == SqlProduct.SP) return await OrderEntryUtils.GetCachedEditWorkflows();
            else return await OrderEntryUtils.GetCachedEditDocTypes();
        }

        public static async Task<List<string>> AvailableEditBatches()
        {
            return await OrderEntryUtils.GetCachedEditBatchTypes();
        }

        public static bool CanSave(this SalesDocument sd)
        {
            // Clears any reason left over from an earlier call.
            sd.SaveFailReason = string.Empty;

            if (sd.TotalIsInvalidForSave() || sd.QuantitiesAreInvalidForSave())
            {
                // The checks may set their own reason; the generic message is used only when none
                // was set.
                if (string.IsNullOrWhiteSpace(sd.SaveFailReason))
                {
                    sd.SaveFailReason = ResourceMessages.CannotHaveNegTotalOrQty;
                }

                return false;
            }

            // A required signature blocks saving only while the Professional module is licensed.
            if (sd.SignatureRequired && LicenseHandler.IsLicensedForModule(
                "SalesDocumentEntry",
                "AlleVia",
                "SUB_Professional"))
            {
                return false;
            }

            return true;
        }

        private static bool QuantitiesAreInvalidForSave(this SalesDocument sd)
        {
            // Invoices may carry negative quantities and negative totals.
            if (sd.Vals.Sales_Doc_Type.Equals("invoice", StringComparison.OrdinalIgnoreCase)) return false;

            return sd.GetNonDeletedLines().Any(line => line.Vals.Quantity < 0);
        }

        private static bool TotalIsInvalidForSave(this SalesDocument sd)
        {
            return sd.Vals.Total < 0 && !sd.Vals.Sales_Doc_Type.Equals("invoice", StringComparison.OrdinalIgnoreCase);
        }

        private static List<string> GetItemNumbersForItemClassesCheckQuery(this SalesDocument sd)
        {
            return
                sd.SalesLineItems.Where(
                    sli => !sli.IsDeleted && !sli.IsDeletePending && !sli.Vals.Is_Non_Inventory)
                    .Select(sli => sli.Vals.Item_Number).ToList();
        }

        public static int DefaultQty(this SalesDocument sd)
        {
            return 1;
        }

        public static void LoadSalesDocType(this SalesDocument sd)
        {
            // Any failure is swallowed, and a query with no match also leaves DocType as it was.
            try
            {
                //has no ids
                var salesDocTypePuller =
                    Utils.SetupDataPuller<SalesDocType, SalesDocType_List>(
                        new SqlWhere(SalesDocType.Cols.Sales_Doc_Type, "=", sd.Vals.Sales_Doc_Type),
                        new DataFetcher(MobileService.SVC.GetSalesDocTypeList), 25, 25);

                if (salesDocTypePuller.List.Any())
                {
                    sd.DocType = salesDocTypePuller.List.First();
                }
            }
            catch { }
        }

        #region Buttons

        public static bool CanDelete(this SalesDocument sd)
        {
            return PermissionsController.GetSecurityPermission("Can_Delete_Sales_Documents", false)
                && !sd.Vals.ReadOnly
                && sd.IsOpen
                && !sd.IsBackorder
                && !sd.IsFulfillmentOrder;
        }

        public static bool CanSign(this SalesDocument sd)
        {
            return PermissionsController.GetSecurityPermission("Can_Sign_Sales_Documents", false)
                   && LicenseHandler.IsLicensedForModule("SalesDocumentEntry", "AlleVia", "SUB_Professional")
                   && OrderEntryUtils.SalesSettings.Vals.Has_Signature_Capture;
        }

        public static bool CanEnterPayments(this SalesDocument sd)
        {
            // Payments need the Essentials license, an online connection or demo mode, and an open
            // document, before the document type is checked.
            if (LicenseHandler.IsLicensedForModule("SalesDocumentEntry", "SUB_Essentials"))
                if (!App.IsOffline || App.IsDemo)
                    if (sd.IsOpen) return PaymentHelper.Instance.CanEnterPaymentsForDocType(sd.Vals.Sales_Doc_Type);
            return false;
        }

        public static bool CanAllocate(this SalesDocument sd)
        {
            // Allocation is offered only online, and only for open orders or invoices that are not
            // read-only.
            return PermissionsController.GetSecurityPermission("Can_Allocate_Line_Items", false)
                && !App.IsOffline
                && !sd.Vals.ReadOnly
                && sd.IsOpen
                && (sd.IsOrder || sd.IsInvoice);
        }

        public static bool CanTransfer(this SalesDocument sd)
        {
            return !sd.Vals.ReadOnly
                && sd.IsOpen
                && sd.IsQuote
                && PermissionsController.GetSecurityPermission("Can_Transfer_Quote", false);
        }

        public static bool CanAddAndDeleteTrackingNumbers(this SalesDocument sd)
        {
            return sd.IsOpen
                   && !sd.Vals.ReadOnly
                   && PermissionsController.GetSecurityPermission("Can_Add_And_Delete_Tracking_Numbers", false);
        }

        public static bool DoesDocIdRequireSignature(this SalesDocument sd)
        {
            if (MobileService.CurrentSqlProduct == SqlProduct.GP)
            {
                var signatureRequiredDocumentTypes = PermissionsController.GetSecurityPermission("Required_Signature_Doc_Types", string.Empty);
                // Contains does a substring match on the raw permission string, so a type matches
                // when it appears anywhere in that text.
                if (signatureRequiredDocumentTypes.Contains(sd.Vals.Sales_Doc_Type))
                {
                    return true;
                }
            }
            else
            {
                // Non-GP products check the "ID Type" workflow name against the workflow
                // permission, again by substring.
                var signatureRequiredWorkFlows = PermissionsController.GetSecurityPermission("Required_Signature_Workflows", string.Empty);
                if (signatureRequiredWorkFlows.Contains($"{sd.Vals.Sales_Doc_ID} {sd.Vals.Sales_Doc_Type}"))
                {
                    return true;
                }
            }

            return false;
        }

        #endregion
    }
}
