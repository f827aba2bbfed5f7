/*
 * Defines the KitComponent table's columns as shared static BusinessColumn objects and hands them
 * out as name-keyed dictionaries. The KitComponent class's BusinessCols override returns
 * AllColumns and its KeyCols override returns KeyColumns, so the base business object sees this
 * schema through those two properties. Each definition passes the table name, resource-string
 * captions, the SQL type, the column name and the matching CLR type. These definitions describe
 * only the 29 fixed columns. User columns that CreateNewTable appends from UserColumns never
 * appear in either dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    public partial class KitComponent : BusinessObj
    {
        #region defined columns

        /// <summary>
        /// This class contains all the column definitions for the KitComponent table. This class can be used to reference columns when building 
        /// queries, for example.<br/>
        /// For example: <code>q.Where(KitComponent.Cols.ColumnName, "Value")</code><br/>
        /// If preferable, you can also use the strongly-typed table object to reference columns: <code>q.Where(KitComponent.ColumnName, "Value")</code>
        /// </summary>
        public class Cols
        {
            #region All Columns dictionary
            /// <summary>
            /// Contains all the columns for this table in a dictionary.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                // A new dictionary is built on every read, so each BusinessCols call costs 29
                // inserts. A caller that adds or removes entries changes only its own copy. The
                // BusinessColumn objects inside are the shared static instances, though, so
                // changes made through them are seen by every caller.
                get
                {
                    // The default comparer is used, so lookups by column name are ordinal and
                    // case-sensitive.
                    var dictionary = new Dictionary<string, BusinessColumn>();
                    // Entries are keyed by each definition's Name. Dictionary.Add throws
                    // ArgumentException on a repeated key, so two definitions with the same Name
                    // would make every read of AllColumns fail.
                    dictionary.Add(Kit_Number.Name, Kit_Number);
                    dictionary.Add(Seq_Num.Name, Seq_Num);
                    // KitPriceHolder.Get loads the ItemMaster row whose Item_Number equals this
                    // component's Item_Number. If no such item exists, the component is dropped
                    // from GetKitCost's sum.
                    dictionary.Add(Item_Number.Name, Item_Number);
                    // GetKitCost pairs this unit with the item's UofM_Schedule to find a
                    // UofmScheduleDetail row. If no row matches, the component contributes nothing
                    // to the kit cost.
                    dictionary.Add(UOfM.Name, UOfM);
                    // Qty_Per is one of the three factors GetKitCost multiplies. For example, a
                    // unit cost of 2.50 times a Qty_Per of 4 times a Qty_Base_UOfM of 12 gives
                    // 120.
                    dictionary.Add(Qty_Per.Name, Qty_Per);
                    // The kit cost calculation takes its base-unit quantity from
                    // UofmScheduleDetail.Qty_Base_UOfM rather than from this column.
                    dictionary.Add(Qty_Per_Base_UOfM.Name, Qty_Per_Base_UOfM);
                    dictionary.Add(Extended_Cost.Name, Extended_Cost);
                    dictionary.Add(Item_Description.Name, Item_Description);
                    dictionary.Add(Item_Generic_Description.Name, Item_Generic_Description);
                    dictionary.Add(Item_Short_Name.Name, Item_Short_Name);
                    dictionary.Add(Item_Type.Name, Item_Type);
                    dictionary.Add(Item_Class_Code.Name, Item_Class_Code);
                    dictionary.Add(Item_Shipping_Weight.Name, Item_Shipping_Weight);
                    dictionary.Add(Total_Shipping_Weight.Name, Total_Shipping_Weight);
                    dictionary.Add(Total_Weight.Name, Total_Weight);
                    // GetKitCost does not read this table's Standard_Cost and Current_Cost. It
                    // reads ItemMaster's values instead and picks Current_Cost when Price_Method
                    // is 3, 4 or 5, and Standard_Cost for any other value.
                    dictionary.Add(Standard_Cost.Name, Standard_Cost);
                    dictionary.Add(Current_Cost.Name, Current_Cost);
                    dictionary.Add(Landed_Cost.Name, Landed_Cost);
                    dictionary.Add(Avg_Landed_Cost.Name, Avg_Landed_Cost);
                    dictionary.Add(Total_Avg_Landed_Cost.Name, Total_Avg_Landed_Cost);
                    dictionary.Add(Selling_U_of_M.Name, Selling_U_of_M);
                    dictionary.Add(Purchasing_U_of_M.Name, Purchasing_U_of_M);
                    dictionary.Add(Avail.Name, Avail);
                    dictionary.Add(Qnhand.Name, Qnhand);
                    dictionary.Add(Allocated.Name, Allocated);
                    dictionary.Add(Backordered.Name, Backordered);
                    dictionary.Add(Onorder.Name, Onorder);
                    // Valuation_Method and Seq_Num are the only int definitions. Because of that,
                    // Clear and CreateNewTable give them the int default 0 rather than 0M.
                    dictionary.Add(Item_Tracking_Option.Name, Item_Tracking_Option);
                    // The order of these entries follows the row index order used by Clear,
                    // TableVals and TableNullableVals, from Kit_Number at 0 to Valuation_Method at
                    // 28. A column added here also needs a matching column in CreateNewTable, a
                    // default in Clear and a shifted start index for the user-column loop.
                    dictionary.Add(Valuation_Method.Name, Valuation_Method);
                    return dictionary;
                }
            }
            #endregion

            #region Key Columns dictionary
            /// <summary>
            /// Contains all the key columns for this table in a dictionary.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                // Like AllColumns, this getter returns a fresh dictionary on each read, here
                // holding only the two key definitions.
                get
                {
                    var dictionary = new Dictionary<string, BusinessColumn>();
                    // Kit_Number and Seq_Num together form the key. Among the definitions, they
                    // are the only two whose first boolean constructor argument is true.
                    dictionary.Add(Kit_Number.Name, Kit_Number);
                    // ToString, Load(string, int?) and the matching constructor all build their
                    // SqlWhere on these same two columns. If the key set changes, those methods
                    // must change with it.
                    dictionary.Add(Seq_Num.Name, Seq_Num);
                    return dictionary;
                }
            }
            #endregion
            
            /// <summary>
            ///	The definition for Kit_Number
            /// </summary>
            public static BusinessColumn Kit_Number = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_KIT_NUMBER, SqlDbType.NVarChar, "Kit_Number", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Seq_Num
            /// </summary>
            public static BusinessColumn Seq_Num = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_SEQ_NUM, SqlDbType.Int, "Seq_Num", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Item_Number
            /// </summary>
            public static BusinessColumn Item_Number = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_ITEM_NUMBER, SqlDbType.NVarChar, "Item_Number", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for UOfM
            /// </summary>
            public static BusinessColumn UOfM = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_UOFM, SqlDbType.NVarChar, "UOfM", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Qty_Per
            /// </summary>
            public static BusinessColumn Qty_Per = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_QTY_PER, SqlDbType.Decimal, "Qty_Per", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Qty_Per_Base_UOfM
            /// </summary>
            public static BusinessColumn Qty_Per_Base_UOfM = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_QTY_PER_BASE_UOFM, SqlDbType.Decimal, "Qty_Per_Base_UOfM", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Extended_Cost
            /// </summary>
            public static BusinessColumn Extended_Cost = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_EXTENDED_COST, SqlDbType.Decimal, "Extended_Cost", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Item_Description
            /// </summary>
            public static BusinessColumn Item_Description = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_ITEM_DESCRIPTION, SqlDbType.NVarChar, "Item_Description", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Item_Generic_Description
            /// </summary>
            public static BusinessColumn Item_Generic_Description = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_ITEM_GENERIC_DESCRIPTION, SqlDbType.NVarChar, "Item_Generic_Description", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Item_Short_Name
            /// </summary>
            public static BusinessColumn Item_Short_Name = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_ITEM_SHORT_NAME, SqlDbType.NVarChar, "Item_Short_Name", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Item_Type
            /// </summary>
            public static BusinessColumn Item_Type = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_ITEM_TYPE, SqlDbType.NVarChar, "Item_Type", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Item_Class_Code
            /// </summary>
            public static BusinessColumn Item_Class_Code = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_ITEM_CLASS_CODE, SqlDbType.NVarChar, "Item_Class_Code", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Item_Shipping_Weight
            /// </summary>
            public static BusinessColumn Item_Shipping_Weight = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_ITEM_SHIPPING_WEIGHT, SqlDbType.Decimal, "Item_Shipping_Weight", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Total_Shipping_Weight
            /// </summary>
            public static BusinessColumn Total_Shipping_Weight = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_TOTAL_SHIPPING_WEIGHT, SqlDbType.Decimal, "Total_Shipping_Weight", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Total_Weight
            /// </summary>
            public static BusinessColumn Total_Weight = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_TOTAL_WEIGHT, SqlDbType.Decimal, "Total_Weight", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Standard_Cost
            /// </summary>
            public static BusinessColumn Standard_Cost = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_STANDARD_COST, SqlDbType.Decimal, "Standard_Cost", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Current_Cost
            /// </summary>
            public static BusinessColumn Current_Cost = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_CURRENT_COST, SqlDbType.Decimal, "Current_Cost", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Landed_Cost
            /// </summary>
            public static BusinessColumn Landed_Cost = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_LANDED_COST, SqlDbType.Decimal, "Landed_Cost", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Avg_Landed_Cost
            /// </summary>
            public static BusinessColumn Avg_Landed_Cost = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_AVG_LANDED_COST, SqlDbType.Decimal, "Avg_Landed_Cost", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Total_Avg_Landed_Cost
            /// </summary>
            public static BusinessColumn Total_Avg_Landed_Cost = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_TOTAL_AVG_LANDED_COST, SqlDbType.Decimal, "Total_Avg_Landed_Cost", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Selling_U_of_M
            /// </summary>
            public static BusinessColumn Selling_U_of_M = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_SELLING_U_OF_M, SqlDbType.NVarChar, "Selling_U_of_M", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Purchasing_U_of_M
            /// </summary>
            public static BusinessColumn Purchasing_U_of_M = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_PURCHASING_U_OF_M, SqlDbType.NVarChar, "Purchasing_U_of_M", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Avail
            /// </summary>
            public static BusinessColumn Avail = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_AVAIL, SqlDbType.Decimal, "Avail", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Qnhand
            /// </summary>
            public static BusinessColumn Qnhand = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_QNHAND, SqlDbType.Decimal, "Qnhand", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Allocated
            /// </summary>
            public static BusinessColumn Allocated = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_ALLOCATED, SqlDbType.Decimal, "Allocated", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Backordered
            /// </summary>
            public static BusinessColumn Backordered = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_BACKORDERED, SqlDbType.Decimal, "Backordered", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Onorder
            /// </summary>
            public static BusinessColumn Onorder = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_ONORDER, SqlDbType.Decimal, "Onorder", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Item_Tracking_Option
            /// </summary>
            public static BusinessColumn Item_Tracking_Option = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_ITEM_TRACKING_OPTION, SqlDbType.NVarChar, "Item_Tracking_Option", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            /// <summary>
            ///	The definition for Valuation_Method
            /// </summary>
            public static BusinessColumn Valuation_Method = new BusinessColumn("KitComponent", ResourceStrings.TBL_KITCOMPONENT, ResourceStrings.COL_VALUATION_METHOD, SqlDbType.Int, "Valuation_Method", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
         }
        #endregion
    }
}
