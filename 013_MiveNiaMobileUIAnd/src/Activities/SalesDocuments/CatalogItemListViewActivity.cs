/*
 * Shows one catalog as a sectioned list where quantities can be entered, and returns the chosen
 * item numbers and quantities to the calling activity. On a fresh start the catalog ID, name,
 * section names and counts, and the negative-quantity flag come from the Intent extras. After
 * recreation they come from the saved bundle instead, which also carries the entered quantities
 * and serialized items that are pushed back into the adapter. All of these are read before
 * base.OnCreate runs. OnStart either reuses rows already in the list container or asks it to
 * refresh, and DidRefreshData then clears the loading state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.OS;
using Android.Content;
using Android.Views;
using Android.Widget;

using MiveNia.Mobile.UI.And.Fragments.SalesDocuments;
using MiveNia.Mobile.UI.And.Views;

using MiveNia.Mobile.PresenterLogic.Misc;

using MiveNia.Mobile.Bus;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.PresenterLogic.ListContainers;

namespace MiveNia.Mobile.UI.And.Activities.SalesDocuments
{
    [Module(Title = "AddCatalogItems")]
	[Activity( Label = "Catalog", ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize)] 
    public class CatalogItemListViewActivity : BaseListViewActivity<CatalogListSectionableAdapter>
    {
        #region Variables
        /// <summary>
        /// Set to -1 when the activity was started without a CatalogID extra.
        /// </summary>
        protected int _catalogID;
        protected string _catalogName;

        /// <summary>
        /// Section names and per-section counts are passed together to the adapter and are saved
        /// and restored as a pair.
        /// </summary>
        protected string[] _sectionNames;
        protected int[] _sectionCounts;

        /// <summary>
        /// Created only when the user may view item details, and OnCatalogItemClicked is subscribed
        /// only in that same case.
        /// </summary>
        CatalogItemDetailView _detailPane;
        #endregion

        #region Properties
        /// <summary>
        /// Comes from the literal key SHOULD_ALLOW_NEGATIVE_ITEM_QUANTITY, defaulting to false for
        /// a fresh start, and is handed to the adapter.
        /// </summary>
        public bool ShouldAcceptNegativeItemQuantity { get; set; }

        public override bool HasAddButton
        {
            get { return true; }
        }
        #endregion

        #region Constants
        public const string CATALOG_ID_TAG = "CatalogID";
        public const string CATALOG_NAME_TAG = "CatalogName";

        public const string SECTION_NAMES_TAG = "SectionNames";
        public const string SECTION_COUNTS_TAG = "SectionCounts";

        /// <summary>
        /// Keys for in-progress entries. Item numbers and quantities are stored as two separate
        /// arrays in the same order and zipped back into a dictionary on restore.
        /// </summary>
        public const string ITEM_QUANTITIES_TAG = "Quantities";
        public const string ITEM_NUMBERS_TAG = "Numbers";
        public const string SERIALIZED_ITEMS_TAG = "ItemsXML";
        #endregion

        #region Methods
        #region Overridden
        protected override void DefineAdapter()
        {
            // Depends on the fields read in OnCreate, so it gives a correct adapter only after
            // they are set.
            _adapter = new CatalogListSectionableAdapter(this, LayoutInflater.From(this), _catalogID, _sectionNames, _sectionCounts, ShouldAcceptNegativeItemQuantity);
        }
        #endregion

        #region Event Handlers
        protected override void OnCreate(Bundle bundle)
        {
            // A non-null bundle means the activity is being recreated, so saved state wins over
            // the Intent extras.
            if (bundle != null)
            {
                _catalogID = bundle.GetInt(CATALOG_ID_TAG);
                _catalogName = bundle.GetString(CATALOG_NAME_TAG);
                _sectionNames = bundle.GetStringArray(SECTION_NAMES_TAG);
                _sectionCounts = bundle.GetIntArray(SECTION_COUNTS_TAG);
                ShouldAcceptNegativeItemQuantity = bundle.GetBoolean("SHOULD_ALLOW_NEGATIVE_ITEM_QUANTITY");

                // Restores the quantities the user had entered before recreation.
                SetupStoredValues(bundle);
            }
            else if(Intent != null)
            {
                _catalogID = Intent.GetIntExtra(CATALOG_ID_TAG, -1);
                _catalogName = Intent.GetStringExtra(CATALOG_NAME_TAG);
                _sectionNames = Intent.GetStringArrayExtra(SECTION_NAMES_TAG);
                _sectionCounts = Intent.GetIntArrayExtra(SECTION_COUNTS_TAG);
                ShouldAcceptNegativeItemQuantity = Intent.GetBooleanExtra("SHOULD_ALLOW_NEGATIVE_ITEM_QUANTITY", false);
            }

            base.OnCreate(bundle);

            Title = _catalogName;
            // Stays true until OnStart finds existing rows or a refresh raises DidRefreshData.
            Loading = true;

            // Unsubscribed in OnDestroy.
            Adapter.ListContainer.DidRefreshData += DidRefreshData;

            // The permission defaults to false, so without it there is no detail pane and item
            // taps are not handled here.
            if (PermissionsController.GetSecurityPermission<bool>("Can_View_Catalog_Item_Details", false))
            {
                BuildFooterView();

                Adapter.SelectedItemChanged += OnCatalogItemClicked;
            }
        }

        protected void SetupStoredValues(Bundle bundle)
        {
            var kvpDictionary = new Dictionary<string, int>();
            var intArray = bundle.GetIntArray(ITEM_QUANTITIES_TAG);

            // Zip pairs the i-th item number with the i-th quantity and stops at the shorter
            // array. For example, numbers [A, B] with quantities [2, 5] give {A:2, B:5}.
            // ToDictionary throws if an item number repeats.
            kvpDictionary = bundle.GetStringArray(ITEM_NUMBERS_TAG)
                .Zip(intArray, (s, i) => new KeyValuePair<string, int>(s, i))
                .ToDictionary(kvp => kvp.Key, kvp => kvp.Value);

            var serializedItems = bundle.GetStringArray(SERIALIZED_ITEMS_TAG);

            Adapter.InsertSavedData(kvpDictionary, serializedItems);
        }

        protected override void OnStart()
        {
            base.OnStart();

            // When the container already holds rows, the adapter is reset for entry and loading
            // ends at once. Otherwise a refresh starts and Loading is cleared later by
            // DidRefreshData.
            if (Adapter.ListContainer.Count > 0)
            {
                Adapter.ResetForValueInsertion();
                Loading = false;
            }
            else
                Adapter.ListContainer.RefreshData(true);


        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            Adapter.ListContainer.DidRefreshData -= DidRefreshData;
        }
        #endregion

        #region Save
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            outState.PutInt(CATALOG_ID_TAG, _catalogID);
            outState.PutString(CATALOG_NAME_TAG, _catalogName);
            outState.PutStringArray(SECTION_NAMES_TAG, _sectionNames);
            outState.PutIntArray(SECTION_COUNTS_TAG, _sectionCounts);

            var itemDictionary = Adapter.GetItemsForAddition();

            // Keys and values come from the same dictionary, so their orders match and
            // SetupStoredValues can zip them back together.
            outState.PutStringArray(ITEM_NUMBERS_TAG, itemDictionary.Keys.OfType<string>().ToArray());
            outState.PutIntArray(ITEM_QUANTITIES_TAG, itemDictionary.Values.Select(x => x.IntValue()).ToArray());
            outState.PutStringArray(SERIALIZED_ITEMS_TAG, Adapter.GetSerializedCatalogItems());

            outState.PutBoolean("SHOULD_ALLOW_NEGATIVE_ITEM_QUANTITY", ShouldAcceptNegativeItemQuantity);
        }

        #endregion

        #region Misc
        void BuildFooterView()
        {
            var footerContainer = FindViewById<LinearLayout>(Resource.Id.catalog_items_detail_pane);
            _detailPane = new CatalogItemDetailView(this);

            footerContainer.AddView(_detailPane);
        }
        #endregion

        #region Button Clicks
        protected override void BtnAddOnClick(object sender, EventArgs e)
        {
            var items = Adapter.GetItemsForAddition();

            var intent = new Intent();
            // ItemNumbers and Qtys are separate lists in matching order, both taken from the same
            // dictionary.
            intent.PutStringArrayListExtra("ItemNumbers", items.Keys.OfType<string>().ToList());
            intent.PutIntegerArrayListExtra("Qtys", items.Values.ToList());

            // Pending load tasks are cancelled before the result is set and the activity finishes.
            if (Adapter != null)
                Adapter.CancelLoadTasks();

            SetResult(Result.Ok, intent);
            Finish();
        }
        #endregion

        #region Events
        public void OnCatalogItemClicked(object sender, SelectedCatalogItemEventArgs e)
        {
            // e.Position indexes the adapter's items, and the item is cast to CatalogLineItem for
            // the detail pane.
            _detailPane.SetInformation((CatalogLineItem)_adapter.GetItem(e.Position));
        }
        #endregion

        public void DidRefreshData()
        {
            // RunOnUiThread makes the Loading change on the UI thread, whichever thread raises the
            // event.
            RunOnUiThread(() =>
            {
                Loading = false;
            });
        }
        #endregion
    }
}
