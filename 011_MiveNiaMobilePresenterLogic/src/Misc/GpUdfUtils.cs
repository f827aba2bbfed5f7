/*
 * Supplies display captions for customer, contact, document and item-master user-defined fields,
 * keyed by the string constants declared here. The caption dictionary is built once, on first
 * access, from the sales settings. Where a configured caption is blank, it falls back to a
 * localized default. The cached dictionary stays in use until ClearCachedValues drops it, so the
 * next read rebuilds it from the current settings.
 */
using System.Collections.Generic;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public class GpUdfUtils
    {
        #region Captions
        /// <summary>
        /// These constants are the keys of the Captions dictionary, so callers look up a caption
        /// with them rather than with literal strings.
        /// </summary>
        public const string CUSTOMER_UDF_1 = "CustUDF1";
        public const string CUSTOMER_UDF_2 = "CustUDF2";

        /// <summary>
        /// Contact fields fall back to the same UserDefined1 and UserDefined2 defaults as the
        /// customer fields.
        /// </summary>
        public const string CONTACT_UDF_1 = "AddrUDF1";
        public const string CONTACT_UDF_2 = "AddrUDF2";

        public const string DOC_UDF_DATE_1 = "DocUDFDate1";
        public const string DOC_UDF_DATE_2 = "DocUDFDate2";

        public const string DOC_UDF_LIST_1 = "DocUDFList1";
        public const string DOC_UDF_LIST_2 = "DocUDFList2";
        public const string DOC_UDF_LIST_3 = "DocUDFList3";

        public const string DOC_UDF_TEXT_1 = "DocUDFText1";
        public const string DOC_UDF_TEXT_2 = "DocUDFText2";
        public const string DOC_UDF_TEXT_3 = "DocUDFText3";
        public const string DOC_UDF_TEXT_4 = "DocUDFText4";
        public const string DOC_UDF_TEXT_5 = "DocUDFText5";

        /// <summary>
        /// Item master fields reuse the List1 to List6 default captions, so their fallbacks match
        /// the document list fields for the first three.
        /// </summary>
        public const string ITEM_MASTER_UDF_1 = "ItemUDF1";
        public const string ITEM_MASTER_UDF_2 = "ItemUDF2";
        public const string ITEM_MASTER_UDF_3 = "ItemUDF3";
        public const string ITEM_MASTER_UDF_4 = "ItemUDF4";
        public const string ITEM_MASTER_UDF_5 = "ItemUDF5";
        public const string ITEM_MASTER_UDF_6 = "ItemUDF6";

        private static Dictionary<string, string> _captions;
        public static Dictionary<string, string> Captions
        {
            get
            {
                // The sales settings are read only here, on the first access. A caption changed in
                // the settings afterwards does not appear until ClearCachedValues is called.
                if (_captions == null)
                    _captions = new Dictionary<string, string>()
                    {
                        { CUSTOMER_UDF_1, GetCaption(OrderEntryUtils.SalesSettings.Vals.Customer_UDF_Caption_1, ResourceStrings.UserDefined1) },
                        { CUSTOMER_UDF_2, GetCaption(OrderEntryUtils.SalesSettings.Vals.Customer_UDF_Caption_2, ResourceStrings.UserDefined2) },

                        { CONTACT_UDF_1, GetCaption(OrderEntryUtils.SalesSettings.Vals.Contact_UDF_Caption_1, ResourceStrings.UserDefined1) },
                        { CONTACT_UDF_2, GetCaption(OrderEntryUtils.SalesSettings.Vals.Contact_UDF_Caption_2, ResourceStrings.UserDefined2) },

                        { DOC_UDF_DATE_1, GetCaption(OrderEntryUtils.SalesSettings.Vals.Doc_UDF_Caption_Date_1, ResourceStrings.DateField1) },
                        { DOC_UDF_DATE_2, GetCaption(OrderEntryUtils.SalesSettings.Vals.Doc_UDF_Caption_Date_2, ResourceStrings.DateField2) },

                        { DOC_UDF_LIST_1, GetCaption(OrderEntryUtils.SalesSettings.Vals.Doc_UDF_Caption_List_1, ResourceStrings.List1) },
                        { DOC_UDF_LIST_2, GetCaption(OrderEntryUtils.SalesSettings.Vals.Doc_UDF_Caption_List_2, ResourceStrings.List2) },
                        { DOC_UDF_LIST_3, GetCaption(OrderEntryUtils.SalesSettings.Vals.Doc_UDF_Caption_List_3, ResourceStrings.List3) },

                        { DOC_UDF_TEXT_1, GetCaption(OrderEntryUtils.SalesSettings.Vals.Doc_UDF_Caption_Text_1, ResourceStrings.TextField1) },
                        { DOC_UDF_TEXT_2, GetCaption(OrderEntryUtils.SalesSettings.Vals.Doc_UDF_Caption_Text_2, ResourceStrings.TextField2) },
                        { DOC_UDF_TEXT_3, GetCaption(OrderEntryUtils.SalesSettings.Vals.Doc_UDF_Caption_Text_3, ResourceStrings.TextField3) },
                        { DOC_UDF_TEXT_4, GetCaption(OrderEntryUtils.SalesSettings.Vals.Doc_UDF_Caption_Text_4, ResourceStrings.TextField4) },
                        { DOC_UDF_TEXT_5, GetCaption(OrderEntryUtils.SalesSettings.Vals.Doc_UDF_Caption_Text_5, ResourceStrings.TextField5) },

                        { ITEM_MASTER_UDF_1, GetCaption(OrderEntryUtils.SalesSettings.Vals.Item_Master_UDF_Caption_1, ResourceStrings.List1) },
                        { ITEM_MASTER_UDF_2, GetCaption(OrderEntryUtils.SalesSettings.Vals.Item_Master_UDF_Caption_2, ResourceStrings.List2) },
                        { ITEM_MASTER_UDF_3, GetCaption(OrderEntryUtils.SalesSettings.Vals.Item_Master_UDF_Caption_3, ResourceStrings.List3) },
                        { ITEM_MASTER_UDF_4, GetCaption(OrderEntryUtils.SalesSettings.Vals.Item_Master_UDF_Caption_4, ResourceStrings.List4) },
                        { ITEM_MASTER_UDF_5, GetCaption(OrderEntryUtils.SalesSettings.Vals.Item_Master_UDF_Caption_5, ResourceStrings.List5) },
                        { ITEM_MASTER_UDF_6, GetCaption(OrderEntryUtils.SalesSettings.Vals.Item_Master_UDF_Caption_6, ResourceStrings.List6) }
                    };
                return _captions;
            }
        }
        #endregion

        #region Private Methods
        private static string GetCaption(string databaseCaption, string defaultCaption)
        {
            // A null, empty or whitespace-only database caption falls back to the default, so a
            // configured caption of "  " shows the localized text.
            if (string.IsNullOrWhiteSpace(databaseCaption))
                return defaultCaption;
            else
                return databaseCaption;
        }
        #endregion

        #region Public Methods
        public static void ClearCachedValues()
        {
            // Setting the field to null forces the next Captions read to rebuild every entry from
            // the sales settings as they are at that moment.
            _captions = null;
        }
        #endregion
    }
}
