/*
 * Holds the payment logic behind the mobile sales document screens: it maps the string tags stored
 * on payment records to Transaction_Types, works out which follow-up transactions and payment
 * options the security permissions allow, and prepares, voids or locally records payments.
 * InitializePayment picks one of four paths and wraps the outcome in an OperationResult: a manual
 * payment rebuilt from an errored PayFabric transaction, a PayFabric card or device setup, a
 * payment initialized by the server when online, or a locally filled payment when offline in demo
 * mode. A successful void lowers the document's AmountReceived. ProcessDemoPayment saves a payment
 * record locally and uses the tag and card-type helpers to fill it. Callers reach the shared
 * object through Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MiveNia.Core;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using System.Text.RegularExpressions;
using MiveNia.Module.NodusPayFabric.PayFabric;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public partial class PaymentHelper
    {
        public delegate String ProcessSecuredTransactionDelegate(PaymentSearch payment, SalesDocument doc);

        /// <summary>
        /// Backing field for Instance; it is filled on the first read and then handed out on every
        /// later read.
        /// </summary>
        private static PaymentHelper _instance;

        #region Constants
        /// <summary>
        /// These tags are the Transaction_Type strings kept on PaymentSearch records. The switch
        /// statements below compare them exactly, while the Is* methods ignore case.
        /// </summary>
        public const String AUTHORIZATION_TAG = "AUTHORIZATION";
        public const String CAPTURE_TAG = "CAPTURE";
        public const String CHARGE_TAG = "CHARGE";
        public const String VOID_TAG = "VOID";
        public const String CHECK_TAG = "CHECK";
        public const String CREDIT_TAG = "CREDIT";
        public const String CC_PAYMENT_TAG = "CC PAYMENT";
        public const String CC_DEPOSIT_TAG = "CC DEPOSIT";
        public const String CASH_DEPOSIT_TAG = "CASH DEPOSIT";
        public const String CASH_PAYMENT_TAG = "CASH PAYMENT";
        public const String CHECK_DEPOSIT_TAG = "CHECK DEPOSIT";
        public const String CHECK_PAYMENT_TAG = "CHECK PAYMENT";
        public const String AEXPRESS_TAG = "AEXPRESS";
        public const String DINERS_TAG = "DINERS";
        public const String DISCOVERS_TAG = "DISCOVERS";
        public const String JSB_TAG = "JSB";
        public const String MASTER_TAG = "MASTER";
        public const String VISA_TAG = "VISA";
        public const String INVALID_TAG = "Invalid";
        /// <summary>
        /// The trailing space is part of the value, so a tag of "MANUAL CHARGE" without it matches
        /// none of the checks that use this constant.
        /// </summary>
        public const String MANUAL_CHARGE_TAG = "MANUAL CHARGE ";
        public const String PF_DEPOSIT_TAG = "PF DEPOSIT";
        public const String PF_PAYMENT_TAG = "PF PAYMENT";
        /// <summary>
        /// The "(!)" variants are the only tags that IsErroredPayFabricTransaction accepts and the
        /// only ones offered a Manual follow-up.
        /// </summary>
        public const String PF_DEPOSIT_NOT_IN_GP_TAG = "PF DEPOSIT (!)";
        public const String PF_PAYMENT_NOT_IN_GP_TAG = "PF PAYMENT (!)";
        #endregion

        #region Tag to Transaction Type mapping
        /// <summary>
        /// Matches case-sensitively and covers only the five card action tags. Method-style tags
        /// such as CC_PAYMENT_TAG, and any other text, give Transaction_Types.None. A null tag also
        /// falls to the default case.
        /// </summary>
        public Transaction_Types GetTransactionType(String paymentTag)
        {
            switch (paymentTag)
            {
                case AUTHORIZATION_TAG:
                    return Transaction_Types.Authorization;
                case CAPTURE_TAG:
                    return Transaction_Types.Capture;
                case CHARGE_TAG:
                    return Transaction_Types.Charge;
                case VOID_TAG:
                    return Transaction_Types.Void;
                case CREDIT_TAG:
                    return Transaction_Types.Credit;
                default:
                    return Transaction_Types.None;
            }
        }
        #endregion

        #region PaymentProcessingResult VoidTransaction(PaymentSearch paymentSearch, SalesDocument doc)

        /// <summary>
        /// Runs the blocking VoidTransaction on a task from the default scheduler so the caller can
        /// await it. Errors still arrive as an unsuccessful result, because VoidTransaction catches
        /// them itself.
        /// </summary>
        public async Task<PaymentProcessingResult> VoidTransactionAsync(PaymentSearch paymentSearch, SalesDocument doc)
        {
            return await Task.Factory.StartNew(() => this.VoidTransaction(paymentSearch, doc));
        }

        public PaymentProcessingResult VoidTransaction(PaymentSearch paymentSearch, SalesDocument doc)
        {
            try
            {
                PaymentProcessingResult result = null;
                // In demo mode no server is contacted. The stored record is retagged as VOID and
                // saved, and success is reported.
                if (App.IsDemo)
                {
                    paymentSearch.Vals.Transaction_Type = VOID_TAG;
                    paymentSearch.Save();

                    result = new PaymentProcessingResult {Successful = true, Message = ResourceMessages.SuccessfullyVoidedPayment};
                }
                else
                {
                    // The server first builds a serialized void payment from the document and the
                    // existing record, then processes it against the same serialized document.
                    String paymentSerialized = MobileService.SVC.InitializePayment(doc.Serialize(), paymentSearch.Serialize(), 1, true, (Int32)Transaction_Types.Void, true, 0, true);
                    result = MobileService.SVC.ProcessPayment(paymentSerialized, doc.Serialize());
                }

                //let's decrement the on account amount off of the sales doc
                if (result != null && result.Successful)
                {
                    // Runs only after a successful void. For example, AmountReceived 100 with a
                    // voided Amount of 40 leaves 60. The caller owns doc, and the change is made
                    // in memory only.
                    doc.AmountReceived = doc.AmountReceived - paymentSearch.Vals.Amount;
                }

                // This can be null if ProcessPayment returned null. In that case AmountReceived is
                // left untouched.
                return result;
            }
            catch (Exception ex)
            {
                // Any exception, including one from serialization or Save, becomes a failed result
                // that carries the exception's message instead of being thrown.
                return new PaymentProcessingResult { Successful = false, Message = ex.Message };
            }
        }

        #endregion

        /// <summary>
        /// Created on the first read and reused afterwards. The class has no state apart from this
        /// field, so every caller shares the same behaviour.
        /// </summary>
        public static PaymentHelper Instance
        {
            get
            {
                if (_instance == null) {
                    _instance = new PaymentHelper();
                }

                return _instance;
            }
        }

        /// <summary>
        /// With PayFabric disabled this always returns an empty list. Otherwise the candidates for
        /// the current tag are intersected with what the document type allows, in candidate order.
        /// For example, "PF DEPOSIT (!)" on an Order with the listed defaults gives {Void, Credit,
        /// Manual} ∩ {Authorization, Charge, Manual} = {Manual}. Tags not handled by the switch
        /// give an empty list.
        /// </summary>
        public List<Transaction_Types> GetTransactionTypesForPaymentsList(String currTransactionType, String docType, DateTime transactionTime)
        {
            var transactionTypes = new List<Transaction_Types>();

            if (!PayFabricUtils.IsPayFabricEnabled) {
                return transactionTypes;
            }

            switch (currTransactionType)
            {
                case AUTHORIZATION_TAG:
                    transactionTypes.Add(Transaction_Types.Capture);
                    transactionTypes.Add(Transaction_Types.Void);
                    break;
                case PF_DEPOSIT_TAG:
                case PF_PAYMENT_TAG:
                case CC_DEPOSIT_TAG:
                case CC_PAYMENT_TAG:
                    transactionTypes.Add(Transaction_Types.Void);
                    transactionTypes.Add(Transaction_Types.Credit);
                    break;
                case PF_DEPOSIT_NOT_IN_GP_TAG:
                case PF_PAYMENT_NOT_IN_GP_TAG:
                    transactionTypes.Add(Transaction_Types.Void);
                    transactionTypes.Add(Transaction_Types.Credit);
                    transactionTypes.Add(Transaction_Types.Manual);
                    break;
            }

            // docType goes to GetAvailTransactionTypesForDocType unlocalized, so it must already
            // equal ResourceStrings.Order or Invoice, ignoring case, or the result is empty.
            return transactionTypes.Intersect(GetAvailTransactionTypesForDocType(docType)).ToList();
        }

        #region Transaction Helper Methods

        /// <summary>
        /// Ignores case. A null tag throws NullReferenceException, because Equals is called on it;
        /// the same holds for the other Is* checks.
        /// </summary>
        public bool IsCheckTransaction(String paymentTag)
        {
            return paymentTag.Equals(PaymentHelper.CHECK_PAYMENT_TAG, StringComparison.InvariantCultureIgnoreCase) ||
                   paymentTag.Equals(PaymentHelper.CHECK_DEPOSIT_TAG, StringComparison.InvariantCultureIgnoreCase);
        }

        public bool IsCashTransaction(String paymentTag)
        {
            return paymentTag.Equals(PaymentHelper.CASH_PAYMENT_TAG, StringComparison.InvariantCultureIgnoreCase) ||
                   paymentTag.Equals(PaymentHelper.CASH_DEPOSIT_TAG, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Recognizes the five card action tags, the card and PayFabric method tags, and manual
        /// charge, 12 tags in all. Cash and check tags return false.
        /// </summary>
        public bool IsCreditCardTrasaction(String paymentTag)
        {
            return paymentTag.Equals(PaymentHelper.AUTHORIZATION_TAG, StringComparison.InvariantCultureIgnoreCase) ||
                   paymentTag.Equals(PaymentHelper.CAPTURE_TAG, StringComparison.InvariantCultureIgnoreCase) ||
                   paymentTag.Equals(PaymentHelper.CHARGE_TAG, StringComparison.InvariantCultureIgnoreCase) ||
                   paymentTag.Equals(PaymentHelper.VOID_TAG, StringComparison.InvariantCultureIgnoreCase) ||
                   paymentTag.Equals(PaymentHelper.CREDIT_TAG, StringComparison.InvariantCultureIgnoreCase) ||
                   paymentTag.Equals(PaymentHelper.CC_PAYMENT_TAG, StringComparison.InvariantCultureIgnoreCase) ||
                   paymentTag.Equals(PaymentHelper.CC_DEPOSIT_TAG, StringComparison.InvariantCultureIgnoreCase) ||
                   paymentTag.Equals(PaymentHelper.MANUAL_CHARGE_TAG, StringComparison.InvariantCultureIgnoreCase) ||
                   paymentTag.Equals(PaymentHelper.PF_DEPOSIT_TAG, StringComparison.InvariantCultureIgnoreCase) ||
                   paymentTag.Equals(PaymentHelper.PF_PAYMENT_TAG, StringComparison.InvariantCultureIgnoreCase) ||
                   paymentTag.Equals(PaymentHelper.PF_DEPOSIT_NOT_IN_GP_TAG, StringComparison.InvariantCultureIgnoreCase) ||
                   paymentTag.Equals(PaymentHelper.PF_PAYMENT_NOT_IN_GP_TAG, StringComparison.InvariantCultureIgnoreCase);
        }
        #endregion

        /// <summary>
        /// Picks out only the two "(!)" PayFabric tags, ignoring case.
        /// </summary>
        public bool IsErroredPayFabricTransaction(String paymentTag)
        {
            return paymentTag.Equals(PaymentHelper.PF_DEPOSIT_NOT_IN_GP_TAG, StringComparison.InvariantCultureIgnoreCase) ||
                   paymentTag.Equals(PaymentHelper.PF_PAYMENT_NOT_IN_GP_TAG, StringComparison.InvariantCultureIgnoreCase);
        }
        #region Demo Things

        /// <summary>
        /// Calls CalcOnAccount before any branch, so the PayFabric path reads an up-to-date
        /// On_Account. Branch order matters: PayFabric returns its own result directly, online mode
        /// asks the server, and offline demo fills the payment locally. When offline and not in
        /// demo mode, an empty Payment is returned as a success. Every exception, including those
        /// thrown by the manual lookup, becomes a failure result.
        /// </summary>
        public OperationResult<Payment> InitializePayment(SalesDocument sd, PaymentSearch existingTransaction, Payment_Methods paymentMethod, Transaction_Types transactionType, Payment_Types paymentType, bool didSwipe = false)
        {
            try {
            var payment = new Payment();
            sd.CalcOnAccount();

            // A manual transaction made from an existing (errored PayFabric) transaction is
            // checked before the payment method, so it applies even when the method is PayFabric.
            // A new manual card entry has no existing transaction and goes on below.
            if (transactionType.Equals(Transaction_Types.Manual) && existingTransaction != null) {
                payment = InitializeManualTransactionFromPayFabricTransaction(sd, existingTransaction, paymentMethod, transactionType, paymentType);
            } else {

                if (paymentMethod.Equals(Payment_Methods.Nodus_PayFabric)) {
                    return InitializePayFabricTransaction(sd, transactionType, paymentType, didSwipe);
                } else if (!App.IsOffline) {
                    // A null existingTransaction is sent as null, which marks the payment as new.
                    // The enums travel as their Int32 values.
                    var paymentSerialized = MobileService.SVC.InitializePayment(sd.Serialize(),
                        existingTransaction == null ? null : existingTransaction.Serialize(), (Int32) paymentMethod, true,
                        (Int32) transactionType, true, (Int32) paymentType, true);

                    payment.Deserialize(paymentSerialized);
                } else if (App.IsDemo) {
                    InitDemoPayment(sd, payment, existingTransaction, paymentMethod, transactionType, paymentType);
                }
            }

            return OperationResult<Payment>.GetSuccessResult(payment);
            } catch (Exception ex) {
                return OperationResult<Payment>.GetResultForException(ex);
            }
        }

        /// <summary>
        /// Sets the method, type and transaction type first, because
        /// InitDemoPaymentForNewTransaction branches on them. The customer number is set last,
        /// after the branch helpers have run.
        /// </summary>
        private void InitDemoPayment(SalesDocument sd, Payment payment, PaymentSearch existingTransaction, Payment_Methods paymentMethod, Transaction_Types transactionType, Payment_Types paymentType)
        {
            payment.Vals.Payment_Method = paymentMethod;
            payment.Vals.Payment_Type = paymentType;
            payment.Vals.Transaction_Type = transactionType;

            if (existingTransaction != null)
            {
                InitDemoPaymentForExistingTransaction(payment, existingTransaction);
            }
            else
            {
                InitDemoPaymentForNewTransaction(sd, payment);
            }

            payment.Vals.Customer_Num = sd.Vals.Customer_Num;
        }

        /// <summary>
        /// Only credit card payments get card and processor details. Cash and check payments skip
        /// straight to copying from the document.
        /// </summary>
        private void InitDemoPaymentForNewTransaction(SalesDocument sd, Payment payment)
        {
            if (payment.Vals.Payment_Method == Payment_Methods.Credit_Card)
            {
                if (payment.Vals.Transaction_Type != Transaction_Types.Manual)
                {
                    var selectedCC = new CustomerCreditCard();
                    // Looks for the customer's card marked IsDefault. IsNew after Load means no
                    // row was found.
                    selectedCC.Load(new SqlWhere(CustomerCreditCard.Cols.Customer_Num, "=", sd.Vals.Customer_Num)
                        .And(CustomerCreditCard.Cols.IsDefault, "=", true));

                    if (!selectedCC.IsNew)
                    {
                        payment.Vals.Credit_Card_ID = selectedCC.Vals.CC_ID;
                        payment.Vals.Credit_Card_Cardholder_Name = selectedCC.Vals.Cardholder_Name;
                        payment.Vals.Credit_Card_Number = selectedCC.Vals.CC_Number_Masked;
                        payment.Vals.Credit_Card_Expiration_Date = selectedCC.Vals.CC_Expiration_Date;
                        payment.Vals.CC_Description = selectedCC.Vals.CC_Description;
                    }
                    else
                    {
                        // With no default card, -1 stands as the card id, the cardholder falls
                        // back to the document's bill-to contact, and the expiration date is set
                        // to now.
                        payment.Vals.Credit_Card_ID = -1;
                        payment.Vals.Credit_Card_Cardholder_Name = sd.Vals.Bill_To_Contact;
                        payment.Vals.Credit_Card_Expiration_Date = DateTime.Now;
                    }

                    var proc = new CreditCardProcessor();
                    // A missing default processor gives id 0 and an empty processor name rather
                    // than failing.
                    proc.Load(new SqlWhere(CreditCardProcessor.Cols.IsDefault, "=", true));

                    payment.Vals.Processor_ID = proc.IsNew
                        ? 0
                        : proc.Vals.CC_Processor_ID;

                    payment.Vals.CC_Processor_Name = proc.IsNew
                        ? String.Empty
                        : proc.Vals.CC_Processor_Name;
                }
                else
                {
                    // A manual entry gets no stored card or processor, only current dates for the
                    // user to edit.
                    payment.Vals.Credit_Card_Expiration_Date = DateTime.Now;
                    payment.Vals.Transaction_Date = DateTime.Now;
                }
            }
            // Amount is assigned after CopyFrom, so the document Total is what ends up as the
            // amount. The PayFabric path uses On_Account instead.
            payment.CopyFrom(sd);

            payment.Vals.Amount = sd.Vals.Total;
        }

        private void InitDemoPaymentForExistingTransaction(Payment payment,
            PaymentSearch existingPayment)
        {
        }

        /// <summary>
        /// Each of these properties queries PermissionsController on every read with its own key
        /// and the listed default values. The lists are therefore rebuilt each time and can change
        /// between reads.
        /// </summary>
        public List<Payment_Types> AvailablePaymentTypesOnOrders { get {
            return PermissionsController.GetSecurityPermissionArray<Payment_Types>("Available_Payment_Types_On_Orders",
                new []{Payment_Types.Payment, Payment_Types.Deposit}).ToList();
        }}
        public List<Payment_Methods> AvailablePaymentMethodsOnOrders { get {
            return PermissionsController.GetSecurityPermissionArray<Payment_Methods>("Available_Payment_Methods_On_Orders",
                new []{Payment_Methods.Credit_Card, Payment_Methods.Check, Payment_Methods.Cash}).ToList();
        }}
        public List<Payment_Methods> AvailablePaymentMethodsOnInvoices { get {
            return PermissionsController.GetSecurityPermissionArray<Payment_Methods>("Available_Payment_Methods_On_Invoices",
                new []{Payment_Methods.Credit_Card, Payment_Methods.Check, Payment_Methods.Cash}).ToList();
        }}
        public List<Transaction_Types> AvailableTransactionTypesOnOrders { get {
            return PermissionsController.GetSecurityPermissionArray<Transaction_Types>("Available_Transaction_Types_On_Orders",
                new []{Transaction_Types.Authorization, Transaction_Types.Charge, Transaction_Types.Manual}).ToList();
        }}
        public List<Transaction_Types> AvailableTransactionTypesOnInvoices { get {
            return PermissionsController.GetSecurityPermissionArray<Transaction_Types>("Available_Transaction_Types_On_Invoices",
                new []{Transaction_Types.Charge, Transaction_Types.Manual}).ToList();
        }}
        public Boolean CanEditBillTo { get {
            return PermissionsController.GetSecurityPermission<Boolean>("Can_Edit_Bill_To_On_Transactions", true);
        } }

        /// <summary>
        /// The doc type is localized first, then compared to the localized Order and Invoice names,
        /// ignoring case. A match returns true when the matching method list is non-empty. Any
        /// other doc type returns false.
        /// </summary>
        public Boolean CanEnterPaymentsForDocType(string docType)
        {
            docType = BusinessObjectUtils.GetLocalizedSalesDocType(docType);
            if (docType.Equals(ResourceStrings.Order, StringComparison.InvariantCultureIgnoreCase) &&
                AvailablePaymentMethodsOnOrders.Any() &&
                AvailablePaymentMethodsOnOrders.Any())
            {
                return true;
            }

            if (docType.Equals(ResourceStrings.Invoice, StringComparison.InvariantCultureIgnoreCase) &&
                AvailablePaymentMethodsOnInvoices.Any())
            {
                return true;
            }

            return false;
        }

        
        #region Misc Methods

        /// <summary>
        /// Built once on first use with thread-safe initialization. It holds only Manual, the one
        /// transaction type allowed without PayFabric.
        /// </summary>
        private static Lazy<List<Transaction_Types>> NonCCTransactionTypes = new Lazy<List<Transaction_Types>>(() =>
        {
            return new List<Transaction_Types>
            {
                Transaction_Types.Manual
            };
        }, true);

        /// <summary>
        /// Unlike CanEnterPaymentsForDocType, this does not localize docType. A null docType
        /// throws, and any name other than Order or Invoice yields an empty list. For example, an
        /// Invoice with PayFabric disabled gives {Charge, Manual} ∩ {Manual} = {Manual}.
        /// </summary>
        public List<Transaction_Types> GetAvailTransactionTypesForDocType(String docType)
        {
            List<Transaction_Types> transactions;

            if (docType.Equals(ResourceStrings.Order, StringComparison.InvariantCultureIgnoreCase))
            {
                transactions = this.AvailableTransactionTypesOnOrders;
            }
            else if (docType.Equals(ResourceStrings.Invoice, StringComparison.InvariantCultureIgnoreCase))
            {
                transactions = this.AvailableTransactionTypesOnInvoices;
            }
            else
            {
                transactions = new List<Transaction_Types>();
            }

            if (!PayFabricUtils.IsPayFabricEnabled) {
                // Intersect builds a new list, so the cached NonCCTransactionTypes list itself is
                // never handed out or changed.
                transactions = transactions.Intersect(NonCCTransactionTypes.Value).ToList(); // This does not work in method group graph syntax
            }

            return transactions;
        }

        /// <summary>
        /// Works only on local data: it loads the document's stored payments to pick the next
        /// sequence number, then saves one new record. It returns success whenever it gets past
        /// Save. Exceptions from Load or Save propagate to the caller.
        /// </summary>
        public PaymentProcessingResult ProcessDemoPayment(Payment payment, SalesDocument sd)
        {
            // Seq_Num is one past the highest the document's stored payments hold (0 for the
            // first). PayerName is the cardholder only for Credit; every other payment, cash
            // included, gets CHECK_TAG.
            var stored = new PaymentSearch_List();
            // Filters on both document number and type. For example, stored Seq_Num values 0, 1
            // and 2 give 3.
            stored.Load(new SqlWhere(PaymentSearch.Cols.Sales_Doc_Num, "=", sd.Vals.Sales_Doc_Num)
                .And(PaymentSearch.Cols.Sales_Doc_Type, "=", sd.Vals.Sales_Doc_Type));
            new PaymentSearch
            {
                Vals =
                {
                    Sales_Doc_Num = sd.Vals.Sales_Doc_Num,
                    Sales_Doc_Type = sd.Vals.Sales_Doc_Type,
                    Seq_Num = stored.Select(p => p.Vals.Seq_Num).DefaultIfEmpty(-1).Max() + 1,
                    Transaction_Type = this.GetPaymentSearchTransactionType(payment),
                    Amount = payment.Vals.Amount,
                    Date = DateTime.Now,
                    Masked_Credit_Card_Number = payment.Vals.Credit_Card_Number,
                    Check_Number = payment.Vals.Check_Number,
                    PayerName = payment.Vals.Transaction_Type == Transaction_Types.Credit
                        ? payment.Vals.Credit_Card_Cardholder_Name
                        : CHECK_TAG,
                    CC_Type = this.GetCreditCardTypeFromNumber(payment.Vals.Credit_Card_Number)
                }
            }.Save();

            return new PaymentProcessingResult
            {
                Successful = true,
                Message = ResourceMessages.SuccessfullySavedPayment
            };
        }

        /// <summary>
        /// Cash and check payments map by payment type, and anything other than Deposit counts as a
        /// payment. Card payments map by transaction type. Any other method, or a card transaction
        /// type outside these six, returns an empty string.
        /// </summary>
        private String GetPaymentSearchTransactionType(Payment payment)
        {
            if (payment.Vals.Payment_Method == Payment_Methods.Cash)
            {
                if (payment.Vals.Payment_Type != Payment_Types.Deposit)
                    return PaymentHelper.CASH_PAYMENT_TAG;
                else
                    return PaymentHelper.CASH_DEPOSIT_TAG;
            }
            else if (payment.Vals.Payment_Method == Payment_Methods.Check)
            {
                if (payment.Vals.Payment_Type != Payment_Types.Deposit)
                    return PaymentHelper.CHECK_PAYMENT_TAG;
                else
                    return PaymentHelper.CHECK_DEPOSIT_TAG;
            }
            else if (payment.Vals.Payment_Method == Payment_Methods.Credit_Card)
            {
                if (payment.Vals.Transaction_Type == Transaction_Types.Authorization)
                    return PaymentHelper.AUTHORIZATION_TAG;
                else if (payment.Vals.Transaction_Type == Transaction_Types.Void)
                    return PaymentHelper.VOID_TAG;
                else if (payment.Vals.Transaction_Type == Transaction_Types.Credit)
                    return PaymentHelper.CREDIT_TAG;
                else if (payment.Vals.Transaction_Type == Transaction_Types.Charge)
                    return PaymentHelper.CHARGE_TAG;
                else if (payment.Vals.Transaction_Type == Transaction_Types.Capture)
                    return PaymentHelper.CAPTURE_TAG;
                else if (payment.Vals.Transaction_Type == Transaction_Types.Manual)
                    return PaymentHelper.MANUAL_CHARGE_TAG;
            }

            return String.Empty;
        }

        /// <summary>
        /// Tests the patterns in order and the first match wins. Each pattern is anchored and
        /// allows digits only, so spaces, dashes or mask characters make every test fail. For
        /// example, "5" then "3" followed by 14 digits gives MASTER_TAG. A null number makes
        /// Regex.IsMatch throw ArgumentNullException.
        /// </summary>
        public String GetCreditCardTypeFromNumber(String CreditCardNumber)
        {
            var VisaRegex = new Regex("^4[0-9]{12}(?:[0-9]{3})?$");   //VISA
            var MasterRegex = new Regex("^5[1-5][0-9]{14}$");     //Mastercard
            var AmexRegex = new Regex("^3[47][0-9]{13}$");    //Amex
            var DinersRegex = new Regex("^3(?:0[0-5]|[68][0-9])[0-9]{11}$");      //Diner's Club
            var DiscoverRegex = new Regex("^6(?:011|5[0-9]{2})[0-9]{12}$");   //Discover
            var JsbRegex = new Regex("^(?:2131|1800|35\\d{3})\\d{11}$");  //JCB

            if (VisaRegex.IsMatch(CreditCardNumber))
                return PaymentHelper.VISA_TAG;
            else if (MasterRegex.IsMatch(CreditCardNumber))
                return PaymentHelper.MASTER_TAG;
            else if (AmexRegex.IsMatch(CreditCardNumber))
                return PaymentHelper.AEXPRESS_TAG;
            else if (DinersRegex.IsMatch(CreditCardNumber))
                return PaymentHelper.DINERS_TAG;
            else if (DiscoverRegex.IsMatch(CreditCardNumber))
                return PaymentHelper.DISCOVERS_TAG;
            else if (JsbRegex.IsMatch(CreditCardNumber))
                return PaymentHelper.JSB_TAG;

            // When no pattern matches, including for empty or non-digit input, the result is
            // VISA_TAG.
            return PaymentHelper.VISA_TAG;
        }
        #endregion
        #endregion

        #region PayFabric
        /// <summary>
        /// There are three outcomes. In web view mode, a transaction key and a device are fetched,
        /// and the first failure is returned as-is. When a swipe did not happen, the customer's
        /// default card is loaded. After a swipe, no card is looked up. In both the web view and
        /// swiped cases card stays null, so IsNewCard is true. The amount is On_Account, which
        /// InitializePayment recalculates before calling here.
        /// </summary>
        public OperationResult<Payment> InitializePayFabricTransaction(SalesDocument sd, Transaction_Types transactionType, Payment_Types paymentType, bool didSwipe) {
            String transKey = null;
            CreditCardDevice device = null;
            Card card = null;

            if (PayFabricUtils.ShouldUseWebView) {
                //This happens when our backend redirects us to the new build card transaction page
                var transKeyResult = PayFabricUtils.GetTransactionKey(new PayFabricTrans(sd, sd.Vals.On_Account, transactionType));
                // The key is requested for the document's current On_Account amount and the
                // requested transaction type.
                if (transKeyResult.Succeeded)
                    transKey = transKeyResult.Result;
                else
                    return OperationResult<Payment>.FromOperationResult(transKeyResult);

                var deviceResult = PayFabricUtils.GetDevice();
                if (deviceResult.Succeeded)
                    device = deviceResult.Result;
                else
                    return OperationResult<Payment>.FromOperationResult(deviceResult);
            }
            else if (!didSwipe) {
                //This happens when swipe fails in some manner and our backend redirects us to the full page card screen
                card = PayFabricUtils.GetCustomerDefaultCard(sd.Vals.Customer_Num);
            }

            return OperationResult<Payment>.GetSuccessResult(new Payment {
                Vals = {
                    Credit_Card_Number = card?.Account,
                    Card_Name = card?.CardName,
                    Credit_Card_Cardholder_Name = PayFabricUtils.ExtractCardholderName(card),
                    Credit_Card_Expiration_Date = PayFabricUtils.ExtractExpDate(card),
                    Auth_Code = RESTToken.Create(),
                    Amount = sd.Vals.On_Account,
                    Customer_Num = sd.Vals.Customer_Num,
                    Payment_Method = Payment_Methods.Nodus_PayFabric,
                    Payment_Type = paymentType,
                    Transaction_Type = transactionType
                },
                IsNewCard = card == null,
                PayFabricCardId = card?.ID,
                PayFabricKey = transKey,
                Device = device
            });
        }

        /// <summary>
        /// Rebuilds a payment from the PayFabric transaction recorded for the same document number,
        /// type and sequence number as existingTransaction. If no record is found, or PayFabric
        /// returns no successful transaction or card for it, an exception is thrown.
        /// InitializePayment turns that exception into a failed result.
        /// </summary>
        public Payment InitializeManualTransactionFromPayFabricTransaction(
            SalesDocument sd, PaymentSearch existingTransaction, Payment_Methods paymentMethod,
            Transaction_Types transactionType, Payment_Types paymentType)
        {
            PayFabricTransaction transaction = null;
            var listResponse =
                Utils.SetupDataPuller<PayFabricTransaction, PayFabricTransaction_List>(
                    new SqlWhere(PayFabricTransaction.Cols.Sales_Doc_Num, "=",
                            existingTransaction.Vals.Sales_Doc_Num)
                        .And(PayFabricTransaction.Cols.Sales_Doc_Type, "=",
                            existingTransaction.Vals.Sales_Doc_Type)
                        .And(PayFabricTransaction.Cols.Seq_Number, "=", existingTransaction.Vals.Seq_Num)
                        .Serialize(), MobileService.SVC.GetPayFabricTransactionList);

            if (listResponse.List.Any()) {
                // If several records share the key, only the first one returned is used.
                transaction = listResponse.GetAt(0);
            } else {
                throw new Exception(ResourceMessages.FailedToLoadPayFabricTransaction);
            }

            // The card comes from PayFabric's successful transaction for the stored
            // Transaction_ID. A null transaction or a missing card both end in the card error
            // below.
            Card card = PayFabricUtils.GetSuccessfulTransaction(transaction.Vals.Transaction_ID)?.Card;
            if (card == null) {
                throw new Exception(ResourceMessages.FailedToLoadPayFabricCard);
            }

            return PayFabricUtils.CreateNewSalesDocPayment(transaction, card);
        }
        #endregion
    }
}
