/*
 * Collects barcode scans into a list of items with quantities and hands that list back to the
 * activity that started it. Each distinct scanned value is a key in ScannedItemKeys and maps to an
 * ItemScanHolder in ScannedItems. The holder's ItemFetcherTask looks up the item master, from the
 * local database when offline or from the mobile service otherwise, and then refreshes the list
 * adapter. The first value comes from the starting intent, later values arrive from the accessory
 * controller while the activity is resumed, and after recreation the list is rebuilt from the
 * saved bundle. The price-and-add button waits for all lookups, then returns keys, serialized
 * items and quantities as the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Newtonsoft.Json;
using MiveNia.Accessories;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.UI.And.Activities.ItemScanning
{
    /// <summary>
    /// Because these configuration changes are handled by the activity, rotation and screen
    /// resizing keep the current instance and its scanned list instead of recreating it through the
    /// saved bundle.
    /// </summary>
    [Activity(Label = "ItemScan", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
    public class ItemScanActivity : ListActivity
    {
        /// <summary>
        /// Intent extra that InitFromIntent reads to get the first value to add.
        /// </summary>
        public const string INITIAL_SCANNED_VALUE = "initialval";
        /// <summary>
        /// Shared by the result intent and the saved bundle; each key in this list is also the
        /// extra name under which that item's serialized form is stored.
        /// </summary>
        public const string SCANNED_ITEM_KEYS_TAG = "scanneditemkeys";
        /// <summary>
        /// Quantity list stored alongside the key list; readers pair the two by position.
        /// </summary>
        public const string SCANNED_ITEM_QUANTITIES_TAG = "scanneditemqtys";

        /// <summary>
        /// Distinct scanned values in the order they were first scanned, which is also the order
        /// items are written out.
        /// </summary>
        public List<string> ScannedItemKeys;
        /// <summary>
        /// Keyed by the raw scanned string, so rescanning the same barcode raises that row's
        /// quantity instead of adding a row.
        /// </summary>
        public Dictionary<string, ItemScanHolder> ScannedItems { get; set; }

        private FrameLayout _frameLayout;
        private Button _btnPriceAndAdd;
        private Button _btnMenu;
        private int[] _menuState;

        private LayoutInflater _inflater;
        protected LayoutInflater Inflater { get { return _inflater ?? (_inflater = LayoutInflater.From(this)); } }

        public string ActivityTitle
        {
            get { return FindViewById<TextView>(Resource.Id.page_header_title).Text; }
            set { FindViewById<TextView>(Resource.Id.page_header_title).Text = value; }
        }

        /// <summary>
        /// Both collections must exist before the adapter is attached and before either init path
        /// fills them. A null savedInstanceState means a fresh start, so only then is the intent's
        /// initial value added; otherwise the saved list is restored.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            RequestWindowFeature(WindowFeatures.NoTitle);

            SetContentView(Resource.Layout.FormLayout);
            _btnMenu = FindViewById<Button>(Resource.Id.btnMenu);
            _btnMenu.Visibility = ViewStates.Gone;

            _btnPriceAndAdd = FindViewById<Button>(Resource.Id.btnAdd);
            _btnPriceAndAdd.Visibility = ViewStates.Visible;
            _btnPriceAndAdd.Text = ResourceControls.PriceAndAdd;
            _btnPriceAndAdd.Click += OnBtnPriceAndAddClick;
            _btnPriceAndAdd.SetTextColor(Color.White);
            FindViewById<Button>(Resource.Id.btnBack).Click += (sender, args) => { OnBackPressed(); };

            ActivityTitle = ResourceControls.ScanItem;

            ScannedItemKeys = new List<string>();
            ScannedItems = new Dictionary<string, ItemScanHolder>();
            ListView.Adapter = new ItemScanAdapter(this);

            if (savedInstanceState == null)
                InitFromIntent(Intent);
            else
                InitFromBundle(savedInstanceState);
        }

        /// <summary>
        /// Waiting on every ItemFetcherTask first ensures each holder's Item has been loaded or
        /// marked unrecognized before it is serialized into the result.
        /// </summary>
        async private void OnBtnPriceAndAddClick(object sender, EventArgs e)
        {
            await Task.WhenAll(ScannedItems.Select(kvp => kvp.Value.ItemFetcherTask));

            var result = new Intent();
            result.PutStringArrayListExtra(SCANNED_ITEM_KEYS_TAG, ScannedItemKeys);
            ScannedItemKeys.ForEach(key =>
            {
                var holder = ScannedItems[key];
                result.PutExtra(key, holder.Item.Serialize());
            });

            // Quantities are read from the dictionary's values and written as Java integers, as
            // the Android integer list extra requires.
            result.PutIntegerArrayListExtra(SCANNED_ITEM_QUANTITIES_TAG,
                                 ScannedItems.Values.Select(hld => new Java.Lang.Integer(hld.Quantity)).ToList());
            SetResult(Result.Ok, result);
            Finish();
        }

        /// <summary>
        /// Saves the same three pieces as the result intent. An item whose lookup has not finished
        /// is saved as is; InitFromBundle restarts the lookup for any item that still has an empty
        /// Item_Number.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            outState.PutStringArrayList(SCANNED_ITEM_KEYS_TAG, ScannedItemKeys);
            ScannedItemKeys.ForEach(key =>
            {
                var holder = ScannedItems[key];
                outState.PutString(key, holder.Item.Serialize());
            });

            outState.PutIntegerArrayList(SCANNED_ITEM_QUANTITIES_TAG,
                                         ScannedItems.Values.Select(hld => new Java.Lang.Integer(hld.Quantity)).ToList());
            base.OnSaveInstanceState(outState);
        }

        /// <summary>
        /// Rebuilds holders by pairing the i-th key with the i-th quantity, stopping at the shorter
        /// of the two lists.
        /// </summary>
        private void InitFromBundle(Bundle bundle)
        {
            ScannedItemKeys = bundle.GetStringArrayList(SCANNED_ITEM_KEYS_TAG).ToList();
            var quantities = bundle.GetIntegerArrayList(SCANNED_ITEM_QUANTITIES_TAG).ToList();
            for (var i = 0; i < ScannedItemKeys.Count && i < quantities.Count; i++)
            {
                var scannedValue = ScannedItemKeys[i];
                var itemXml = bundle.GetString(scannedValue);

                var item = new ItemMaster();
                item.Deserialize(itemXml);

                var holder = new ItemScanHolder();
                holder.Item = item;
                holder.Quantity = (int)quantities[i];
                // An empty Item_Number means the lookup had not completed when state was saved, so
                // it is started again. An unrecognized item already carries its label in
                // Item_Number and is not retried. Otherwise an already completed task is stored,
                // so awaiting ItemFetcherTask returns at once.
                if (string.IsNullOrWhiteSpace(item.Vals.Item_Number))
                    holder.ItemFetcherTask = GetItem(scannedValue, item);
                else
                    holder.ItemFetcherTask = Task.FromResult(0);

                ScannedItems[scannedValue] = holder;
            }
        }

        /// <summary>
        /// OnCreate does not await this. AddItem inserts the holder before its first await, so the
        /// row exists when OnCreate returns, and the lookup completes later.
        /// </summary>
        async private void InitFromIntent(Intent intent)
        {
            var initialValue = intent.GetStringExtra(INITIAL_SCANNED_VALUE);
            await AddItem(initialValue);
        }

        /// <summary>
        /// A repeated value only increments its quantity and redraws, keeping the existing lookup.
        /// A new value gets a holder with quantity 1 whose lookup starts immediately. Example:
        /// scans X, X, Y give keys [X, Y] with quantities 2 and 1. In both cases the returned task
        /// completes when that value's lookup does.
        /// </summary>
        async private Task AddItem(string scannedValue)
        {
            if (ScannedItemKeys.Contains(scannedValue))
            {
                ScannedItems[scannedValue].Quantity++;
                // List changes are posted to the UI thread, since Android views must be changed
                // there.
                RunOnUiThread( () => {
                    (ListView.Adapter as ItemScanAdapter ).NotifyDataSetChanged(); });
            }
            else
            {
                ScannedItemKeys.Add(scannedValue);
                ScannedItems.Add(scannedValue, GetNewHolder(scannedValue));
            }

            await ScannedItems[scannedValue].ItemFetcherTask;
        }

        /// <summary>
        /// GetItem fills the same ItemMaster instance that is placed in the holder, so the holder
        /// sees the loaded data without being reassigned.
        /// </summary>
        private ItemScanHolder GetNewHolder(string scannedValue)
        {
            var newHolder = new ItemScanHolder();
            newHolder.Quantity = 1;
            newHolder.Item = new ItemMaster();
            newHolder.ItemFetcherTask = GetItem(scannedValue, newHolder.Item);
            return newHolder;
        }

        async private Task GetItem(string scannedValue, ItemMaster item)
        {
            var getItemMasterTask = RetrieveItemMaster(scannedValue);
            await getItemMasterTask;
            var result = getItemMasterTask.Result;
            // An empty or whitespace result leaves the item unloaded but sets Item_Number to the
            // localized unrecognized label followed by the scanned value. For example, scanned
            // 12345 shows as "<label>: 12345".
            if (string.IsNullOrWhiteSpace(result))
                item.Vals.Item_Number = string.Format( "{0}: {1}", ResourceStrings.Unrecognized, scannedValue );
            else
                item.Deserialize(result);

            // Runs after either outcome so the row shows either the loaded item or the
            // unrecognized label.
            RunOnUiThread(() =>
            {
                (ListView.Adapter as ItemScanAdapter).NotifyDataSetChanged();
            });
        }

        /// <summary>
        /// Returns the serialized item master, or an empty string when nothing matched. Both
        /// branches do their work on a background task and report a miss to the user on the UI
        /// thread.
        /// </summary>
        async private Task<string> RetrieveItemMaster(string scannedValue)
        {
            Task<string> tsk;
            if (MiveNia.Core.Framework.App.IsOffline)
            {
                tsk = Task.Factory.StartNew(() =>
                {
                    // Barcode_Search_Field is a semicolon-separated list of field names to search.
                    // When it is empty, no search runs and no message is shown.
                    var scanFieldStr = PermissionsController.GetSecurityPermission("Barcode_Search_Field", string.Empty);
                    if (string.IsNullOrWhiteSpace(scanFieldStr))
                        return string.Empty;

                    var permittedScanFieldTypes = scanFieldStr.Split(new[] { ";" }, System.StringSplitOptions.None).Select(str => str.Trim());

                    // With a positive Barcode_Trim_Digits, that many trailing characters are cut
                    // before matching. Example: with 1, "0123456789012" becomes "012345678901". A
                    // value shorter than the trim count is kept whole.
                    var trimDigits = GetTrimDigits();
                    var actualScanValue = scannedValue.Trim();
                    if (trimDigits > 0 && actualScanValue.Length >= trimDigits)
                        actualScanValue = actualScanValue.Substring(0, actualScanValue.Length - trimDigits); // remove check sum digits

                    // Fields are tried in a fixed order (UPC, then short name, then item number)
                    // whatever their order in the permission, and the first hit is returned. A UPC
                    // match loads the item master by the UPC's item number; if that item is
                    // missing, the search falls through to the next field.
                    if (permittedScanFieldTypes.Contains("xUPC"))
                    {
                        var upc = new ItemUPC();
                        upc.Load(new SqlWhere(ItemUPC.Cols.Code, "=", actualScanValue));
                        if (upc.IsNew == false)
                        {
                            var itemMaster = new ItemMaster();
                            itemMaster.Load(new SqlWhere(ItemMaster.Cols.Item_Number, "=", upc.Vals.Item_Number));
                            if (itemMaster.IsNew == false)
                                return itemMaster.Serialize();
                        }
                    }

                    if (permittedScanFieldTypes.Contains("ShortDescription"))
                    {
                        var itemMaster = new ItemMaster();
                        itemMaster.Load(new SqlWhere(ItemMaster.Cols.Item_Short_Name, "=", actualScanValue));
                        if (itemMaster.IsNew == false)
                            return itemMaster.Serialize();
                    }

                    if (permittedScanFieldTypes.Contains("ItemNumber"))
                    {
                        var itemMaster = new ItemMaster();
                        itemMaster.Load(new SqlWhere(ItemMaster.Cols.Item_Number, "=", actualScanValue));
                        if (itemMaster.IsNew == false)
                            return itemMaster.Serialize();
                    }

                    RunOnUiThread(() => MessageBuilder.ShowMessage(ResourceMessages.FailedToRetrieveItemMaster, string.Format("{0} {1}", ResourceMessages.CouldNotRetrieveMatchingValue, actualScanValue), this));

                    return string.Empty;
                });
            }
            else
            {
                tsk = Task.Factory.StartNew(() =>
                {
                    var getItemMasterResult = string.Empty;

                    // Allows up to three attempts. An exception moves on to the next attempt, and
                    // the first call that returns stops the loop even if its result is empty. If
                    // all three throw, the result stays empty and the miss message is shown.
                    for (var i = 0; i < 3; i++)
                    {
                        try
                        {
                            // The online lookup sends the untrimmed scanned value; trimming
                            // applies only to the local search.
                            getItemMasterResult = MobileService.SVC.GetItemMasterForBarcode(scannedValue);
                        }
                        catch
                        {
                            continue;
                        }

                        break;
                    }

                    if (string.IsNullOrWhiteSpace(getItemMasterResult))
                        RunOnUiThread(() => MessageBuilder.ShowMessage(ResourceMessages.FailedToRetrieveItemMaster, string.Format("{0} {1}", ResourceMessages.CouldNotRetrieveMatchingValue, scannedValue), this));

                    return getItemMasterResult;
                });
            }

            await tsk;
            return tsk.Result;
        }

        /// <summary>
        /// Defaults to 0, which turns trimming off.
        /// </summary>
        private int GetTrimDigits()
        {
            return PermissionsController.GetSecurityPermission<int>("Barcode_Trim_Digits", 0);
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Subscribing here and unsubscribing in OnPause means scans reach this activity only
            // while it is in the foreground, and handlers do not pile up across resumes.
            AccessoryController.BarcodeScan += ItemScanActivity_OnDecodedDataEvent;
        }

        void ItemScanActivity_OnDecodedDataEvent(Accessory obj, string s)
        {
            // Not awaited: the scan is recorded synchronously inside AddItem, and its lookup
            // finishes in the background.
            AddItem(s);
        }

        protected override void OnPause()
        {
            base.OnPause();

            AccessoryController.BarcodeScan -= ItemScanActivity_OnDecodedDataEvent;
        }

        /// <summary>
        /// Shows or hides the layout's progressBar view on the UI thread, so callers may be on any
        /// thread.
        /// </summary>
        public virtual void SetBusy(bool on)
        {
            RunOnUiThread(() =>
            {
                var progressBar = FindViewById<ProgressBar>(Resource.Id.progressBar);

                if (on)
                {
                    new ProgressBar(this).LayoutParameters = new ViewGroup.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
                    progressBar.Visibility = ViewStates.Visible;
                }
                else
                    progressBar.Visibility = ViewStates.Gone;
            });
        }

        /// <summary>
        /// Empty hook that subclasses may override.
        /// </summary>
        protected virtual void SetMenu()
        {
        }
    }
}
