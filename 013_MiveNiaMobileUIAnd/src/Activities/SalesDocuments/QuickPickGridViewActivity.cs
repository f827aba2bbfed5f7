/*
 * Presents quick-pick entries in a grid where the user sets quantities, then returns the chosen
 * items to the caller. QuickPickGridAdapter loads its entries on a background task through
 * QuickPickUtils, keeps the result in AllItems and refreshes the breadcrumb trail on the UI
 * thread. Cell quantities and image states come from the Helper.CachedItems cache, keyed by each
 * holder's UniqueID. The activity reads the category, the negative-quantity flag and the pricing
 * data from its intent and refreshes the list on every start. On Add it returns item numbers,
 * quantities and units of measure as parallel lists, or shows a message when nothing was chosen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Holders;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Pricing;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.UI.And.Activities.SalesDocuments
{
    public class QuickPickGridAdapter : ItemGridViewAdapter<QuickPickHolder>
    {
        public List<QuickPickItem> AllItems { get; private set; }
        protected override Func<string, byte[]> LoadItemImageFunc { get { return CachedQuickPickItemImageUDFImageController.Instance.LoadImage; } }
		private BreadCrumbTrail _breadCrumbTrail;

		private BreadCrumbTrail BreadCrumbTrail
		{
			// Created on first use, from HeaderView or from the reload callback, so the trail
			// exists before breadcrumbs are updated.
			get { return _breadCrumbTrail ?? (_breadCrumbTrail = new BreadCrumbTrail(_context, 4)); }
		}

        public QuickPickGridAdapter(Activity context, int category = 0, bool shouldAcceptNegativeItemQuantity = false) : base(context, shouldAcceptNegativeItemQuantity)
        {
            // QuickPickUtils.Category is shared, not held per adapter, so the most recently
            // constructed quick-pick adapter decides its value.
            QuickPickUtils.Category = category;
        }
        /// <summary>
        /// Called from OnStart before each refresh; it does nothing here.
        /// </summary>
        public void Init()
        { }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Only a QuickPickGridViewCell is reused; any other recycled view is replaced with a
            // new cell.
            if (!(convertView is QuickPickGridViewCell))
            {
                convertView = new QuickPickGridViewCell(_context);
            }
            // A position at or past ListContainer.TotalSize is returned without being populated.
            if (ListContainer.TotalSize <= position)
            {
                return convertView;            
            }
            SetupView(position, convertView);
            return convertView;
        }
        public override void SetupView(int position, View view)
        {
            var holder = (QuickPickHolder)ListContainer.GetObjectAt(position);
            var cell = view as QuickPickGridViewCell;
            var holderNum = GetHolderNumForItem(holder);
            // A holder without a cache entry has no item holder, so its cell is populated with
            // AddEnabled false.
            var itemHolder = Helper.CachedItems.ContainsKey(holderNum) ? Helper.CachedItems[holderNum] : null;          
            cell.Populate(holder, itemHolder != null ? itemHolder.AddEnabled : false);
            // The cell's quantity and add edits flow back to the adapter through these delegates.
            cell.SetQtyToDataSource = SetQtyForItem;
            cell.IncQtyInDataSource = IncQtyForItem;
            cell.SetQuickPickAddSource = SetQuickPickAdd;

            // The image state decides how the cell is filled. A fetch that completed with
            // TaskFinished set shows the image, and a fetch still running shows the in-progress
            // state. Anything else goes to HandleUncachedItemImageCell, including no cache entry,
            // no task, or a completed task with TaskFinished unset.
            if (LoadImages)
            {
                if (itemHolder != null && itemHolder.ImageFetchTask != null && itemHolder.ImageFetchTask.IsCompleted && itemHolder.TaskFinished)
                {
                    PopulateCellForFoundImage(cell, holder, itemHolder.AddEnabled);
                }
                else if (itemHolder != null && itemHolder.ImageFetchTask != null && !itemHolder.ImageFetchTask.IsCompleted)
                {
                    PopulateCellForImageBeingFetched(cell, holder);
                }
                else
                {
                    HandleUncachedItemImageCell(cell, holder); 
                }
            }
            else
            {
                // Without images, the cell shows only the name and quantity and hides the image.
                cell.ItemDescription = GetDescForItem(holder);
                cell.Quantity = GetQtyForItem(holder); 
                cell.SetImageVisible(false);  
            }
        }
        protected override String GetItemNumForItem(QuickPickHolder holder)
        {
            // Item holders map to their Item_Number; any other holder falls back to its UniqueID.
            return holder is QuickPickItemHolder ? (holder as QuickPickItemHolder).Item_Number : holder.UniqueID();
        }

        protected override string GetHolderNumForItem(QuickPickHolder holder)
        {
            // UniqueID is the key used for Helper.CachedItems lookups in SetupView.
            return holder.UniqueID();
        }

        protected override string GetDescForItem(QuickPickHolder holder)
        {
            return holder.Name;
        }

        protected override int GetItemIdForItem(QuickPickHolder holder)
        {
            return holder.Category_ID;
        }
        protected override void DefineListContainer()
        {
            // The container is given ReloadItems as its loader.
            _listContainer = new Data.Ares.ListContainers.EnumerableListContainer<QuickPickHolder>(ReloadItems);
            _listContainer.Init(null, null, false, Data.Ares.ListContainers.LoadableMode.Line, null, false);
        }
        public override void PreRefresh()
        { }

		public override Dictionary<object, Java.Lang.Integer> GetItemsForAddition()
		{
			// The selection rules live in QuickPickUtils. AllItems stays null until the first
			// reload completes.
			return QuickPickUtils.GetItemsForAddition(AllItems, Helper, ShouldAcceptNegativeItemQuantity);
		}

        Task ReloadItems()
        {
            // The reload runs on a pool thread. Only the breadcrumb update is posted back with
            // RunOnUiThread, because views can be changed only on the UI thread. AllItems is
            // replaced only after the whole reload returns.
            return Task.Run(() => { 
                AllItems = QuickPickUtils.ReloadItems(_listContainer, () => _context.RunOnUiThread(() => BreadCrumbTrail.UpdateBreadCrumbs(QuickPickUtils.GetBreadCrumbTrail(_listContainer)))); 
            });
        }

        public View GetBreadCrumbView()
        {
            return BreadCrumbTrail.CreateView();
        }
    }

    [Module(Title = "QuickPick")]
    [Activity(
        Label = "QuickPickGridView", 
        Theme = "@android:style/Theme.Black.NoTitleBar", 
        ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
    public class QuickPickGridViewActivity : BaseGridViewActivity<QuickPickGridAdapter>
    {
        /// <summary>
        /// Read from the intent in OnCreate and passed to the adapter in DefineAdapter.
        /// </summary>
        private int _category;
        /// <summary>
        /// Created in OnStart and used to hide the soft keyboard on up-navigation.
        /// </summary>
        private Keyboard _keyboard;
        private bool _shouldAcceptNegativeItemQuantity;
        public override bool HasAddButton
        {
            get
            {
                return true;
            }
        }

        public override bool HasSearchBar
        {
            get
            {
                return false;
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            // The extras are read before base.OnCreate, which builds the adapter through
            // DefineAdapter and so needs the flag and the category set first.
            if (Intent.HasExtra("SHOULD_ALLOW_NEGATIVE_ITEM_QUANTITY"))
            {
                _shouldAcceptNegativeItemQuantity = Intent.GetBooleanExtra("SHOULD_ALLOW_NEGATIVE_ITEM_QUANTITY", false);
            }
            // A missing Category extra gives null, which Convert.ToInt32 turns into 0, the
            // adapter's default category; a non-numeric string throws FormatException.
            _category = Convert.ToInt32(Intent.GetStringExtra("Category")); 

            base.OnCreate(bundle);
            // PricingData must be present, because a null string makes the StringReader
            // constructor throw. It is read after base.OnCreate because Adapter must already exist
            // to receive ItemPricingArgs.
            var pricingDataAsXML = Intent.GetStringExtra("PricingData");
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(PricingArgs));
            using (var inputStream = new System.IO.StringReader(pricingDataAsXML))
            {
                var pricingArgs = (PricingArgs)serializer.Deserialize(inputStream);
                Adapter.ItemPricingArgs = pricingArgs;
            }
        }
        protected override View HeaderView()
        {
            // The breadcrumb trail is shown as the grid's header.
            return Adapter.GetBreadCrumbView();
        }

        protected override bool HasFooter
        {
            get { return false; }
        }

        protected override void BtnAddOnClick(object sender, EventArgs eventArgs)
        {
            var itemQuantities = Adapter.GetItemsForAddition();
            var itemNumbers = new List<string>();
            foreach (KeyValuePair<object, Java.Lang.Integer> itemQty in itemQuantities)
            {
                string[] itemNumParts = (itemQty.Key as string).Split(new char[] { '.' }, 2); // holder num is delimited with a '.' so break the holder num into an array with 2 parts
                itemNumbers.Add(itemNumParts[1]); // itemNumParts[1] is where item's number is stored
            }
            var itemUofMs = QuickPickUtils.GetItemUOfMsForAddition(itemNumbers, Adapter.AllItems);

            // Units of measure are looked up before this check. When no items were chosen, no
            // result is set: a message is shown and the activity stays open.
            if (itemQuantities.Any())
            {                
                var resultDataIntent = new Intent();
                resultDataIntent.PutStringArrayListExtra("ItemNumbers", itemNumbers);
                resultDataIntent.PutIntegerArrayListExtra("Qtys", itemQuantities.Values.ToList());
                resultDataIntent.PutStringArrayListExtra("UOfMs", itemUofMs);
                if (Adapter != null)
                    Adapter.CancelLoadTasks();
                SetResult(Result.Ok, resultDataIntent);
                Finish();
            }
            else
            {
                MessageBuilder.ShowMessage(this, ResourceStrings.NoItemsSelected, ResourceMessages.YouHaveNotAddedItem, MessageBuilder.MessageType.Question, ResourceControls.OK);
            }
        }

        protected override void OnStart()
        {
            base.OnStart();
            _keyboard = new Keyboard(this);
            Adapter.Init();
            // This runs on every start, so returning to the activity reloads the list.
            Adapter.ListContainer.RefreshData(true);
        }

        protected override void DefineAdapter()
        {
            _adapter = new QuickPickGridAdapter(this, _category, _shouldAcceptNegativeItemQuantity);
        }

        public override bool OnSupportNavigateUp()
        {
            _keyboard.Hide(_txtSearch);
            return base.OnSupportNavigateUp();
        }

        protected override bool OnBack()
        {
            // Load tasks are cancelled before the base back handling runs.
            if (Adapter != null) Adapter.CancelLoadTasks();
            return base.OnBack();
        }		
    }
}
