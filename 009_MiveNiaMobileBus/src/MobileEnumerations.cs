/*
 * Defines the enumerations that the mobile layer sends through data-contract serialization:
 * transaction kinds, send and transfer statuses, workflow splitting, purchase and sales tax
 * options, valuation and pricing methods, sales document types, lock and save actions, and
 * quantity shortage choices. Every type is a DataContract and every member is marked EnumMember
 * without a Value, so the serializer writes member names, and renaming a member changes its
 * serialized text. All members but three save actions also carry an EnumStringValue string.
 * Numbers are set explicitly, and four enums start at 1, which leaves zero unnamed.
 */
using System;
using MiveNia.Core.Framework;
using System.Runtime.Serialization;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Zero is None, so a default Transaction_Types value is a named member and serializes; the
	/// other kinds take 1 through 7 in declaration order.
	/// </summary>
	[DataContract]
	public enum Transaction_Types
	{
		/// <summary>
		/// Each resource-key string is the shared prefix plus ENUM_ plus the member name in upper
		/// case, e.g. Reattempt_Save_To_GP uses ENUM_REATTEMPT_SAVE_TO_GP; keys such as ENUM_NONE
		/// and ENUM_UNKNOWN are reused across enums.
		/// </summary>
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_NONE")]
		None = 0,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_AUTHORIZATION")]
		Authorization = 1,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_CAPTURE")]
		Capture = 2,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_CHARGE")]
		Charge = 3,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_VOID")]
		Void = 4,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_CREDIT")]
		Credit = 5,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_MANUAL")]
		Manual = 6,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_REATTEMPT_SAVE_TO_GP")]
		Reattempt_Save_To_GP = 7,
	}

	/// <summary>
	/// Shares names, numbers and keys with Transfer_Statuss at 0, 1, 3 and 4; only 2 differs, Sent
	/// here against Completed there, so an integer cast between the two types turns Sent into
	/// Completed.
	/// </summary>
	[DataContract]
	public enum Statuss
	{
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_UNKNOWN")]
		Unknown = 0,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_WAITING")]
		Waiting = 1,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_SENT")]
		Sent = 2,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_FAILED")]
		Failed = 3,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_IGNORED")]
		Ignored = 4,
	}
	/// <summary>
	/// Same layout as Statuss apart from slot 2, where Completed sits and has its own
	/// ENUM_COMPLETED key.
	/// </summary>
	[DataContract]
	public enum Transfer_Statuss
	{
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_UNKNOWN")]
		Unknown = 0,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_WAITING")]
		Waiting = 1,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_COMPLETED")]
		Completed = 2,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_FAILED")]
		Failed = 3,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_IGNORED")]
		Ignored = 4,
	}
	/// <summary>
	/// Allowed is 0, so an unset field of this type reads as Allowed rather than as a recorded
	/// choice.
	/// </summary>
	[DataContract]
	public enum WorkflowSplittingEnums
	{
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_ALLOWED")]
		Allowed = 0,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_DENIED")]
		Denied = 1,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_FORCEIFPOSSIBLE")]
		ForceIfPossible = 2,
	}
	/// <summary>
	/// Starts at 1: default(Purchase_Tax_Options) is 0, which names no member, and
	/// DataContractSerializer throws when serializing a value that is not an EnumMember, so fields
	/// of this type need a value before being sent; members, numbers and keys match
	/// Sales_Tax_Options.
	/// </summary>
	[DataContract]
	public enum Purchase_Tax_Options
	{
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_TAXABLE")]
		Taxable = 1,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_NON_TAXABLE")]
		Non_Taxable = 2,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_BASE_ON_CUSTOMER")]
		Base_On_Customer = 3,
	}
	/// <summary>
	/// None is 0; perpetual methods take 1 to 3 and periodic ones 4 and 5, so FIFO and LIFO each
	/// appear twice, e.g. FIFO_Perpetual is 1 and FIFO_Periodic is 4.
	/// </summary>
	[DataContract]
	public enum Valuation_Methods
	{
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_NONE")]
		None = 0,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_FIFO_PERPETUAL")]
		FIFO_Perpetual = 1,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_LIFO_PERPETUAL")]
		LIFO_Perpetual = 2,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_AVERAGE_PERPETUAL")]
		Average_Perpetual = 3,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_FIFO_PERIODIC")]
		FIFO_Periodic = 4,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_LIFO_PERIODIC")]
		LIFO_Periodic = 5,
	}
	/// <summary>
	/// No zero member, so the default value cannot be serialized; the cost-based methods run 3 to
	/// 6, with markup before margin and current cost on odd numbers, standard cost on even ones.
	/// </summary>
	[DataContract]
	public enum Pricing_Methods
	{
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_CURRENCY_AMOUNT")]
		Currency_Amount = 1,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_PERCENT_OF_LIST")]
		Percent_Of_List = 2,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_PERCENT_MARKUP_OF_CURRENT_COST")]
		Percent_Markup_Of_Current_Cost = 3,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_PERCENT_MARKUP_OF_STANDARD_COST")]
		Percent_Markup_Of_Standard_Cost = 4,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_PERCENT_MARGIN_OF_CURRENT_COST")]
		Percent_Margin_Of_Current_Cost = 5,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_PERCENT_MARGIN_OF_STANDARD_COST")]
		Percent_Margin_Of_Standard_Cost = 6,
	}
	/// <summary>
	/// Upper-case names are what the serializer writes; values run 1 to 6 with no zero, so an
	/// uninitialized document type is not a member.
	/// </summary>
	[DataContract]
	public enum SalesDocumentTypes
	{
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_QUOTE")]
		QUOTE = 1,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_ORDER")]
		ORDER = 2,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_INVOICE")]
		INVOICE = 3,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_RETURN")]
		RETURN = 4,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_BACKORDER")]
		BACKORDER = 5,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_FULFILLMENTORDER")]
		FULFILLMENTORDER = 6,
	}
	/// <summary>
	/// Lock is 0, so a default value of this type means Lock.
	/// </summary>
	[DataContract]
	public enum SalesDocumentLock_Save_Actions
	{
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_LOCK")]
		Lock = 0,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_UNLOCK")]
		UnLock = 1,
	}
	/// <summary>
	/// Values 0 to 7 follow declaration order; the first five have resource keys.
	/// </summary>
	[DataContract]
	public enum SalesDocument_Save_Actions
	{
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_SAVE_NOTE")]
		Save_Note = 0,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_SAVE_BATCH")]
		Save_Batch = 1,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_SAVE_DOC")]
		Save_Doc = 2,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_DELETE_DOC")]
		Delete_Doc = 3,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_ALLOCATE")]
		Allocate = 4,
		/// <summary>
		/// Forward, DISALLOW_ZERO_TOTALS and AddIfNotExists have EnumMember but no EnumStringValue,
		/// so they serialize by name like the rest yet carry no resource-key string.
		/// </summary>
		[EnumMember]
		Forward = 5,
		[EnumMember]
		DISALLOW_ZERO_TOTALS = 6,
		[EnumMember]
		AddIfNotExists = 7,
	}
	/// <summary>
	/// Mirrors Purchase_Tax_Options, zero gap included; the two are distinct types, so moving a
	/// value between them needs a cast, which keeps the number, e.g. Base_On_Customer stays 3.
	/// </summary>
	[DataContract]
	public enum Sales_Tax_Options
	{
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_TAXABLE")]
		Taxable = 1,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_NON_TAXABLE")]
		Non_Taxable = 2,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_BASE_ON_CUSTOMER")]
		Base_On_Customer = 3,
	}
	/// <summary>
	/// Not_Set is 0, so a default value means no shortage choice was made; 1 to 7 are the options,
	/// with balance and all pairs for back-ordering at 3 and 4 and for cancelling at 5 and 6.
	/// </summary>
	[DataContract]
	public enum Qty_Shortage_Options
	{
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_NOT_SET")]
		Not_Set = 0,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_OVERRIDE_SHORTAGE")]
		Override_Shortage = 1,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_SELL_BALANCE")]
		Sell_Balance = 2,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_BACK_ORDER_BALANCE")]
		Back_Order_Balance = 3,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_BACK_ORDER_ALL")]
		Back_Order_All = 4,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_CANCEL_BALANCE")]
		Cancel_Balance = 5,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_CANCEL_ALL")]
		Cancel_All = 6,
		[EnumMember, EnumStringValue("MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ENUM_DISTRIBUTE")]
		Distribute = 7,
	}
}
