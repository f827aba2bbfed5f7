/*
 * Builds a CreditCardAdvantage record from a PayFabric transaction and the sales document it
 * belongs to. CreateCreditCardAdvantage copies the card holder, bill-to, ship-to, gateway response
 * and key from the transaction, and takes the document number, document type and tax, freight and
 * misc amounts from the sales document. It fills fixed values for sequence, source, batch source
 * and status. Two private helpers read the gateway's type string: one turns it into the numeric
 * transaction type, which also sets Is_Void, and the other decides whether a capture amount is
 * recorded.
 */
using MiveNia.Accessories;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Module.NodusPayFabric.PayFabric;
using System;

namespace MiveNia.Mobile.PresenterLogic.Misc.PayFabric
{
    public class PayFabricCCAUtils
    {
        /// <summary>
        /// tran.Card, its CardHolder and Billto, tran.TrxResponse, tran.Shipto and tran.Type are
        /// dereferenced without checks, so each must be non-null. Every call gets a fresh uppercase
        /// Instance_GUID. A blank or whitespace gateway batch number falls back to "MIVENIA_AUTHS".
        /// </summary>
        public static CreditCardAdvantage CreateCreditCardAdvantage(PayFabricTrans tran, SalesDocument sd)
        {
            var cca = new CreditCardAdvantage
            {
                Vals =
                {
                    Instance_GUID = Guid.NewGuid().ToString().ToUpper(),
                    Engine_GUID = tran.MSO_EngineGUID,

                    Sales_Doc_Num = sd.Vals.Sales_Doc_Num,
                    Seq_Number = (int) CCA_SEQ_NUMBERS.SEQUENCE_NUM_1,

                    // One of the most important properties to keep track of the type of transaction. Will need this to link new doc to old doc (for v/c/)
                    Doc_Type = (short) sd.EnumDocType,
                    Source_Of_Document = (short) CCA_SOURCE_OF_DOCUMENT.MSO,

                    Batch_Number = !string.IsNullOrWhiteSpace(tran.BatchNumber) ? tran.BatchNumber : "MIVENIA_AUTHS",
                    Batch_Source = "Sales Entry"
                }
            };

            // Card Info
            var transType = GetIntTransactionType(tran.Type);
            cca.Vals.Transaction_Type = transType;
            cca.Vals.Customer_Num = tran.Customer;
            cca.Vals.First_Name = tran.Card.CardHolder.FirstName;
            cca.Vals.Middle_Name = tran.Card.CardHolder.MiddleName;
            cca.Vals.Last_Name = tran.Card.CardHolder.LastName;
            cca.Vals.Card_Expiration_Date = tran.Card.ExpDate;
            cca.Vals.Card_Name = PayFabricUtils.GetCardNameFromCardType(tran.Card.CardName);
            cca.Vals.Card_Number_PABP = tran.Card.Account;
            cca.Vals.Is_Card_Valid = true;


            // Amounts
            Decimal amt;
            // The gateway's amount is read invariantly. An amount that cannot be parsed leaves
            // Credit_Card_Amount at 0, while Auth_Amount keeps the raw text.
            Decimal.TryParse(tran.Amount, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out amt);
            cca.Vals.Credit_Card_Amount = amt;
            cca.Vals.Auth_Amount = tran.Amount;
            cca.Vals.Capture_Amount = GetCaptureAmount(tran);

            // Billto
            cca.Vals.Bill_To_Addr_Code = tran.Card.GPAddressCode;
            cca.Vals.Bill_To_Address_1 = tran.Card.Billto.Line1;
            cca.Vals.Bill_To_Address_2 = tran.Card.Billto.Line2;
            cca.Vals.Bill_To_Address_3 = tran.Card.Billto.Line3;
            cca.Vals.Bill_To_City = tran.Card.Billto.City;
            cca.Vals.Bill_To_State = tran.Card.Billto.State;
            cca.Vals.Bill_To_Zip = tran.Card.Billto.Zip;
            cca.Vals.Bill_To_Email = tran.Card.Billto.Email;
            cca.Vals.Bill_To_Phone = tran.Card.Billto.Phone;
            // These three sales-document amounts are stored as text with their default ToString
            // form, unlike Credit_Card_Amount.
            cca.Vals.Tax_Amount = sd.Vals.Tax.ToString();
            cca.Vals.Freight_Amount = sd.Vals.Freight.ToString();
            cca.Vals.Misc_Amount = sd.Vals.Misc_Amt.ToString();

            // Response
            cca.Vals.Response_Auth_Code = tran.TrxResponse.AuthCode;
            cca.Vals.Response_Origination_ID = tran.TrxResponse.OriginationID;
            cca.Vals.Response_AVS_Address = tran.TrxResponse.AVSAddressResponse;
            cca.Vals.Response_AVS_Zip = tran.TrxResponse.AVSZipResponse;
            cca.Vals.Response_CVV2 = tran.TrxResponse.CVV2Response;
            cca.Vals.Response_Code = tran.TrxResponse.ResultCode;
            cca.Vals.Response_Message = tran.TrxResponse.Message;

            // Misc
            cca.Vals.Transaction_Status = (byte)CCA_TRANSACTION_STATUS.NOT_TRANSMITTED;
            // The user name is cut to its first 15 characters, so a 20-character name keeps
            // characters 1 to 15 and a 12-character name is kept whole.
            cca.Vals.User_ID = Misc.Utils.CachedUserName.Length <= 15 ? Misc.Utils.CachedUserName : Misc.Utils.CachedUserName.Substring(0, 15);
            cca.Vals.User_Date = DateTime.Today;
            cca.Vals.Last_Transmit_Date = DateTime.Today;

            // Misc Data
            cca.Vals.Driver_License = tran.Card.CardHolder.DriverLicense;
            // Check_Number receives the same account value as Card_Number_PABP.
            cca.Vals.Check_Number = tran.Card.Account;
            cca.Vals.Aba = tran.Card.Aba;
            cca.Vals.Account_Type = tran.Card.AccountType;

            // Is_Void is true only when GetIntTransactionType returned 5.
            cca.Vals.Is_Void = transType == 5;

            cca.Vals.SSN = tran.Card.CardHolder.SSN;


            // Shipto
            cca.Vals.Ship_To_Address_1 = tran.Shipto.Line1;
            cca.Vals.Ship_To_Address_2 = tran.Shipto.Line2;
            cca.Vals.Ship_To_Address_3 = tran.Shipto.Line3;
            cca.Vals.Ship_To_City = tran.Shipto.City;
            cca.Vals.Ship_To_State = tran.Shipto.State;
            cca.Vals.Ship_To_Zip = tran.Shipto.Zip;
            cca.Vals.Ship_To_Country = tran.Shipto.Country;
            cca.Vals.Ship_To_FN = tran.Shipto.Customer;
            cca.Vals.Ship_To_Phone = tran.Shipto.Phone;
            cca.Vals.Ship_To_Email = tran.Shipto.Email;

            // PayFabric
            cca.Vals.PF_Transaction_Key = tran.Key;
            return cca;
        }

        /// <summary>
        /// Matching is case-insensitive through ToUpper, so "Sale" and "SALE" both give PAYMENT.
        /// BOOK and SHIP share CAPTURE. Any unlisted string returns 0, and a null type throws.
        /// </summary>
        private static int GetIntTransactionType(string pfTransactionType)
        {
            var tt = 0;
            switch (pfTransactionType.ToUpper())
            {
                case "SALE":
                    tt = (int)CCA_TRANSACTION_TYPE.PAYMENT;
                    break;
                case "FORCE":
                    tt = (int)CCA_TRANSACTION_TYPE.FORCED_TICKET;
                    break;
                case "VOID":
                    tt = (int)CCA_TRANSACTION_TYPE.VOID;
                    break;
                case "CREDIT":
                    tt = (int)CCA_TRANSACTION_TYPE.RETURN;
                    break;
                case "BOOK":
                case "SHIP":
                    tt = (int)CCA_TRANSACTION_TYPE.CAPTURE;
                    break;
            }
            return tt;
        }

        /// <summary>
        /// Book and VOID, in any case, record an empty capture amount; every other type copies the
        /// raw amount text, so "Ship" with "12.50" gives "12.50" while "Book" with "12.50" gives
        /// "".
        /// </summary>
        private static string GetCaptureAmount(PayFabricTrans tran)
        {
            return tran.Type.Equals("Book", StringComparison.OrdinalIgnoreCase) || tran.Type.Equals("VOID", StringComparison.OrdinalIgnoreCase) ? string.Empty : tran.Amount;
        }
    }
}
