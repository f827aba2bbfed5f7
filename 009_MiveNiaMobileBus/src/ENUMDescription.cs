/*
 * Declares the enumerations this bus layer uses for business object kinds, statuses, save actions,
 * contact, payment, pricing and item categories, and comparison operators; none of them holds any
 * logic. Every enum is marked as a data contract and every member as an enum member, so data
 * contract serialization writes and reads values by member name. The explicit numbers govern casts
 * to and from int and any stored integer form. Most members also carry a core framework string
 * attribute holding a qualified name that ends in an ENUM_ key, and several keys are reused across
 * enums.
 */
using System.Reflection;

namespace MiveNia.Mobile.Bus
{
    #region Enums
    #region BO_Types
    /// <summary>
    /// Numbers run 0 to 11 with no gaps, with Unknown at 0, so a default or never-assigned field
    /// reads as Unknown. Renaming a member changes its serialized form under the data contract,
    /// while renumbering changes what stored or cast integers mean. Customer at 4 and Prospect at 6
    /// line up with Company_Types at the end of the file.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public enum BO_Types
    {
        /// <summary>
        /// The ENUM_UNKNOWN key is also carried by the zero member of Conversion_Statuss and of
        /// Company_Types.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_UNKNOWN")]
        Unknown = 0,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_SALES_DOCUMENT")]
        Sales_Document = 1,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_SALES_LINE_ITEM")]
        Sales_Line_Item = 2,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_ITEM_MASTER")]
        Item_Master = 3,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_CUSTOMER")]
        Customer = 4,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_CUSTOMER_ADDR")]
        Customer_Addr = 5,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_PROSPECT")]
        Prospect = 6,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_CRM_CONTACT")]
        CRM_Contact = 7,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_OPPORTUNITY")]
        Opportunity = 8,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_OPPORTUNITY_LINE_ITEM")]
        Opportunity_Line_Item = 9,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_PURCHASE_LINE_ITEM")]
        Purchase_Line_Item = 10,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_INTERACTION")]
        Interaction = 11
    }
    #endregion
    #region Conversion_Statuss
    /// <summary>
    /// Unknown at 0 is what a new or unset field holds, and Waiting through Ignored run 1 to 4. An
    /// int outside 0 to 4 can still be cast to this type, but it matches no member, so data
    /// contract serialization rejects it. For example, (Conversion_Statuss)7 cannot be written out.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public enum Conversion_Statuss
    {
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_UNKNOWN")]
        Unknown = 0,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_WAITING")]
        Waiting = 1,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_COMPLETED")]
        Completed = 2,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_FAILED")]
        Failed = 3,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_IGNORED")]
        Ignored = 4
    }
    #endregion
    #region Customer_Save_Actions
    /// <summary>
    /// There is no neutral zero member, so default(Customer_Save_Actions) is Save_Note and an unset
    /// field reads as that action.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public enum Customer_Save_Actions
    {
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_SAVE_NOTE")]
        Save_Note = 0,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_SAVE_CUST")]
        Save_Cust = 1,
        /// <summary>
        /// From this member to the end, members have only the enum member attribute and no string
        /// attribute. A lookup of that attribute finds nothing for UpdateOnly through
        /// SaveNewCustomerAddress, unlike Save_Note and Save_Cust and every member of the other
        /// enums here.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute]
        UpdateOnly = 2,
        [System.Runtime.Serialization.EnumMemberAttribute]
        Convert_Prospect = 3,
        [System.Runtime.Serialization.EnumMemberAttribute]
        AddIfNotExists = 4,
        [System.Runtime.Serialization.EnumMemberAttribute]
        Insert = 5,
        [System.Runtime.Serialization.EnumMemberAttribute]
        AddressBook = 6,
        [System.Runtime.Serialization.EnumMemberAttribute]
        CRM = 7,
        [System.Runtime.Serialization.EnumMemberAttribute]
        SaveNewCustomerAddress = 8
    }
    #endregion
    #region Contact_Methods
    /// <summary>
    /// None sits at 2, not 0, so default(Contact_Methods) is Email. An object whose contact method
    /// was never set therefore reports Email rather than None.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public enum Contact_Methods
    {
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_EMAIL")]
        Email = 0,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_MAIL")]
        Mail = 1,
        /// <summary>
        /// Carries the same ENUM_NONE key as Payment_Types.None and Payment_Methods.None.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_NONE")]
        None = 2
    }
    #endregion
    #region Operators
    /// <summary>
    /// Comparison operators numbered 0 to 6 with no gaps; Equals at 0 is what an unset operator
    /// field holds.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public enum Operators
    {
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_EQUALS")]
        Equals = 0,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_EQUALSORGREATER")]
        EqualsOrGreater = 1,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_EQUALSORLESS")]
        EqualsOrLess = 2,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_GREATER")]
        Greater = 3,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_LESS")]
        Less = 4,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_NOTEQUAL")]
        NotEqual = 5,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_IN")]
        In = 6
    }
    #endregion
    #region Add_Item_Buttons
    /// <summary>
    /// Numbered 0 to 5 with no gaps, and AddItem at 0 is the default value.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public enum Add_Item_Buttons
    {
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_ADDITEM")]
        AddItem = 0,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_ADDMULTIPLEITEMS")]
        AddMultipleItems = 1,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_ADDRECENT")]
        AddRecent = 2,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_ADDDEFAULTS")]
        AddDefaults = 3,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_ADDCATALOGITEMS")]
        AddCatalogItems = 4, 
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_QUICKPICK")]
        QuickPick = 5
    }
    #endregion
    #region Payment_Sources
    /// <summary>
    /// GP at 0 is the default, and there is no None member, so an unset source reads as GP rather
    /// than as no source.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public enum Payment_Sources
    {
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_GP")]
        GP = 0,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_CARDCONTROL")]
        CardControl = 1,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_PAYFABRIC")]
        PayFabric = 2
    }
    #endregion
    #region Payment_Types
    /// <summary>
    /// Unlike Payment_Sources, None at 0 gives an unset value its own member. Payment here carries
    /// the same ENUM_PAYMENT key as Item_Types.Payment, although the two members have different
    /// numbers: 1 here and 170 there.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public enum Payment_Types
    {
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_NONE")]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_PAYMENT")]
        Payment = 1,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_DEPOSIT")]
        Deposit = 2
    }
    #endregion
    #region Payment_Methods
    /// <summary>
    /// None is 0, then four methods numbered 1 to 4. Payment_Sources.PayFabric is 2 while
    /// Nodus_PayFabric is 4, so a cast through int between the two enums does not map one onto the
    /// other. For example, (Payment_Sources)(int)Payment_Methods.Nodus_PayFabric is an undefined
    /// Payment_Sources value of 4.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public enum Payment_Methods
    {
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_NONE")]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_CREDIT_CARD")]
        Credit_Card = 1,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_CHECK")]
        Check = 2,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_CASH")]
        Cash = 3,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_NODUS_PAYFABRIC")]
        Nodus_PayFabric = 4
    }
    #endregion
    #region Price_Methods
    /// <summary>
    /// Only two members, and Pct_Of_List at 0 is the default.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public enum Price_Methods
    {
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_PCT_OF_LIST")]
        Pct_Of_List = 0,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_AMOUNT")]
        Amount = 1
    }
    #endregion
    #region Item_Types
    /// <summary>
    /// Numbers are sparse: 0 and 1, then mostly multiples of ten from 10 to 180, with no 30, 70, 80
    /// or 90, and with Other_Pct at 62 between Other and Fixed_Asset. Code that stores or compares
    /// the int must use these exact values. For example, (Item_Types)2 or (Item_Types)61 names no
    /// member, so Enum.IsDefined returns false for it and data contract serialization rejects it. A
    /// new member needs a number not already taken here.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public enum Item_Types
    {
        /// <summary>
        /// Non_Inventory at 0 is what a default or unset item type holds.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_NON_INVENTORY")]
        Non_Inventory = 0,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_INVENTORY")]
        Inventory = 1,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_KIT")]
        Kit = 10,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_PACKAGE")]
        Package = 20,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_SERVICE")]
        Service = 40,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_ASSEMBLY")]
        Assembly = 50,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_OTHER")]
        Other = 60,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_OTHER_PCT")]
        Other_Pct = 62,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_FIXED_ASSET")]
        Fixed_Asset = 100,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_GROUP")]
        Group = 110,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_DISCOUNT_AMT")]
        Discount_Amt = 120,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_DISCOUNT_PCT")]
        Discount_Pct = 130,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_SALES_TAX_ITEM")]
        Sales_Tax_Item = 140,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_SALES_TAX_GROUP")]
        Sales_Tax_Group = 150,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_SUBTOTAL")]
        Subtotal = 160,
        /// <summary>
        /// Shares the ENUM_PAYMENT key with Payment_Types.Payment even though the numbers differ.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_PAYMENT")]
        Payment = 170,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_GROUP_SUBTOTAL")]
        Group_Subtotal = 180
    }
    #endregion
    #region Company_Types
    /// <summary>
    /// Only three members exist, numbered 0, 4 and 6 to match BO_Types.Unknown, Customer and
    /// Prospect, and each carries the same string key as its BO_Types counterpart. A cast through
    /// int keeps these three: (Company_Types)(int)BO_Types.Customer is Company_Types.Customer. In
    /// contrast, BO_Types.Item_Master becomes an undefined Company_Types value of 3.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public enum Company_Types
    {
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_UNKNOWN")]
        Unknown = 0,
        /// <summary>
        /// The number 4 is not arbitrary: it must stay equal to BO_Types.Customer for casts between
        /// the two enums to line up, and the same holds for Prospect at 6.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_CUSTOMER")]
        Customer = 4,
        [System.Runtime.Serialization.EnumMemberAttribute]
        [MiveNia.Core.Framework.EnumStringValueAttribute("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_PROSPECT")]
        Prospect = 6
    }
    #endregion
    #endregion
}
