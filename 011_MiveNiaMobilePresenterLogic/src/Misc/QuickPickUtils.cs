/*
 * Drives a quick-pick list that is browsed by category. The static Category holds the category
 * being shown; ReloadItems loads that category's child categories and active items into the list
 * container, and GetBreadCrumbTrail builds the path from the top level down to it. Each category
 * row and each breadcrumb carries an action that changes Category and asks the container to
 * refresh. Data comes from the mobile service when online and from lists built from the same where
 * clauses when offline; offline, the trail is rebuilt by walking parent links. GetItemsForAddition
 * and GetItemUOfMsForAddition then pick out the items the user entered quantities for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Mobile.Bus;
using System.ComponentModel;
using MiveNia.Mobile.PresenterLogic.Holders;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public static class QuickPickUtils
    {
        /// <summary>
        /// Id of the category being browsed, shared by every method here. Zero is the top level:
        /// the Home breadcrumb sets it to zero, and GetBreadCrumbTrail then returns only Home.
        /// </summary>
        public static int Category { get; set; }
        public static List<QuickPickItem> ReloadItems(IListContainer ListContainer,
    Action UpdateBreadCrumbs)
        {

            #region Categories
            List<QuickPickHolder> catHolders = new List<QuickPickHolder>();
            QuickPickCategory_List catsToAdd = new QuickPickCategory_List();
            string groupCode = Utils.GetCurrentUserSecurityGroup();
            // Selects the children of Category. Categories with an empty security group are
            // offered to every user; others only to the current user's group.
            SqlWhere sw = new SqlWhere(QuickPickCategory.Cols.Parent_Category_ID, "LIKE", Category)
                .And(new SqlWhere(QuickPickCategory.Cols.Security_Group, "=", string.Empty)
                .Or(new SqlWhere(QuickPickCategory.Cols.Security_Group, "=", groupCode)));

            sw.OrderBy = QuickPickCategory.Cols.Sequence.Name;

            try
            {
                if (!App.IsOffline)
                {
                    MiveNia.Core.Misc.Utils.WrapCall(() =>
                    {
                        catsToAdd.Deserialize(MobileService.SVC.GetQuickPickCategoryBySqlWhere(sw.Serialize()));
                    });
                }
                else
                {
                    // Offline, the list is built from the same where clause instead of going
                    // through the service.
                    catsToAdd = new QuickPickCategory_List(sw);
                }
            }
            catch (Exception ex)
            {
                // The error is shown and loading goes on with the list as it stands, so the
                // container still receives a collection, possibly with no categories.
                MessageBuilder.ShowException(GlobalApplication.CurrentActivity, ex, null, null, null, null, true, true);
            }

            catsToAdd.ForEach(cat =>
            {
                catHolders.Add(new QuickPickCategoryHolder
                {
                    Category_ID = cat.Vals.Category_ID,
                    Sequence = cat.Vals.Sequence,
                    Name = cat.Vals.Category_Name,
                    Parent_Category_ID = cat.Vals.Parent_Category_ID,
                    RefreshAction = () =>
                    {
                        // Tapping the category already shown does nothing, which avoids a needless
                        // reload.
                        if (Category != cat.Vals.Category_ID)
                        {
                            Category = cat.Vals.Category_ID;
                            ListContainer.RefreshData(true);
                        }
                    }
                });
            });
            // Rows are sorted by Sequence after loading. List.Sort is not stable, so categories
            // with equal Sequence values may appear in any order.
            catHolders.Sort(delegate (QuickPickHolder holder1, QuickPickHolder holder2) 
            { return holder1.Sequence.CompareTo(holder2.Sequence); });
            #endregion

            #region Items
            List<QuickPickHolder> itemHolders = new List<QuickPickHolder>();
            QuickPickItem_List itemsToAdd = new QuickPickItem_List();

            try
            {
                // Only active items of the current category are loaded. The filter excludes items
                // whose Inactive equals 1.
                SqlWhere itemsToAddSqlwhere = new SqlWhere(QuickPickItem.Cols.Category_ID, "=", Category)
                    .And(new SqlWhere(QuickPickItem.Cols.Inactive, "<>", 1));
                itemsToAddSqlwhere.OrderBy = QuickPickItem.Cols.Sequence.Name;
                if (!App.IsOffline)
                {
                    MiveNia.Core.Misc.Utils.WrapCall(() =>
                    {
                        itemsToAdd.Deserialize(
                            MobileService.SVC.GetQuickPickItemBySqlWhere(itemsToAddSqlwhere.Serialize()));
                    });
                }
                else
                {
                    itemsToAdd = new QuickPickItem_List(itemsToAddSqlwhere);
                }
            }
            catch (Exception ex)
            {
                MessageBuilder.ShowException(GlobalApplication.CurrentActivity, ex, null, null, null, null, true, true);
            }

            // The raw items are returned to the caller. GetItemsForAddition and
            // GetItemUOfMsForAddition take a list of this type as their allItems.
            List<QuickPickItem> currentItems = itemsToAdd.ToList();
            itemsToAdd.ForEach(item =>
            {
                itemHolders.Add(new QuickPickItemHolder
                {
                    Category_ID = item.Vals.Category_ID,
                    Category_Item_ID = item.Vals.Category_Item_ID,
                    Name = item.Vals.Item_Name,
                    Item_Number = item.Vals.Item_Number,
                    Default_Qty = item.Vals.Default_Qty,
                    Default_UOfM = item.Vals.Default_UOfM,
                    UOfM_Schedule = item.Vals.UOfM_Schedule,
                    Sequence = item.Vals.Sequence
                });
            });

            // The breadcrumbs are refreshed before the new collection is set. In that collection,
            // category rows always come before item rows.
            UpdateBreadCrumbs();
            (ListContainer as EnumerableListContainer<QuickPickHolder>).BOCollection = catHolders.Concat(itemHolders);
            #endregion

            return currentItems;
        }

        public static List<Tuple<string, Action>> GetBreadCrumbTrail(IListContainer listContainer)
        {
            List<Tuple<string, Action>> bcActs = new List<Tuple<string, Action>>
            { new Tuple<string, Action>(ResourceStrings.Home, () =>
                {
                    Category = 0;
                    listContainer.RefreshData(true);
                }

            )};

            // At the top level there is no trail to look up, so the service and the local walk are
            // both skipped.
            if (Category == 0)
            {
                return bcActs;
            }

            Dictionary<string, int> retVals = new Dictionary<string, int>();
            List<BreadCrumbDTO> bcList = new List<BreadCrumbDTO>();
            try
            {
                if (!App.IsOffline)
                {
                    MiveNia.Core.Misc.Utils.WrapCall(() =>
                    {
                        bcList = MobileService.SVC.GetBreadCrumbs(Category, true).ToList();
                    });
                }
                else
                {
                    bcList = GetBreadCrumbs(Category);
                }
            }
            catch (Exception ex)
            {
                MessageBuilder.ShowException(GlobalApplication.CurrentActivity, ex, null, null, null, null, true, true);
            }

            // The offline walk yields the current category first and then its ancestors. Reversing
            // puts the root first and the current category last. For example, Bolts(7) under
            // Hardware(3) gives Home, Hardware, Bolts.
            bcList.Reverse();
            // Each entry on the trail becomes its own breadcrumb, so categories sharing a name
            // along one path are kept apart.
            bcActs.AddRange(bcList.Select(bc => new Tuple<string, Action>(bc.CategoryName, () => { Category = bc.CategoryId; listContainer.RefreshData(true); })));
            return bcActs;
        }

        /// <summary>
        /// Returns the default unit of measure of each item whose Item_Number is in itemNums.
        /// Results follow the order of allItems, not of itemNums, and an item listed twice in
        /// allItems adds its unit twice.
        /// </summary>
        public static List<string> GetItemUOfMsForAddition(List<string> itemNums, List<QuickPickItem> allItems)
        {
            List<string> uofms = new List<string>();

            allItems.Where(item => itemNums.Contains(item.Vals.Item_Number)).ToList().ForEach(item =>
            {
                uofms.Add(item.Vals.Default_UOfM);
            });

            return uofms;
        }

        /// <summary>
        /// Builds the map of quantities to add. Keys have the form "Category_Item_ID.Item_Number",
        /// so Category_Item_ID 12 with Item_Number A100 becomes "12.A100". Values are the cached
        /// quantities as Java integers.
        /// </summary>
        public static Dictionary<object, Java.Lang.Integer> GetItemsForAddition(List<QuickPickItem> allItems,
            ItemCollectionHelper helper, bool shouldAcceptNegativeQuantity = false)
        {
            var items = new List<QuickPickItem>();

            // By default only positive quantities count. With shouldAcceptNegativeQuantity, any
            // non-zero quantity is taken. In both cases the cached entry must have AddEnabled set.
            if (!shouldAcceptNegativeQuantity)
            {
                items = allItems.Where(item =>
            helper.CachedItems.ContainsKey(string.Format("{0}.{1}", item.Vals.Category_Item_ID,
                    item.Vals.Item_Number)) &&
                helper.CachedItems[string.Format("{0}.{1}", item.Vals.Category_Item_ID,
                    item.Vals.Item_Number)].Qty > 0 &&
                helper.CachedItems[
                    string.Format("{0}.{1}", item.Vals.Category_Item_ID, item.Vals.Item_Number)].AddEnabled
                ).ToList();
            }
            else
            {
                items = allItems.Where(item =>
                    helper.CachedItems.ContainsKey(string.Format("{0}.{1}", item.Vals.Category_Item_ID,
                            item.Vals.Item_Number)) &&
                    helper.CachedItems[string.Format("{0}.{1}", item.Vals.Category_Item_ID,
                            item.Vals.Item_Number)].Qty != 0 &&
                    helper.CachedItems[
                        string.Format("{0}.{1}", item.Vals.Category_Item_ID, item.Vals.Item_Number)].AddEnabled
                ).ToList();
            }

            List<string> nums = new List<string>();

            items.ForEach(item =>
            {
                nums.Add(string.Format("{0}.{1}", item.Vals.Category_Item_ID, item.Vals.Item_Number));
            });

            Dictionary<object, Java.Lang.Integer> itemsForAddition = new Dictionary<object, Java.Lang.Integer>();

            nums.ForEach(num =>
            {
                // Dictionary.Add throws if two items in allItems produce the same key.
                itemsForAddition.Add(num,
                    new Java.Lang.Integer(helper.CachedItems[num].Qty));
            });

            return itemsForAddition;
        }

        /// <summary>
        /// Turns the walk's name-to-id pairs into DTOs with the same shape the service returns, so
        /// both paths feed the same trail code.
        /// </summary>
        private static List<BreadCrumbDTO> GetBreadCrumbs(int category)
        {
            return GetBreadCrumbsHelper(category).Select(cat => new BreadCrumbDTO
            {
                CategoryName = cat.Key,
                CategoryId = cat.Value

            }).ToList();
        }

        /// <summary>
        /// Recursive walk from a category up through its parents. Each level re-reads every
        /// category, with an empty where clause, and indexes them by id. The walk stops when a
        /// category's parent id is not among the loaded categories, as with a root whose parent is
        /// 0.
        /// </summary>
        private static Dictionary<string, int> GetBreadCrumbsHelper(int categoryID)
        {
            Dictionary<string, int> nameID = new Dictionary<string, int>();
            var allCats = new QuickPickCategory_List(new SqlWhere());

            Dictionary<int, QuickPickCategory> internalCategories = new Dictionary<int, QuickPickCategory>();
            allCats.ForEach(cat =>
            {
                internalCategories.Add(cat.Vals.Category_ID, cat);
            });

            var currentCat = internalCategories.Values.FirstOrDefault(cat => categoryID == cat.Vals.Category_ID);
            nameID.Add(currentCat.Vals.Category_Name, currentCat.Vals.Category_ID);

            if (internalCategories.ContainsKey(currentCat.Vals.Parent_Category_ID))
            {
                // The current category's entry comes before those of its ancestors. The combined
                // pairs are rebuilt into a dictionary keyed by category name, so names must differ
                // along one path.
                nameID = nameID.Concat(GetBreadCrumbsHelper(
                                        internalCategories
                                        [currentCat.Vals.Parent_Category_ID].Vals.Category_ID))
                                        .ToDictionary(key => key.Key, value => value.Value);
            }

            return nameID;
        }
    }

    /// <summary>
    /// Carries a quantity, a price, a success flag and a message.
    /// </summary>
    public class RunningTotalsResponse
    {
        public int Quantity { get; set; }
        public Decimal Price { get; set; }
        public bool Successful { get; set; }
        public string Message { get; set; }
    }
}
