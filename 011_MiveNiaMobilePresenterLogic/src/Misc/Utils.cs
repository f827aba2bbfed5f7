/*
 * Static helpers for the presenter layer that fetch, cache and reset per-session data: the current
 * user name, system users, currencies, company setup, extended user info, the functional currency
 * decimals, tab manager metadata and the columns a user may view. Most getters branch on
 * App.IsOffline and App.IsDemo, reading from MobileService.SVC when online and from local tables
 * or fixed values otherwise, and keep the first result in a static field that later reads return
 * directly. The Preload methods start background tasks that write into those same fields, and the
 * tab manager properties and GetExtendedUserInfo wait on those tasks before loading on their own.
 * ClearCachedValues and ClearTabManager null the fields so the next read loads again. The
 * remaining members build DataPuller instances, map edit helpers to table names and turn save
 * results and script messages into prompts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Util;
using Mono.Data.Sqlite;
using Newtonsoft.Json;
using MiveNia.Accessories;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers;
using MiveNia.Mobile.PresenterLogic.Licensing;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.PresenterLogic.Sync;
using System.Web.Services.Protocols;
using MiveNia.Core.Framework;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    /// <summary>
    /// utility methods
    /// </summary>
    public static class Utils
    {
        #region Fields

        /// <summary>
        /// a cached mapping of all the system users in the database
        /// </summary>
        private static Dictionary<string, SystemUser> _systemUsers = new Dictionary<string, SystemUser>();

        /// <summary>
        /// Filled lazily by CachedUserName and reset to null by ClearCachedValues, so the next read
        /// calls GetCurrentUserName again.
        /// </summary>
        private static string _cachedUserName;
        /// <summary>
        /// Created on the first GetCurrency call and keyed by the exact currency ID string with the
        /// default case-sensitive comparer; only IDs that were found are added, so a missing ID is
        /// queried again on every call.
        /// </summary>
        private static Dictionary<string, Currency> _currencies;
        /// <summary>
        /// Set by GetCompanyInfo and returned as is afterwards; ClearCachedValues does not reset
        /// it, so it outlives a clear.
        /// </summary>
        private static CompanySetup _companyInfo;
        /// <summary>
        /// Written by the background task that PreloadExtendedUserInformation starts and read back
        /// by GetExtendedUserInfo.
        /// </summary>
        private static SystemUserExtended _extendedUserInfo;

        /// <summary>
        /// Per business object type lists of user fields. Online it is read from the JSON in the
        /// tab manager response; offline only the Purchase_Line_Item entry is built. It stays null
        /// when the online response carries no JSON.
        /// </summary>
        private static Dictionary<BO_Types, List<UserfieldDTO>> _visibleUserfieldMetadata;

        /// <summary>
        /// These three lists are replaced together by LoadTabManagerInfo and nulled together by
        /// ClearTabManager; each public property reloads all of them when its own list is null.
        /// </summary>
        private static TabManagerTab_List _tabManagerTabsInfo;
        private static TabManagerAssignedUDF_List _tabManagerAssignedUDFsInfo;
        private static TabManagerFilter_List _tabManagerFiltersInfo;

        /// <summary>
        /// Fallback column names that GetAvailableBOCols returns when the matching security
        /// permission is absent. This list and the other DEFAULT_ lists are returned to callers as
        /// the same instance, not a copy.
        /// </summary>
        private static List<string> DEFAULT_CONTACT_COLUMNS = new List<string> {
            CustomerAddr.Cols.Address_Code.Name,
            CustomerAddr.Cols.Customer_Num.Name,
            CustomerAddr.Cols.Email.Name,
            CustomerAddr.Cols.Phone_1.Name,
            CustomerAddr.Cols.Phone_2.Name,
            CustomerAddr.Cols.Phone_3.Name,
            CustomerAddr.Cols.Warehouse_Code.Name,
            CustomerAddr.Cols.Sales_Person_ID.Name,
            CustomerAddr.Cols.Sales_Territory.Name,
            CustomerAddr.Cols.Tax_Schedule.Name,
            CustomerAddr.Cols.Created_On.Name,
            CustomerAddr.Cols.Changed_On.Name,
        };

        /// <summary>
        /// Fallback for ViewableCustomerColumnsInProperties when the customer column permission is
        /// not set.
        /// </summary>
        private static List<string> DEFAULT_CUSTOMER_COLUMNS = new List<string> {
            Customer.Cols.Customer_Num.Name,
            Customer.Cols.Customer_Class.Name,
            Customer.Cols.Sales_Person_ID.Name,
            Customer.Cols.Sales_Territory.Name,
            Customer.Cols.Price_Level.Name,
            Customer.Cols.Payment_Terms.Name,
            Customer.Cols.Shipping_Method.Name,
            Customer.Cols.Tax_Schedule.Name,
            Customer.Cols.Trade_Discount.Name,
            Customer.Cols.Currency_ID.Name,
            Customer.Cols.On_Hold.Name,
        };

        /// <summary>
        /// Fallback for ViewableItemColumnsInProperties.
        /// </summary>
        private static List<string> DEFAULT_INVENTORY_COLUMNS = new List<string> {
            ItemMaster.Cols.Item_Description.Name,
            ItemMaster.Cols.Item_Type.Name,
            ItemMaster.Cols.Item_Class_Code.Name,
        };

        /// <summary>
        /// ViewableItemPricingColumns copies this list with ToList before removing List_Price, so
        /// the removal never changes this shared list.
        /// </summary>
        private static List<string> DEFAULT_INVENTORY_PRICING_COLUMNS = new List<string> {
            ItemMaster.Cols.List_Price.Name,
            ItemMaster.Cols.Selling_U_of_M.Name,
            ItemMaster.Cols.Current_Cost.Name,
            ItemMaster.Cols.Standard_Cost.Name,
        };

        /// <summary>
        /// Fallback for ViewableSalesDocumentColumnsInProperties.
        /// </summary>
        private static List<string> DEFAULT_DOCUMENT_COLUMNS = new List<string> {
            SalesDocument.Cols.Sales_Doc_ID.Name,
            SalesDocument.Cols.Sales_Batch.Name,
            SalesDocument.Cols.Customer_PO_Num.Name,
            SalesDocument.Cols.Doc_Date.Name,
            SalesDocument.Cols.Req_Ship_Date.Name,
            SalesDocument.Cols.Payment_Terms.Name,
            SalesDocument.Cols.Shipping_Method.Name,
            SalesDocument.Cols.Location_Code.Name,
            SalesDocument.Cols.Currency.Name,
            SalesDocument.Cols.Sales_Person_ID.Name,
            SalesDocument.Cols.Sales_Territory.Name,
            SalesDocument.Cols.Price_Level.Name,
            SalesDocument.Cols.Created_By.Name,
            SalesDocument.Cols.Source.Name,
        };

        /// <summary>
        /// Fallback for ViewableProspectColumnsInProperties.
        /// </summary>
        private static List<string> DEFAULT_PROSPECT_COLUMNS = new List<string> {
            Prospect.Cols.Prospect_Number.Name,
            Prospect.Cols.Prospect_Name.Name,
            Prospect.Cols.Prospect_Class.Name,
            Prospect.Cols.Prospect_Source.Name,
            Prospect.Cols.Sales_Person_ID.Name,
            Prospect.Cols.Sales_Territory.Name,
            Prospect.Cols.Website.Name,
        };

        /// <summary>
        /// Fallback for ViewableCRMContactColumnsInProperties.
        /// </summary>
        private static List<string> DEFAULT_CRM_CONTACT_COLUMNS = new List<string> {
            CRMContact.Cols.Phone_1.Name,
            CRMContact.Cols.Phone_2.Name,
            CRMContact.Cols.Phone_3.Name,
            CRMContact.Cols.Email_Address.Name,
        };

        /// <summary>
        /// Fallback for ViewableOpportunityColumnsInProperties.
        /// </summary>
        private static List<string> DEFAULT_OPPORTUNITY_COLUMNS = new List<string> {
            Opportunity.Cols.Opportunity_Number.Name,
            Opportunity.Cols.Opportunity_Status_ID.Name,
            Opportunity.Cols.Sales_Person_ID.Name,
            Opportunity.Cols.Sales_Territory.Name,
            Opportunity.Cols.Expected_Close_Date.Name,
            Opportunity.Cols.Created_By.Name,
            Opportunity.Cols.Created_On.Name,
            Opportunity.Cols.Updated_By.Name,
            Opportunity.Cols.Updated_On.Name,
        };

        #endregion

        #region Properties

        /// <summary>
        /// Returns a new Android Color with red 0, green 115 and blue 102 on every read; the
        /// three-argument constructor makes it fully opaque.
        /// </summary>
        public static Color BackgroundColor
        {
            get
            {
                return new Color(0, 115, 102);
            }
        }

        /// <summary>
        /// gets the currently logged in user name
        /// </summary>
        public static string GetCurrentUserName()
        {
            // Starting value; it is what the method returns if the online lambda below never
            // assigns.
            string username = "MiveniaMobile";
            if (!App.IsOffline)
            {
                // Online, the name comes from the Basic credential registered for the service URL;
                // WrapCall runs the lookup.
                MiveNia.Core.Misc.Utils.WrapCall(() =>
                    username = MobileService.SVC.Credentials.GetCredential(new Uri(MobileService.SVC.Url), "Basic").UserName);
            }
            else if (!App.IsDemo)
            {
                // Offline outside demo mode, the name is whatever the synchronization layer
                // recorded for the offline user.
                username = Synchronization.UnsyncedOfflineUserName;
            }
            else
            {
                // Demo mode always reports this fixed name.
                username = "mivenia";
            }
            return username;
        }

        /// <summary>
        /// Caches the first non-blank result of GetCurrentUserName. A null or whitespace result is
        /// not kept, so the next read asks again.
        /// </summary>
        public static string CachedUserName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_cachedUserName))
                {
                    _cachedUserName = GetCurrentUserName();
                }

                return _cachedUserName;
            }
        }

        /// <summary>
        /// returns the currently logged in users securityGroup
        /// </summary>
        public static string GetCurrentUserSecurityGroup()
        {
            // Online, the security group comes from the service on each call and is not cached; it
            // stays empty if the lambda never assigns.
            if (!App.IsOffline)
            {
				var securityGroup = string.Empty;
				MiveNia.Core.Misc.Utils.WrapCall(() =>
					securityGroup = MobileService.SVC.GetUserSecurityGroup(GetCurrentUserName()));
				return securityGroup;
            }
            else
            {
                // Offline, GetSystemUser always returns a SystemUser built from the name alone, so
                // this reads whatever Security_Group that constructor leaves.
                return GetSystemUser(GetCurrentUserName()).Vals.Security_Group;
            }
        }

        /// <summary>
        /// returns a system user(caches them)
        /// </summary>
        /// <param name="user">the username to retrieve the system user for</param>
        public static SystemUser GetSystemUser(string user)
        {
            // Both branches share the _systemUsers cache. The user name must not be null, since
            // Dictionary lookups reject a null key.
            if (!App.IsOffline)
            {
                if (_systemUsers.ContainsKey(user))
                {
                    return _systemUsers[user];
                }

                // Pulls at most the matching rows for this exact user name with page and chunk
                // size 25, no forced method use and no thrown exceptions.
                DataPuller<SystemUser, SystemUser_List> dataPuller = Utils.SetupDataPuller<SystemUser, SystemUser_List>(
                    new SqlWhere(SystemUser.Cols.User_Name, "=", user),
                    new DataFetcher(MobileService.SVC.GetSystemUserList), 25, 25, false, false);

                // Only a found user is cached; when nothing matches the method returns null and
                // the next call queries the service again.
                if (dataPuller != null && dataPuller.List.FirstOrDefault() != null)
                {
                    _systemUsers.Add(user, dataPuller.List.First());
                    return _systemUsers[user];
                }

                return null;
            }
            else
            {
                if (_systemUsers.ContainsKey(user))
                {
                    return _systemUsers[user];
                }

				// Offline, no lookup is made: a SystemUser is built from the name and cached, so
				// every name, even an unknown one, gets an entry.
				_systemUsers.Add(user, new SystemUser(user));
				
				return _systemUsers[user];
            }
        }

        /// <summary>
        /// returns a currency, caches it
        /// </summary>
        /// <param name="currencyId">the unique identifier of thecurrency to get</param>
        public static Currency GetCurrency(string currencyId)
        {
            // The dictionary is created lazily here because ClearCachedValues sets it back to
            // null.
            if (_currencies == null)
            {
                _currencies = new Dictionary<string, Currency>();
            }

            if (_currencies.ContainsKey(currencyId))
            {
                return _currencies[currencyId];
            }

            // Unlike GetSystemUser, this passes ignoreSystemFilters as true so system-wide filters
            // do not hide the currency row. It runs in both online and offline mode.
            DataPuller<Currency, Currency_List> dataPuller = Utils.SetupDataPuller<Currency, Currency_List>(
                 new SqlWhere(Currency.Cols.Currency_ID, "=", currencyId),
                 new DataFetcher(MobileService.SVC.GetCurrencyList), 25, 25, false, false, true);

            // Only a non-empty result is cached; an unknown currency ID returns null and is
            // queried again next time.
            if (dataPuller?.List?.Any() == true)
            {
                var currency = dataPuller.List.First();
                _currencies.Add(currencyId, currency);
                return currency;
            }

            return null;
        }

        /// <summary>
        /// gets the company info
        /// </summary>
        public static CompanySetup GetCompanyInfo()
        {
            // The three branches run only while the cache is null, so once filled the result never
            // changes until the process restarts.
            if (_companyInfo == null)
            {
                if (!App.IsOffline)
                {
                    // Online, the company record is deserialized straight from the service's
                    // serialized company info.
                    _companyInfo = new CompanySetup();
                    _companyInfo.Deserialize(MobileService.SVC.GetGPCompanyInfo());
                }
                else if (!App.IsDemo)
                {
                    // Offline outside demo mode, the first locally stored company row is used,
                    // with no fetcher method. If there is none this yields null and the next call
                    // tries again.
                    _companyInfo = Utils.SetupDataPuller<CompanySetup, CompanySetup_List>(new SqlWhere(),
                        null, 25, 25, false, false).List.FirstOrDefault();
                }
                else
                {
                    // Demo mode builds a record from fixed literal values without touching any
                    // data source.
                    _companyInfo = new CompanySetup();
                    _companyInfo.Vals.Company_Name = "Fabrikam, Inc.";
                    _companyInfo.Vals.Street_Address = "4277 West Oak Parkway";
                    _companyInfo.Vals.City = "Chicago";
                    _companyInfo.Vals.State = "IL";
                    _companyInfo.Vals.Zip = "60601-4277";
                }
            }

            return _companyInfo;
        }

        /// <summary>
        /// Assigned by PreloadExtendedUserInformation and set back to null by ClearCachedValues or
        /// when a faulted preload is restarted.
        /// </summary>
        public static Task ExtendedUserInformationPreloaderTask { get; set; }

        /// <summary>
        /// Returns the cached extended info once present. Otherwise it awaits the preload task and
        /// returns what that task stored. If no preload was ever started, awaiting the null task
        /// throws, the catch logs it, and the method returns the still-null field.
        /// </summary>
        public static async Task<SystemUserExtended> GetExtendedUserInfo()
        {
            if (_extendedUserInfo == null)
            {
                try
                {
                    // Awaiting first matters: the task itself assigns _extendedUserInfo, so after
                    // a successful await the field already holds the loaded value.
                    await ExtendedUserInformationPreloaderTask;

                    if (ExtendedUserInformationPreloaderTask.IsFaulted)
                    {
                        // A faulted preload is discarded and restarted, but this call does not
                        // wait for the new task and returns null; a later call picks up the
                        // result.
                        _extendedUserInfo = null;
                        ExtendedUserInformationPreloaderTask = null;
                        PreloadExtendedUserInformation();
                    }
                    else if (ExtendedUserInformationPreloaderTask.IsCompleted)
                    {
                        return _extendedUserInfo;
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }

            return _extendedUserInfo;
        }

        /// <summary>
        /// Reads the serialized extended info for the current user from the local store when
        /// offline or from the service when online, and deserializes it. Any failure inside the try
        /// yields an empty SystemUserExtended, so the method does not return null.
        /// </summary>
        public static SystemUserExtended LoadExtendedUserInfo()
        {
            var username = GetCurrentUserName();

			var systemUserExtended = new SystemUserExtended();
            var result = string.Empty;

			try
			{
				result = App.IsOffline ? OfflineMappedUtils.GetSystemUserExtended(username) : MobileService.SVC.GetSystemUserExtended(username);
                systemUserExtended = new SystemUserExtended();
                systemUserExtended.Deserialize(result);
			}
			catch (Exception)
			{
                return new SystemUserExtended();
			}
			return systemUserExtended;
        }

        /// <summary>
        /// Assigned by PreloadTabManagaer and nulled by ClearTabManager; the tab manager properties
        /// block on it while it runs.
        /// </summary>
        public static Task TabManagerPreloaderTask { get; set; }

        /// <summary>
        /// True only after CreateDefaultTabs has replaced the tab list; ClearTabManager resets it.
        /// </summary>
        public static bool IsUsingDefaultTabs { get; private set; }

        /// <summary>
        /// Reload is keyed on the assigned-UDF list, not on the metadata itself, so after a load
        /// that left the metadata null this returns null without loading again.
        /// </summary>
        public static Dictionary<BO_Types, List<UserfieldDTO>> VisibleUserfieldMetadata
        {
            get
            {
                // Waiting first keeps a read from starting a second load while the background
                // preload is still filling the same fields.
                TabManagerPreloaderTaskWait();

                if (_tabManagerAssignedUDFsInfo == null)
                {
                    LoadTabManagerInfo();
                }

                return _visibleUserfieldMetadata;
            }
        }

        /// <summary>
        /// Returns the loaded tab list, loading synchronously on the calling thread if it is null
        /// after any running preload finishes.
        /// </summary>
        public static TabManagerTab_List TabManagerTabsInfo
        {
            get
            {
                TabManagerPreloaderTaskWait();

                if (_tabManagerTabsInfo == null)
                {
                    LoadTabManagerInfo();
                }
                return _tabManagerTabsInfo;
            }
        }

        /// <summary>
        /// Same wait-then-load pattern as TabManagerTabsInfo, for the list of user fields assigned
        /// to tabs.
        /// </summary>
        public static TabManagerAssignedUDF_List TabManagerAssignedUDFsInfo
        {
            get
            {
                TabManagerPreloaderTaskWait();

                if (_tabManagerAssignedUDFsInfo == null)
                {
                    LoadTabManagerInfo();
                }
                return _tabManagerAssignedUDFsInfo;
            }
        }

        /// <summary>
        /// Same wait-then-load pattern, for the per-tab filters that HasLineItemUDFsTab and
        /// HasUDFsTab use to decide whether a tab applies to an object.
        /// </summary>
        public static TabManagerFilter_List TabManagerFiltersInfo
        {
            get
            {
                TabManagerPreloaderTaskWait();

                if (_tabManagerFiltersInfo == null)
                {
                    LoadTabManagerInfo();
                }
                return _tabManagerFiltersInfo;
            }
        }

        /// <summary>
        /// Reads VisibleUserfieldMetadata up to three times, each read running the preload wait;
        /// true only when the type has a list with at least one entry.
        /// </summary>
        public static bool HasVisibleUserfieldMetadata(BO_Types boType)
        {
            return VisibleUserfieldMetadata != null && VisibleUserfieldMetadata.ContainsKey(boType) && VisibleUserfieldMetadata[boType].Any();
        }

        /// <summary>
        /// Only a task whose status is Running is waited on; a null, finished, faulted or not yet
        /// started task is skipped and the caller goes on at once.
        /// </summary>
        private static void TabManagerPreloaderTaskWait()
        {
            if (TabManagerPreloaderTask != null && TabManagerPreloaderTask.Status == TaskStatus.Running)
            {
                TabManagerPreloaderTask.Wait();
            }
        }

        /// <summary>
        /// Resets the three lists to empty, then fills them online from a single service call or
        /// offline from local tables. If no tabs result, the user is prompted to retry or use
        /// defaults. Last, two Interaction tabs are added when the list has none for that type.
        /// </summary>
        public static void LoadTabManagerInfo()
        {
            _tabManagerTabsInfo = new TabManagerTab_List();
            _tabManagerAssignedUDFsInfo = new TabManagerAssignedUDF_List();
            _tabManagerFiltersInfo = new TabManagerFilter_List();

            if (!App.IsOffline)
            {
                try
                {
                    TabManagerInfoDTO tabManagerInfo = null;

                    // A null result, as well as a contract mismatch caught below, sends the load
                    // to the older three-call path in LegacyLoadTabManagerInfo.
                    MiveNia.Core.Misc.Utils.WrapCall(() => tabManagerInfo = MobileService.SVC.LoadTabManagerTabInfo());
                    if (tabManagerInfo == null)
                    {
                        LegacyLoadTabManagerInfo();
                    }
                    else
                    {
                        _tabManagerTabsInfo.Deserialize(tabManagerInfo.TabManagerTabXml);
                        _tabManagerFiltersInfo.Deserialize(tabManagerInfo.TabManagerFilterXml);
                        _tabManagerAssignedUDFsInfo.Deserialize(tabManagerInfo.TabManagerAssignedUdfXml);

                        // Metadata is replaced only when JSON is present, so a blank value leaves
                        // any previous dictionary in place.
                        if (!string.IsNullOrWhiteSpace(tabManagerInfo.UserDefinedFieldMetadataJson))
                        {
							_visibleUserfieldMetadata = JsonConvert.DeserializeObject <Dictionary<BO_Types, List<UserfieldDTO>>>(tabManagerInfo.UserDefinedFieldMetadataJson);
						}
                    }
                }
                catch (Exception e)
                {
                    // Exceptions that are not a contract mismatch are caught and dropped, leaving
                    // the lists empty, which then triggers the retry prompt below.
                    if (MiveNia.Core.Misc.Utils.IsContractMismatch(e))
                    {
                        LegacyLoadTabManagerInfo();
                    }
                }
            }
            else
            {
                try
                {
                    // The "<> 0" conditions select every stored row except one with ID 0; tabs and
                    // assigned UDFs are ordered by Sequence and filters by TabFilter_ID.
                    _tabManagerTabsInfo.Load(new SqlWhere(TabManagerTab.Cols.Tab_ID, "<>", 0) { OrderBy = "Sequence ASC" });
                    _tabManagerFiltersInfo.Load(new SqlWhere(TabManagerFilter.Cols.TabFilter_ID, "<>", 0) { OrderBy = "TabFilter_ID ASC" });
                    _tabManagerAssignedUDFsInfo.Load(new SqlWhere(TabManagerAssignedUDF.Cols.UDFTab_ID, "<>", 0) { OrderBy = "Sequence ASC" });
                    _visibleUserfieldMetadata = new Dictionary<BO_Types, List<UserfieldDTO>>();

                    // The permission holds user field names separated by ';'. For example "Color;
                    // Size;" splits into "Color" and "Size" after trimming, and only purchase line
                    // item fields with those exact names are kept.
                    string userFields = PermissionsController.GetSecurityPermission<string>(
                        "Viewable_Purchase_Line_Item_Udfs", string.Empty);

                    var purchaseLineItemUdfNames = userFields
                        .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray();

                    if (purchaseLineItemUdfNames.Any())
                    {
                        var purchaseLineItemUdfs = OfflineUserfieldController.GetPurchaseLineItemUserFields();
                        _visibleUserfieldMetadata[BO_Types.Purchase_Line_Item] = purchaseLineItemUdfs
                            .Where(udf => purchaseLineItemUdfNames.Contains(udf.FieldName)).ToList();
                    }
                }
                catch (SqliteException)
                {
                    // A local database error leads to default tabs only when no tabs loaded before
                    // the error; CreateDefaultTabs then replaces the tab list.
                    if (!_tabManagerTabsInfo.Any())
                    {
                        CreateDefaultTabs();
                    }
                }
            }

            // Still empty after both paths: the user chooses between calling LoadTabManagerInfo
            // again and using CreateDefaultTabs. The prompt cannot be dismissed by touching
            // outside it.
            if (!_tabManagerTabsInfo.Any())
            {
                MessageBuilder.ShowMessage(GlobalApplication.CurrentActivity,
                    ResourceStrings.FailedToLoadTabManagerMetadata, ResourceStrings.DoYouWishToRetryLoadingMetadata,
                    MessageBuilder.MessageType.Question, ResourceStrings.RetryLoadingMetadata, () => LoadTabManagerInfo(),
                    ResourceStrings.UseDefaultTabs, () => CreateDefaultTabs(), CancelOnTouchOutside: false);
            }

            // Runs on whatever list exists at this point, adding Properties and Schedule tabs for
            // the Interaction type when none of that type are present.
            if (!_tabManagerTabsInfo.Any(tab => tab.Vals.BO_Type == BO_Types.Interaction))
            {
                var tabManagerTab = _tabManagerTabsInfo.AddNewChild();
                tabManagerTab.InsertValues(ResourceControls.PropertiesTab, 0, BO_Types.Interaction, 1, true);
                tabManagerTab = _tabManagerTabsInfo.AddNewChild();
                tabManagerTab.InsertValues(ResourceControls.ScheduleTab, 1, BO_Types.Interaction, 2, true);
            }
        }

        /// <summary>
        /// Older path used when the combined call is unavailable: tabs for the user's security
        /// group that are viewable, then enabled filters and non-disabled assigned UDFs for those
        /// tab IDs, each as a separate service call.
        /// </summary>
        static private void LegacyLoadTabManagerInfo()
        {
            try
            {
                // GetCurrentUserSecurityGroup makes its own service call here, so this path costs
                // four round trips.
                SqlWhere whereTab = new SqlWhere(TabManagerTab.Cols.Security_Group, "=", GetCurrentUserSecurityGroup());
                whereTab.And(new SqlWhere(TabManagerTab.Cols.Can_View, "=", true));
                var swTabSer = whereTab.Serialize();
                var tabsResult = string.Empty;
                MiveNia.Core.Misc.Utils.WrapCall(() => tabsResult = MobileService.SVC.GetTabManagerTabsBySqlWhere(swTabSer));
                _tabManagerTabsInfo.Deserialize(tabsResult);

                // Tab IDs are quoted and comma joined for the "in" condition; tabs 3 and 7 give
                // "'3','7'". With no tabs the string is empty.
                var tabIds = string.Join(",", _tabManagerTabsInfo.Select(tab => $"'{tab.Vals.Tab_ID}'"));

                SqlWhere whereFilter = new SqlWhere(TabManagerFilter.Cols.Tab_ID, "in {{0}}", tabIds);
                whereFilter.And(new SqlWhere(TabManagerFilter.Cols.Enabled, "=", true));
                var swFilterSer = whereFilter.Serialize();
                var filtersResult = string.Empty;
                MiveNia.Core.Misc.Utils.WrapCall(() => filtersResult = MobileService.SVC.GetTabManagerFiltersBySqlWhere(swFilterSer));
                _tabManagerFiltersInfo.Deserialize(filtersResult);

                SqlWhere whereUDF = new SqlWhere(TabManagerAssignedUDF.Cols.Tab_ID, "in {{0}}", tabIds);
                whereUDF.And(new SqlWhere(TabManagerAssignedUDF.Cols.Disabled, "=", false));
                var swUDFSer = whereUDF.Serialize();
                var udfsResult = string.Empty;
                MiveNia.Core.Misc.Utils.WrapCall(() => udfsResult = MobileService.SVC.GetTabManagerAssignedUDFsBySqlWhere(swUDFSer));
                _tabManagerAssignedUDFsInfo.Deserialize(udfsResult);
            }
            catch (SoapException e)
            {
                // A SOAP contract mismatch falls back to the built-in default tabs; any other SOAP
                // failure is rethrown to LoadTabManagerInfo, whose catch drops it unless it is
                // also a mismatch.
                if (MiveNia.Core.Misc.Utils.IsContractMismatch(e))
                {
                    CreateDefaultTabs();
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Builds a tab list in code from the product in use, App.IsOffline and security
        /// permissions, and replaces only the tab list; filters and assigned UDFs are left as they
        /// are. For example, offline, with another product and every permission at the fallback
        /// value passed here, the sales document gets Documents, Holds, AR, Notes and Comments
        /// tabs.
        /// </summary>
        private static void CreateDefaultTabs()
        {
            var defaultTabs = new TabManagerTab_List();

            // Several tabs, including Audit, UDFs, CRM, YTD, Interaction and all Prospect and CRM
            // contact tabs, are added only for this product.
            var isMiveNia = MobileService.CurrentSqlProduct == SqlProduct.SP;
            // Read once and reused for both the sales document and customer AR tabs.
            var canViewCustomerAr = PermissionsController.GetSecurityPermission<bool>("Can_View_Customer_AR", true);
            // Gates Interaction tabs on sales documents, customers, prospects and CRM contacts;
            // its fallback is false, unlike the two reads around it.
            var canViewInteractions = PermissionsController.GetSecurityPermission<bool>("Can_View_Interactions", false);
            var canViewCrmNotes = PermissionsController.GetSecurityPermission<bool>("Can_View_CRM_Notes", true);

            TabManagerTab tab;
            tab = defaultTabs.AddNewChild();
            tab.InsertValues(ResourceControls.DocumentsTab, 0, BO_Types.Sales_Document, 1, true);
            tab = defaultTabs.AddNewChild();
            tab.InsertValues(ResourceControls.HoldsTab, 1, BO_Types.Sales_Document, 2, true);
            if (canViewCustomerAr)
            {
                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.ARTab, 2, BO_Types.Sales_Document, 3, false);
            }
            if (isMiveNia)
            {
                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.AuditTab, 3, BO_Types.Sales_Document, 4, true);
            }

            if (PermissionsController.GetSecurityPermission<bool>("Can_View_Sales_Doc_Notes", true))
            {
                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.NotesTab, 4, BO_Types.Sales_Document, 5, false);
            }

            // Tabs that rely on the service, such as Payments, History, Prices, Graph, Items and
            // Catalogs, are added only when online.
            if (!App.IsOffline)
            {
                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.PaymentsTab, 5, BO_Types.Sales_Document, 6, true);
            }

            tab = defaultTabs.AddNewChild();
            tab.InsertValues(ResourceControls.CommentsTab, 6, BO_Types.Sales_Document, 7, false);

            if (isMiveNia && !App.IsOffline)
            {
                // UDF tabs need the product check, an online connection and a view permission; the
                // edit permission's value is passed into InsertValues.
                if (PermissionsController.GetSecurityPermission<bool>("Can_View_Sales_Doc_UDFs", true))
                {
                    tab = defaultTabs.AddNewChild();
                    tab.InsertValues(ResourceControls.UDFsTab, 7, BO_Types.Sales_Document, 0,
                        PermissionsController.GetSecurityPermission<bool>("Can_Edit_Sales_Doc_UDFs", false));
                }
            }

            if (isMiveNia && canViewInteractions)
            {
                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.InteractionTab, 8, BO_Types.Sales_Document, 8, true);
            }

            // The line item tab is always present, so a sales line item has at least one default
            // tab.
            tab = defaultTabs.AddNewChild();
            tab.InsertValues(ResourceControls.ItemTab, 0, BO_Types.Sales_Line_Item, 1, true);

            if (isMiveNia && !App.IsOffline)
            {
                if (PermissionsController.GetSecurityPermission<bool>("Can_View_Sales_Line_Item_UDFs", true))
                {
                    tab = defaultTabs.AddNewChild();
                    tab.InsertValues(ResourceControls.UDFsTab, 1, BO_Types.Sales_Line_Item, 0,
                        PermissionsController.GetSecurityPermission<bool>("Can_Edit_Sales_Line_Item_UDFs", false));
                }
            }

            tab = defaultTabs.AddNewChild();
            tab.InsertValues(ResourceControls.ItemTab, 0, BO_Types.Item_Master, 1, false);
            tab = defaultTabs.AddNewChild();
            tab.InsertValues(ResourceControls.WarehousesTab, 1, BO_Types.Item_Master, 2, false);
            tab = defaultTabs.AddNewChild();
            tab.InsertValues(ResourceControls.PurchasesTab, 2, BO_Types.Item_Master, 3, false);
            tab = defaultTabs.AddNewChild();
            tab.InsertValues(ResourceControls.SalesTab, 3, BO_Types.Item_Master, 4, false);

            if (!App.IsOffline)
            {
                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.HistoryTab, 4, BO_Types.Item_Master, 5, false);
            }

            if (PermissionsController.GetSecurityPermission<bool>("Can_View_Item_Notes", true))
            {
                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.NotesTab, 5, BO_Types.Item_Master, 6, false);
            }

            if (!App.IsOffline && PermissionsController.GetSecurityPermission<bool>("Can_View_Price_List", false))
            {
                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.PricesTab, 6, BO_Types.Item_Master, 7, false);
            }

            if (isMiveNia && !App.IsOffline)
            {
                if (PermissionsController.GetSecurityPermission<bool>("Can_View_Item_UDFs", true))
                {
                    tab = defaultTabs.AddNewChild();
                    tab.InsertValues(ResourceControls.UDFsTab, 7, BO_Types.Item_Master, 0, false);
                }
            }

            tab = defaultTabs.AddNewChild();
            tab.InsertValues(ResourceControls.CustomerTab, 0, BO_Types.Customer, 1, true);

            if (isMiveNia && canViewCrmNotes)
            {
                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.CRMTab, 1, BO_Types.Customer, 2, true);
            }

            tab = defaultTabs.AddNewChild();
            tab.InsertValues(ResourceControls.DocumentsTab, 2, BO_Types.Customer, 3, false);

            if (!App.IsOffline)
            {
                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.HistoryTab, 3, BO_Types.Customer, 4, false);
            }

            if (canViewCustomerAr)
            {
                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.ARTab, 4, BO_Types.Customer, 5, false);
            }

            if (!App.IsOffline && PermissionsController.GetSecurityPermission<bool>("Can_View_Graph", false))
            {
                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.GraphTab, 5, BO_Types.Customer, 6, false);
            }

            tab = defaultTabs.AddNewChild();
            tab.InsertValues(ResourceControls.ContactsTab, 6, BO_Types.Customer, 7, true);

            if (PermissionsController.GetSecurityPermission<bool>("Can_View_Customer_Notes", true))
            {
                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.NotesTab, 7, BO_Types.Customer, 8, false);
            }


            // Items and Catalogs are added as a pair and only online.
            if (!App.IsOffline)
            {
                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.ItemsTab, 8, BO_Types.Customer, 9, false);
                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.Catalogs, 9, BO_Types.Customer, 10, true);
            }

            if (isMiveNia)
            {
                if (!App.IsOffline && PermissionsController.GetSecurityPermission<bool>("Can_View_Customer_YTD", false))
                {
                    tab = defaultTabs.AddNewChild();
                    tab.InsertValues(ResourceControls.YTDTab, 10, BO_Types.Customer, 11, false);
                }

                if (!App.IsOffline && PermissionsController.GetSecurityPermission<bool>("Can_View_Customer_UDFs", true))
                {
                    tab = defaultTabs.AddNewChild();
                    tab.InsertValues(ResourceControls.UDFsTab, 11, BO_Types.Customer, 0,
                        PermissionsController.GetSecurityPermission<bool>("Can_Edit_Customer_UDFs", false));
                }

                if (canViewInteractions)
                {
                    tab = defaultTabs.AddNewChild();
                    tab.InsertValues(ResourceControls.InteractionTab, 12, BO_Types.Customer, 12, true);
                }
            }

            // Wallets depends only on its permission, not on the product or connection state.
            if (PermissionsController.GetSecurityPermission<bool>("Can_View_Wallets", false))
            {
                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.WalletsTab, 13, BO_Types.Customer, 13, true);
            }

            tab = defaultTabs.AddNewChild();
            tab.InsertValues(ResourceControls.ContactTab, 0, BO_Types.Customer_Addr, 1, true);

            if (isMiveNia && canViewCrmNotes)
            {
                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.CRMTab, 1, BO_Types.Customer_Addr, 2, true);
            }

            if (isMiveNia && !App.IsOffline && PermissionsController.GetSecurityPermission<bool>("Can_View_Contact_UDFs", true))
            {
                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.UDFsTab, 2, BO_Types.Customer_Addr, 0,
                    PermissionsController.GetSecurityPermission<bool>("Can_Edit_Contact_UDFs", false));
            }

            // Prospect and CRM contact tabs exist only for this product; other products get none
            // for those types.
            if (isMiveNia)
            {
                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.ProspectTab, 0, BO_Types.Prospect, 1, true);
                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.ContactsTab, 1, BO_Types.Prospect, 2, true);

                if (!App.IsOffline && PermissionsController.GetSecurityPermission<bool>("Can_View_Prospect_UDFs", true))
                {
                    tab = defaultTabs.AddNewChild();
                    tab.InsertValues(ResourceControls.UDFsTab, 2, BO_Types.Prospect, 0,
                        PermissionsController.GetSecurityPermission<bool>("Can_Edit_Prospect_UDFs", false));
                }

                if (canViewInteractions)
                {
                    tab = defaultTabs.AddNewChild();
                    tab.InsertValues(ResourceControls.InteractionTab, 3, BO_Types.Prospect, 3, true);
                }

                tab = defaultTabs.AddNewChild();
                tab.InsertValues(ResourceControls.ContactTab, 0, BO_Types.CRM_Contact, 1, true);
                if (!App.IsOffline && PermissionsController.GetSecurityPermission<bool>("Can_View_Contact_UDFs", true))
                {
                    tab = defaultTabs.AddNewChild();
                    tab.InsertValues(ResourceControls.UDFsTab, 1, BO_Types.CRM_Contact, 0,
                        PermissionsController.GetSecurityPermission<bool>("Can_Edit_Contact_UDFs", false));
                }
                if (canViewInteractions)
                {
                    tab = defaultTabs.AddNewChild();
                    tab.InsertValues(ResourceControls.InteractionTab, 2, BO_Types.CRM_Contact, 2, true);
                }
            }

            // Replacing the field here is what makes TabManagerTabsInfo non-empty, which stops the
            // retry prompt in LoadTabManagerInfo.
            _tabManagerTabsInfo = defaultTabs;
            IsUsingDefaultTabs = true;
        }

        /// <summary>
        /// Nulling the preload task along with the lists means the next property read loads
        /// synchronously instead of waiting on an old task.
        /// </summary>
        public static void ClearTabManager()
        {
            TabManagerPreloaderTask = null;
            IsUsingDefaultTabs = false;
            _tabManagerTabsInfo = null;
            _tabManagerAssignedUDFsInfo = null;
            _tabManagerFiltersInfo = null;
            _visibleUserfieldMetadata = null;
        }

        /// <summary>
        /// False without a UDF license; otherwise true when any tab for sales line items is a UDF
        /// tab, whatever its filters.
        /// </summary>
        public static bool HasLineItemUDFsTab()
        {
            if (!LicenseHandler.IsLicensedForUDFs)
                return false;

            return TabManagerTabsInfo.Any(t => t.Vals.BO_Type == BO_Types.Sales_Line_Item && t.Vals.Tab_Type == (int)TabManagerTab_Type.UDFS);
        }

        /// <summary>
        /// Checks each sales line item UDF tab against its first filter with the same Tab_ID; a tab
        /// with no filter counts as allowed. True as soon as one tab allows the item.
        /// </summary>
        public static bool HasLineItemUDFsTab(SalesLineItem item)
        {
            if (!LicenseHandler.IsLicensedForUDFs)
                return false;

            var tabs = TabManagerTabsInfo.Where(t => t.Vals.BO_Type == BO_Types.Sales_Line_Item && t.Vals.Tab_Type == (int)TabManagerTab_Type.UDFS);

            foreach (var tab in tabs)
            {
                var filter = TabManagerFiltersInfo.Where(fil => fil.Vals.Tab_ID == tab.Vals.Tab_ID).FirstOrDefault();
                if (filter?.TabIsAllowed(item) ?? true)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Opportunity line item version of the unfiltered check above.
        /// </summary>
        public static bool HasOpportunityLineItemUDFsTab()
        {
            if (!LicenseHandler.IsLicensedForUDFs)
                return false;

            return TabManagerTabsInfo.Any(t => t.Vals.BO_Type == BO_Types.Opportunity_Line_Item && t.Vals.Tab_Type == (int)TabManagerTab_Type.UDFS);
        }

        /// <summary>
        /// Same rule as the sales line item overload, written with Any: no filter means allowed.
        /// </summary>
        public static bool HasOpportunityLineItemUDFsTab(OpportunityLineItem item)
        {
            if (!LicenseHandler.IsLicensedForUDFs)
                return false;

            return TabManagerTabsInfo.Where(t => t.Vals.BO_Type == BO_Types.Opportunity_Line_Item && t.Vals.Tab_Type == (int)TabManagerTab_Type.UDFS)
                .Any(tab =>
                {
                    var filter = TabManagerFiltersInfo.Where(fil => fil.Vals.Tab_ID == tab.Vals.Tab_ID).FirstOrDefault();
                    return filter?.TabIsAllowed(item) ?? true;
                });
        }

        /// <summary>
        /// Generic form of the filtered checks for any business object type; the first filter with
        /// a matching Tab_ID decides and a missing filter allows the tab.
        /// </summary>
        public static bool HasUDFsTab(BusinessObj bo, BO_Types boType)
        {
            if (!LicenseHandler.IsLicensedForUDFs)
                return false;

            return TabManagerTabsInfo
                .Where(t => t.Vals.BO_Type == boType && t.Vals.Tab_Type == (int)TabManagerTab_Type.UDFS)
                .Any(tab =>
                {
                    var filter = TabManagerFiltersInfo.Where(fil => fil.Vals.Tab_ID == tab.Vals.Tab_ID).FirstOrDefault();
                    return filter?.TabIsAllowed(bo) ?? true;
                });
        }

        /// <summary>
        /// Both conditions must hold, but they are checked on separate lists: some UDF tab of this
        /// type must be editable and some assigned UDF of this type must be editable, not
        /// necessarily on the same tab.
        /// </summary>
        public static bool CanEditUDFs(BO_Types boType)
        {
            return TabManagerTabsInfo.Any(t => t.Vals.BO_Type == boType && t.Vals.Tab_Type == (int)TabManagerTab_Type.UDFS && t.Vals.Can_Edit)
                && TabManagerAssignedUDFsInfo.Any(t => t.Vals.BO_Type == boType && t.Vals.Can_Edit);
        }

        /// <summary>
        /// Viewing counterpart of CanEditUDFs with the same two independent checks on Can_View.
        /// </summary>
        public static bool CanViewUDFs(BO_Types boType)
        {
            return TabManagerTabsInfo.Any(t => t.Vals.BO_Type == boType && t.Vals.Tab_Type == (int)TabManagerTab_Type.UDFS && t.Vals.Can_View)
                && TabManagerAssignedUDFsInfo.Any(t => t.Vals.BO_Type == boType && t.Vals.Can_View);
        }

        /// <summary>
        /// clears this classes cache of static fields - the background monitor is not always guaranteed to have shut down when this class
        /// is first loaded, so let's clear these out in the event the webservice url has changed and we've got a mismatch
        /// </summary>
        public static void ClearCachedValues()
        {
            // Company info, the functional currency decimals and its preload task are not reset
            // here, so those values survive a clear.
            _cachedUserName = null;
            // A new dictionary is assigned rather than cleared, so a caller holding the old one
            // keeps its entries.
            _systemUsers = new Dictionary<string, SystemUser>();
            _currencies = null;
            _extendedUserInfo = null;
            ExtendedUserInformationPreloaderTask = null;
            _viewableContactColumnsInProperties = null;
            _viewableCustomerColumnsInProperties = null;
            _viewableItemColumnsInProperties = null;
            _viewableItemPricingColumns = null;
            _viewableSalesDocumentColumnsInProperties = null;
            _viewableProspectColumnsInProperties = null;
            _viewableCRMContactColumnsInProperties = null;
            _viewableOpportunityColumnsInProperties = null;
            ClearTabManager();
        }

        /// <summary>
        /// Written only by the task from PreloadFunctionalCurrencyDec; it reads 0, the int default,
        /// until that task has run.
        /// </summary>
        private static int _FunctionalCurrencyDec;

        /// <summary>
        /// Does not wait for the preload, so an early read returns 0.
        /// </summary>
        public static int FunctionalCurrencyDec
        {
            get
            {
                return _FunctionalCurrencyDec;
            }
        }

        public static Task FunctionalCurrencyDecPreloaderTask { get; set; }

        /// <summary>
        /// Blank or unknown IDs use the functional value unchanged; a found currency returns its
        /// Currency_Decimals minus one, so 3 gives 2 and 0 gives -1.
        /// </summary>
        public static int GetAllowedCurrencyDecimals(string currencyID)
        {
            if (string.IsNullOrWhiteSpace(currencyID))
                return FunctionalCurrencyDec;

            var currency = Utils.GetCurrency(currencyID);

            if (currency == null)
                return FunctionalCurrencyDec;
            else
                return currency.Vals.Currency_Decimals - 1;
        }

        /// <summary>
        /// Only the exact upper-case values ORDER, INVOICE, QUOTE and RETURN read a permission,
        /// each with its own fallback batch; any other value, "order" included, returns the fixed
        /// value set below.
        /// </summary>
        public static string GetDefaultGPOnlyBatch(string docType)
        {
            // Kept as the result when no branch matches or the permission read throws before
            // assigning.
            string retVal = "GP ONLY SOP";
            try
            {
                if (docType == "ORDER")
                    retVal = PermissionsController.GetSecurityPermission<string>("Default_GP_Only_Order_Batch", "ORDER");
                else if (docType == "INVOICE")
                    retVal = PermissionsController.GetSecurityPermission<string>("Default_GP_Only_Invoice_Batch", "INVOICE");
                else if (docType == "QUOTE")
                    retVal = PermissionsController.GetSecurityPermission<string>("Default_GP_Only_Quote_Batch", "QUOTE");
                else if (docType == "RETURN")
                    retVal = PermissionsController.GetSecurityPermission<string>("Default_GP_Only_Return_Batch", "RETURN");
            }
            catch
            {
                //do nothing, used previously to use try-catch in case Default_GP_Only_*_Batch wasn't yet in the sys table
            }

            return retVal;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets up a DataPuller, initializes it and starts it getting data
        /// </summary>
        public static DataPuller<T, U> SetupDataPuller<T, U>(string filter, DataFetcher dataFetcherMethod, int pageSize = 25,
            int chunkSize = 25, bool forceMethodUse = false, bool throwsExceptions = false, bool ignoreSystemFilters = false)
            where T : BusinessObj, new()
            where U : BusinessObjList<T>, new()
        {
            // All settings are applied between Init and RefreshData so the first fetch already
            // uses them. Init receives no sort string and 0.
            DataPuller<T, U> dataPuller;

            dataPuller = new DataPuller<T, U>(dataFetcherMethod);
            dataPuller.Init(filter, null, 0);
            dataPuller.PageSize = pageSize;
            dataPuller.ChunkSize = chunkSize;
            dataPuller.ForceMethodUse = forceMethodUse;
            dataPuller.IgnoreSystemFilters = ignoreSystemFilters;
            // The data is fetched synchronously here; throwsExceptions decides whether a failed
            // fetch reaches the caller.
            dataPuller.RefreshData(throwsExceptions);

            return dataPuller;
        }

        public static DataPuller<T, U> SetupDataPuller<T, U>(SqlWhere filter, DataFetcher dataFetcherMethod, int pageSize = 25,
            int chunkSize = 25, bool forceMethodUse = false, bool throwsExceptions = false, bool ignoreSystemFilters = false)
            where T : BusinessObj, new()
            where U : BusinessObjList<T>, new()
        {
            // Serializes the SqlWhere and delegates; filter must not be null, since Serialize is
            // called on it.
            return SetupDataPuller<T, U>(filter.Serialize(), dataFetcherMethod, pageSize, chunkSize, forceMethodUse, throwsExceptions, ignoreSystemFilters);
        }

        /// <summary>
        /// Async form: the sort string goes to Init, forceMethodUse is applied, and the
        /// cancellation token reaches RefreshDataAsync. No chunk size, exception or system filter
        /// setting is applied here.
        /// </summary>
        public static async Task<DataPuller<TBO, TBOList>> SetupDataPullerAsync<TBO, TBOList>
            (string filter, DataFetcher dataFetcherMethod, CancellationToken cancellationToken, string sortString = null, int pageSize = 25, bool forceMethodUse = false)
            where TBO : BusinessObj, new()
            where TBOList : BusinessObjList<TBO>, new()
        {
            DataPuller<TBO, TBOList> dp;
            dp = new DataPuller<TBO, TBOList>(dataFetcherMethod);
            dp.Init(filter, sortString, 0);
            dp.ForceMethodUse = forceMethodUse;

            await dp.RefreshDataAsync(cancellationToken);

            return dp;
        }

        public static async Task<DataPuller<TBO, TBOList>> SetupDataPullerAsync<TBO, TBOList>
            (SqlWhere filter, DataFetcher dataFetcherMethod, CancellationToken cancellationToken, string sortString = null, int pageSize = 25, bool forceMethodUse = false)
            where TBO : BusinessObj, new()
            where TBOList : BusinessObjList<TBO>, new()
        {
            // Serializes the SqlWhere and delegates to the string overload; filter must not be
            // null.
            return await SetupDataPullerAsync<TBO, TBOList>(filter.Serialize(), dataFetcherMethod, cancellationToken, sortString, pageSize, forceMethodUse);
        }

        /// <summary>
        /// Sorted variant that leaves page and chunk size at the puller's own values and always
        /// fetches with throwsExceptions false.
        /// </summary>
        public static DataPuller<T, U> SetupDataPuller<T, U>(string filter, DataFetcher dataFetcherMethod, string sortString, bool forceMethodUse = false)
            where T : BusinessObj, new()
            where U : BusinessObjList<T>, new()
        {
            DataPuller<T, U> dataPuller;

            dataPuller = new DataPuller<T, U>(dataFetcherMethod);
            dataPuller.Init(filter, sortString, 0);
            dataPuller.ForceMethodUse = forceMethodUse;
            dataPuller.RefreshData(false);
            return dataPuller;
        }

        /// <summary>
        /// Walks the base type chain of toCheck, comparing open generic definitions. With generic
        /// List&lt;int&gt; and a class deriving from List&lt;string&gt;, the class itself does not
        /// match, its base List&lt;string&gt; reduces to List&lt;&gt; and returns true. Interfaces
        /// are never checked, and toCheck itself counts as a match.
        /// </summary>
        public static bool IsSubclassOfRawGeneric(System.Type generic, System.Type toCheck)
        {
            if (generic.IsGenericType)
            {
                generic = generic.GetGenericTypeDefinition();
            }

            // Stops at object or at null, so a null toCheck returns false.
            while (toCheck != null && toCheck != typeof(object))
            {
                var cur = toCheck.IsGenericType ? toCheck.GetGenericTypeDefinition() : toCheck;
                if (generic == cur)
                {
                    return true;
                }
                toCheck = toCheck.BaseType;
            }
            return false;
        }

        /// <summary>
        /// Loads the customer's address rows with the service fetcher, sets one column on each and
        /// saves each row through the offline save, one call per row.
        /// </summary>
        public static void UpdateContactFromCustomerOffline(string customerNum, string colName, string value)
        {
            SqlWhere whereCustAddr = new SqlWhere(CustomerAddr.Cols.Customer_Num, "=", customerNum);
            foreach (CustomerAddr ca in Utils.SetupDataPuller<CustomerAddr, CustomerAddr_List>
                (whereCustAddr.Serialize(), new DataFetcher(MobileService.SVC.GetCustomerAddrList), 25, 25, false, false).List)
            {
                ca.SetValue(colName, value);
                OfflineMappedUtils.BO_Save<CustomerAddr>(ca.Serialize());
            }
        }

        /// <summary>
        /// Starts the extended info load at most once; while the task field is non-null later calls
        /// return at once. The task stores into _extendedUserInfo itself, which GetExtendedUserInfo
        /// relies on.
        /// </summary>
        public static void PreloadExtendedUserInformation()
        {
            try
            {
                if (ExtendedUserInformationPreloaderTask != null)
                    return;

                ExtendedUserInformationPreloaderTask = Task.Run(() =>
                {
                    return _extendedUserInfo = LoadExtendedUserInfo();
                });
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Same at-most-once pattern, filling the field behind FunctionalCurrencyDec.
        /// </summary>
        public static void PreloadFunctionalCurrencyDec()
        {
            try
            {
                if (FunctionalCurrencyDecPreloaderTask != null)
                    return;

                FunctionalCurrencyDecPreloaderTask = Task.Run(() =>
                {
                    return _FunctionalCurrencyDec = InitDefaultFunctionalCurrencyDec();

                });
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Online, reads Currency_Dec from a fresh company record without storing it in the
        /// GetCompanyInfo cache; offline, asks the local store for the default value.
        /// </summary>
        public static int InitDefaultFunctionalCurrencyDec()
        {
            if (!App.IsOffline)
            {
                CompanySetup company = new CompanySetup();
                MiveNia.Core.Misc.Utils.WrapCall(() => company.Deserialize(MobileService.SVC.GetGPCompanyInfo()));
                return company.Vals.Currency_Dec;

            }
            else
            {
                return OfflineMappedUtils.GetDefaultCurrencyDecNum();
            }
        }

        /// <summary>
        /// Runs LoadTabManagerInfo on a pool thread, at most once until ClearTabManager nulls the
        /// task.
        /// </summary>
        public static void PreloadTabManagaer()
        {
            try
            {
                if (TabManagerPreloaderTask != null)
                    return;

                TabManagerPreloaderTask = Task.Run(() => LoadTabManagerInfo());
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Returns the server's UTC time parsed by Convert.ToDateTime. If the call or parse throws,
        /// the device's UtcNow is used instead; DateTime.MinValue is returned only when no
        /// exception occurs and the lambda never assigns.
        /// </summary>
        public static DateTime GetServerUtcDateTime()
        {
            DateTime serverUtc = DateTime.MinValue;
            try
            {
                MiveNia.Core.Misc.Utils.WrapCall(() => serverUtc = Convert.ToDateTime(MobileService.SVC.GetServerUtcDateTime()));
            }
            catch
            {
                serverUtc = DateTime.UtcNow;
            }
            return serverUtc;
        }

        /// <summary>
        /// After OfflineMappedUtils.StringToCRLFString, each "\r\n" pair becomes one space.
        /// </summary>
        public static string ConvertLineBreaksToSpaces(string str)
        {
            return OfflineMappedUtils.StringToCRLFString(str).Replace("\r\n", " ");
        }

        /// <summary>
        /// A null permission returns the default list itself. Otherwise the value is split on "; "
        /// with a space, and each column whose Name or Caption equals an entry, ignoring case, is
        /// returned by Name. For example "email; Phone 1" gives the Email column, plus Phone_1 if
        /// its caption is "Phone 1".
        /// </summary>
        public static List<string> GetAvailableBOCols(string securityName, Dictionary<string, BusinessColumn> colDict, List<string> defaultColumns)
        {
            var securityVal = PermissionsController.GetSecurityPermission<string>(securityName, null);
            if (securityVal == null)
            {
                return defaultColumns;
            }
            else
            {
                // The separator is semicolon plus space, so "A;B" stays one entry and matches
                // nothing; an empty string gives an empty result, not the defaults.
                var securityVals = securityVal.Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries);

                // Results follow the order of colDict.Values, not the order written in the
                // permission.
                return colDict.Values
                    .Where(col => securityVals.Any(item =>
                        item.Equals(col.Name, StringComparison.OrdinalIgnoreCase) ||
                        item.Equals(col.Caption, StringComparison.OrdinalIgnoreCase)))
                    .Select(col => col.Name)
                    .ToList();
            }
        }

        /// <summary>
        /// list of colNames of customer addr bo columns that can be shown on the contact detail page
        /// </summary>
        public static List<string> ViewableContactColumnsInProperties
        {
            get
            {
                // Cached until ClearCachedValues nulls the field; the same pattern holds for the
                // other Viewable column properties below.
                if (_viewableContactColumnsInProperties == null)
                {
                    _viewableContactColumnsInProperties = GetAvailableBOCols("GP_Viewable_Contact_Columns_In_Properties",
                        CustomerAddr.Cols.AllColumns, DEFAULT_CONTACT_COLUMNS);
                }
                return _viewableContactColumnsInProperties;
            }
        }

        private static List<string> _viewableContactColumnsInProperties;

        /// <summary>
        /// list of colNames of customer bo columns that can be shown on the customer detail page
        /// </summary>
        public static List<string> ViewableCustomerColumnsInProperties
        {
            get
            {
                if (_viewableCustomerColumnsInProperties == null)
                {
                    _viewableCustomerColumnsInProperties = GetAvailableBOCols("Viewable_Customer_Columns_In_Properties",
                        Customer.Cols.AllColumns, DEFAULT_CUSTOMER_COLUMNS);
                }
                return _viewableCustomerColumnsInProperties;
            }
        }

        private static List<string> _viewableCustomerColumnsInProperties;

        /// <summary>
        /// list of colNames of item master bo columns that can be shown on the Inventory detail page
        /// </summary>
        public static List<string> ViewableItemColumnsInProperties
        {
            get
            {
                if (_viewableItemColumnsInProperties == null)
                {
                    _viewableItemColumnsInProperties = GetAvailableBOCols("Viewable_Item_Columns_In_Properties",
                        ItemMaster.Cols.AllColumns, DEFAULT_INVENTORY_COLUMNS);
                }
                return _viewableItemColumnsInProperties;
            }
        }

        private static List<string> _viewableItemColumnsInProperties;

        /// <summary>
        /// list of colNames of item master bo columns that can be shown on the Inventory detail page pricing section
        /// </summary>
        public static List<string> ViewableItemPricingColumns
        {
            get
            {
                if (_viewableItemPricingColumns == null)
                {
                    // This permission only trims the default list: when a column permission is
                    // set, List_Price is returned if that permission names it.
                    var listPriceCol = PermissionsController.GetSecurityPermission<bool>("Can_View_List_Price", true);

                    var defaultColumns = DEFAULT_INVENTORY_PRICING_COLUMNS.ToList();

                    if (!listPriceCol)
                    {
                        defaultColumns.Remove(ItemMaster.Cols.List_Price.Name);
                    }

                    _viewableItemPricingColumns = GetAvailableBOCols("Viewable_Item_Pricing_Columns",
                        ItemMaster.Cols.AllColumns, defaultColumns);
                }
                return _viewableItemPricingColumns;
            }
        }

        private static List<string> _viewableItemPricingColumns;

        /// <summary>
        /// list of colNames of sales document bo columns that can be shown on the document detail screen
        /// </summary>
        public static List<string> ViewableSalesDocumentColumnsInProperties
        {
            get
            {
                if (_viewableSalesDocumentColumnsInProperties == null)
                {
                    _viewableSalesDocumentColumnsInProperties = GetAvailableBOCols("Viewable_Sales_Document_Columns_In_Properties",
                        SalesDocument.Cols.AllColumns, DEFAULT_DOCUMENT_COLUMNS);
                }
                return _viewableSalesDocumentColumnsInProperties;
            }
        }

        private static List<string> _viewableSalesDocumentColumnsInProperties;

        /// <summary>
        /// Lazily built prospect columns from their permission, falling back to
        /// DEFAULT_PROSPECT_COLUMNS.
        /// </summary>
        public static List<string> ViewableProspectColumnsInProperties
        {
            get
            {
                if (_viewableProspectColumnsInProperties == null)
                {
                    _viewableProspectColumnsInProperties = GetAvailableBOCols("Viewable_Prospect_Columns_In_Properties",
                        Prospect.Cols.AllColumns, DEFAULT_PROSPECT_COLUMNS);
                }
                return _viewableProspectColumnsInProperties;
            }
        }

        private static List<string> _viewableProspectColumnsInProperties;

        /// <summary>
        /// Lazily built CRM contact columns from their permission, falling back to
        /// DEFAULT_CRM_CONTACT_COLUMNS.
        /// </summary>
        public static List<string> ViewableCRMContactColumnsInProperties
        {
            get
            {
                if (_viewableCRMContactColumnsInProperties == null)
                {
                    _viewableCRMContactColumnsInProperties = GetAvailableBOCols("Viewable_CRM_Contact_Columns_In_Properties",
                        CRMContact.Cols.AllColumns, DEFAULT_CRM_CONTACT_COLUMNS);
                }
                return _viewableCRMContactColumnsInProperties;
            }
        }

        private static List<string> _viewableCRMContactColumnsInProperties;

        /// <summary>
        /// Lazily built opportunity columns from their permission, falling back to
        /// DEFAULT_OPPORTUNITY_COLUMNS.
        /// </summary>
        public static List<string> ViewableOpportunityColumnsInProperties
        {
            get
            {
                if (_viewableOpportunityColumnsInProperties == null)
                {
                    _viewableOpportunityColumnsInProperties = GetAvailableBOCols("Viewable_Opportunity_Columns_In_Properties",
                        Opportunity.Cols.AllColumns, DEFAULT_OPPORTUNITY_COLUMNS);
                }
                return _viewableOpportunityColumnsInProperties;
            }
        }

        private static List<string> _viewableOpportunityColumnsInProperties;

        /// <summary>
        /// An exception wins over any message; otherwise a non-blank DisplayMessage is shown with a
        /// success or error title chosen by Succeeded. A null result or blank message shows
        /// nothing.
        /// </summary>
        public static void ShowSaveResultMessage(SaveResult result)
        {
            if (result == null)
                return;

            if (result.Ex != null)
            {
                MiveNia.Core.Misc.Utils.ShowException(result.Ex, ResourceMessages.SaveError);
            }
            else
            {
                var message = result.DisplayMessage;

                if (!string.IsNullOrWhiteSpace(message))
                {
                    MiveNia.Core.Misc.Utils.ShowPrompt(
                       result.Succeeded ? ResourceMessages.SaveMessage : ResourceMessages.SaveError,
                       message,
                       ResourceControls.OK
                   );
                }
            }
        }

        /// <summary>
        /// Null entries are dropped after the empty check. Then exactly one prompt at most appears,
        /// by priority: the first exception, else the joined messages of failed results, else the
        /// joined messages of all results.
        /// </summary>
        public static void ShowSaveResultMessages(List<SaveResult> results)
        {
            if (results == null || !results.Any())
                return;

            results = results.Where(result => result != null).ToList();

            if (results.Any(result => result.Ex != null))
            {
                MiveNia.Core.Misc.Utils.ShowException(results.First(result => result.Ex != null).Ex, ResourceMessages.SaveError);
            }
            else if (results.Any(result => !result.Succeeded))
            {
                // Only failed results with non-blank messages are joined; for a failed "X" and a
                // succeeded "Y" the error prompt shows just "X". If no failed result has a
                // message, the prompt still appears with an empty body.
                var message = string.Join(Environment.NewLine,
                    results
                        .Where(result => !result.Succeeded && !string.IsNullOrWhiteSpace(result.DisplayMessage))
                        .Select(result => result.DisplayMessage)
                );

                MiveNia.Core.Misc.Utils.ShowPrompt(ResourceMessages.SaveError, message, ResourceControls.OK);
            }
            else if (results.Any(result => !string.IsNullOrWhiteSpace(result.DisplayMessage)))
            {
                var message = string.Join(Environment.NewLine,
                    results
                        .Where(result => !string.IsNullOrWhiteSpace(result.DisplayMessage))
                        .Select(result => result.DisplayMessage)
                );

                MiveNia.Core.Misc.Utils.ShowPrompt(ResourceMessages.SaveMessage, message, ResourceControls.OK);
            }
        }

        /// <summary>
        /// Collects up to four script messages, each on its own line; the first three get a label
        /// prefix and the line UDF message is added as is. Nothing is shown when all are blank.
        /// </summary>
        public static void ShowScriptMessage(SalesDocumentSaveTransferResponseDTO response)
        {
            if (response == null)
                return;

            StringBuilder message = new StringBuilder();

            if (!string.IsNullOrWhiteSpace(response?.PreScriptMessage))
                message.AppendLine(ResourceStrings.PreSaveMessage + " " + response.PreScriptMessage);

            if (!string.IsNullOrWhiteSpace(response?.PostScriptMessage))
                message.AppendLine(ResourceStrings.PostSaveMessage + " " + response.PostScriptMessage);

            if (!string.IsNullOrWhiteSpace(response?.UDFPreScriptResult?.Message))
                message.AppendLine(ResourceStrings.DocumentUDFMessage + " " + response.UDFPreScriptResult.Message);

            if (!string.IsNullOrWhiteSpace(response?.LineUDFPreScriptResult?.Message))
                message.AppendLine(response.LineUDFPreScriptResult.Message);

            var messageString = message.ToString();

            if (!string.IsNullOrWhiteSpace(messageString))
            {
                MiveNia.Core.Misc.Utils.ShowPrompt(ResourceStrings.SalesDocSaveScriptResponse, messageString, ResourceControls.OK);
            }
        }

        /// <summary>
        /// Same assembly for opportunities with its own title. There is no early return, so a null
        /// response gives an empty message and no prompt.
        /// </summary>
        public static void ShowScriptMessage(FullOpportunityDTO response)
        {
            StringBuilder message = new StringBuilder();

            if (!string.IsNullOrWhiteSpace(response?.PreScriptMessage))
                message.AppendLine(ResourceStrings.PreSaveMessage + " " + response.PreScriptMessage);

            if (!string.IsNullOrWhiteSpace(response?.PostScriptMessage))
                message.AppendLine(ResourceStrings.PostSaveMessage + " " + response.PostScriptMessage);

            if (!string.IsNullOrWhiteSpace(response?.UDFPreScriptResult?.Message))
                message.AppendLine(ResourceStrings.DocumentUDFMessage + " " + response.UDFPreScriptResult.Message);

            if (!string.IsNullOrWhiteSpace(response?.LineUDFPreScriptResult?.Message))
                message.AppendLine(response.LineUDFPreScriptResult.Message);

            var messageString = message.ToString();

            if (!string.IsNullOrWhiteSpace(messageString))
            {
                MiveNia.Core.Misc.Utils.ShowPrompt(ResourceStrings.OpportunitySaveScriptResponse, messageString, ResourceControls.OK);
            }
        }

        /// <summary>
        /// Skips the prompt when the message is null or whitespace.
        /// </summary>
        public static void ShowMessage(string message, string title)
        {
            if (!string.IsNullOrWhiteSpace(message))
            {
                MiveNia.Core.Misc.Utils.ShowPrompt(title, message, ResourceControls.OK);
            }
        }

        /// <summary>
        /// Tests the helper against each edit helper type in turn and the first match wins; any
        /// other helper, or null, yields an empty string.
        /// </summary>
        public static string GetUserFieldTableName(MiveNia.Core.EditLists.IEditListHelper helper)
        {
            if (helper is SalesDocumentUserFieldEditHelper)
                return "spxSalesDocument";
            else if (helper is CustomerAddrUserFieldEditHelper)
                return "spxCustomerAddr";
            else if (helper is CustomerUserFieldEditHelper)
                return "spxCustomer";
            else if (helper is ItemMasterUserFieldEditHelper)
                return "spxItemMaster";
            else if (helper is CRMContactUserFieldEditHelper)
                return "spxContact";
            else if (helper is Mobile.PresenterLogic.EditLists.EditHelpers.SalesLineItemUserFieldEditHelper)
                return "spxSalesLineItem";
            else if (helper is ProspectUserFieldEditHelper)
                return "spxProspect";
            else if (helper is OpportunityUserFieldEditHelper)
                return "spxOpportunity";
            else if (helper is Mobile.PresenterLogic.EditLists.EditHelpers.OpportunityLineItemUserFieldEditHelper)
                return "spxOpportunityLineItem";
            else if (helper is InteractionUserFieldEditHelper)
                return "spxInteraction";

            return string.Empty;
        }

        /// <summary>
        /// Returns the ReturnColumn attribute of the single "report" element. Zero or several
        /// report elements, a missing attribute or XML that fails to parse all give an empty
        /// string.
        /// </summary>
        public static string GetReturnColumnFromQuickReportXML(string xml)
        {
            string retVal = string.Empty;
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            try
            {
                // With a null resolver, LoadXml does not fetch external DTDs or entities.
                xmlDoc.XmlResolver = null;
                xmlDoc.PreserveWhitespace = true;
                xmlDoc.LoadXml(xml);
                var nodeList = xmlDoc?.GetElementsByTagName("report");
                if (nodeList != null && nodeList.Count == 1)
                {
                    var reportRoot = nodeList[0];
                    if (null != reportRoot)
                    {
                        var attr = reportRoot.Attributes["ReturnColumn"];
                        retVal = attr?.Value ?? string.Empty;
                    }
                }
            }
            catch
            {
                retVal = string.Empty;
            }
            return retVal;
        }

        /// <summary>
        /// Demo mode always allows deletion. Otherwise the record must be created strictly after
        /// the last successful sync of the current database: with a sync at 10:00, a record from
        /// 10:05 may be deleted, one from 09:59 or exactly 10:00 may not.
        /// </summary>
        public static bool CanDeleteBusObjOffline(DateTime createdOn)
        {
            return App.IsDemo || createdOn > Synchronization.GetLastSuccessfulSyncTime(Synchronization.CurrentDataBaseName);
        }
        #endregion
    }
}
