/*
 * Extends the purchase line search list so each loaded row also carries its user-defined field
 * values. After each synchronous or async refresh, ShouldShowUdfs decides whether UDFs apply. If
 * they do, UserfieldValues is filled for every row still lacking it, either from the offline store
 * or with one batched service call whose filter ORs together PO number and line pairs. GetAt
 * repeats that fill when it hands out a row whose values are still null. A load failure turns UDF
 * loading off until the next refresh and reports the exception.
 */
using MiveNia.Core.ExtensionMethods;
using MiveNia.Core.Framework;
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Misc;
using System.Linq;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    [ListContainerAttribute(BusinessObjectType = typeof(PurchaseLineSearch))]
    public class PurchaseLineSearchDataPullerListContainer
        : DataPullerListContainer<PurchaseLineSearch, PurchaseLineSearch_List>
    {
        /// <summary>
        /// Set from ShouldShowUdfs on each refresh and cleared when a load throws. GetAt checks it
        /// so a disabled or failed load is not retried row by row.
        /// </summary>
        private bool _canLoadPurchaseLineItemUdfs = false;
        private string[] _purchaseLineItemUdfNames;

        public string[] PurchaseLineItemUdfNames
        {
            get
            {
                // Read from the permission once and cached. For example, 'Color; Size ;' gives
                // ['Color', 'Size']. An empty setting caches an empty array, which is non-null, so
                // the permission is not read again.
                if (_purchaseLineItemUdfNames is null)
                {
                    var udfNames = PermissionsController.GetSecurityPermission<string>("Viewable_Purchase_Line_Item_Udfs", string.Empty);
                    _purchaseLineItemUdfNames = udfNames
                        .Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries)
                        .Select(s => s.Trim())
                        .ToArray();
                }
                return _purchaseLineItemUdfNames;
            }
        }

        /// <summary>
        /// True only when at least one UDF name is configured and either the app is online or the
        /// Should_Sync_UDFs system setting, default true, allows them offline.
        /// </summary>
        public bool ShouldShowUdfs =>
            PurchaseLineItemUdfNames.Any() &&
            (!App.IsOffline || PermissionsController.GetSystemSetting<bool>("Should_Sync_UDFs", true));


        public override MiveNia.Data.Ares.Data.DataFetcher DataFetcherMethod
        {
            get { return new MiveNia.Data.Ares.Data.DataFetcher(MobileService.SVC.GetPurchaseLineSearchList); }
        }

        public override void DefineSortableColumns()
        {
            AddSortColumn(PurchaseLineSearch.Cols.PO_Date);
        }

        public override void DefineIdentifierColumns()
        {
            IdentifierColumns = new System.Collections.Generic.List<MiveNia.Data.Ares.Data.BusinessColumn>()
            {
                PurchaseLineSearch.Cols.PO_Number,
                PurchaseLineSearch.Cols.Line_Num
            };
        }

        public override void DefineSerializableColumns()
        {
            SerializableColumns = new System.Collections.Generic.List<BusinessColumn>
            {
                PurchaseLineSearch.Cols.PO_Number,
                PurchaseLineSearch.Cols.Line_Num,
                PurchaseLineSearch.Cols.PO_Date,
                PurchaseLineSearch.Cols.Qty_Ordered,
                PurchaseLineSearch.Cols.UofM,
                PurchaseLineSearch.Cols.Vendor_ID,
                PurchaseLineSearch.Cols.Req_Date
            };
        }

        protected override void RefreshDataAction(SqlWhere w, string sort)
        {
            // The base refresh runs first so DataPuller.List holds the new rows before UDFs are
            // matched to them.
            base.RefreshDataAction(w, sort);

            _canLoadPurchaseLineItemUdfs = ShouldShowUdfs;
            if (_canLoadPurchaseLineItemUdfs)
            {
                LoadPurchaseLineItemUdfsForPage();
            }
        }

        public override async System.Threading.Tasks.Task RefreshDataAsync(
            System.Threading.CancellationToken cancellationToken, SqlWhere w, string sort)
        {
            await base.RefreshDataAsync(cancellationToken, w, sort);

            // Recomputed on every refresh, so loading disabled by an earlier failure is attempted
            // again.
            _canLoadPurchaseLineItemUdfs = ShouldShowUdfs;
            if (_canLoadPurchaseLineItemUdfs)
            {
                // The load makes blocking service or store calls, so it runs on a thread-pool task
                // that is awaited; the cancellation token is not passed into it.
                await System.Threading.Tasks.Task.Run(() => LoadPurchaseLineItemUdfsForPage());
            }
        }

        public override MiveNia.Data.Ares.Data.BusinessObj GetAt(int position)
        {
            var bo = base.GetAt(position);

            // A null UserfieldValues marks an unfilled row. The load fills every unfilled row in
            // the list, not only this one, so other rows already in the list are served without
            // another call.
            if (_canLoadPurchaseLineItemUdfs && bo is PurchaseLineSearch pl && pl.UserfieldValues is null)
            {
                LoadPurchaseLineItemUdfsForPage();
            }

            return bo;
        }

        private void LoadPurchaseLineItemUdfsForPage()
        {
            // Both paths touch only rows whose UserfieldValues is still null, so rows already
            // filled are left as they are.
            try
            {
                if (App.IsOffline)
                {
                    LoadPurchaseLineItemUdfsForPageOffline();
                }
                else
                {
                    LoadPurchaseLineItemUdfsForPageOnline();
                }
            }
            catch (System.Exception ex)
            {
                // Clearing the flag stops GetAt from retrying on each row until a refresh
                // recomputes it.
                _canLoadPurchaseLineItemUdfs = false;
                ListContainer_MessageUpdate(MessageType.Exception, ResourceMessages.FailedToLoadUserFields, ex);
            }
        }

        private void LoadPurchaseLineItemUdfsForPageOnline()
        {
            // The filter becomes (PO_Number = x AND Line_Seq = n) OR ... with one pair per
            // unfilled row. For example, rows PO1/1 and PO1/2 give two ORed pairs, and the row's
            // Line_Num is matched to the line item's Line_Seq.
            var sw = new SqlWhere();

            foreach (var pl in DataPuller.List.Where(pl => pl.UserfieldValues is null))
            {
                var w = new SqlWhere(PurchaseLineItem.Cols.PO_Number, "=", pl.Vals.PO_Number);
                w.And(new SqlWhere(PurchaseLineItem.Cols.Line_Seq, "=", pl.Vals.Line_Num));
                sw.Or(w);
            }

            PresenterLogic.AlleViaService.UserfieldValueDTO[][] allUdfs = null;
            // One request returns an array of value arrays for the configured UDF names. Each
            // inner array is treated as one line item's values and must contain its own PO_Number
            // and Line_Seq fields to be matched back.
            MiveNia.Core.Misc.Utils.WrapCall(() => allUdfs = MobileService.SVC.GetPurchaseLineItemUserFieldValuesBySqlWhere(sw.Serialize(), PurchaseLineItemUdfNames));

            var newValues = new DualKeyDictionary<string, int, PresenterLogic.AlleViaService.UserfieldValueDTO[]>();

            foreach (var udf in allUdfs)
            {
                // Key fields are found by name through spEquals. The PO number is trimmed before
                // it is used as a key.
                var udfPoNumber = udf.FirstOrDefault(udf => udf.FieldName.spEquals(PurchaseLineItem.Cols.PO_Number.Name))?.Value?.ToString().Trim();
                var udfLineSeq = udf.FirstOrDefault(udf => udf.FieldName.spEquals(PurchaseLineItem.Cols.Line_Seq.Name));

                // Arrays with a blank PO number or a Line_Seq that does not parse as an int are
                // skipped. For example, 'PO1 ' with '2' is stored under ('PO1', 2).
                if (!string.IsNullOrWhiteSpace(udfPoNumber) &&
                    int.TryParse(udfLineSeq?.Value.ToString(), out var lineSeq))
                {
                    newValues.Add(udfPoNumber, lineSeq, udf);
                }
            }

            // Update after adding all values to dictionary - this way if another call comes in, if we're doubling up
            // on this refresh, it's not going to start directly accessing the dictionary while we're adding values to it.
            foreach (var pl in DataPuller.List.Where(pl => pl.UserfieldValues is null))
            {
                // Every unfilled row gets a list even when nothing matches, so GetAt no longer
                // treats it as unfilled.
                pl.UserfieldValues = new System.Collections.Generic.List<IUserfieldValue>();

                // All values of the matched array are copied, including its PO_Number and Line_Seq
                // entries.
                if (newValues.ContainsKey(pl.Vals.PO_Number, pl.Vals.Line_Num))
                {
                    foreach (var val in newValues[pl.Vals.PO_Number][pl.Vals.Line_Num])
                    {
                        pl.UserfieldValues.Add(val);
                    }
                }
            }
        }

        private void LoadPurchaseLineItemUdfsForPageOffline()
        {
            foreach (var pl in DataPuller.List.Where(pl => pl.UserfieldValues is null))
            {
                // Offline, the local store is queried once per unfilled row rather than in one
                // batch.
                var values = OfflineUserfieldController.GetPurchaseLineItemUserFieldValues(pl.Vals.PO_Number, pl.Vals.Line_Num);

                // Assigning the list marks the row as loaded even when the store returns no
                // values.
                pl.UserfieldValues = new System.Collections.Generic.List<IUserfieldValue>();
                foreach (var val in values)
                {
                    pl.UserfieldValues.Add(val);
                }
            }
        }
    }
}
