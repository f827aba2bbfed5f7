/*
 * Shows quick-pick entries as a single full-width column, built in code under a breadcrumb trail,
 * and returns the chosen items to the caller. QuickPickListAdapter loads entries on a background
 * task through QuickPickUtils, stores them in AllItems and updates the breadcrumb on the UI
 * thread. The activity deserializes the pricing data into the adapter and reloads the list on
 * every start. On Add it returns item numbers, quantities and units of measure as parallel lists,
 * or shows a message when nothing was chosen.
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
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.UI.And.Activities.SalesDocuments
{
    public class QuickPickListAdapter : ItemListViewAdapter<QuickPickHolder>
    {
        public List<QuickPickItem> AllItems { get; private set; }
        private Dictionary<int, QuickPickCategory> _allCategories;
        protected override Func<string, byte[]> LoadItemImageFunc { get { return CachedQuickPickItemImageUDFImageController.Instance.LoadImage; } }
        private BreadCrumbTrail _breadCrumbTrail;

		private BreadCrumbTrail BreadCrumbTrail
		{
			// Created lazily on first use; the GetBreadCrumbView call in OnCreate normally creates
			// it.
			get { return _breadCrumbTrail ?? (_breadCrumbTrail = new BreadCrumbTrail(_context, 4)); }
		}

        public QuickPickListAdapter(Activity context, int category = 0, bool shouldAcceptNegativeItemQuantity = false) : base(context, shouldAcceptNegativeItemQuantity)
        {
            // Category is shared state in QuickPickUtils, set by whichever quick-pick adapter was
            // constructed last.
            QuickPickUtils.Category = category;
        }
        public void Init()
        { }

        protected override String GetItemNumForItem(QuickPickHolder holder)
        { 
            // Item holders map to Item_Number; any other holder falls back to its UniqueID.
            return holder is QuickPickItemHolder ? (holder as QuickPickItemHolder).Item_Number : holder.UniqueID();
        }

        protected override string GetHolderNumForItem(QuickPickHolder holder)
        {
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
            // ReloadItems is handed to the container as its loader.
            _listContainer = new Data.Ares.ListContainers.EnumerableListContainer<QuickPickHolder>(ReloadItems);
            _listContainer.Init(null, null, false, Data.Ares.ListContainers.LoadableMode.Line, null, false);
        }
        public override void PreRefresh()
        { }

		public override Dictionary<object, Java.Lang.Integer> GetItemsForAddition()
		{
			// QuickPickUtils applies the negative-quantity rule. AllItems stays null until the
			// first reload finishes.
			return QuickPickUtils.GetItemsForAddition(AllItems, Helper, ShouldAcceptNegativeItemQuantity);
		}

        Task ReloadItems()
        {
            // Runs off the UI thread. Only the breadcrumb update is posted back with
            // RunOnUiThread, since views must be changed on the UI thread.
            return Task.Run(() =>
            {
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
        Label = "QuickPickListView",
        Theme = "@android:style/Theme.Black.NoTitleBar",
        ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
    public class QuickPickListViewActivity : BaseAdapterViewActivity<QuickPickListAdapter>
    {
        private int _category;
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
            base.OnCreate(bundle);
            // Loading stays set while the layout below is built and is cleared at the end of
            // OnCreate.
            Loading = true;
            // A missing Category extra converts to 0; a non-numeric one throws FormatException.
            _category = Convert.ToInt32(Intent.GetStringExtra("Category"));
            var pricingDataAsXML = Intent.GetStringExtra("PricingData");
            if (Intent.HasExtra("SHOULD_ALLOW_NEGATIVE_ITEM_QUANTITY"))
            {
                _shouldAcceptNegativeItemQuantity = Intent.GetBooleanExtra("SHOULD_ALLOW_NEGATIVE_ITEM_QUANTITY", false);
            }
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(PricingArgs));
            // PricingData must be present, since a null string makes the StringReader constructor
            // throw.
            using (var inputStream = new System.IO.StringReader(pricingDataAsXML))
            {
                var pricingArgs = (PricingArgs)serializer.Deserialize(inputStream);
                Adapter.ItemPricingArgs = pricingArgs;
            }
            var layout = FindViewById<LinearLayout>(Resource.Id.linearlayout_container);
            // The breadcrumb view is added to the container first, so it sits above the list.
            layout.AddView(Adapter.GetBreadCrumbView());
            // Weight 1 with MatchParent lets the grid take the height left below the breadcrumb. A
            // single stretched column makes the grid behave as a full-width list.
            var gridView = new GridView(this)
            {
                Id = AndroidUtils.GetViewId(),
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
                {
                    Gravity = GravityFlags.Center, 
                    Weight = 1                    
                },
                StretchMode = StretchMode.StretchColumnWidth                
            };
            // The 5 dp row spacing is converted to pixels for the screen density.
            gridView.SetVerticalSpacing(AndroidUtils.dp_to_px(this, 5));
            gridView.SetHorizontalSpacing(0);
            gridView.SetColumnWidth(-1);
            gridView.SetNumColumns(1);
            // The adapter is attached only after its pricing args have been set.
            gridView.Adapter = Adapter;
            layout.AddView(gridView);
            Loading = false;
        }

        protected override void BtnAddOnClick(object sender, EventArgs eventArgs)
        {
            var itemQuantities = Adapter.GetItemsForAddition();
            var itemNumbers = new List<string>();
            foreach (KeyValuePair<object, Java.Lang.Integer> itemQty in itemQuantities)
            {
                string[] itemNumParts = (itemQty.Key as string).Split(new char[]{'.'}, 2); // holder num is delimited with a '.' so break the holder num into an array with 2 parts
                itemNumbers.Add(itemNumParts[1]); // itemNumParts[1] is where item's number is stored
            }
            var itemUofMs = QuickPickUtils.GetItemUOfMsForAddition(itemNumbers, Adapter.AllItems);

            // When no items were chosen, no result is set: a message is shown and the activity
            // stays open.
            if (itemQuantities.Any())
            {                
                var resultDataIntent = new Intent();
                resultDataIntent.PutStringArrayListExtra("ItemNumbers", itemNumbers);
                resultDataIntent.PutIntegerArrayListExtra("Qtys", itemQuantities.Values.ToList());
                resultDataIntent.PutStringArrayListExtra("UOfMs", itemUofMs);
                // Load tasks still running are cancelled before the activity finishes.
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
            // The keyboard helper is created here and used by OnSupportNavigateUp.
            _keyboard = new Keyboard(this);
            Adapter.Init();
            // This runs on each start, so coming back to the activity reloads the list through the
            // adapter's container.
            Adapter.ListContainer.RefreshData(true);
        }

        protected override void DefineAdapter()
        {
            _adapter = new QuickPickListAdapter(this, _category, _shouldAcceptNegativeItemQuantity);
        }

        public override bool OnSupportNavigateUp()
        {
            _keyboard.Hide(_txtSearch);
            return base.OnSupportNavigateUp();
        }

        protected override bool OnBack()
        {
            // Pending load tasks are cancelled before the base back handling runs.
            if (Adapter != null) Adapter.CancelLoadTasks();
            return base.OnBack();
        }		
    }
}
