/*
 * Shows one sales document as a scrolling list: six header views (customer summary, bill-to,
 * ship-to, properties, a line-items caption and a row of add-item buttons), then one card per line
 * item, all read from the SalesDocumentHelper given to SetHelper. Edits happen in other
 * activities. The document is serialized into LocalSettingsController under "document", an
 * activity is started for a result, and the result is merged back through the public methods
 * ItemReturned, OnAddRecentsResult, SaveXmlBO, SaveAddress or OnScanReturn. Slow work runs off the
 * UI thread and comes back through RefreshLines, which recalculates totals, rebuilds the list and
 * clears Loading. Per-line user fields live in the shared SalesLineItemUDFHelper.Instance and lot
 * fulfillments live in CachedFulfillments, both keyed by line number and component sequence
 * number.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.Serialization;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.EditLists;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.Extensions;
using MiveNia.Mobile.PresenterLogic.Licensing;
using MiveNia.Mobile.PresenterLogic.Loading;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Pricing;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.Activities.Contacts;
using MiveNia.Mobile.UI.And.Activities.EditLists;
using MiveNia.Mobile.UI.And.Activities.Inventory;
using MiveNia.Mobile.UI.And.Activities.ItemScanning;
using MiveNia.Mobile.UI.And.Activities.SalesDocuments;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Fragments.Contacts;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;

#endregion

namespace MiveNia.Mobile.UI.And.Fragments.SalesDocuments
{
	using App = MiveNia.Core.Framework.App;
	using Utils = MiveNia.Mobile.PresenterLogic.Misc.Utils;

	[Module(Title = "SalesDocumentDetails")]
	public class SalesDocumentDetailsFrag : BOListFrag, IEditable
	{
		/// <summary>
		/// Intent extra key under which every multi-item picker launch passes the document's
		/// IsInvoice flag.
		/// </summary>
		public const string SHOULD_ALLOW_NEGATIVE_ITEM_QUANTITY = "SHOULD_ALLOW_NEGATIVE_ITEM_QUANTITY";
		#region Private Fields

		private BOSummaryView _custInfo;
		private LinearLayout _buttonsView;
		private AddressView _billTo, _shipTo;
		private PropertiesSection _props;
		private Button _addDefaults;
		private Button _addCatalogItems;
		private Button _addItem;
		private Button _addRecents;
		private Button _addMultiple;
		private Button _addQuickPick;
		private SalesDocumentHelper _helper;
		/// <summary>
		/// Sections whose IsEditing is switched together. It stays null until OnActivityCreated,
		/// and until then ToggleEditing only records the flag.
		/// </summary>
		private List<CardSection> _sections;
		/// <summary>
		/// Line-item user field metadata loaded by LoadLineItemUDFsAsync. Every place that builds
		/// default line UDF values, or bundles metadata for the line editor, reads this field, so
		/// those steps see null until that load succeeds.
		/// </summary>
		private List<UserfieldDTO> _userfields;
		/// <summary>
		/// Lot fulfillments per line, keyed by Line_Num then Component_Seq_Num. The
		/// CachedFulfillments property creates it on first use, OnActivityCreated restores it from
		/// saved state, and OnSaveInstanceState writes it back.
		/// </summary>
		private DualKeyDictionary<int, int, SalesLineLotNum_List> _cachedFulfillments;

		private Task _fillContentsTask;

		private string _docNum;

		#endregion

		#region Protected Properties

		/// <summary>
		/// Card activity type opened for an item master from OnListItemClick.
		/// </summary>
		protected override Type CardType => typeof(InventoryCard);

		/// <summary>
		/// Created on first read, so callers never see null, even after a restored state that held
		/// no fulfillments.
		/// </summary>
		public DualKeyDictionary<int, int, SalesLineLotNum_List> CachedFulfillments => _cachedFulfillments ?? (_cachedFulfillments = new DualKeyDictionary<int, int, SalesLineLotNum_List>());

		#endregion

		#region Public Methods

		/// <summary>
		/// Loads line-item UDF metadata. When shouldInitUdfHelper is true, it first clears, and
		/// afterwards reinitialises, the shared per-line values for this document's number, type
		/// and source. With no line-item UDF tab it returns right after the optional clear, and
		/// _userfields keeps its previous value. If the metadata load fails, it shows an error and
		/// returns before initialising the helper.
		/// </summary>
		public async Task LoadLineItemUDFsAsync(bool shouldInitUdfHelper = true)
		{
			if (shouldInitUdfHelper)
				SalesLineItemUDFHelper.Instance.ClearUDFs();

			if (!Utils.HasLineItemUDFsTab())
				return;

			// The spinner is switched through RunOnUiThread here and at the end, so the method
			// does not depend on which thread calls it or which thread it resumes on.
			Activity?.RunOnUiThread(() => Loading = true);
			var loadMetadataResult = await SalesDocumentLoadingHelper.LoadLineItemUdfMetadataAsync();
			if(loadMetadataResult.Succeeded)
				_userfields = loadMetadataResult.Result;
			else
			{
				MessageBuilder.ShowOperationResultError(Activity, loadMetadataResult, ResourceMessages.FailedToLoadLineItemUserFields);
				return;
			}

			if (shouldInitUdfHelper)
			{
				if (!(await SalesLineItemUDFHelper.Instance.InitLineItemUDFsAsync(_helper.BO.Vals.Sales_Doc_Num, _helper.BO.Vals.Sales_Doc_Type, _helper.BO.Vals.Source)).Succeeded)
					MessageBuilder.ShowOperationResultError(Activity, loadMetadataResult, ResourceMessages.FailedToLoadLineItemUserFields);
			}
			
			Activity?.RunOnUiThread(() => Loading = false);
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		/// <summary>
		/// Stores the helper whose BO and ListContainer every other member reads. It must be set
		/// before the view is created, filled or clicked.
		/// </summary>
		public virtual async void SetHelper(SalesDocumentHelper helper)
		{
			_helper = helper;
		}

		/// <summary>
		/// Shows a save error on the UI thread. It does nothing once the fragment is no longer
		/// attached to an activity.
		/// </summary>
		private void HelperOnSaveError(Exception exception)
		{
			if (Activity != null)
			{
				Activity?.RunOnUiThread(() =>
										MessageBuilder.ShowException(Activity, exception));
			}
		}

		private void OnHelperOnPreRefresh()
		{
			Loading = true;
		}

		private async void OnHelperOnPostRefresh()
		{
			FillContents();
			await _fillContentsTask;
			Loading = false;
		}

		/// <summary>
		/// Copies header values from the helper's document into the summary, address and properties
		/// sections. It runs on every RefreshLines and after an address change or a whole-document
		/// change.
		/// </summary>
		private void FillContents()
		{
			_custInfo.Title = _helper.BO.Vals.Customer_Num;
			_custInfo.Caption = _helper.BO.Vals.Customer_Name;
			// Totals show unless Can_View_Doc_Totals is denied (default true). The total is
			// rounded to the currency's decimals before it is formatted, so 1234.5678 with 2
			// decimals shows as "1,234.57" and 12.5 shows as "12.50".
			if (PermissionsController.GetSecurityPermission<bool>("Can_View_Doc_Totals", true))
				_custInfo.SuppTop = Math.Round(_helper.BO.Vals.Total, _helper.BO.Vals.Currency_Decimals).ToString("#,##0.00###");
			// Margin text appears only when Can_View_Margins is granted (default false). The
			// "#0.##" format prints 42.5 as "42.5" and 40 as "40".
			_custInfo.SuppBot = PermissionsController.GetSecurityPermission<bool>("Can_View_Margins", false) ? $"{ResourceStrings.GrossMargin}: {_helper.BO.Vals.GM_Pct:#0.##}%" : "";

			// The ship-to text is recompiled from the document before display, while the bill-to
			// text is shown as stored.
			_helper.BO.Vals.Ship_To_Addr_Compiled = _helper.BO.FormatAddress(false);

			_billTo.Text = _helper.BO.Vals.Bill_To_Addr_Compiled;
			_shipTo.Text = _helper.BO.Vals.Ship_To_Addr_Compiled;

			// Each viewable column becomes one property row, identified by the column name.
			foreach (var c in PropertiesCols)
				_props.SetProperty(_helper.GetCaption(c),
				                    _helper.GetValue(c),
				                    c.Name);
		}

		/// <summary>
		/// Built anew on each access: the fixed list of header columns, in display order, filtered
		/// to those named in Utils.ViewableSalesDocumentColumnsInProperties. Columns missing from
		/// that setting never appear.
		/// </summary>
		private List<BusinessColumn> PropertiesCols => new List<BusinessColumn> { SalesDocument.Cols.Sales_Doc_ID,
				                                                SalesDocument.Cols.Sales_Batch,
				                                                SalesDocument.Cols.Customer_PO_Num,
				                                                SalesDocument.Cols.Doc_Date,
			                                                    SalesDocument.Cols.Req_Ship_Date,
																SalesDocument.Cols.Payment_Terms,
			                                                    SalesDocument.Cols.Shipping_Method,
			                                                    SalesDocument.Cols.Location_Code,
			                                                    SalesDocument.Cols.Currency,
			                                                    SalesDocument.Cols.Sales_Person_ID,
			                                                    SalesDocument.Cols.Sales_Territory,
			                                                    SalesDocument.Cols.Price_Level,
			                                                    SalesDocument.Cols.Created_By,
			                                                    SalesDocument.Cols.Source,
			                                                    SalesDocument.Cols.UDF_List_1,
			                                                    SalesDocument.Cols.UDF_List_2,
			                                                    SalesDocument.Cols.UDF_List_3,
			                                                    SalesDocument.Cols.UDF_Date_1,
			                                                    SalesDocument.Cols.UDF_Date_2,
			                                                    SalesDocument.Cols.UDF_Text_1,
			                                                    SalesDocument.Cols.UDF_Text_2,
			                                                    SalesDocument.Cols.UDF_Text_3,
			                                                    SalesDocument.Cols.UDF_Text_4,
			                                                    SalesDocument.Cols.UDF_Text_5
		                                                    }
		                                                   .Where(prop =>
		                                                          Utils.ViewableSalesDocumentColumnsInProperties.Contains(prop.ColumnName)).ToList();

		public override View OnCreateView(LayoutInflater p0, ViewGroup p1, Bundle bundle)
		{
			var view = base.OnCreateView(p0, p1, bundle);
			// SetupSections must run before SetupAddItemButtons, because the buttons are added
			// into _buttonsView and SetupSections is what creates it.
			SetupSections();
			SetupAddItemButtons();
			_custInfo.Click += OnCustInfoOnClick;
			_itemList.SetSelector(Resource.Drawable.list_touch_feedback);
			_itemList.Divider = null;
			return view;
		}

		/// <summary>
		/// Creates the four editable header sections and the button row, each starting in the
		/// current IsEditing state, and sets the order of HeaderViews.
		/// </summary>
		private void SetupSections()
		{
			_custInfo = new BOSummaryView(Activity, false, BOSummaryView.PropViewType.TL)
			{
				IsEditing = IsEditing,
			};

			_billTo = new AddressView(Activity, ResourceStrings.BillTo)
						{
							EditClickCallback = () =>
												{
													// In edit mode the bill-to section opens the contact
													// picker, if bill-to editing is allowed. Outside
													// edit mode it starts the intent built by
													// AndroidMapAddress.CreateIntent with true; the
													// ship-to section below passes false.
													if (IsEditing)
													{
														if (SalesDocumentEditHelper.CanEditBillToAddress())
															LaunchBillToAddrSelect();
													}
													else
														Activity.TryStartActivity(AndroidMapAddress.CreateIntent(_helper.BO, true));
												},
							IsEditing = IsEditing
						};

			_shipTo = new AddressView(Activity, ResourceStrings.ShipTo)
						{
							EditClickCallback = () =>
												{
													// In edit mode, ship-to edits go to the shared
													// document editor with the "ShipTo" list type, not
													// to a contact picker.
													if (IsEditing)
													{
														if (SalesDocumentEditHelper.CanEditShipToAddress())
															LaunchEdit("ShipTo");
													}
													else
														Activity.TryStartActivity(AndroidMapAddress.CreateIntent(_helper.BO, false));
												},
							IsEditing = IsEditing
						};

			_props = new PropertiesSection(Activity, ResourceStrings.Properties)
			{
				EditClickCallback = () =>
									{
										// Outside edit mode, tapping the properties section does
										// nothing.
										if (IsEditing)
											LaunchEdit("Properties");
									},
				IsEditing = IsEditing
			};

			// The button row is the last of the six header views assigned below. Click handlers
			// subtract that header count from adapter positions, so adding or removing a header
			// shifts every line index.
			_buttonsView = new LinearLayout(Activity)
			{
				Background = new ColorDrawable(Color.White),
				DrawingCacheBackgroundColor = Color.White,
				Orientation = Orientation.Vertical,
				LayoutParameters = new AbsListView.LayoutParams(AbsListView.LayoutParams.MatchParent,
																AbsListView.LayoutParams.WrapContent)
			};

			// ReSharper disable once CoVariantArrayConversion	
			HeaderViews = new List<View>
						  {
							  _custInfo,
							  _billTo,
							  _shipTo,
							  _props,
							  new HeaderSection(Activity, ResourceStrings.LineItems)
							  {
								  Background = new ColorDrawable(Color.White),
								  DrawingCacheBackgroundColor = Color.White
							  },
							  _buttonsView
						  };
		}

		/// <summary>
		/// Opens the contact list in full select mode for the document's customer, passing the
		/// current editing flag, with request code 1.
		/// </summary>
		private void LaunchBillToAddrSelect()
		{
			var intent = new Intent(Activity, typeof(ContactListActivity));
			intent.PutExtra(SELECT_BO_KEY, true);
			intent.PutExtra(MODE_KEY, ContactListFrag.DisplayMode.Full.ToString());
			intent.PutExtra(CUSTNUM_KEY, _helper.BO.Vals.Customer_Num);
			intent.PutExtra(EDIT_KEY, _isEditing);
			Activity.StartActivityForResult(intent, 1);
		}

		/// <summary>
		/// Adds buttons only in edit mode, in the order given by the Add_Items_Button_Order
		/// permission. The default order is every Add_Item_Buttons value in enum order. Each button
		/// is created once and reused, so switching edit mode again re-adds the same instances with
		/// the same handlers. Codes outside 0 to 5 add nothing.
		/// </summary>
		private void SetupAddItemButtons()
		{
			if (IsEditing)
			{
				foreach (var i in PermissionsController.GetSecurityPermission<int[]>("Add_Items_Button_Order", Enum.GetValues(typeof(Add_Item_Buttons)).Cast<Add_Item_Buttons>().ToArray().Select(value => (int)value).ToArray()))
				{
					switch (i)
					{
						//Add Item
						case 0:
							if (_addItem == null)
								_addItem = BackgroundColorButton.GetButton(Activity, ResourceStrings.AddItem, AddItemOnClick);
							_buttonsView.AddView(_addItem);
							break;

						//Add Multiple
						case 1:
							if (_addMultiple == null)
								_addMultiple = BackgroundColorButton.GetButton(Activity, ResourceStrings.AddMultipleItems, OnAddMultipleItemsClick);
							_buttonsView.AddView(_addMultiple);
							break;

						//Add Recent Items
						case 2:
							if (_addRecents == null)
								_addRecents = BackgroundColorButton.GetButton(Activity, ResourceStrings.AddRecent, OnAddRecentsClick);
							_buttonsView.AddView(_addRecents);
							break;

						//Add Defaults
						case 3:
							// Defaults need a SQL product other than GP and the Professional
							// licence of SalesDocumentEntry. Otherwise this slot adds nothing.
							if (MobileService.CurrentSqlProduct != SqlProduct.GP && LicenseHandler.IsLicensedForModule("SalesDocumentEntry",
								"SUB_Professional"))
							{
								if (_addDefaults == null)
									_addDefaults = BackgroundColorButton.GetButton(Activity, ResourceStrings.AddDefaults, OnAddDefaultsClick);
								_buttonsView.AddView(_addDefaults);
							}
							break;

						//Add Catalog Items
						case 4:
							if (_addCatalogItems == null)
								_addCatalogItems = BackgroundColorButton.GetButton(Activity, PermissionsController.GetSystemSetting("Add_Catalog_Items_Name", ResourceStrings.AddCatalogItems), OnAddCatalogItemsClick);
							_buttonsView.AddView(_addCatalogItems);
							break;

						//Quick Pick
						case 5:
						{
							// Quick Pick needs the module flag in the sales settings and the same
							// Professional licence.
							if (OrderEntryUtils.SalesSettings.Vals.Has_QuickPick_Module && LicenseHandler.IsLicensedForModule("SalesDocumentEntry",
								"SUB_Professional"))
							{
								if (_addQuickPick == null)
									_addQuickPick = BackgroundColorButton.GetButton(Activity, ResourceStrings.QuickPick, OnQuickPickClick);
								_buttonsView.AddView(_addQuickPick);
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Fills one line card. Positions outside the helper's list container get a "failed to
		/// load" title with default padding.
		/// </summary>
		public override void FillView(BOSummaryView view, int position)
		{
			if (_helper.ListContainer != null && _helper.ListContainer.GetSize() > 0 && position < _helper.ListContainer.GetSize())
			{
				var item = _helper.ListContainer.GetAt(position) as SalesLineItem;

				var isKitItem = String.Equals(item.Vals.Item_Type, "kit", StringComparison.InvariantCultureIgnoreCase);
				// Component lines of a kit have Component_Seq_Num above zero; primary lines have
				// zero.
				var isComp = item.Vals.Component_Seq_Num > 0;

				var canViewUnitPricing = PermissionsController.GetSecurityPermission<bool>("Can_View_Unit_Pricing", true);

				if (item != null)
				{
					view.Title = item.Vals.Item_Number;
					view.Caption = item.Vals.Item_Description + "\n" + item.Vals.Comment;
					view.LblCaption.SetLines(2);

					// Primary lines show the extended price and a "qty UofM @ price" summary. For
					// example, 2.5 EA at 3.1 reads "2.5 EA @ 3.10". The pricing parts are left out
					// when Can_View_Unit_Pricing is denied.
					if (!isComp)
					{
						if (canViewUnitPricing)
							view.SuppTop = item.Vals.Extended_Price.ToString("#,##0.00###");
						var suppString = new StringBuilder();
						suppString.AppendFormat("{0:#,##0.#####} {1}", item.Vals.Quantity, item.Vals.Unit_Of_Measure);
						if (canViewUnitPricing)
							suppString.AppendFormat(@" @ {0:#,##0.00###}", item.Vals.Unit_Price);
						if (PermissionsController.GetSecurityPermission<bool>("Can_View_Margins", false))
							suppString.AppendFormat("{1}{0}: {2:#0.##}%", ResourceStrings.GrossMargin, System.Environment.NewLine, item.Vals.Curr_Margin_Pct);
						view.SuppBotView = new CaptionLabel(Activity, suppString.ToString())
						{
							Gravity = GravityFlags.Right
						};
					}
					else
					{
						// Component lines clear both supplementary texts. A component with a
						// positive extended price is retitled as a subtotal when pricing is
						// visible.
						view.SuppTop = string.Empty;
						view.SuppBot = string.Empty;

						if (item.Vals.Extended_Price > decimal.Zero & canViewUnitPricing)
						{
							view.Title = (ResourceStrings.ENUM_SUBTOTAL);
							view.SuppTop = item.Vals.Extended_Price.ToString("#,##0.00###");
						}
					}
					// only show if orditem is newly entered, item is an is_inventory inventory item, and available qty is
					// less than qty entered in the Extended Price View
					if (!item.Vals.Sales_Doc_Type.Equals("RETURN") &&
					    item.IsNew &&
					    !item.Vals.Is_Dropship &&
					    !isKitItem &&
					    item.Vals.Qty_Avail < item.Vals.Quantity * item.Vals.Qty_Base_UofM)
					{
						// Quantities are compared in base units: 3 cases of 12 against 30
						// available gives 36 > 30, so the label shows. Returns, drop-ships, kits
						// and lines already saved never show it.
						view.ShowBackorderLabel = true;
					}
					else
					{
						view.ShowBackorderLabel = false;

						// only show if orditem is not newly entered, item is not a non-inventory item, is not a drop-ship item, 
						// qty_backordered > 0 and qty_backordered > qty_avail
					}

					if (!item.Vals.Sales_Doc_Type.Equals("RETURN") &&
					    !item.IsNew &&
					    !item.Vals.Is_Non_Inventory &&
					    !item.Vals.Is_Dropship &&
					    item.Vals.Qty_Backordered > decimal.Zero &&
					    item.Vals.Qty_Backordered*item.Vals.Qty_Base_UofM > item.Vals.Qty_Avail)
					{
						// Saved lines compare the backordered quantity instead: 2 backordered
						// cases of 12 against 20 available gives 24 > 20, so the indicator shows.
						view.ShowBackorderIndicator = true;
					}
					else
					{
						view.ShowBackorderIndicator = false;
					}

					view.IsEditing = IsEditing;
				}
				else
				{
					base.FillView(view, position);
				}
				// Components are indented on the left by five times the 10 dp spacing, so they sit
				// under their kit line.
				var pxSpacing = AndroidUtils.dp_to_px(Activity, 10);
				if (isComp)
					view.SetPadding(pxSpacing*5, pxSpacing, pxSpacing, pxSpacing);
				else
					view.SetPadding(pxSpacing, pxSpacing, pxSpacing, pxSpacing);
			}
			else
			{
				view.Title = ResourceStrings.FailedToLoadInParenthesis;
				var pxSpacing = AndroidUtils.dp_to_px(Activity, 10);
				view.SetPadding(pxSpacing, pxSpacing, pxSpacing, pxSpacing);
			}
		}

		/// <summary>
		/// Reads the document number from the launching intent, which also adds a Sales_Doc_Num
		/// filter. It creates the section list that ToggleEditing updates and restores cached
		/// fulfillments saved by OnSaveInstanceState under the same "FulfillmentListJson" key.
		/// </summary>
		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			base.OnActivityCreated(savedInstanceState);

			if (Activity.Intent.HasExtra(DOCNUM_KEY))
				DocNum = Activity.Intent.GetStringExtra(DOCNUM_KEY);

			_sections = new List<CardSection>
			            {
				            _billTo,
				            _shipTo,
				            _props
			            };

			SetUpListContainer();
			if (savedInstanceState != null && savedInstanceState.ContainsKey("FulfillmentListJson"))
			{
				var holdFulfillmentsJson = savedInstanceState.GetString("FulfillmentListJson");
				_cachedFulfillments = FulfillmentUtils.RebuildFulfillmentsDictionary(holdFulfillmentsJson);
			}
		}

		public override IListContainer ListContainer => _helper.ListContainer;

		public bool IsReadOnly { get; set; }

		protected override bool FrameCells => true;

		public string DocType { get; set; }

		/// <summary>
		/// Each assignment also adds a Sales_Doc_Num filter for the new value.
		/// </summary>
		public string DocNum
		{
			get { return _docNum; }
			set
			{
				_docNum = value;
				AddFilter(SalesDocument.Cols.Sales_Doc_Num,
				          value);
			}
		}

		private bool _isEditing;
		/// <summary>
		/// IsEditingChanged fires before ToggleEditing stores the value, so a listener that reads
		/// IsEditing still sees the previous state.
		/// </summary>
		public bool IsEditing
		{
			get => _isEditing;
			set
			{
				IsEditingChanged?.Invoke(this, value);
				ToggleEditing(value);
			}
		}

		/// <summary>
		/// Before OnActivityCreated builds _sections, this only records the flag. After that it
		/// rebuilds or clears the button row, passes the flag to every section and to the summary,
		/// and rewires long press. It also drops cached fulfillments and the helper's serialized
		/// fulfillments, so fulfillment changes from the previous mode are discarded before the
		/// refresh.
		/// </summary>
		private void ToggleEditing(bool value)
		{
			_isEditing = value;

			if (_sections == null) return;
			// Turning editing on while the button row is empty builds the buttons; any other call
			// clears the row.
			if (_isEditing && _buttonsView.ChildCount == 0)
				SetupAddItemButtons();
			else
				_buttonsView.RemoveAllViews();

			foreach (var section in _sections)
				section.IsEditing = value;

			_custInfo.IsEditing = value;

			ToggleListItemLongClick();

			CachedFulfillments.Clear();
			_helper.SerializedFulfillmentsToSave = null;
			RefreshUI();
		}

		/// <summary>
		/// Raised with the new value on every IsEditing assignment, even when the value does not
		/// change.
		/// </summary>
		public EventHandler<bool> IsEditingChanged;

		/// <summary>
		/// Adapter positions include the six header views, so position 6 maps to the first line.
		/// Taps on headers are ignored, and positions past the end of the list show an error.
		/// </summary>
		public override void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			var realPosition = e.Position - HeaderViews.Count;
			if (realPosition < 0)
				return;
			else if (realPosition >= _helper.ListContainer.GetSize())
			{
				MessageBuilder.ShowMessage(Activity,
				                           ResourceMessages.Error,
				                           ResourceMessages.TheSelectedItemCantBeLoaded);
				return;
			}
			var item = _helper.ListContainer.GetAt(realPosition) as SalesLineItem;
			// Outside edit mode, non-inventory lines cannot be opened. Lines with line UDFs or
			// viewable fulfillments offer a choice between the item master card and the line
			// editor, and the message names which extras apply. Other lines open the item master
			// directly.
			if (!IsEditing)
			{
				if (item.Vals.Is_Non_Inventory)
				{
					MessageBuilder.ShowMessage(Activity,
					                           ResourceStrings.NonInventory,
					                           ResourceMessages.ThisItemIsNonInventory);
					return;
				}

				var hasLineItemUdfs = Utils.HasLineItemUDFsTab(item);
				var hasItemFulfillments = FulfillmentUtils.ShouldFulfillmentsBeViewable(_helper.BO, item, false);

				if (hasLineItemUdfs || hasItemFulfillments)
				{
					var message = ResourceMessages.OpenTheItemMasterOrLineItem;
					if (hasLineItemUdfs && !hasItemFulfillments)
						message = ResourceMessages.OpenTheItemMasterOrLineItemUDFs;
					else if (!hasLineItemUdfs && hasItemFulfillments)
						message = ResourceMessages.OpenTheItemMasterOrLineItemFulfillments;

					MessageBuilder.ShowMessage(Activity,
					                           ResourceStrings.MakeASelection,
					                           message,
					                           MessageBuilder.MessageType.Question,
					                           ResourceStrings.ItemMaster,
					                           () =>
					                           AndroidUtils.LaunchCard(Activity,
					                                                   CardType,
					                                                   false,
					                                                   item.Vals.Item_Number),
					                           ResourceStrings.LineItem,
					                           async () =>
					                           await StartLineItemEditAsync(item),
					                           ResourceControls.Cancel);
				}
				else
				{
					AndroidUtils.LaunchCard(Activity,
					                        CardType,
					                        false,
					                        item.Vals.Item_Number);
				}
			}
			else
			{
				// In edit mode the line editor opens at once; the returned task is not awaited.
				StartLineItemEditAsync(item);
			}
		}

		/// <summary>
		/// Opens the line editor for a primary line. The intent carries the serialized line, the
		/// edit flag, the line's warehouse (or the document location when that is blank), the UDF
		/// metadata and any cached fulfillments. The whole document goes to LocalSettingsController
		/// under "document". Request code 9 is shared with AddItemAsync.
		/// </summary>
		private async Task StartLineItemEditAsync(SalesLineItem item)
		{
			//Only edit primary lines
			if (item.Vals.Component_Seq_Num != 0)
				return;

			Activity.RunOnUiThread(() => Loading = true);

			var editItemIntent = new Intent(Activity,
											typeof(SalesLineItemEditActivity));
			editItemIntent.PutExtra(SELECTED_BO_TAG,
									item.Serialize());
			editItemIntent.PutExtra(EDIT_KEY,
									IsEditing);
			editItemIntent.PutExtra(
				EditListFrag.EDIT_LIST_TYPE_TAG,
				"LineItem");
			editItemIntent.PutExtra(SalesLineItemEditFrag.IS_NEW_ITEM_TAG,
									false);
			editItemIntent.PutExtra("LocationCode", !string.IsNullOrWhiteSpace(item.Vals.Warehouse_Code) ? item.Vals.Warehouse_Code : _helper.BO.Vals.Location_Code);
			// ItemReturned removes this local settings entry when it handles the result.
			LocalSettingsController.PutString("document", _helper.BO.Serialize());

			//Set the SalesLineUdfs for the given line item if the line item udfs are not already set
			var lineNum = item.Vals.Line_Num;
			var compSeqNum = item.Vals.Component_Seq_Num;
			// Default UDF values are built only when Preload_Sales_Line_Item_UDFs is on (default
			// true) and the shared helper has no entry yet for this line and component. Values
			// already set for the line are kept.
			if (PermissionsController.GetSystemSetting<bool>("Preload_Sales_Line_Item_UDFs", true)
			    && !SalesLineItemUDFHelper.Instance.SalesLineItemUDFs.ContainsKey(lineNum, compSeqNum))
			{
				if(_helper.UdfEditHelper != null)
					await _helper.UdfEditHelper.WaitForAnyRunningTasksAsync().ConfigureAwait(false);

				var lineUdfs = OrderEntryUtils.InitLineItemUserfieldValueList(_userfields,
				                                                              lineNum,
				                                                              compSeqNum,
				                                                              _helper.UdfEditHelper?.UserFields.Values,
				                                                              _helper.UdfEditHelper?.UserFieldValues.Values);
				SalesLineItemUDFHelper.Instance.SalesLineItemUDFs.Add(lineNum, compSeqNum, lineUdfs);
			}

			var udfMetaDataBundle = new Bundle();
			udfMetaDataBundle.AddUDFMetaData(_userfields);
			editItemIntent.PutExtras(udfMetaDataBundle);

			if (CachedFulfillments.ContainsKey(item.Vals.Line_Num, item.Vals.Component_Seq_Num))
			{
				var serializedCachedFulfillments = CachedFulfillments[item.Vals.Line_Num][item.Vals.Component_Seq_Num].Serialize();
				editItemIntent.PutExtra("FulfillmentListJson", serializedCachedFulfillments);
			}

			Activity?.RunOnUiThread(() =>
			                        {
				                        Loading = false;
				                        Activity.StartActivityForResult(editItemIntent, 9);
			                        });
		}

		/// <summary>
		/// Left empty because ListContainer is taken from the helper.
		/// </summary>
		protected override void DefineListContainer()
		{
		}

		/// <summary>
		/// Tapping the customer summary opens the document editor on its "Totals" list.
		/// </summary>
		private void OnCustInfoOnClick(object sender, EventArgs args)
		{
			LaunchEdit("Totals");
		}

		/// <summary>
		/// Opens SalesDocumentEditActivity for one edit list with request code 12. The document is
		/// serialized into local settings and only the key is put in the intent. SaveXmlBO expects
		/// that same "boInLocalSettingsKey" extra when the edited document is applied.
		/// </summary>
		private void LaunchEdit(string EditListType)
		{
			Loading = true;

			const string boInLocalSettingsKey = "document";
			LocalSettingsController.PutString(boInLocalSettingsKey, _helper.BO.Serialize());

			var intent = new Intent(Activity, typeof(SalesDocumentEditActivity));
			intent.PutExtra("boInLocalSettingsKey",
			                boInLocalSettingsKey);
			intent.PutExtra("primaryKeyColumn",
			                SalesDocument.Cols.Sales_Doc_Num.Name);
			intent.PutExtra("primaryKeyValue",
			                _helper.BO.Vals.Sales_Doc_Num);
			intent.PutExtra(
				EditListFrag.EDIT_LIST_TYPE_TAG,
				EditListType);
			intent.PutExtra("AmountReceived",
			                _helper.BO.AmountReceived.ToString());
			intent.PutExtra("IsEditingDoc",
			                IsEditing);
			Activity.StartActivityForResult(intent, 12);

			Loading = false;
		}

		/// <summary>
		/// PricingArgs must be set before any Quick Pick, Recent or Add Multiple click. Those
		/// handlers build an XmlSerializer from PricingArgs.GetType(), which throws when the value
		/// is null.
		/// </summary>
		public PricingArgs PricingArgs { get; set; }
		public int CurrencyDec { get; set; }
		private void AddItemOnClick(object sender, EventArgs eventArgs)
		{
			AddItemAsync();
		}

		/// <summary>
		/// Adds a placeholder line to the document at once, marked non-inventory with the
		/// document's default quantity, and optionally at a Line_Num chosen by an insert. Its UDF
		/// entry is replaced with fresh defaults. The line editor then opens with request code 9
		/// and the new-item flag, which ItemReturned checks on cancel to remove the placeholder
		/// again.
		/// </summary>
		private async Task AddItemAsync(int? customLineNum = null)
		{
			Activity.RunOnUiThread(() => Loading = true);
			var sli = _helper.BO.SalesLineItems.AddNewChild();
			sli.PopulateWithSalesDocInfo(_helper.BO);
			sli.Vals.Quantity = (decimal)_helper.BO.DefaultQty();
			sli.Vals.Is_Non_Inventory = true;
			if (customLineNum.HasValue)
				sli.Vals.Line_Num = customLineNum.Value;

			// launch the add item screen
			var newItemIntent = new Intent(Activity, typeof(SalesLineItemEditActivity));
			newItemIntent.PutExtra(SELECTED_BO_TAG, sli.Serialize());
			newItemIntent.PutExtra(EditListFrag.EDIT_LIST_TYPE_TAG, "LineItem");
			newItemIntent.PutExtra(SalesLineItemEditFrag.IS_NEW_ITEM_TAG, true);
			LocalSettingsController.PutString("document", _helper.BO.Serialize());
			newItemIntent.PutExtra(EDIT_KEY, true);

			//If there are lineItemUdfs for this sli, remove them (A new one was added or adding new items by other means)
			if(SalesLineItemUDFHelper.Instance.SalesLineItemUDFs.ContainsKey(sli.Vals.Line_Num, sli.Vals.Component_Seq_Num))
				SalesLineItemUDFHelper.Instance.SalesLineItemUDFs.Remove(sli.Vals.Line_Num, sli.Vals.Component_Seq_Num);

			if (_helper.UdfEditHelper != null)
				await _helper.UdfEditHelper.WaitForAnyRunningTasksAsync().ConfigureAwait(false);

			var lineUdfs = OrderEntryUtils.InitLineItemUserfieldValueList(_userfields,
				sli.Vals.Line_Num,
				sli.Vals.Component_Seq_Num,
				_helper.UdfEditHelper?.UserFields.Values,
				_helper.UdfEditHelper?.UserFieldValues.Values);
			SalesLineItemUDFHelper.Instance.SalesLineItemUDFs.Add(sli.Vals.Line_Num, sli.Vals.Component_Seq_Num, lineUdfs);

			var udfMetaDataBundle = new Bundle();
			udfMetaDataBundle.AddUDFMetaData(_userfields);
			newItemIntent.PutExtras(udfMetaDataBundle);


			Activity?.RunOnUiThread(() =>
			                        {
				                        Loading = false;
				                        Activity.StartActivityForResult(newItemIntent, 9);
			                        });
		}

		/// <summary>
		/// Long press is wired only in edit mode while online (see ToggleListItemLongClick). The
		/// pressed line is kept in currentLongPressedLineItem for the dialog callback, whose option
		/// indexes follow the order of listOfOptions.
		/// </summary>
		private void OnListItemLongClick(object sender, AdapterView.ItemLongClickEventArgs e)
		{
			var realPosition = e.Position - HeaderViews.Count;
			if (realPosition < 0)    //check if user longclicked on one of the HeaderViews
				return;
			else if (realPosition >= _helper.ListContainer.GetSize())
			{
				MessageBuilder.ShowMessage(Activity,
				                           ResourceMessages.Error,
				                           ResourceMessages.TheSelectedItemCantBeLoaded);
				return;
			}

			currentLongPressedLineItem = _helper.ListContainer.GetAt(realPosition) as SalesLineItem;

			var builder = new AlertDialog.Builder(Activity);
			builder.SetTitle(ResourceMessages.InsertNewItemOrEdit);

			string[] listOfOptions = new string[]
			                         {
				                         ResourceStrings.InsertBefore, 
				                         ResourceStrings.InsertAfter,
				                         ResourceControls.Edit,
				                         ResourceControls.Cancel
			                         };

			builder.SetItems(listOfOptions, InsertOrEditAlertOptionSelected);
			builder.Show();
		}

		/// <summary>
		/// Set by OnListItemLongClick and cleared after each dialog choice, so a later choice
		/// cannot act on an older press.
		/// </summary>
		SalesLineItem currentLongPressedLineItem;
		const int INSERT_BEFORE_POSITION = 0;
		const int INSERT_AFTER_POSITION = 1;
		const int EDIT_POSITION = 2;

		/// <summary>
		/// Cancel (index 3) matches no branch and only clears the pressed line. The insert options
		/// compute a Line_Num from the non-deleted lines sorted by Line_Num. A null or negative
		/// result is refused with a message naming before or after; any other result goes to
		/// AddItemAsync as the new line's number.
		/// </summary>
		private void InsertOrEditAlertOptionSelected(object sender, DialogClickEventArgs args)
		{
			if (currentLongPressedLineItem == null)
				return;

			if(args.Which == EDIT_POSITION)
			{
				StartLineItemEditAsync(currentLongPressedLineItem);
			}
			else if(args.Which == INSERT_BEFORE_POSITION || args.Which == INSERT_AFTER_POSITION)
			{
				bool insertBefore = (args.Which == INSERT_BEFORE_POSITION);
				var allSalesLines = _helper.BO.SalesLineItems.Where(sli => sli.IsDeleted == false).OrderBy(sli => sli.Vals.Line_Num).ToList();
				int? insertedLineNum = OrderEntryUtils.CalculateInsertedLineNum(insertBefore, currentLongPressedLineItem, allSalesLines);

				if (insertedLineNum == null || insertedLineNum < 0)
				{
					MessageBuilder.ShowMessage(Activity,
												ResourceStrings.CannotInsertItem,
												insertBefore ? ResourceStrings.CannotInsertItemBefore : ResourceStrings.CannotInsertItemAfter);
				}
				else
					AddItemAsync(insertedLineNum);
			}

			currentLongPressedLineItem = null;
			return;
		}

		/// <summary>
		/// Adds the customer's default lines on a thread-pool task that is not awaited. Errors are
		/// caught inside the task and shown on the UI thread.
		/// </summary>
		private void OnAddDefaultsClick(object sender, EventArgs e)
		{
			Loading = true;
			//run on a threadpool
			Task.Run(async () =>
			{
				try
				{
					var custLinesDp = Utils.SetupDataPuller<CustomerLineItem, CustomerLineItem_List>(
						new SqlWhere(CustomerLineItem.Cols.Customer_Number, "=", _helper.BO.Vals.Customer_Num),
						new DataFetcher(MobileService.SVC.GetCustomerLineItemList));

					var custLines = custLinesDp.List;

					// An empty list can mean the fetch failed or that the customer has no
					// defaults. LastException tells the two apart so the right message is shown.
					if (custLines.Count == 0)
					{
						Activity?.RunOnUiThread(() =>
						                        {
							                         Loading = false;
							                        if (custLinesDp.LastException != null)
							                        {
								                        MessageBuilder.ShowException(Activity,
								                                                     custLinesDp.LastException,
								                                                     supplementaryMessage:
								                                                     ResourceMessages.UnableToLoadDefaultItems);
								                        return;
							                        }
							                        //inform the user
							                        MessageBuilder.ShowMessage(Activity,
							                                                   ResourceMessages.Invalid,
							                                                   ResourceMessages.NoDefaultItemsExistForCustomer);
						                        });
						return;
					}

					var newLineItems = new List<SalesLineItem>();
					custLines.ForEach(cli =>
					                  {
						                  // Each default becomes a new child line, priced against
						                  // the document. It also gets allocated and available
						                  // quantities for the document's location, which FillView
						                  // uses for the backorder label.
						                  var l = _helper.BO.SalesLineItems.AddNewChild();
						                  l.PopulateFromCustomerLine(cli, _helper.BO);
						                  l.RefreshItemPrice(_helper.BO);

						                  //Get the Inventory By Location Info for the new SalesLine
						                  var invByLocDp = Utils.SetupDataPuller<InventoryByLoc, InventoryByLoc_List>(
							                  new SqlWhere(InventoryByLoc.Cols.Item_Number, "=", l.Vals.Item_Number).And(
								                  InventoryByLoc.Cols.Location, "=", _helper.BO.Vals.Location_Code),
							                  new DataFetcher(MobileService.SVC.GetInventoryByLocList));

						                  if (invByLocDp != null && invByLocDp.List.Any())
						                  {
							                  var invByLoc = invByLocDp.List.First();
							                  l.Vals.Qty_Allocated = invByLoc.Vals.Allocated;
							                  l.Vals.Qty_Avail = invByLoc.Vals.Available;
						                  }

						                  newLineItems.Add(l);
					                  });

					//Update the cached udfs/fulfillments
					if(Utils.CanViewUDFs(BO_Types.Sales_Line_Item) || Utils.CanEditUDFs(BO_Types.Sales_Line_Item))
						await PerformSalesLineItemUdfRolldownsAsync(newLineItems).ConfigureAwait(false);

					// RefreshLines recalculates totals and clears Loading on the UI thread.
					RefreshLines();
				}
				catch (Exception ex)
				{
					Activity?.RunOnUiThread(() =>
					                        {
						                        Loading = false;
						                        MessageBuilder.ShowException(Activity,
						                                                     ex,
						                                                     supplementaryMessage:
						                                                     ResourceMessages.UnableToLoadDefaultItems);
					                        });
				}
			}).ConfigureAwait(false);
		}

		/// <summary>
		/// Opens Quick Pick as a list or a grid according to Quick_Pick_View_As_List (default
		/// grid). It passes pricing as XML, the currency decimals, category "0" and the invoice
		/// flag. Request code 10 is shared by every multi-item picker in this class.
		/// </summary>
		private void OnQuickPickClick(object sender, EventArgs e)
		{
			Intent intent;
			if (PermissionsController.GetSystemSetting("Quick_Pick_View_As_List", false))
				intent = new Intent(Activity,
				                    typeof(QuickPickListViewActivity));
			else
				intent = new Intent(Activity,
				                    typeof(QuickPickGridViewActivity));
			var serializer = new XmlSerializer(PricingArgs.GetType());
			string pricingData;
			using (var sww = new StringWriter())
			{
				serializer.Serialize(sww, PricingArgs);
				pricingData = sww.ToString();
			}
			intent.PutExtra("PricingData", pricingData);
			intent.PutExtra("CurrencyDec", CurrencyDec);
			intent.PutExtra("Category", "0");
			intent.PutExtra(SHOULD_ALLOW_NEGATIVE_ITEM_QUANTITY, _helper.BO.IsInvoice); 
			Activity.StartActivityForResult(intent, 10);
		}


		/// <summary>
		/// Fetches catalog headers on a new thread, from the offline store or from the service. The
		/// first header supplies the catalog ID and name, and section names and counts are sent as
		/// parallel arrays in the same order. With no headers, Loading is cleared and a message
		/// says no catalog was found.
		/// </summary>
		private void OnAddCatalogItemsClick(object sender, EventArgs e)
		{
			//Make some async calls on another thread.  This will also show the progress bar while that is happening
			Loading = true;
			new Thread(() =>
			{
				try
				{
					var sectionHeaders = App.IsOffline
							? OfflineMappedUtils.GetCatalogHeaderInformation(_helper.BO.Vals.Customer_Num, _helper.BO.Vals.Sales_Doc_ID) 
							: MobileService.SVC.GetCatalogHeaderInformation(_helper.BO.Vals.Customer_Num, _helper.BO.Vals.Sales_Doc_ID);

					//Get back on the main thread to show the listview and hide the progress bar
					Activity.RunOnUiThread(() =>
					                       {
						                       if (sectionHeaders.Any())
						                       {
							                       var intent = new Intent(Activity, typeof(CatalogItemListViewActivity));
							                       intent.PutExtra("CatalogID", sectionHeaders.First().CatalogID);
							                       intent.PutExtra("CatalogName", sectionHeaders.First().CatalogName);
							                       intent.PutExtra("SectionNames",
							                                       sectionHeaders.Select(sectInfo => sectInfo.SectionName).ToArray());
							                       intent.PutExtra("SectionCounts",
							                                       sectionHeaders.Select(sectInfo => sectInfo.SectionCount).ToArray());
							                       intent.PutExtra(SHOULD_ALLOW_NEGATIVE_ITEM_QUANTITY, _helper.BO.IsInvoice);
							                       Activity.StartActivityForResult(intent, 10);
						                       }
						                       else
						                       {
							                       Loading = false;
							                       Activity.RunOnUiThread(
								                       () =>
								                       MessageBuilder.ShowMessage(Activity,
								                                                  ResourceStrings.NoCatalog,
								                                                  ResourceMessages
									                                                  .NoCatalogFoundMayNeedUpdate));
						                       }
					                       });
				}
				catch (Exception ex)
				{
					Activity.RunOnUiThread(() =>
					                       {
						                       Loading = false;
						                       MessageBuilder.ShowException(Activity, ex);
					                       });
				}
			}).Start();
		}

		/// <summary>
		/// Recent items are shown for the document's customer. Inactive items are hidden except on
		/// returns.
		/// </summary>
		private void OnAddRecentsClick(object sender, EventArgs e)
		{
			var intent = new Intent(Activity, typeof(RecentItemSelectActivity));
			var serializer = new XmlSerializer(PricingArgs.GetType());
			string pricingData;
			using (var sww = new StringWriter())
			{
				serializer.Serialize(sww, PricingArgs);
				pricingData = sww.ToString();
			}
			intent.PutExtra("PricingData", pricingData);
			intent.PutExtra("CurrencyDec", CurrencyDec);
			intent.PutExtra("Customer_Num", _helper.BO.Vals.Customer_Num);
			intent.PutExtra(SHOULD_ALLOW_NEGATIVE_ITEM_QUANTITY, _helper.BO.IsInvoice);
			intent.PutExtra("HIDE_INACTIVE_ITEMS", !_helper.BO.IsReturn);
			Activity.StartActivityForResult(intent, 10);
		}

		/// <summary>
		/// Opens the inventory grid for the document's location. Inactive items are hidden except
		/// on returns.
		/// </summary>
		private void OnAddMultipleItemsClick(object sender, EventArgs e)
		{
			var intent = new Intent(Activity, typeof(InventoryGridViewActivity));
			var serializer = new XmlSerializer(PricingArgs.GetType());
			string pricingData;
			using (var sww = new StringWriter())
			{
				serializer.Serialize(sww, PricingArgs);
				pricingData = sww.ToString();
			}
			intent.PutExtra("PricingData", pricingData);
			intent.PutExtra("CurrencyDec", CurrencyDec);
			intent.PutExtra("LocationCode", _helper.BO.Vals.Location_Code);
			intent.PutExtra("HIDE_INACTIVE_ITEMS", !_helper.BO.IsReturn);
			intent.PutExtra(SHOULD_ALLOW_NEGATIVE_ITEM_QUANTITY, _helper.BO.IsInvoice); 
			Activity.StartActivityForResult(intent, 10);
		}

		/// <summary>
		/// Merges a line editor result on a thread-pool task, and every case first removes the
		/// document copy from local settings. A result that was not cancelled either deletes the
		/// line named by SEQUENCE_TAG or replaces it with the edited copy. A cancelled new line is
		/// removed again. If no line has that Line_Num, First throws inside the task, and the error
		/// is shown as a line-initialisation failure.
		/// </summary>
		public void ItemReturned(Intent data, Result resultCode)
		{
			Loading = true;
			Task.Run(async () =>
			{
				try
				{
					LocalSettingsController.Remove("document");

					if (resultCode != Result.Canceled)
					{
						//Save the edited SalesLineItem to the doc
						if (data.HasExtra(SELECTED_BO_TAG) && data.HasExtra(SalesLineItemEditActivity.SEQUENCE_TAG) && data.HasExtra(SalesLineItemEditActivity.MARK_FOR_DELETION_TAG) && data.GetBooleanExtra(SalesLineItemEditActivity.MARK_FOR_DELETION_TAG, false))
						{
							var serializedSli = data.GetStringExtra(SELECTED_BO_TAG);
							var seq = data.GetStringExtra(SalesLineItemEditActivity.SEQUENCE_TAG);
							var sli = _helper.BO.GetNonDeletedLines().ToList().First(line => line.Vals.Line_Num.ToString() == seq);
							sli.Deserialize(serializedSli);

							//Mark the line for deletion
							//If offline, the line gets deleted
							if (App.IsOffline)
							{
								if (sli.RowState == System.Data.DataRowState.Added)
									sli.SetUnchanged();
								sli.Delete();
							}
							else if (sli.Vals.Item_Type.Equals("kit", StringComparison.InvariantCultureIgnoreCase))
							{
								// Every line that shares the kit's Line_Num loses its cached UDFs
								// and fulfillments. When the kit line itself is new, each matching
								// line is deleted outright; otherwise each one adds the sequence
								// to LineSeqsToDelete. The return inside the lambda only moves on
								// to the next line.
								var allKitLines = _helper.BO.SalesLineItems.Where(t => t.Vals.Line_Num == sli.Vals.Line_Num).ToList();
								allKitLines.ForEach(t =>
								                    {
									                    SalesLineItemUDFHelper.Instance.SalesLineItemUDFs.Remove(t.Vals.Line_Num, t.Vals.Component_Seq_Num);
									                    CachedFulfillments.Remove(t.Vals.Line_Num, t.Vals.Component_Seq_Num);

									                    if (sli.IsNew)
									                    {
										                    t.Delete();
										                    return;
									                    }

									                    _helper.BO.LineSeqsToDelete.Add(t.Vals.Line_Num.ToString());
								                    });

								//remove the lines from the salesdoc
								_helper.RemoveDeletedSLIsFromList();
							}
							else
							{
								SalesLineItemUDFHelper.Instance.SalesLineItemUDFs.Remove(sli.Vals.Line_Num, sli.Vals.Component_Seq_Num);
								CachedFulfillments.Remove(sli.Vals.Line_Num, sli.Vals.Component_Seq_Num);

								// A new line is deleted and dropped from the collection. A saved
								// line is queued by sequence in LineSeqsToDelete and then removed
								// from the list container.
								if (sli.IsNew)
								{
									sli.Delete();
									_helper.BO.SalesLineItems.Remove(sli);
								}
								else
								{
									_helper.BO.LineSeqsToDelete.Add(seq);
									_helper.RemoveDeletedSLIsFromList();
								}
							}


							// A deletion result may also carry newly initialised lines. They are
							// merged and given UDF values from the rolled-down item UDFs cached in
							// the shared helper, and that cache is cleared so it is applied only
							// once.
							if (data.HasExtra("INITIALIZED_LINE_ITEMS_TAG"))
							{
								var newInitedLines = new SalesLineItem_List();
								var newLinesString = data.GetStringExtra("INITIALIZED_LINE_ITEMS_TAG");
								newInitedLines.Deserialize(newLinesString);

								AddLineItemsToSalesDoc(newInitedLines);
								await AddLineItemUserFieldsToSalesDocAsync(newInitedLines, SalesLineItemUDFHelper.Instance.CachedItemUDFRolldowns);
								SalesLineItemUDFHelper.Instance.CachedItemUDFRolldowns = null;
							}

							RefreshLines();
						}
						else if (data.HasExtra(SELECTED_BO_TAG) && data.HasExtra(SalesLineItemEditActivity.SEQUENCE_TAG))
						{
							var serializedSli = data.GetStringExtra(SELECTED_BO_TAG);
							var seq = data.GetStringExtra(SalesLineItemEditActivity.SEQUENCE_TAG);
							var sli = _helper.BO.GetNonDeletedLines().ToList().First(line => line.Vals.Line_Num.ToString() == seq);
							sli.Deserialize(serializedSli);

							// For a kit, a new line is expanded through
							// GPAddMultipleItemsToDocument, while an edited kit has its line
							// numbers updated from its Temp_Line_Num.
							if (sli.Vals.Item_Type.Equals("kit", StringComparison.InvariantCultureIgnoreCase))
							{
								if (data.HasExtra(SalesLineItemEditFrag.IS_NEW_ITEM_TAG) && data.GetBooleanExtra(SalesLineItemEditFrag.IS_NEW_ITEM_TAG, false))
								{
									OrderEntryUtils.GPAddMultipleItemsToDocument(_helper.BO,
																				 SalesLineItemUDFHelper.Instance.SalesLineItemUDFs,
																				 _userfields,
																				 sli);
								}
								else
								{
									OrderEntryUtils.UpdateLineNums(_helper.BO,
									                               sli.Vals.Temp_Line_Num);
								}
							}

							if (data.HasExtra("FulfillmentListJson"))
							{
								var serializedFList = data.GetStringExtra("FulfillmentListJson");
								// An empty fulfillment string leaves the cache as it was.
								// Otherwise the line's entry is replaced; Remove runs first so the
								// new list does not sit beside the old one.
								if (!string.IsNullOrWhiteSpace(serializedFList))
								{
									var fList = new SalesLineLotNum_List();
									fList.Deserialize(serializedFList);
									CachedFulfillments.Remove(sli.Vals.Line_Num, sli.Vals.Component_Seq_Num);
									CachedFulfillments.Add(sli.Vals.Line_Num, sli.Vals.Component_Seq_Num, fList);
								}
							}
							// Lines are sorted again because kit expansion or renumbering can
							// change their order.
							_helper.BO.SalesLineItems.Sort(SalesLineItem.SalesLineGPSortMethod);
							RefreshLines();
						}

						// A non-empty displayMessage is shown as a UDF validation notice. The
						// return only ends the background task.
						if (data.HasExtra("displayMessage"))
						{
							var message = data.GetStringExtra("displayMessage");
							if (!string.IsNullOrWhiteSpace(message) && Activity != null)
							{
								Activity.RunOnUiThread(() => 
									MessageBuilder.ShowMessage(ResourceMessages.UDFsPassedValidation, message, Activity)
								);
							}
							return;
						}

					}
					else
					{
						//If the sales line item doesn't have an ID, it was new, so remove it from the list again
						if (data != null && data.HasExtra(SalesLineItemEditFrag.IS_NEW_ITEM_TAG) && data.GetBooleanExtra(SalesLineItemEditFrag.IS_NEW_ITEM_TAG, false))
						{
							var seq = data.GetStringExtra(SalesLineItemEditActivity.SEQUENCE_TAG);
							var sli = _helper.BO.GetNonDeletedLines().ToList().First(line => line.Vals.Line_Num.ToString() == seq);
							// The placeholder added by AddItemAsync is deleted and taken out of
							// the collection, so a cancelled add leaves no line behind.
							sli.Delete();
							_helper.BO.SalesLineItems.Remove(sli);
						}

						RefreshLines();
					}
				}
				// ReSharper disable once CatchAllClause
				catch (Exception ex)
				{
					if (Activity != null)
					{
						Activity.RunOnUiThread(() =>
						                       {
							                       MessageBuilder.ShowException(Activity, ex, supplementaryMessage: ResourceMessages.FailedToInitSalesLineItems);
							                       Loading = false;
						                       });
					}
				}

			}).ConfigureAwait(false);
		}

		/// <summary>
		/// Turns the parallel ItemNumbers, Qtys and optional UOfMs arrays from a picker result into
		/// new document lines. A cancelled result only clears Loading.
		/// </summary>
		public void OnAddRecentsResult(Intent p2, Result resultCode)
		{
			if (resultCode == Result.Canceled)
			{
				Loading = false;
				return;
			}
			Loading = true;
			Task.Run(async () =>
			{
				if (!p2.HasExtra("ItemNumbers") || !p2.HasExtra("Qtys"))
					return;

				var nums = p2.GetStringArrayListExtra("ItemNumbers");
				var qtys = p2.GetIntegerArrayListExtra("Qtys");
				var qtyList = new List<int>();
				// Java Integer values are converted to plain ints so they can be indexed in the
				// loop below.
				qtys.ToList().ForEach(javaInt => qtyList.Add((int)javaInt));

				IList<string> uOfMs = new List<string>();
				if (p2.HasExtra("UOfMs"))
					uOfMs = p2.GetStringArrayListExtra("UOfMs");

				if (nums == null || qtyList.Count != qtys.Count)
					return;

				var initSalesLineArgs = new List<InitSalesLineArgs>();
				// Entries are paired by index, so a UOfMs list that has any items must be at least
				// as long as Qtys.
				for (var i = 0; i < qtyList.Count; i++)
				{
					initSalesLineArgs.Add(new InitSalesLineArgs
					                      {
						                      Id = nums[i],
						                      Qty = qtyList[i],
						                      QtySpecified = true,
						                      UOfM = uOfMs.Any() ? uOfMs[i] : string.Empty
					                      });
				}
				var initedLineItems = new SalesLineItem_List();
				try
				{
					// Offline, all lines are initialised in one local call, and item master UDF
					// values are then rolled down to them.
					if (App.IsOffline)
					{
						var sqArgs = new InitSalesLineListArgs
						{
							SalesDocXML = _helper.BO.Serialize(),
							SalesLines = initSalesLineArgs.ToArray()
						};
						initedLineItems.Deserialize(OfflineMappedUtils.GPInitSalesLines(sqArgs));
						AddLineItemsToSalesDoc(initedLineItems);

						if (Utils.CanViewUDFs(BO_Types.Sales_Line_Item) || Utils.CanEditUDFs(BO_Types.Sales_Line_Item))
						{
							var itemUserFields = OfflineMappedUtils.GetSalesLineItemsSharedItemMasterUserFieldValues(initedLineItems.Select(sli => sli.Vals.Item_Number).ToList()).ToList();
							await AddLineItemUserFieldsToSalesDocAsync(initedLineItems, itemUserFields).ConfigureAwait(false);
						}
					}
					else
					{
						var newLineItems = new SalesLineItem_List();
						// Online, lines are initialised ten per service call. With 23 items, pages
						// 0, 1 and 2 take items 0-9, 10-19 and 20-22, and the loop stops at page 3
						// because 30 is not below 23. Each page is added to the document and gets
						// its UDF rolldown before the next page starts.
						for (var pageNum = 0; pageNum * 10 < nums.Count; pageNum++)
						{
							var sqArgs = new InitSalesLineListArgs
							             {
								             SalesDocXML = _helper.BO.Serialize(),
								             SalesLines = initSalesLineArgs.Skip(pageNum * 10)
								                                           .Take(10)
								                                           .ToArray()
							             };

							MiveNia.Core.Misc.Utils.WrapCall(() => initedLineItems.Deserialize(MobileService.SVC.GPInitSalesLines(sqArgs)));

							AddLineItemsToSalesDoc(initedLineItems);
							newLineItems.AddRange(initedLineItems);

							if (Utils.CanViewUDFs(BO_Types.Sales_Line_Item) || Utils.CanEditUDFs(BO_Types.Sales_Line_Item))
							{
								var itemNums = initedLineItems.Select(sli => sli.Vals.Item_Number).ToArray();
								ItemUserfieldValueDTO[] itemUserFields = null;
								MiveNia.Core.Misc.Utils.WrapCall(() =>
								               itemUserFields =
									               MobileService.SVC.GetSalesLineItemsSharedItemMasterUserFieldValues(itemNums));

								await AddLineItemUserFieldsToSalesDocAsync(initedLineItems, itemUserFields).ConfigureAwait(false);
							}
						}

						// Customer item numbers are applied once, after all pages, to the lines
						// collected in newLineItems.
						CustomerItemUtils.ApplyCustomerItemNumber(newLineItems, _helper.BO, SalesLineItemUDFHelper.Instance.ChangedSalesLineUDFs, SalesLineItemUDFHelper.Instance.SalesLineItemUDFs);
					}
				}
				// ReSharper disable once CatchAllClause
				catch (Exception ex)
				{
					if (Activity != null)
					{
						Activity.RunOnUiThread(() =>
						                       {
							                       MessageBuilder.ShowException(Activity, ex, supplementaryMessage: ResourceMessages.FailedToInitSalesLineItems);
							                       Loading = false;
						                       });
					}
				}
				
				// RefreshLines runs after a failure too, so lines added before the error are shown
				// and Loading is cleared.
				RefreshLines();
			}).ConfigureAwait(false);
		}

		/// <summary>
		/// Passes each returned line through a new line from the document's NewSalesLineItem, so
		/// the document's fields and, when offline, its price level are applied. The result is
		/// copied back into the returned line, which callers then use for UDF keys.
		/// </summary>
		private void AddLineItemsToSalesDoc(SalesLineItem_List initedLineItems)
		{
			if (initedLineItems.Any())
			{
				initedLineItems.ForEach(initedItem =>
				                        {
					                        // copy new stuff to this sales doc's SalesLineItem
					                        var localSLI = _helper.BO.NewSalesLineItem();
					                        localSLI.CopyFrom(initedItem);

					                        // set Seq_Num and General GP-required fields
					                        localSLI.PopulateWithSalesDocInfo(_helper.BO);

					                        // determine pricing
					                        if (App.IsOffline)
						                        localSLI.DeterminePriceLevelForLine(_helper.BO);

					                        // copy the localSLI line data back to the 'initedItem' item
					                        initedItem.CopyFrom(localSLI);
				                        });
			}
		}

		/// <summary>
		/// Builds default line UDF values for each line and overlays item master values whose field
		/// name matches. The same list is stored in both the shared SalesLineItemUDFs and
		/// ChangedSalesLineUDFs, replacing any earlier entry for that line and component. Only the
		/// first item record with a matching item number is used, and a null itemUserFields leaves
		/// the defaults as they are.
		/// </summary>
		private async Task AddLineItemUserFieldsToSalesDocAsync(List<SalesLineItem> initedLineItems, IEnumerable<ItemUserfieldValueDTO> itemUserFields)
		{
			if (_helper.UdfEditHelper != null)
				await _helper.UdfEditHelper.WaitForAnyRunningTasksAsync().ConfigureAwait(false);
			foreach (var sli in initedLineItems)
			{
				var lineUdfs = OrderEntryUtils.InitLineItemUserfieldValueList(_userfields,
				                                                              sli.Vals.Line_Num,
				                                                              sli.Vals.Component_Seq_Num,
				                                                                   _helper.UdfEditHelper?.UserFields.Values,
				                                                                   _helper.UdfEditHelper?.UserFieldValues.Values);
				var itemUdfs = itemUserFields?.FirstOrDefault(i => i.ItemNumber == sli.Vals.Item_Number);

				if (itemUdfs != null)
				{
					// ReSharper disable once PossibleInvalidOperationException
					var itemUserFieldValues = itemUdfs.UserFieldValues.ToDictionary(udf => udf.FieldName, udf => udf);
					foreach (var udf in lineUdfs)
					{
						UserfieldValueDTO itemUdf;
						if (itemUserFieldValues.TryGetValue(udf.FieldName, out itemUdf))
							udf.Value = itemUdf.Value;
					}
				}

				if (SalesLineItemUDFHelper.Instance.SalesLineItemUDFs.ContainsKey(sli.Vals.Line_Num, sli.Vals.Component_Seq_Num))
					SalesLineItemUDFHelper.Instance.SalesLineItemUDFs.Remove(sli.Vals.Line_Num, sli.Vals.Component_Seq_Num);

				if (SalesLineItemUDFHelper.Instance.ChangedSalesLineUDFs.ContainsKey(sli.Vals.Line_Num, sli.Vals.Component_Seq_Num))
					SalesLineItemUDFHelper.Instance.ChangedSalesLineUDFs.Remove(sli.Vals.Line_Num, sli.Vals.Component_Seq_Num);

				SalesLineItemUDFHelper.Instance.SalesLineItemUDFs.Add(
					sli.Vals.Line_Num,
					sli.Vals.Component_Seq_Num,
					lineUdfs);

				SalesLineItemUDFHelper.Instance.ChangedSalesLineUDFs.Add(
					sli.Vals.Line_Num,
						sli.Vals.Component_Seq_Num,
					lineUdfs);
			}
		}

		/// <summary>
		/// Fetches item master UDF values once per distinct item number and rolls them into the
		/// given lines. Fetch errors are shown rather than thrown, and customer item numbers are
		/// still applied afterwards when online.
		/// </summary>
		private async Task PerformSalesLineItemUdfRolldownsAsync(List<SalesLineItem> lineItems)
		{
			try
			{
				ItemUserfieldValueDTO[] itemUserfields = null;
				var itemNums = lineItems.Select(sli => sli.Vals.Item_Number).Distinct();
				if (App.IsOffline)
					itemUserfields =
						OfflineMappedUtils.GetSalesLineItemsSharedItemMasterUserFieldValues(itemNums.ToList()).ToArray();
				else
				{
					MiveNia.Core.Misc.Utils.WrapCall(
						() =>
						itemUserfields =
							MobileService.SVC.GetSalesLineItemsSharedItemMasterUserFieldValues(itemNums.ToArray()));
				}

				await AddLineItemUserFieldsToSalesDocAsync(lineItems, itemUserfields).ConfigureAwait(false);
			}
			catch (Exception e)
			{
				MessageBuilder.ShowException(Activity, e, supplementaryMessage: ResourceMessages.FailedToLoadUserFields);
			}

			//ApplyCustomerItemNumbers
			if (!App.IsOffline) //since it doesn't mark udfs as pending if offline, there's no point
				CustomerItemUtils.ApplyCustomerItemNumber(lineItems, _helper.BO, SalesLineItemUDFHelper.Instance.ChangedSalesLineUDFs, SalesLineItemUDFHelper.Instance.SalesLineItemUDFs);
		}

		/// <summary>
		/// Applies a chosen address. The intent carries a CustomerSearch whose Addr_Code is loaded
		/// into the document as bill-to or ship-to, and then the header is refilled. A missing
		/// intent or a missing extra is ignored.
		/// </summary>
		public void SaveAddress(Intent data, bool billTo)
		{
			if (data == null || !data.HasExtra(SELECTED_BO_TAG))
				return;
			var customerSearchJson = data.GetStringExtra(SELECTED_BO_TAG);
			var cs = new CustomerSearch();
			cs.Deserialize(customerSearchJson);

			try
			{
				SalesDocumentLoadingHelper.LoadAndApplyAddress(_helper.BO, cs.Vals.Addr_Code, billTo);
				FillContents();
			}
			catch (Exception e)
			{
				MessageBuilder.ShowException(Activity, e, ResourceMessages.FailedToLoadAddress);
			}
		}

		/// <summary>
		/// Splits at the first newline only, so "A\nB\nC" gives name "A" and address "B\nC". A
		/// contact person is put on its own line above the name. A null fullAddress throws at
		/// Split.
		/// </summary>
		private void FillAddress(string fullAddress, AddressView view, string contactPerson = null)
		{
			var sep = new[] { '\n' };
			var build = fullAddress.Split(sep,
			                              2,
			                              StringSplitOptions.RemoveEmptyEntries);

			if (build.Length >= 1)
			{
				view.Name = !string.IsNullOrWhiteSpace(contactPerson)
					            ? $"{contactPerson}\n{build[0]}"
					            : build[0];
			}
			else if (!string.IsNullOrWhiteSpace(contactPerson))
				view.Name = $"{contactPerson}\n";
			if (build.Length > 1)
				view.Addr = build[1];
		}

		/// <summary>
		/// Applies a document saved by the document editor. The local settings entry is removed as
		/// soon as it is read. A missing document number, or one that differs from the current
		/// document's, leaves the current document untouched.
		/// </summary>
		public void SaveXmlBO(Intent data)
		{
			if (!data.HasExtra("boInLocalSettingsKey"))
			{
				MessageBuilder.ShowMessage(Activity,
				                           ResourceControls.Error,
				                           ResourceMessages.CannotApplyChangesToDocument);
				return;
			}
			var localSettingsKey = data.GetStringExtra("boInLocalSettingsKey");
			var documentSerialized = LocalSettingsController.GetString(localSettingsKey, string.Empty);
			LocalSettingsController.Remove(localSettingsKey);
			// The serialised document is read as XML, and its number is taken from the root's
			// <Col N="Sales_Doc_Num">; the null checks allow for a missing element.
			var extractedDocumentNumber =
				XDocument.Parse(documentSerialized)?
				         .Root?
				         .Elements("Col")
				         .FirstOrDefault(c => (string)c.Attribute("N") == SalesDocument.Cols.Sales_Doc_Num.Name)?
				         .Value;

			//The document could have changed, so we want to reconcile this.
			if (String.IsNullOrWhiteSpace(extractedDocumentNumber) || !_helper.BO.Vals.Sales_Doc_Num.Equals(extractedDocumentNumber))
			{
				MessageBuilder.ShowMessage(Activity,
				                           ResourceControls.Error,
				                           ResourceMessages.CannotApplyChangesToDocument);
				return;
			}

			//If offline, keep the deleted items because there is no server to request them back
			if (App.IsOffline)
			{
				var deletedItems = _helper.BO.SalesLineItems.Where(sli => sli.IsDeletePending).ToList();
				_helper.BO.Deserialize(documentSerialized);
				_helper.BO.SalesLineItems.AddRange(deletedItems);
			}
			else
				_helper.BO.Deserialize(documentSerialized);
			// After the document is replaced, the list container is rebuilt from its lines before
			// the header and list are refreshed.
			_helper.SetListContainerLines();

			FillContents();
			RefreshUI();
		}

		/// <summary>
		/// Goes through RefreshLines, so every refresh also recalculates line totals on the UI
		/// thread.
		/// </summary>
		public override void RefreshUI()
		{
			RefreshLines();
		}


		/// <summary>
		/// The shared point where background work returns to the UI. Totals are recalculated before
		/// the list container is reloaded; then the base list is redrawn, the header refilled and
		/// Loading cleared.
		/// </summary>
		private void RefreshLines()
		{
			Activity.RunOnUiThread(() =>
			                       {
				                       _helper.BO.CalcLineItems();
				                       _helper.SetListContainerLines();
				                       base.RefreshUI();
				                       FillContents();
				                       Loading = false;
			                       });
		}

		/// <summary>
		/// When not editing, a card that can be edited and is not read-only offers to turn editing
		/// on. Otherwise the message says read-only when the card could be edited, and missing
		/// permission when it could not.
		/// </summary>
		public void OnScan(string scannedValue)
		{
			if (IsEditing)
				Activity.RunOnUiThread(() => EnableEditingOnScan(scannedValue));
			else
			{
				var synch = (Activity as SalesDocumentCard).CanEditCard();
				if (synch && !IsReadOnly)
				{
					Activity.RunOnUiThread(() =>
					                       {
						                       MessageBuilder.ShowMessage(Activity,
						                                                  ResourceStrings.ItemScanned,
						                                                  ResourceMessages.EnableEditingToScan,
						                                                  MessageBuilder.MessageType.Question,
						                                                  ResourceControls.EnableEditing,
						                                                  () => EnableEditingOnScan(scannedValue),
						                                                  ResourceControls.Cancel);
					                       });
				}
				else
				{
					Activity.RunOnUiThread(
						() =>
						MessageBuilder.ShowMessage(Activity,
						                           ResourceStrings.ItemScanned,
						                           synch
							                           ? ResourceMessages.ItemsCantBeAddedReadonly
							                           : ResourceMessages.NoPermissionToEditDoc));
				}
			}
		}

		/// <summary>
		/// Turning editing on runs ToggleEditing and rebuilds the menu before the scan screen opens
		/// with the scanned value, using request code 13.
		/// </summary>
		private void EnableEditingOnScan(string scannedValue)
		{
			if (!IsEditing) IsEditing = true;
			Activity.SupportInvalidateOptionsMenu();
			var intent = new Intent(Activity, typeof(ItemScanActivity));
			intent.PutExtra("initialval", scannedValue);
			Activity.StartActivityForResult(intent, 13);
		}

		/// <summary>
		/// Keys and quantities are parallel lists; both must be non-empty and equal in length. Each
		/// key also names an intent extra that holds the item's JSON.
		/// </summary>
		public void OnScanReturn(Intent data)
		{
			var keys = data.GetStringArrayListExtra("scanneditemkeys")?.ToList();
			var qtys = data.GetIntegerArrayListExtra("scanneditemqtys")?.ToList();
			if (keys == null || keys.Count == 0 || qtys == null || qtys.Count == 0 || keys.Count != qtys.Count)
				return;

			AddScannedItemsAsync(keys, qtys, data);
		}

		/// <summary>
		/// Adds scanned items on a thread-pool task. A key with no JSON, or whose item number is
		/// the "Unrecognized: key" placeholder, is skipped. An item already on the document raises
		/// the quantity of its first matching line, so 5 on the document plus a scan of 2 gives 7.
		/// Other items become new priced lines with availability for the document's location.
		/// </summary>
		private async Task AddScannedItemsAsync(List<string> keys, List<Java.Lang.Integer> qtys, Intent data)
		{
			Activity?.RunOnUiThread(() => Loading = true);
			await Task.Run(async () =>
			{
				try
				{
					var addNewItems = new List<SalesLineItem>();
					for (var i = 0; i < keys.Count; i++)
					{
						var key = keys[i];
						var qty = (int)qtys[i];

						var json = data.GetStringExtra(key);
						if (string.IsNullOrWhiteSpace(json))
							continue;

						var im = new ItemMaster();
						im.Deserialize(json);

						if (im.Vals.Item_Number.Equals(string.Format("{0}: {1}", ResourceStrings.Unrecognized, key)))
							continue;

						var existingSalesLines = _helper.BO.GetNonDeletedLines().Where(exLine =>
						                                                         exLine.Vals.Item_Number
						                                                         == im.Vals.Item_Number).ToList();

						if (existingSalesLines.Any())
							existingSalesLines.First().Vals.Quantity += qty;
						else
						{
							var newLine = _helper.BO.SalesLineItems.AddNewChild();
							try
							{
								newLine.PopulateWithSalesDocInfo(_helper.BO);
								newLine.DeterminePriceLevelForLine(_helper.BO);
								newLine.PopulateWithItemMasterInfo(im);
								newLine.Vals.Quantity = qty;
								newLine.RefreshItemPrice(_helper.BO);

								var invByLocDp = Utils.SetupDataPuller<InventoryByLoc, InventoryByLoc_List>(
									new SqlWhere(InventoryByLoc.Cols.Item_Number, "=", newLine.Vals.Item_Number).And(
										InventoryByLoc.Cols.Location, "=", _helper.BO.Vals.Location_Code),
									new DataFetcher(MobileService.SVC.GetInventoryByLocList));

								if (invByLocDp != null && invByLocDp.List.Any())
								{
									var invByLoc = invByLocDp.List.First();
									newLine.Vals.Qty_Allocated = invByLoc.Vals.Allocated;
									newLine.Vals.Qty_Avail = invByLoc.Vals.Available;
								}

								addNewItems.Add(newLine);
							}
							// ReSharper disable once CatchAllClause
							catch (Exception ex)
							{
								// A failure on one new line is shown, and the loop moves on to the
								// next key.
								Activity.RunOnUiThread(() => MessageBuilder.ShowException(Activity, ex));
							}
						}
					}

					// UDF rolldowns apply only to newly created lines; lines whose quantity was
					// raised keep their values.
					if (addNewItems.Any())
					{
						if(Utils.CanViewUDFs(BO_Types.Sales_Line_Item) || Utils.CanEditUDFs(BO_Types.Sales_Line_Item))
							await PerformSalesLineItemUdfRolldownsAsync(addNewItems).ConfigureAwait(false);
					}
				}
				// ReSharper disable once CatchAllClause
				catch (Exception ex)
				{
					Activity?.RunOnUiThread(() =>
					                        {
						                        MessageBuilder.ShowException(Activity, ex: ex, supplementaryMessage: ResourceMessages.FailedToLoadItemInformation);
						                        Loading = false;
					                        });
				}
			}).ConfigureAwait(false);

			// Runs after the task whether or not it failed, and RefreshLines itself switches to
			// the UI thread.
			RefreshLines();
		}

		/// <summary>
		/// Removing the handler first keeps it from being attached twice; removing a handler that
		/// is not attached does nothing.
		/// </summary>
		private void ToggleListItemLongClick()
		{
			ListView.ItemLongClick -= OnListItemLongClick;
			if (IsEditing && !App.IsOffline)
				ListView.ItemLongClick += OnListItemLongClick;
		}

		public override void OnStart()
		{
			base.OnStart();
			ToggleListItemLongClick();
		}

		/// <summary>
		/// Detached while stopped; OnStart reattaches it through ToggleListItemLongClick when
		/// editing online.
		/// </summary>
		public override void OnStop()
		{
			base.OnStop();
			ListView.ItemLongClick -= OnListItemLongClick;
		}

		/// <summary>
		/// Saves only the fulfillments that GetFulfillmentsForLinesWithChangedFulfillments picks
		/// from the cache, under the key that OnActivityCreated reads back.
		/// </summary>
		public override void OnSaveInstanceState(Bundle outState)
		{
			base.OnSaveInstanceState(outState);
			if (CachedFulfillments.Any())
			{
				var holdFulfillments = FulfillmentUtils.GetFulfillmentsForLinesWithChangedFulfillments(CachedFulfillments);
				outState.PutString("FulfillmentListJson", holdFulfillments.Serialize());
			}
		}

		/// <summary>
		/// Clears the references that the helper's list container and the views hold back to this
		/// fragment. Buttons that were never created are skipped.
		/// </summary>
		public override void OnDestroy()
		{
			base.OnDestroy();
			_helper.ListContainer.RefAction = null;

			_custInfo.Click -= OnCustInfoOnClick;
			_billTo.EditClickCallback = null;
			_shipTo.EditClickCallback = null;
			_props.EditClickCallback = null;

			if (_addItem != null)
				_addItem.Click -= AddItemOnClick;
			if (_addMultiple != null)
				_addMultiple.Click -= OnAddMultipleItemsClick;
			if (_addRecents != null)
				_addRecents.Click -= OnAddRecentsClick;
			if (_addDefaults != null)
				_addDefaults.Click -= OnAddDefaultsClick;
			if (_addQuickPick != null)
				_addQuickPick.Click -= OnQuickPickClick;
			if (_addCatalogItems != null)
				_addCatalogItems.Click -= OnAddCatalogItemsClick;
		}

		#endregion

	}
}
