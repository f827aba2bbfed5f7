/*
 * Lists a customer's catalogs and opens one for par-quantity editing. A tap deserializes the
 * catalog, then fetches its sections off the UI thread, either from the local catalog lines or
 * from the server. It then starts the definition grid for a result. SaveCatalogDefinitionsAsync
 * takes that result intent and writes the item quantities back, offline line by line or online in
 * one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Activities.SalesDocuments;
using MiveNia.Mobile.UI.And.Fragments.Generic;
using MiveNia.Mobile.UI.And.Views;
using App = MiveNia.Core.Framework.App;

namespace MiveNia.Mobile.UI.And.Fragments.Customers
{
    /// <summary>
    /// Request codes of the screens the customer catalog tab starts.
    /// </summary>
    public enum CatalogAct
    {
        /// <summary>
        /// Request code of the catalog definition screen; the card routes its result to
        /// SaveCatalogDefinitionsAsync.
        /// </summary>
        RESULT_Catalog_DEFINITIONS = 111
    }

    /// <summary>
    /// The customer's catalogs. A tap opens the catalog's items to set their par quantities; the
    /// card hands the changed quantities back to be saved.
    /// </summary>
    [Module(Title = "CustomerCatalogs")]
    public class CustomerCatalogListFrag : GenericBOListFrag<Catalog, Catalog_List>
    {
        /// <summary>
        /// The list is fetched from the mobile service's catalog list call.
        /// </summary>
        protected override DataFetcher Fetcher => new DataFetcher(MobileService.SVC.GetCatalogList);

        /// <summary>
        /// Catalog_ID identifies each row.
        /// </summary>
        protected override List<BusinessColumn> IdCols => new List<BusinessColumn> { Catalog.Cols.Catalog_ID };

        /// <summary>
        /// Each assignment adds another customer filter rather than replacing the last.
        /// </summary>
        public string CustNum
        {
            // Limits the list to the given customer number.
            set { AddFilter(Catalog.Cols.Customer_Num, value); }
        }

        [Android.Runtime.Preserve]
        public CustomerCatalogListFrag()
        {
            // A tap passes the row's XML to EditCatalog.
            OnSelected = EditCatalog;
        }

        public override void FillView(BOSummaryView view, int position)
        {
            // Null and new rows are left to the base class.
            var catalog = GenericListContainer.DataPuller.GetAt(position);

            if (catalog == null || catalog.IsNew)
            {
                base.FillView(view, position);
                return;
            }

            view.Title = catalog.Vals.Catalog_Name;
            view.Caption = catalog.Vals.Description;
            // The supplementary top line shows the catalog's document ID; the bottom line is not
            // set.
            view.SuppTop = catalog.Vals.Doc_ID;
        }

        /// <summary>
        /// The sections come from the server, or offline from the local catalog lines, off the UI
        /// thread.
        /// </summary>
        private void EditCatalog(string catalogXml)
        {
            // The row arrives as XML, so it is rebuilt to read its customer number and document
            // ID.
            var catalog = new Catalog();
            catalog.Deserialize(catalogXml);

            // Loading stays on until the background work reports back on the UI thread.
            Loading = true;
            // The section lookup may hit the server or the database, so it runs off the UI thread.
            Task.Run(() =>
            {
                try
                {
                    var sections = MiveNia.Core.Framework.App.IsOffline
                        ? OfflineMappedUtils.GetCatalogHeaderInformation(catalog.Vals.Customer_Num, catalog.Vals.Doc_ID)
                        : MobileService.SVC.GetCatalogHeaderInformation(catalog.Vals.Customer_Num, catalog.Vals.Doc_ID);

                    // If the fragment is no longer attached, Activity is null and the result is
                    // dropped without reaching the UI.
                    Activity?.RunOnUiThread(() =>
                    {
                        Loading = false;
                        // An empty section list shows a message and opens nothing.
                        if (!sections.Any())
                        {
                            MessageBuilder.ShowMessage(Activity, ResourceStrings.NoCatalog, ResourceMessages.NoCatalogFoundMayNeedUpdate);
                            return;
                        }

                        var intent = new Intent(Activity, typeof(CatalogItemDefinitionGridViewActivity));
                        // Catalog ID and name are taken from the first section; all sections are
                        // assumed to belong to one catalog.
                        intent.PutExtra(CatalogItemListViewActivity.CATALOG_ID_TAG, sections.First().CatalogID);
                        intent.PutExtra(CatalogItemListViewActivity.CATALOG_NAME_TAG, sections.First().CatalogName);
                        // Names and counts go as two arrays in the same order, so index i of each
                        // describes section i.
                        intent.PutExtra(CatalogItemListViewActivity.SECTION_NAMES_TAG, sections.Select(section => section.SectionName).ToArray());
                        intent.PutExtra(CatalogItemListViewActivity.SECTION_COUNTS_TAG, sections.Select(section => section.SectionCount).ToArray());
                        // The result returns to the activity under RESULT_Catalog_DEFINITIONS.
                        Activity.StartActivityForResult(intent, (int)CatalogAct.RESULT_Catalog_DEFINITIONS);
                    });
                }
                catch (Exception ex)
                {
                    // Failures also clear Loading before the exception is shown.
                    Activity?.RunOnUiThread(() =>
                    {
                        Loading = false;
                        MessageBuilder.ShowException(Activity, ex);
                    });
                }
            });
        }

        /// <summary>
        /// Saves the par quantities the definition screen returned for its catalog: online through
        /// the server, offline onto the local catalog lines of those items.
        /// </summary>
        public async Task SaveCatalogDefinitionsAsync(Intent data)
        {
            // A result without a catalog ID gives -1.
            var catalogID = data.GetIntExtra(CatalogItemListViewActivity.CATALOG_ID_TAG, -1);
            // Missing item or quantity lists become empty lists, so the loops and arrays below see
            // nothing to save.
            var itemNumbers = data.GetStringArrayListExtra("ItemNumbers")?.ToList() ?? new List<string>();
            var qtys = data.GetIntegerArrayListExtra("Qtys")?.Select(qty => (int)qty).ToList() ?? new List<int>();

            try
            {
                await Task.Run(() =>
                {
                    if (MiveNia.Core.Framework.App.IsOffline)
                    {
                        // Item numbers and quantities are paired by index: quantity i belongs to
                        // item i.
                        for (var i = 0; i < itemNumbers.Count; i++)
                        {
                            // Selects the lines of this catalog with this item number.
                            var where = new SqlWhere(CatalogLineItem.Cols.Catalog_ID, "=", catalogID).And(CatalogLineItem.Cols.Item_Number, "=", itemNumbers[i]);
                            // Every matching line gets the same par quantity and is saved one at a
                            // time.
                            foreach (var line in new CatalogLineItem_List(where))
                            {
                                line.Vals.Par_Qty = qtys[i];
                                line.Save();
                            }
                        }
                    }
                    else
                        Core.Misc.Utils.WrapCall(() => MobileService.SVC.UpdateCatalogParQuantities(catalogID, true, itemNumbers.ToArray(), qtys.ToArray()));
                });
            }
            catch (Exception ex)
            {
                // Errors are shown on the UI thread when the fragment is still attached. The task
                // itself completes without rethrowing.
                Activity?.RunOnUiThread(() => MessageBuilder.ShowException(Activity, ex));
            }
        }
    }
}
