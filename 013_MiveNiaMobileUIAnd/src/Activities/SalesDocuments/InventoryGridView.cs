/*
 * Two grid screens for picking several items at once for a sales document: one searches inventory
 * at a location, the other lists items tied to a customer through a recent-items container. Each
 * activity reads its options from the launching Intent into fields before calling base.OnCreate,
 * and DefineAdapter later passes those fields to the adapter constructor. After base.OnCreate,
 * each activity turns the PricingData XML extra into the adapter's pricing arguments. Both
 * adapters share one grid adapter that reuses cells and fills them from a per-item cache, showing
 * a loading state until an item's image fetch finishes. Tapping Add returns item numbers and
 * quantities to the caller as two parallel list extras.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using MiveNia.Core.Attributes;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Pricing;
using MiveNia.Mobile.SharedConstants;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using AlleViaService = MiveNia.Mobile.PresenterLogic.AlleViaService;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace MiveNia.Mobile.UI.And.Activities.SalesDocuments
{
	/// <summary>
	/// Adapter over bare inventory records that searches by item number or description and filters
	/// by a warehouse code and, optionally, by the inactive flag.
	/// </summary>
	public class BareItemAdapter : ItemGridViewAdapter<AlleViaService.BareItemHolder>
	{
		/// <summary>
		/// Compared for equality against the warehouse column on every reload, so only items
		/// stocked at this location are listed.
		/// </summary>
		private string _locationCode;
		private bool _shouldHideInactiveItems;

		public BareItemAdapter(Activity context, string locationCode = "", bool ShouldHideInactiveItems = false, bool shouldAcceptNegativeItemQuantity = false) : base(context, shouldAcceptNegativeItemQuantity)
		{
			_locationCode = locationCode;
			_shouldHideInactiveItems = ShouldHideInactiveItems;
		}

		protected override string GetItemNumForItem(AlleViaService.BareItemHolder item)
		{
			return item.Item_Num;
		}

		protected override string GetDescForItem(AlleViaService.BareItemHolder item)
		{
			return item.Item_Description;
		}

		protected override int GetItemIdForItem(AlleViaService.BareItemHolder item)
		{
			return item.Item_Id;
		}

		/// <summary>
		/// The container gets ReloadItems as its loader, so each refresh of the list runs the query
		/// below with the current search text.
		/// </summary>
		protected override void DefineListContainer()
		{
			_listContainer = new EnumerableListContainer<AlleViaService.BareItemHolder>(ReloadItems);

            _listContainer.Init();
		}

		/// <summary>
		/// Builds the filter (number LIKE query OR description LIKE query) AND warehouse =
		/// location, adding AND inactive &lt;&gt; true when hiding is on. For query "AB", location
		/// "W1" and hiding on, the clause becomes (Item_Number LIKE "AB" OR Description LIKE "AB")
		/// AND Warehouse = "W1" AND Inactive &lt;&gt; true. A null search query is sent as an empty
		/// string.
		/// </summary>
		private Task ReloadItems()
		{
			return Task.Run(() =>
			{
				var where = new SqlWhere(new SqlWhere(InventoryLookup.Cols.Item_Number, "LIKE", ListContainer.SearchQuery ?? string.Empty),
					"OR", new SqlWhere(InventoryLookup.Cols.Description, "LIKE", ListContainer.SearchQuery ?? string.Empty));

				where.And(InventoryLookup.Cols.Warehouse, "=", _locationCode);

				if (_shouldHideInactiveItems)
				{
					where.And(new SqlWhere(InventoryLookup.Cols.Inactive, "<>", true));
				}

				List<AlleViaService.BareItemHolder> bareItems;

				// Offline mode reads items from local storage with the serialized filter. Online
				// mode sends the same filter string to the service and copies the result into a
				// list.
				if (MiveNia.Core.Framework.App.IsOffline)
                {
                    bareItems = OfflineMappedUtils.GetBareItems(where.Serialize());
                }
                else
				{
					bareItems = MobileService.SVC.GetBareItems(where.Serialize()).ToList();
				}
					
                (_listContainer as EnumerableListContainer<AlleViaService.BareItemHolder>).BOCollection = bareItems;
			});
		}
	}

	[Module(Title = "AddMultipleItems")]
	[Activity(Label = "InventoryGridView", Theme = "@android:style/Theme.Black.NoTitleBar", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden)]
	public class InventoryGridViewActivity : BaseGridViewActivity<BareItemAdapter>
	{
		/// <summary>
		/// Created in OnStart and used when navigating up, so navigating up before OnStart would
		/// find it null.
		/// </summary>
		private Keyboard _keyboard;
		private bool _shouldAllowNegativeItemQuantity;

		private string _locationCode = string.Empty;

		public bool ShouldHideInactiveItems { get; set; }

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
				return true;
			}
		}

		protected override void OnCreate(Bundle bundle)
		{
			// These extras are read before base.OnCreate because DefineAdapter passes the fields
			// they set into the adapter constructor. CurrencyDec defaults to 2 decimals.
			_currencyDec = Intent.GetIntExtra("CurrencyDec", 2);
			_locationCode = Intent.GetStringExtra("LocationCode");

			if (Intent.HasExtra("HIDE_INACTIVE_ITEMS"))
			{
				ShouldHideInactiveItems = Intent.GetBooleanExtra("HIDE_INACTIVE_ITEMS", true);
			}

			if (Intent.HasExtra("SHOULD_ALLOW_NEGATIVE_ITEM_QUANTITY"))
			{
				_shouldAllowNegativeItemQuantity = Intent.GetBooleanExtra("SHOULD_ALLOW_NEGATIVE_ITEM_QUANTITY", false);
			}

			base.OnCreate(bundle);

			// The PricingData extra must be present, because a null string makes the StringReader
			// constructor throw. The reader ignores DTDs and has no XmlResolver, so the XML cannot
			// pull in external entities.
			var newPricingData = Intent.GetStringExtra("PricingData");
			XmlSerializer deserializer = new XmlSerializer(typeof(PricingArgs));
			StringReader sr = new StringReader(newPricingData);
			var pricingData = (PricingArgs)deserializer.Deserialize(XmlReader.Create(sr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }));
			Adapter.ItemPricingArgs = pricingData;

			// This screen never offers the toggle between images and text.
			FindViewById(Resource.Id.btn_InventoryGrid_ToggleImages).Visibility = Android.Views.ViewStates.Gone;
		}

		/// <summary>
		/// Sends the selected items back to the caller, or shows a message when nothing has been
		/// selected. Keys and values come from the same dictionary, so the two extras stay aligned
		/// by index. For example, {A100: 2, B200: 5} gives ItemNumbers [A100, B200] and Qtys [2,
		/// 5]. Pending load tasks are cancelled before the screen finishes.
		/// </summary>
		protected override void BtnAddOnClick(object sender, EventArgs eventArgs)
		{
			var itemsForAddition = Adapter.GetItemsForAddition();

			if (itemsForAddition.Any())
			{
				var intent = new Android.Content.Intent();
				intent.PutStringArrayListExtra("ItemNumbers", itemsForAddition.Keys.OfType<string>().ToList());
				intent.PutIntegerArrayListExtra("Qtys", itemsForAddition.Values.ToList());

				if (Adapter != null)
				{
					Adapter.CancelLoadTasks();
				}

				SetResult(Result.Ok, intent);

				Finish();
			}
			else
			{
				MessageBuilder.ShowMessage(this, ResourceStrings.NoItemsSelected, ResourceMessages.YouHaveNotAddedItem, MessageBuilder.MessageType.Message, Mobile.Localization.Device.PCL.ResourceControls.OK);
			}
		}

		protected override void OnStart()
		{
			base.OnStart();

			// A new keyboard helper is made on every start, so it stays tied to the current
			// activity instance.
			_keyboard = new Keyboard(this);

			// If the system setting is on, the list loads at once with the empty search. Otherwise
			// the keyboard opens on the search box and loading waits for the user.
			if (MiveNia.Mobile.PresenterLogic.Misc.PermissionsController.GetSystemSetting("Auto_Search_On_Add_Multiple_Items", false))
			{
				_adapter.ListContainer.RefreshData();
			}
			else
			{
				_keyboard.Show(_txtSearch);
			}
		}

		protected override void DefineAdapter()
		{
			_adapter = new BareItemAdapter(this, _locationCode, ShouldHideInactiveItems, _shouldAllowNegativeItemQuantity);

			// The price total and the price-editing state are sent from the adapter back to the
			// activity.
			_adapter.Helper.TotalPriceUpdated += TotalPriceUpdated;
			_adapter.SetIsUpdatingPrice += OnIsEditingChanged;
		}

		public override bool OnSupportNavigateUp()
		{
			_keyboard.Hide(_txtSearch);

			return base.OnSupportNavigateUp();
		}

		/// <summary>
		/// Load tasks still running are cancelled before the normal back handling, so they cannot
		/// write into an adapter that is going away.
		/// </summary>
		protected override bool OnBack()
		{
			if (Adapter != null)
			{
				Adapter.CancelLoadTasks();
			}

			return base.OnBack();
		}
	}

	/// <summary>
	/// Grid adapter shared by both item pickers. Subclasses supply how item number, description and
	/// id are read, and the list container that holds the data.
	/// </summary>
	public abstract class ItemGridViewAdapter<TBO> : ItemBaseViewAdapter<TBO> where TBO : new()
	{
		protected ItemGridViewAdapter(Activity context, bool shouldAcceptNegativeItemQuantity = false) : base(context, shouldAcceptNegativeItemQuantity)
		{
		}

		#region BaseListViewAdapter
		public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
		{
			// A recycled view is reused only if it is already an item cell. Any other view is
			// replaced with a new cell.
			if (!(convertView is ItemGridViewCell))
			{
				convertView = new ItemGridViewCell(_context);
			}

			// Positions past the container's total size get an empty cell and are not populated.
			if (ListContainer.TotalSize <= position)
			{
				return convertView;
			}

			SetupView(position, convertView);

			return convertView;
		}

		/// <summary>
		/// Fills the cell and its quantity callbacks, then picks one of three image states from the
		/// cache entry. A finished fetch shows the stored image. A fetch still running shows a
		/// loading placeholder. With no cache entry, or a finished fetch not yet marked done, the
		/// cell shows the placeholder and a new fetch starts.
		/// </summary>
		public override void SetupView(int position, Android.Views.View view)
		{
			var cell = view as ItemGridViewCell;

			var item = (TBO)ListContainer.GetObjectAt(position);

			var holderNum = GetHolderNumForItem(item);

			// Lookup is by holder number. With no entry, add is disabled for the cell.
			var cachedItem = Helper.CachedItems.ContainsKey(holderNum) ? Helper.CachedItems[holderNum] : null;

			cell.Populate(item, cachedItem?.AddEnabled ?? false);

			// The callbacks are set again on every bind, so a recycled cell always writes
			// quantities back to the item it now shows.
			cell.SetQtyToDataSource = SetQtyForItem;

			cell.IncQtyInDataSource = IncQtyForItem;

			cell.SetQuickPickAddSource = SetQuickPickAdd;

			if (LoadImages)
			{
				if (cachedItem != null && cachedItem.ImageFetchTask != null && cachedItem.ImageFetchTask.IsCompleted && cachedItem.TaskFinished)
				{
					PopulateCellForFoundImage(cell, item, cachedItem.AddEnabled);
				}
				else if (cachedItem != null && cachedItem.ImageFetchTask != null && !cachedItem.ImageFetchTask.IsCompleted)
				{
					PopulateCellForImageBeingFetched(cell, item);
				}
				else
				{
					HandleUncachedItemImageCell(cell, item);
				}
			}
			else
			{
				// With images turned off, only the description and quantity are shown and the
				// image area is hidden.
				cell.ItemDescription = GetDescForItem(item);
				cell.Quantity = GetQtyForItem(item);
				cell.SetImageVisible(false);
			}
		}

		protected void PopulateCellForFoundImage(ItemGridViewCell cell, TBO item, bool addEnabled)
		{
			var holderNum = GetHolderNumForItem(item);

			cell.Populate(item, addEnabled);

			// The cache is indexed directly, so an entry must exist. SetupView makes sure of this
			// by checking cachedItem before calling here.
			cell.ItemImage = Helper.CachedItems[holderNum].Image.StoredImage; 

			cell.Quantity = GetQtyForItem(item);

			// The image area is shown only when the fetch actually found an image.
			cell.SetImageVisible(Helper.CachedItems[holderNum].Image.ImageExists);
		}

		protected void PopulateCellForImageBeingFetched(ItemGridViewCell cell, TBO item)
		{
			cell.ItemDescription = ResourceMessages.LoadingData;
			cell.ItemImage = null;
			cell.Quantity = GetQtyForItem(item);
			cell.SetImageVisible(false);
		}

		protected void HandleUncachedItemImageCell(ItemGridViewCell cell, TBO item)
		{
			PopulateCellForImageBeingFetched(cell, item);

			cell.Quantity = GetQtyForItem(item);

			// Starts the image fetch for this item. A later bind then sees the cache entry and
			// picks the fetching or found state.
			BeginFetchItemImage(item);
		}
		#endregion
	}
	
	/// <summary>
	/// Picker for a customer's recent items. It has no search bar and reloads its list every time
	/// it starts.
	/// </summary>
	[Module(Title = "RecentItems")]
	[Activity(Label = "QuickItemSelect", Theme = "@android:style/Theme.Black.NoTitleBar", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
	public class RecentItemSelectActivity : BaseGridViewActivity<RecentItemSelectAdapter>
	{
		private bool _shouldAcceptNegativeItemQuantity;

		public string Customer_Num { get; set; }
		public bool ShouldHideInactiveItems { get; set; }

		/// <summary>
		/// The customer number comes from the Intent during bundle extraction, and DefineAdapter
		/// needs it for the list container's query.
		/// </summary>
		protected override void ExtractMembersFromBundle(Bundle bundle)
		{
			base.ExtractMembersFromBundle(bundle);

			Customer_Num = Intent.GetStringExtra("Customer_Num");
		}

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
			// As in the inventory picker, the options must be set before base.OnCreate so the
			// adapter is built with them.
			_currencyDec = Intent.GetIntExtra("CurrencyDec", 2);

			if (Intent.HasExtra("HIDE_INACTIVE_ITEMS"))
			{
				ShouldHideInactiveItems = Intent.GetBooleanExtra("HIDE_INACTIVE_ITEMS", true);
			}

			if (Intent.HasExtra("SHOULD_ALLOW_NEGATIVE_ITEM_QUANTITY"))
			{
				_shouldAcceptNegativeItemQuantity = Intent.GetBooleanExtra("SHOULD_ALLOW_NEGATIVE_ITEM_QUANTITY", false);
			}

			base.OnCreate(bundle);

			var newPricingData = Intent.GetStringExtra("PricingData");
			XmlSerializer deserializer = new XmlSerializer(typeof(PricingArgs));
			StringReader sr = new StringReader(newPricingData);
			var pricingData = (PricingArgs)deserializer.Deserialize(XmlReader.Create(sr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }));
			Adapter.ItemPricingArgs = pricingData;
		}

		protected override void BtnAddOnClick(object sender, EventArgs eventArgs)
		{
			var itemsForAddition = Adapter.GetItemsForAddition();

			if (itemsForAddition.Any())
			{
				var intent = new Android.Content.Intent();
				intent.PutStringArrayListExtra("ItemNumbers", itemsForAddition.Keys.OfType<string>().ToList());
				intent.PutIntegerArrayListExtra("Qtys", itemsForAddition.Values.ToList());

				if (Adapter != null)
				{
					Adapter.CancelLoadTasks();
				}

				SetResult(Result.Ok, intent);

				Finish();
			}
			else
			{
				MessageBuilder.ShowMessage(this, ResourceStrings.NoItemsSelected, ResourceMessages.YouHaveNotAddedItem, MessageBuilder.MessageType.Message, ResourceControls.OK);
			}
		}

		protected override void OnStart()
		{
			base.OnStart();

			// The list is refreshed on every start, so returning to the screen reloads the recent
			// items.
			Adapter.ListContainer.RefreshData();
		}

		protected override void DefineAdapter()
		{
			_adapter = new RecentItemSelectAdapter(this, Customer_Num, ShouldHideInactiveItems, _shouldAcceptNegativeItemQuantity);

			// Only price total updates are wired here. Unlike the inventory picker, no
			// price-editing handler is attached.
			_adapter.Helper.TotalPriceUpdated += TotalPriceUpdated;
		}
	}
	
	/// <summary>
	/// Reads item number, description and id from the Vals record of each sales line search result.
	/// </summary>
	public class RecentItemSelectAdapter : ItemGridViewAdapter<SalesLineSearch>
	{
		private string _selectedCustomerNumber;
		private bool _shouldHideInactiveItems;

		public RecentItemSelectAdapter(Activity context, string selectedCustomerNumber, bool ShouldHideInactiveItems = false, bool shouldAcceptNegativeItemQuantities = false) : base(context, shouldAcceptNegativeItemQuantities)
		{
			_selectedCustomerNumber = selectedCustomerNumber;
			_shouldHideInactiveItems = ShouldHideInactiveItems;
		}

		protected override string GetItemNumForItem(SalesLineSearch item)
		{
			return item.Vals.Item_Number;
		}

		protected override string GetDescForItem(SalesLineSearch item)
		{
			return item.Vals.Item_Description;
		}

		protected override int GetItemIdForItem(SalesLineSearch item)
		{
			return item.Vals.Item_ID;
		}

		protected override void DefineListContainer()
		{
			// The container is given the customer number and the hide-inactive flag, and it loads
			// the data itself.
			_listContainer = new PresenterLogic.ListContainers.RecentItemDataPullerListContainer(_selectedCustomerNumber, _shouldHideInactiveItems);

            _listContainer.Init();
		}
	}
}
