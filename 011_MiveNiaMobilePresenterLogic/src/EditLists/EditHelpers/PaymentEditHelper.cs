/*
 * Sets up the mobile edit list for a Payment business object. DefineEditGroups registers named
 * column groups, one per payment method plus bill-to and ship-to address blocks. GetDefs can drop
 * the check book column for check payments on orders. BuildCellDefinition turns each column into
 * an editor definition: a selection picker, a text box with a keyboard type, a decimal box or a
 * date. FocusedSalesDocument must be set before Amount is built, because CurrencyDecimals reads
 * it, and before GetDefs runs for a check payment. Picking a stored card fires
 * OnCreditCardUpdated, which loads that card, copies its display fields into the focused payment
 * and refreshes the UI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.EditLists.EditDefs;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers
{
    public class PaymentEditHelper : BOEditListHelper<Payment>
    {
        /// <summary>
        /// These tags are the group keys used by DefineEditGroups, so a caller naming a group must
        /// use the same string.
        /// </summary>
        public const string CREDIT_CARD_HEADER_TAG = "CreditCard";
        public const string SECURED_CARD_HEADER_TAG = "SecuredCreditCard";
        public const string CHECK_HEADER_TAG = "Check";
        public const string CASH_HEADER_TAG = "Cash";
        public const string MANUAL_CREDIT_CARD_HEADER_TAG = "ManualCreditCard";
        public const string BILL_TO_TAG = "BillTo";
        public const string SHIP_TO_TAG = "ShipTo";
        public const string PAYFABRIC = "PayFabric";
        /// <summary>
        /// Besides being a group key, this tag is compared case-insensitively with EditListType in
        /// BuildCellDefinition to lock card number, CVV2, both zips, Amount and expiration date as
        /// read-only.
        /// </summary>
        public const string REATTEMPT_SAVE_TO_GP_TAG = "ReattemptSaveToGP";

        /// <summary>
        /// Supplies currency decimals and the document type, so it must be assigned before GetDefs
        /// or the Amount definition reads it.
        /// </summary>
        public SalesDocument FocusedSalesDocument { get; set; }

        /// <summary>
        /// Reads straight through FocusedSalesDocument.Vals, so it requires the sales document to
        /// be set.
        /// </summary>
        public int CurrencyDecimals
        {
            get
            {
                return FocusedSalesDocument.Vals.Currency_Decimals;
            }
        }

        public override Dictionary<string, IEditDef> GetDefs()
        {
            var defList = base.GetDefs();

            // The column is removed only when all four hold, and && short-circuits, so the sales
            // document is read only once the first three pass. For example, a Check payment of
            // type Payment on a document of type "Order" loses Check_Book_ID, while the same check
            // on any other document type keeps it.
            if (defList.Keys.Contains(Payment.Cols.Check_Book_ID.Name)
                && this.FocusedBusObj.Vals.Payment_Method == Payment_Methods.Check
                && this.FocusedBusObj.Vals.Payment_Type == Payment_Types.Payment
                && this.FocusedSalesDocument.Vals.Sales_Doc_Type.Equals("ORDER", StringComparison.InvariantCultureIgnoreCase))
            {
                defList.Remove(Payment.Cols.Check_Book_ID.Name);
            }

            return defList;
        }

        public override IEditDef BuildCellDefinition(string colName)
        {
            IEditDef result;

            var col = Payment.Cols.AllColumns[colName];

            if (col == Payment.Cols.Credit_Card_ID)
            {
                // The FilterColumnPair pairs CustomerCreditCard.Customer_Num with the payment's
                // Customer_Num for the card picker.
                result = new SelectionDef(this, col.Name, col.Caption, BOSelectionQualifier.CustomerCreditCardQualifier, false, new FilterColumnPair(CustomerCreditCard.Cols.Customer_Num, Payment.Cols.Customer_Num));
                // Once a card is picked, OnCreditCardUpdated fills the remaining card fields from
                // the stored card.
                result.ValueUpdated += OnCreditCardUpdated;
            }
            else if (col == Payment.Cols.Processor_ID)
            {
                result = new SelectionDef(this, col.Name, col.Caption, BOSelectionQualifier.CreditCardProcessorQualifier, false);
            }
            else if (col == Payment.Cols.Check_Book_ID)
            {
                result = new SelectionDef(this, col.Name, col.Caption, BOSelectionQualifier.CheckBookMasterQualifier, false);
            }
            else if (col == Payment.Cols.Credit_Card_Number || col == Payment.Cols.CVV2 || col == Payment.Cols.Bill_To_Zip || col == Payment.Cols.Ship_To_Zip)
            {
                // Card number, CVV2 and both zips share a numeric keyboard, and they are read-only
                // in the reattempt-save list type.
                result = new TextEditDef(this, col.Name, col.Caption, 0, TextKeyboardType.Numeric, false);
                result.IsReadOnly = EditListType.Equals(REATTEMPT_SAVE_TO_GP_TAG, StringComparison.InvariantCultureIgnoreCase);
            }
            else if (col == Payment.Cols.Credit_Card_Cardholder_Name || col == Payment.Cols.Bill_To_Contact || col == Payment.Cols.Ship_To_Contact || col == Payment.Cols.Bill_To_City || col == Payment.Cols.Ship_To_City)
            {
                result = new TextEditDef(this, col.Name, col.Caption, 0, TextKeyboardType.Alpha, false);
            }
            else if (col == Payment.Cols.Bill_To_Address_1 || col == Payment.Cols.Bill_To_Address_2 || col == Payment.Cols.Bill_To_Address_3 || col == Payment.Cols.Ship_To_Address_1 || col == Payment.Cols.Ship_To_Address_2 || col == Payment.Cols.Ship_To_Address_3)
            {
                result = new TextEditDef(this, col.Name, col.Caption, 0, TextKeyboardType.Numeric, false);
            }
            else if (col == Payment.Cols.Bill_To_State || col == Payment.Cols.Ship_To_State || col == Payment.Cols.Bill_To_Country_Code || col == Payment.Cols.Ship_To_Country_Code)
            {
                result = new TextEditDef(this, col.Name, col.Caption, 0, TextKeyboardType.Email, false);
            }
            else if (col == Payment.Cols.Bill_To_Email || col == Payment.Cols.Ship_To_Email)
            {
                result = new TextEditDef(this, col.Name, col.Caption, 0, TextKeyboardType.Alpha, false);
            }
            else if (col == Payment.Cols.Bill_To_Phone || col == Payment.Cols.Ship_To_Phone || col == Payment.Cols.Bill_To_Fax || col == Payment.Cols.Ship_To_Fax)
            {
                result = new TextEditDef(this, col.Name, col.Caption, 0, TextKeyboardType.Phone, false);
            }
            else if (col == Payment.Cols.Amount)
            {
                // The decimal places follow the sales document's currency, so a currency with 2
                // decimals gives an Amount editor with 2 decimals.
                result = new DecimalEditDef(this, col.Name, col.Caption, false, CurrencyDecimals);
                result.IsReadOnly = EditListType.Equals(REATTEMPT_SAVE_TO_GP_TAG, StringComparison.InvariantCultureIgnoreCase);
            }
            else if (col == Payment.Cols.Card_Name)
            {
                result = new SelectionDef(this, col.Name, col.Caption, BOSelectionQualifier.CreditCardQualifier, false);
            }
            else if (col == Payment.Cols.Check_Number)
            {
                result = new TextEditDef(this, col.Name, col.Caption, 0, TextKeyboardType.Numeric, false);
                // Check_Number is the only column here given a not-empty constraint, and it is
                // registered only when this cell definition is built.
                ApplyConstraint(new NotEmptyEditListConstraint(col));
            }
            else if (col == Payment.Cols.Credit_Card_Expiration_Date)
            {
                result = new EditDef<DateTime>(this, col.Name, col.Caption);
                result.IsReadOnly = EditListType.Equals(REATTEMPT_SAVE_TO_GP_TAG, StringComparison.InvariantCultureIgnoreCase);
            }
            else
            {
                // Any column without a case above, such as Bill_To_Country or Transaction_Date,
                // gets the base helper's default definition.
                result = BuildDef(col);
            }

            // Prefixes are stripped from every caption, including default ones. For example, "Ship
            // To City" becomes "City" and "Credit Card Number" becomes "Number". Replace is
            // case-sensitive and needs the trailing space, so "ship to city" would stay as it is.
            result.Caption = result.Caption.Replace("Ship To ", string.Empty)
            .Replace("Bill To ", string.Empty)
            .Replace("Credit Card ", string.Empty);

            return result;
        }

        /// <summary>
        /// Fills in description, cardholder name, expiry and masked number from the stored card
        /// that was selected in the picker (the payment's customer and Credit_Card_ID).
        /// </summary>
        public void OnCreditCardUpdated(object sender, EditDefUpdateEventArgs editDefUpdateEventArgs)
        {
            // Any exception from the lookup or the copy is caught and dropped, so the payment
            // keeps whatever values were assigned before the failure.
            try
            {
                // This empty instance is overwritten when a match is found; otherwise it is never
                // read.
                var customerCards = new CustomerCreditCard();

                // The puller is filtered by customer number and the picked card's CC_ID, so a
                // customer with several cards gets the one selected.
                var puller = Utils.SetupDataPuller<CustomerCreditCard, CustomerCreditCard_List>(
                    new SqlWhere(CustomerCreditCard.Cols.Customer_Num, "=", this.FocusedBusObj.Vals.Customer_Num).And(CustomerCreditCard.Cols.CC_ID, "=", this.FocusedBusObj.Vals.Credit_Card_ID),
                    MobileService.SVC.GetCustomerCreditCardList, 25, 25, false, false, false);

                // With no stored card of that ID, the payment fields are left unchanged.
                if (puller.List.Any())
                {
                    // Only the first matching record is used, even if the query returns more than
                    // one.
                    customerCards = puller.List.First();
                    this.FocusedBusObj.Vals.CC_Description = customerCards.Vals.CC_Description;
                    this.FocusedBusObj.Vals.Credit_Card_Cardholder_Name = customerCards.Vals.Cardholder_Name;
                    this.FocusedBusObj.Vals.Credit_Card_Expiration_Date = customerCards.Vals.CC_Expiration_Date;
                    this.FocusedBusObj.Vals.Credit_Card_Number = customerCards.Vals.CC_Number_Masked;
                }
            }
            catch (Exception)
            {
            }
            // This runs outside the try block, so the UI refreshes whether the lookup succeeded,
            // found nothing or threw.
            this.UpdateUI();
        }

        /// <summary>
        /// defines the lists that will be used to populate the edit list.
        /// </summary>
        public override void DefineEditGroups()
        {
            // Amount appears in every payment-method group, while Processor_ID appears only in
            // this group and the secured card group.
            AddEditGroup(CREDIT_CARD_HEADER_TAG, new string[] 
            {
                Payment.Cols.Credit_Card_ID.Name,
                Payment.Cols.Credit_Card_Number.Name,
                Payment.Cols.Credit_Card_Cardholder_Name.Name,
                Payment.Cols.Credit_Card_Expiration_Date.Name,
                Payment.Cols.CVV2.Name,
                Payment.Cols.Amount.Name,
                Payment.Cols.Processor_ID.Name,
            });

            // Secured card payments expose no card detail fields, only the amount and the
            // processor.
            AddEditGroup(SECURED_CARD_HEADER_TAG, new string[]
            {
                Payment.Cols.Amount.Name,
                Payment.Cols.Processor_ID.Name,
            });

            AddEditGroup(MANUAL_CREDIT_CARD_HEADER_TAG, new string[] 
            {
                Payment.Cols.Credit_Card_Number.Name,
                Payment.Cols.Card_Name.Name,
                Payment.Cols.Credit_Card_Expiration_Date.Name,
                Payment.Cols.Amount.Name,
                Payment.Cols.Transaction_Date.Name,
            });

            // Check_Book_ID listed here can still be removed later by GetDefs for check payments
            // on orders.
            AddEditGroup(CHECK_HEADER_TAG, new string[] 
            {
                Payment.Cols.Amount.Name,
                Payment.Cols.Check_Number.Name,
                Payment.Cols.Check_Book_ID.Name,
            });

            AddEditGroup(CASH_HEADER_TAG, new string[] 
            {
                Payment.Cols.Amount.Name,
            });

            // Bill_To_Country has no case in BuildCellDefinition and falls through to BuildDef,
            // while Bill_To_Country_Code gets an Email keyboard.
            AddEditGroup(BILL_TO_TAG, new string[]
            { 
                Payment.Cols.Bill_To_Contact.Name,
                Payment.Cols.Bill_To_Address_1.Name,
                Payment.Cols.Bill_To_Address_2.Name,
                Payment.Cols.Bill_To_Address_3.Name,
                Payment.Cols.Bill_To_City.Name,
                Payment.Cols.Bill_To_State.Name,
                Payment.Cols.Bill_To_Zip.Name,
                Payment.Cols.Bill_To_Country.Name,
                Payment.Cols.Bill_To_Country_Code.Name,
                Payment.Cols.Bill_To_Email.Name,
                Payment.Cols.Bill_To_Phone.Name,
                Payment.Cols.Bill_To_Fax.Name,
            });

            AddEditGroup(SHIP_TO_TAG, new string[]
            { 
                Payment.Cols.Ship_To_Contact.Name,
                Payment.Cols.Ship_To_Address_1.Name,
                Payment.Cols.Ship_To_Address_2.Name,
                Payment.Cols.Ship_To_Address_3.Name,
                Payment.Cols.Ship_To_City.Name,
                Payment.Cols.Ship_To_State.Name,
                Payment.Cols.Ship_To_Zip.Name,
                Payment.Cols.Ship_To_Country.Name,
                Payment.Cols.Ship_To_Country_Code.Name,
                Payment.Cols.Ship_To_Email.Name,
                Payment.Cols.Ship_To_Phone.Name,
                Payment.Cols.Ship_To_Fax.Name,
            });

            AddEditGroup(PAYFABRIC, new string[]
            {
                Payment.Cols.Credit_Card_Number.Name,
                Payment.Cols.CVV2.Name,
                Payment.Cols.Card_Name.Name,
                Payment.Cols.Credit_Card_Expiration_Date.Name,
                Payment.Cols.Amount.Name,
            });

            // In this group, card number, expiration date and amount become read-only when
            // EditListType matches this tag, but Card_Name remains an editable selection.
            AddEditGroup(REATTEMPT_SAVE_TO_GP_TAG, new string[]
            {
                Payment.Cols.Credit_Card_Number.Name,
                Payment.Cols.Card_Name.Name,
                Payment.Cols.Credit_Card_Expiration_Date.Name,
                Payment.Cols.Amount.Name,
            });
        }

        /// <summary>
        /// All twelve ship-to fields are overwritten, even when the bill-to value is empty. No UI
        /// refresh happens here, so the caller must update the display afterward.
        /// </summary>
        public void CopyBillToToShipTo()
        {
            this.FocusedBusObj.Vals.Ship_To_Contact = this.FocusedBusObj.Vals.Bill_To_Contact;
            this.FocusedBusObj.Vals.Ship_To_Address_1 = this.FocusedBusObj.Vals.Bill_To_Address_1;
            this.FocusedBusObj.Vals.Ship_To_Address_2 = this.FocusedBusObj.Vals.Bill_To_Address_2;
            this.FocusedBusObj.Vals.Ship_To_Address_3 = this.FocusedBusObj.Vals.Bill_To_Address_3;
            this.FocusedBusObj.Vals.Ship_To_City = this.FocusedBusObj.Vals.Bill_To_City;
            this.FocusedBusObj.Vals.Ship_To_State = this.FocusedBusObj.Vals.Bill_To_State;
            this.FocusedBusObj.Vals.Ship_To_Zip = this.FocusedBusObj.Vals.Bill_To_Zip;
            this.FocusedBusObj.Vals.Ship_To_Country = this.FocusedBusObj.Vals.Bill_To_Country;
            this.FocusedBusObj.Vals.Ship_To_Country_Code = this.FocusedBusObj.Vals.Bill_To_Country_Code;
            this.FocusedBusObj.Vals.Ship_To_Email = this.FocusedBusObj.Vals.Bill_To_Email;
            this.FocusedBusObj.Vals.Ship_To_Phone = this.FocusedBusObj.Vals.Bill_To_Phone;
            this.FocusedBusObj.Vals.Ship_To_Fax = this.FocusedBusObj.Vals.Bill_To_Fax;
        }
    }
}
