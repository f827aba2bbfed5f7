/*
 * Handles card payments on sales documents by combining PayFabric REST calls with the mobile
 * service. Gateway settings are read lazily from system settings into static caches, which
 * ClearCachedValues resets, and every gateway request goes through GetWebResponse with a fresh
 * authorization token. A new payment runs ProcessTransaction, then either gateway processing or a
 * web-view lookup, then ValidateTransaction, then SaveTransaction, which records a GP payment and
 * a PayFabric record under a gapped sequence number. Follow-up capture, credit and void actions
 * start from the stored record and the full gateway transaction, then replace or delete the record
 * and adjust the document's AmountReceived. Once the gateway approves, saving problems are
 * reported in the message and not as a failed payment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Licensing;
using MiveNia.Mobile.PresenterLogic.Misc.PayFabric;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Module.NodusPayFabric.PayFabric;
using MiveNia.Module.NodusPayFabric.PayFabricObjects;
using Billto = MiveNia.Module.NodusPayFabric.PayFabric.Billto;
using PayFabricTrans = MiveNia.Module.NodusPayFabric.PayFabric.PayFabricTrans;
using CoreUtils = MiveNia.Core.Misc.Utils;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    /// <summary>
    /// Stateless apart from the static caches below, so every member is static and shares one set
    /// of settings for the whole process.
    /// </summary>
    public class PayFabricUtils
    {
        /// <summary>
        /// Status and transaction-type strings compared against gateway responses.
        /// ValidateTransaction compares statuses ignoring case, while VoidTransaction,
        /// CaptureTransaction and CreditTransaction use plain Equals, which is case-sensitive.
        /// </summary>
        public const string FAILED = @"Failed";
        public const string PASSED = @"Passed";
        public const string APPROVED = @"Approved";
        public const string FAILURE = @"Failure";

        public const string BOOK = @"Book";
        public const string SALE = @"Sale";
        public const string CREDIT = @"Credit";
        public const string SHIP = @"Ship";
        /// <summary>
        /// HTTP verbs passed to GetWebResponse. The verb is only used when a body is sent, because
        /// an empty body always goes through DownloadString.
        /// </summary>
        public const string POST = @"POST";
        public const string GET = @"GET";
        public const string FORCE = @"FORCE";
        public const string VOID = @"VOID";
        public const string SOURCE_PAYFABRIC = @"PayFabric";
        /// <summary>
        /// Added to the highest stored Seq_Number to get the next one. With no rows the first
        /// sequence number is 16384, and after a highest of 16384 it is 32768.
        /// </summary>
        private const int PayFabric_Transaction_Seq_Num_Gap = 16384;

        /// <summary>
        /// Lazy caches for system settings. A null value means the setting has not been read yet.
        /// An empty string is a cached value, so it is not reread until ClearCachedValues.
        /// </summary>
        private static string _payFabricVersion;
        private static string _transUrl;
        private static string _apiUrl;
        private static string _defaultGateway;
        private static string _deviceKey;
        private static string _devicePassword;
        private static bool? _shouldExportToCCA;
        private static Dictionary<string, string> _creditCardTypeMappings;
        private static bool? _shouldUseWebView;
        /// <summary>
        /// Set together by GetDevice: once the flag is true, _cachedDevice is returned as-is even
        /// when it is null, meaning the user has no device.
        /// </summary>
        private static CreditCardDevice _cachedDevice;
        private static bool _hasConfirmedDeviceExistence;

        public static string PayFabricVersion
        {
            // Defaults to "Version 2". ApiUrl only checks whether this text contains the character
            // 2.
            get => _payFabricVersion ?? (_payFabricVersion = PermissionsController.GetSystemSetting("PayFabric_Version", "Version 2"));
        }

        public static string TransactionURL
        {
            get => _transUrl ?? (_transUrl = PermissionsController.GetSystemSetting("Transaction_URL", string.Empty));
        }

        public static string ApiUrl
        {
            get
            {
                if (_apiUrl == null)
                {
                    // For a version containing 2, the REST base comes from Transaction_URL with
                    // "rest/api/" appended directly. That URL must therefore already end with a
                    // path separator. Otherwise the separate PayFabric_Api_Url setting is used.
                    if (PayFabricVersion.Contains("2") && !string.IsNullOrEmpty(TransactionURL))
                    {
                        _apiUrl = TransactionURL + "rest/api/";
                    }
                    else
                    {
                        _apiUrl = PermissionsController.GetSystemSetting("PayFabric_Api_Url", string.Empty);
                    }
                }

                return _apiUrl;
            }
        }

        public static string DefaultGateway
        {
            get => _defaultGateway ?? (_defaultGateway = PermissionsController.GetSystemSetting("Default_Gateway", string.Empty));
        }

        public static string DeviceKey
        {
            get => _deviceKey ?? (_deviceKey = PermissionsController.GetSystemSetting("Device_Key", string.Empty));
        }

        public static string DevicePassword
        {
            get => _devicePassword ?? (_devicePassword = PermissionsController.GetSystemSetting("Device_Password", string.Empty));
        }

        public static bool ShouldExportToCCA
        {
            get
            {
                if (!_shouldExportToCCA.HasValue)
                {
                    // HasValue distinguishes "not read yet" from a stored false, so a false
                    // setting is cached as well.
                    _shouldExportToCCA = PermissionsController.GetSystemSetting("Export_Transactions_To_Credit_Card_Advantage", false);
                }

                return _shouldExportToCCA.Value;
            }
        }

        public static Dictionary<string, string> CreditCardTypeMappings
        {
            get
            {
                if (_creditCardTypeMappings == null)
                {
                    // Keys ignore case, so a gateway name such as "visa" still finds the VISA
                    // entry and maps to VI under the default setting.
                    _creditCardTypeMappings = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);

                    // The setting must be a semicolon-separated list of key:value pairs with
                    // distinct keys. Each pair is split on the colon and both sides are trimmed.
                    // Dictionary.Add throws on a repeated key, and an entry with no colon has no
                    // second part.
                    foreach (var mapping in PermissionsController.GetSystemSetting("Credit_Card_Type_Mappings", "AmericanExpress:AMEX; DISCOVER:DC; MASTERCARD:MC; VISA:VI").Split(';'))
                    {
                        var mappingSplit = mapping.Trim().Split(':');

                        var cardType = mappingSplit[0].Trim();
                        var gpType = mappingSplit[1].Trim();

                        _creditCardTypeMappings.Add(cardType, gpType);
                    }
                }

                return _creditCardTypeMappings;
            }
        }

        public static bool ShouldUseWebView
        {
            get
            {
                if (!_shouldUseWebView.HasValue)
                {
                    _shouldUseWebView = PermissionsController.GetSystemSetting("PayFabric_Use_Web_View", false);
                }

                return _shouldUseWebView.Value;
            }
        }

        /// <summary>
        /// Callers that have already checked the tab configuration pass true to skip the tab
        /// lookup. Otherwise a customer tab with the Tab_Type checked here must exist. When
        /// offline, the Show_Wallets_Tab_Offline permission is also needed. Last, the license must
        /// allow PayFabric.
        /// </summary>
        public static bool CanViewWalletsTab(bool hasCheckedTabManager = false)
        {
            if (!hasCheckedTabManager)
            {
                var hasPayFabricTab = Utils.TabManagerTabsInfo.Any(t => t.Vals.BO_Type == BO_Types.Customer && t.Vals.Tab_Type == 13);

                if (!hasPayFabricTab)
                {
                    return false;
                }
            }

            if (App.IsOffline && !PermissionsController.GetSecurityPermission("Show_Wallets_Tab_Offline", false))
            {
                return false;
            }

            return IsPayFabricLicensed;
        }

        /// <summary>
        /// Enabled requires a device key and API URL, a license, and a non-demo app.
        /// IsPayFabricApiSetup alone is what the follow-up flows check before calling the gateway.
        /// </summary>
        public static bool IsPayFabricEnabled => IsPayFabricApiSetup && IsPayFabricLicensed && !App.IsDemo;

        public static bool IsPayFabricApiSetup => !string.IsNullOrWhiteSpace(DeviceKey) && !string.IsNullOrWhiteSpace(ApiUrl);

        /// <summary>
        /// The Core primary module counts as licensed without the SUB_Credit_Card_Processing
        /// module.
        /// </summary>
        public static bool IsPayFabricLicensed => LicenseHandler.PrimaryModule == PrimaryModule.Core || LicenseHandler.IsLicensedForModule(new[] { "SUB_Credit_Card_Processing" });

        /// <summary>
        /// Asks the service for the user's credit-card device once per cache lifetime. An empty
        /// reply is cached as a successful null device. Anything thrown inside the try leaves the
        /// flag false, so the next call asks again.
        /// </summary>
        public static OperationResult<CreditCardDevice> GetDevice()
        {
            if (_hasConfirmedDeviceExistence)
            {
                return OperationResult<CreditCardDevice>.GetSuccessResult(_cachedDevice);
            }

            try
            {
                string deviceXml = null;
                CoreUtils.WrapCall(() => deviceXml = MobileService.SVC.GetCreditCardDeviceForUser());

                // The flag is set before deserializing, so a reply with no device is also
                // remembered and not requested again.
                _hasConfirmedDeviceExistence = true;

                if (!string.IsNullOrWhiteSpace(deviceXml))
                {
                    _cachedDevice = new CreditCardDevice();
                    _cachedDevice.Deserialize(deviceXml);
                }

                return OperationResult<CreditCardDevice>.GetSuccessResult(_cachedDevice);
            }
            catch (Exception e)
            {
                return OperationResult<CreditCardDevice>.GetResultForException(e);
            }
        }

        public static bool IsPayFabricDevice(CreditCardDevice device)
        {
            return device?.Vals.Source?.Equals(SOURCE_PAYFABRIC, StringComparison.InvariantCultureIgnoreCase) == true;
        }

        /// <summary>
        /// Blocks on the wallet lookup. When the wallet's Result is null, the null-conditional
        /// makes this return null instead of throwing. Otherwise it returns the first card flagged
        /// as default, if any.
        /// </summary>
        public static Card GetCustomerDefaultCard(string customerNum)
        {
            var customerWallet = GetCustomerWallet(customerNum).Result;
            return customerWallet?.FirstOrDefault(c => c.IsDefaultCard);
        }

        /// <summary>
        /// Lists only credit-card tenders for the customer. On failure the message holds the error
        /// text built by GetWebResponse.
        /// </summary>
        public static OperationResult<Cards> GetCustomerWallet(string customerNum)
        {
            var webResponse = GetWebResponse(ApiUrl + "wallet/get/" + customerNum + "?tender=CreditCard");

            if (webResponse.Succeeded)
            {
                return OperationResult<Cards>.GetSuccessResult(JsonConvert.DeserializeObject<Cards>(webResponse.Response));
            }
            else
            {
                return OperationResult<Cards>.GetFailureResult(webResponse.Response);
            }
        }

        /// <summary>
        /// Null properties are left out of the JSON so the gateway only sees fields the card
        /// actually has. A reply with no Result counts as failure, because Result carries the new
        /// card's ID. ProcessTransactionWithPayFabric then uses that ID to find the card in the
        /// reloaded wallet.
        /// </summary>
        public static OperationResult<CreateCardResponse> CreateNewCard(string customerNum, Card newCard)
        {
            var url = ApiUrl + "wallet/create";

            var data = JsonConvert.SerializeObject(newCard, Formatting.Indented, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            });

            var webResponse = GetWebResponse(url, POST, data);

            if (webResponse.Succeeded)
            {
                var createCardResponse = JsonConvert.DeserializeObject<CreateCardResponse>(webResponse.Response);

                if (string.IsNullOrWhiteSpace(createCardResponse?.Result))
                {
                    return OperationResult<CreateCardResponse>.GetFailureResult(webResponse.Response);
                }

                return OperationResult<CreateCardResponse>.GetSuccessResult(createCardResponse);
            }

            return OperationResult<CreateCardResponse>.GetFailureResult(webResponse.Response);
        }

        /// <summary>
        /// Sent as a GET with no body. The reply's Result text is parsed as a boolean, so "true" in
        /// any letter case succeeds. "False", or any text that does not parse, fails with that text
        /// as the message.
        /// </summary>
        public static OperationResult DeleteCard(string id)
        {
            var webResponse = GetWebResponse(ApiUrl + "wallet/delete/" + id);

            if (!webResponse.Succeeded)
            {
                return OperationResult.GetFailureResult(webResponse.Response);
            }

            var deleteCardResponse = JsonConvert.DeserializeAnonymousType(webResponse.Response, new { Result = string.Empty });

            var wasDeleted = false;
            bool.TryParse(deleteCardResponse.Result, out wasDeleted);

            return wasDeleted ? OperationResult.GetSuccessResult() : OperationResult.GetFailureResult(deleteCardResponse.Result);
        }

        /// <summary>
        /// Returns null for any failed request, without checking approval. ValidateTransaction
        /// treats a null here as "failed to load" and checks the status.
        /// </summary>
        public static PayFabricTrans GetSuccessfulTransaction(string key)
        {
            var webResponse = GetWebResponse(ApiUrl + "transaction/" + key);

            if (!webResponse.Succeeded)
            {
                return null;
            }

            return JsonConvert.DeserializeObject<PayFabricTrans>(webResponse.Response);
        }

        /// <summary>
        /// An empty dataString sends a GET via DownloadString whatever the method argument is. A
        /// non-empty one sends the body with the given verb via UploadString. Each call builds a
        /// new token. Errors never escape: they come back as an unsuccessful WebResponse whose text
        /// starts with the localized RequestFailed string.
        /// </summary>
        public static WebResponse GetWebResponse(string url, string method = "", string dataString = "")
        {
            try
            {
                string result;

                using (var client = new WebClient())
                {
                    client.Headers.Add(HttpRequestHeader.ContentType, @"application/json");
                    client.Headers["authorization"] = RESTToken.Create();

                    if (string.IsNullOrEmpty(dataString))
                    {
                        result = client.DownloadString(url);
                    }
                    else
                    {
                        result = client.UploadString(new Uri(url), method, dataString);
                    }
                }

                return new WebResponse(true, result);
            }
            catch (WebException webEx)
            {
                var webExResult = default(string);

                // A WebException without a response, for example a connection failure, has only
                // its message. One with a response has its body read so the gateway's own error
                // text reaches the user.
                if (webEx.Response == null)
                {
                    webExResult = webEx.Message;
                }
                else
                {
                    using (var sr = new StreamReader(webEx.Response.GetResponseStream()))
                    {
                        webExResult = sr.ReadToEnd();
                    }
                }

                return new WebResponse(false, ResourceStrings.RequestFailed + @": " + webExResult);
            }
            catch (Exception e)
            {
                return new WebResponse(false, ResourceStrings.RequestFailed + @": " + e.Message);
            }
        }

        /// <summary>
        /// Builds one column per public property of T and one row per item, in list order. An empty
        /// list gives a table with columns and no rows.
        /// </summary>
        public static DataTable ConvertToDatatable<T>(List<T> data)
        {
            var properties = TypeDescriptor.GetProperties(typeof(T));

            var dataTable = new DataTable();

            for (var i = 0; i < properties.Count; i++)
            {
                var prop = properties[i];

                // DataTable columns cannot use Nullable<T>, so a column for an int? property is
                // typed int. Null values are still allowed in that column.
                if (prop.PropertyType.IsGenericType && prop.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    dataTable.Columns.Add(prop.Name, prop.PropertyType.GetGenericArguments()[0]);
                }
                else
                {
                    dataTable.Columns.Add(prop.Name, prop.PropertyType);
                }
            }

            // One buffer is reused for every row. Rows.Add copies the values into a new row, so
            // later overwrites do not change earlier rows.
            var values = new object[properties.Count];

            foreach (var item in data)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    values[i] = properties[i].GetValue(item);
                }

                dataTable.Rows.Add(values);
            }

            return dataTable;
        }

        /// <summary>
        /// Creates a transaction on the gateway without processing it and returns the key the
        /// gateway assigns. Callers can use that key to open the web form.
        /// </summary>
        public static OperationResult<string> GetTransactionKey(PayFabricTrans pfTrans)
        {
            var url = ApiUrl + "transaction/create";

            var data = JsonConvert.SerializeObject(pfTrans, Formatting.Indented, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            });

            var webResponse = GetWebResponse(url, POST, data);

            if (!webResponse.Succeeded)
            {
                return OperationResult<string>.GetFailureResult(webResponse.Response);
            }

            var initTrxResponse = JsonConvert.DeserializeObject<TrxKeyResponse>(webResponse.Response);
            return OperationResult<string>.GetSuccessResult(initTrxResponse.Key);
        }

        #region New Transaction

        /// <summary>
        /// In web-view mode the card was already charged in the web form, so the transaction is
        /// only fetched by the key stored on the payment. Otherwise it is processed through the API
        /// here. Either way it must pass ValidateTransaction before anything is saved.
        /// </summary>
        public static PaymentProcessingResult ProcessTransaction(Payment payment, SalesDocument salesDoc)
        {
            var fullTransaction = default(PayFabricTrans);

            if (ShouldUseWebView)
            {
                fullTransaction = GetSuccessfulTransaction(payment.PayFabricKey);
            }
            else
            {
                var processTransactionResult = ProcessTransactionWithPayFabric(payment, salesDoc);

                if (!processTransactionResult.Succeeded)
                {
                    return new PaymentProcessingResult
                    {
                        Message = processTransactionResult.Message,
                        Successful = false,
                        SuccessfulSpecified = true
                    };
                }

                fullTransaction = processTransactionResult.Result;
            }

            var validateTransactionResult = ValidateTransaction(fullTransaction);

            if (!validateTransactionResult.Succeeded)
            {
                return new PaymentProcessingResult
                {
                    Message = validateTransactionResult.Message,
                    Successful = false,
                    SuccessfulSpecified = true
                };
            }

            // The amount the gateway reports, when it can be read, replaces the entered amount before saving.
            var amount = payment.Vals.Amount;
            decimal gatewayAmount;
            // Invariant culture with NumberStyles.Any reads "25.50" as 25.50 whatever the device
            // culture is. Text that does not parse keeps the entered amount.
            if (decimal.TryParse(fullTransaction.Amount, NumberStyles.Any, CultureInfo.InvariantCulture, out gatewayAmount))
            {
                amount = gatewayAmount;
            }
            payment.Vals.Amount = amount;

            return SaveTransaction(payment, salesDoc, fullTransaction);
        }

        /// <summary>
        /// Every result returned here reports Successful = true, because the gateway has already
        /// approved the charge. Problems saving locally appear only in Message, and in WasSavedToGP
        /// being false.
        /// </summary>
        private static PayFabricPaymentProcessingResult SaveTransaction(Payment payment, SalesDocument salesDoc, PayFabricTrans transaction)
        {
            var nextSeqNumResult = GetNextSequenceNumber(salesDoc);
            // Without a sequence number nothing is written at all: no GP payment and no PayFabric
            // record. The message tells the user that the payment was approved but not recorded.
            if (!nextSeqNumResult.Succeeded)
            {
                return new PayFabricPaymentProcessingResult
                {
                    Message = ResourceMessages.PayFabricApprovedPaymentButCouldNotLoadSequenceNum,
                    Successful = true,
                    SuccessfulSpecified = true,
                    WasSavedToGP = false
                };
            }

            var pfPayment = new PayFabricTransaction
            {
                Vals =
                {
                    Sales_Doc_Num = salesDoc.Vals.Sales_Doc_Num,
                    Sales_Doc_Type = salesDoc.Vals.Sales_Doc_Type,
                    Master_Number = salesDoc.Vals.Master_Number,
                    Seq_Number = nextSeqNumResult.Result,
                    Payment_Type = payment.Vals.Payment_Type.Equals(Payment_Types.Payment) && !salesDoc.IsInvoice ? (short)Payment_Types.Deposit : (short)Payment_Types.Payment,
                    Credit_Card_Name = GetCardNameFromCardType(transaction.Card.CardName),
                    Credit_Card_Num = transaction.Card.Account,
                    Transaction_Time = DateTime.Now,
                    Transaction_Amount = payment.Vals.Amount,
                    Transaction_ID = transaction.Key,
                    Transaction_Type = transaction.Type
                }
            };

            var addGpPaymentProcessingResult = default(PaymentProcessingResult);
            var savePFTransactionProcessingResult = default(PaymentProcessingResult);

            var transType = payment.Vals.Transaction_Type;

            // Authorizations only hold funds, so no GP payment is created for them. The null
            // result left behind counts as "not failed" below and gives WasSavedToGP = false.
            if (!transType.Equals(Transaction_Types.Authorization))
            {
                try
                {
                    var newPayment = CreateNewSalesDocPayment(pfPayment, transaction.Card);
                    addGpPaymentProcessingResult = MobileService.SVC.ProcessPayment(newPayment.Serialize(), salesDoc.Serialize());
                }
                catch (Exception e)
                {
                    addGpPaymentProcessingResult = new PaymentProcessingResult
                    {
                        Message = e.Message,
                        Successful = false,
                        SuccessfulSpecified = true
                    };
                }
            }

            // The PayFabric record is saved even if the GP payment failed, so the approved gateway
            // transaction is still stored locally. With CCA export on, one service call saves both
            // the record and a Credit Card Advantage entry.
            try
            {
                if (ShouldExportToCCA)
                {
                    var cca = PayFabricCCAUtils.CreateCreditCardAdvantage(transaction, salesDoc);
                    savePFTransactionProcessingResult = MobileService.SVC.SavePayFabricTransactionAndCCA(pfPayment.Serialize(), cca.Serialize(), salesDoc.Vals.Customer_Num, salesDoc.Vals.Bill_To_Addr_Code);
                }
                else
                {
                    savePFTransactionProcessingResult = MobileService.SVC.SavePayFabricTransaction(pfPayment.Serialize());
                }
            }
            catch (Exception e)
            {
                savePFTransactionProcessingResult = new PaymentProcessingResult
                {
                    Message = e.Message,
                    Successful = false,
                    SuccessfulSpecified = true
                };
            }

            // A null result counts as success here, because each step either ran and succeeded or
            // did not run.
            if (addGpPaymentProcessingResult == null || addGpPaymentProcessingResult.Successful)
            {
                if (savePFTransactionProcessingResult == null || savePFTransactionProcessingResult.Successful)
                {
                    return new PayFabricPaymentProcessingResult
                    {
                        Message = savePFTransactionProcessingResult.Message,
                        Successful = true,
                        SuccessfulSpecified = true,
                        WasSavedToGP = addGpPaymentProcessingResult?.Successful == true
                    };
                }
            }

            // Builds one message that lists the error text of each failed step, in order: the GP
            // payment first, then the PayFabric record.
            var message = ResourceMessages.PayFabricApprovedPaymentButPotentialSavingIssues + ". " + ResourceControls.Error + @": ";

            if (addGpPaymentProcessingResult != null && !addGpPaymentProcessingResult.Successful)
            {
                message += " " + addGpPaymentProcessingResult.Message;
            }

            if (savePFTransactionProcessingResult != null && !savePFTransactionProcessingResult.Successful)
            {
                message += " " + savePFTransactionProcessingResult.Message;
            }

            return new PayFabricPaymentProcessingResult
            {
                Message = message,
                Successful = true,
                SuccessfulSpecified = true,
                WasSavedToGP = false
            };
        }

        /// <summary>
        /// Resolves the card to charge, then posts a transaction/process request. A successful HTTP
        /// reply is still checked for a Failure status. The approved transaction is then reloaded
        /// in full by its key, because the process reply only carries status data.
        /// </summary>
        private static OperationResult<PayFabricTrans> ProcessTransactionWithPayFabric(Payment payment, SalesDocument salesDoc)
        {
            var card = default(Card);

            if (payment.IsNewCard)
            {
                // Without the Can_Create_Wallets permission, the card built from the payment's
                // entered data is charged directly and nothing is stored in the wallet.
                card = new Card(payment);

                if (PermissionsController.GetSecurityPermission("Can_Create_Wallets", false))
                {
                    var createNewCardResult = CreateNewCard(salesDoc.Vals.Customer_Num, card);

                    if (createNewCardResult.Succeeded)
                    {
                        // After creating the card, the wallet is reloaded and the new card is
                        // found by the ID that CreateNewCard returned. The stored wallet entry is
                        // then what gets charged.
                        var customerWalletResult = GetCustomerWallet(salesDoc.Vals.Customer_Num);

                        var cardId = createNewCardResult.Result.Result;

                        if (customerWalletResult.Succeeded)
                        {
                            card = customerWalletResult.Result.FirstOrDefault(c => c.ID.Equals(cardId));
                        }
                        else
                        {
                            return OperationResult<PayFabricTrans>.FromOperationResult(customerWalletResult);
                        }
                    }
                    else
                    {
                        return OperationResult<PayFabricTrans>.FromOperationResult(createNewCardResult);
                    }
                }
            }
            else if (!string.IsNullOrWhiteSpace(payment.PayFabricCardId))
            {
                var customerWalletResult = GetCustomerWallet(salesDoc.Vals.Customer_Num);

                if (customerWalletResult.Succeeded)
                {
                    card = customerWalletResult.Result.FirstOrDefault(c => c.ID.Equals(payment.PayFabricCardId));
                }
                else
                {
                    return OperationResult<PayFabricTrans>.FromOperationResult(customerWalletResult);
                }
            }
            else
            {
                return OperationResult<PayFabricTrans>.GetFailureResult(ResourceMessages.ErrorLoadingCard);
            }

            var transaction = new PayFabricTrans(salesDoc, payment.Vals.Amount, payment.Vals.Transaction_Type, card);

            var url = ApiUrl + "transaction/process";

            var data = JsonConvert.SerializeObject(transaction, Formatting.Indented, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            });

            var response = GetWebResponse(url, POST, data);

            if (response.Succeeded)
            {
                var transactionResponse = JsonConvert.DeserializeObject<Trxresponse>(response.Response);

                // The comparison ignores case, so "failure" and "FAILURE" both stop here with the
                // gateway's message.
                if (transactionResponse.Status.Equals(FAILURE, StringComparison.InvariantCultureIgnoreCase))
                {
                    return OperationResult<PayFabricTrans>.GetFailureResult(transactionResponse.Message);
                }

                return OperationResult<PayFabricTrans>.GetSuccessResult(GetSuccessfulTransaction(transactionResponse.TrxKey));
            }

            return OperationResult<PayFabricTrans>.GetFailureResult(response.Response);
        }

        /// <summary>
        /// The transaction must be present and its status must equal Approved, ignoring case. A
        /// rejection with a blank message falls back to the generic not-approved text.
        /// </summary>
        public static OperationResult ValidateTransaction(PayFabricTrans transaction)
        {
            if (transaction == null)
            {
                return OperationResult.GetFailureResult(ResourceMessages.FailedToLoadPayFabricTransaction);
            }

            if (!transaction.TrxResponse.Status.Equals(APPROVED, StringComparison.CurrentCultureIgnoreCase))
            {
                return OperationResult.GetFailureResult(string.IsNullOrWhiteSpace(transaction.TrxResponse.Message) ? ResourceMessages.TheTransactionHasNotBeenApproved : transaction.TrxResponse.Message);
            }

            return OperationResult.GetSuccessResult();
        }

        #endregion

        /// <summary>
        /// Voids by reference to the original transaction ID, as a GET with no body. Message is
        /// always the raw response text. TrxResponse stays null when the HTTP request itself
        /// failed.
        /// </summary>
        public static PayFabricVoidProcessingResult VoidTransaction(string originalTransactionID)
        {
            var url = ApiUrl + "reference/" + originalTransactionID + "?trxtype=Void";
            var webResponse = GetWebResponse(url, GET, string.Empty);
            var wasSuccessful = webResponse.Succeeded;

            Trxresponse trxResponse = null;

            if (wasSuccessful)
            {
                trxResponse = JsonConvert.DeserializeObject<Trxresponse>(webResponse.Response);
                wasSuccessful = trxResponse.Status.Equals(APPROVED);
            }

            return new PayFabricVoidProcessingResult
            {
                Successful = wasSuccessful,
                Message = webResponse.Response,
                TrxResponse = trxResponse
            };
        }

        /// <summary>
        /// Asks the gateway to ship, that is capture, a prior authorization. Returns null for an
        /// HTTP failure or a status other than exactly Approved. On success it returns a copy of
        /// the stored record that carries the capture's key, time and type.
        /// </summary>
        public static PayFabricTransaction CaptureTransaction(PayFabricTransaction originalTransaction)
        {
            var url = ApiUrl + "reference/" + originalTransaction.Vals.Transaction_ID + "?trxtype=Ship";
            var webResponse = GetWebResponse(url, GET, string.Empty);
            var newPayFabricTransaction = new PayFabricTransaction();

            if (!webResponse.Succeeded)
            {
                return null;
            }

            var trxResponse = JsonConvert.DeserializeObject<Trxresponse>(webResponse.Response);

            if (!trxResponse.Status.Equals(APPROVED))
            {
                return null;
            }

            newPayFabricTransaction.CopyFrom(originalTransaction);

            newPayFabricTransaction.Vals.Transaction_ID = trxResponse.TrxKey;

            DateTime transDate;
            // A date that does not parse leaves transDate at DateTime.MinValue, which is then
            // stored as the transaction time.
            DateTime.TryParse(trxResponse.TrxDate, out transDate);
            newPayFabricTransaction.Vals.Transaction_Time = transDate;

            newPayFabricTransaction.Vals.Transaction_Type = PayFabricTrans.ConvertToPayFabricTransaction(Transaction_Types.Capture);

            return newPayFabricTransaction;
        }

        /// <summary>
        /// Posts a complete credit transaction. When the HTTP request fails, the error text is
        /// wrapped in a Trxresponse, so Message is filled from one property in both cases.
        /// </summary>
        public static PaymentProcessingResult CreditTransaction(PayFabricTrans transaction)
        {
            var url = ApiUrl + "transaction/process";

            var data = JsonConvert.SerializeObject(transaction, Formatting.Indented, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            });

            var response = GetWebResponse(url, POST, data);

            var wasSuccessful = response.Succeeded;

            var trxResponse = default(Trxresponse);

            if (wasSuccessful)
            {
                trxResponse = JsonConvert.DeserializeObject<Trxresponse>(response.Response);
                wasSuccessful = trxResponse.Status.Equals(APPROVED);
            }
            else
            {
                trxResponse = new Trxresponse
                {
                    Message = response.Response
                };
            }

            return new PaymentProcessingResult
            {
                Successful = wasSuccessful,
                Message = trxResponse.Message
            };
        }

        /// <summary>
        /// Builds the GP payment record from the stored PayFabric record and the gateway card. The
        /// transaction ID is written to both auth-code fields, and the country text fills both the
        /// country and the country-code fields.
        /// </summary>
        public static Payment CreateNewSalesDocPayment(PayFabricTransaction pfPayment, Card card)
        {
            return new Payment
            {
                Vals =
                {
                    Payment_Type = pfPayment.Vals.Payment_Type == (int)Payment_Types.Deposit ? Payment_Types.Payment : Payment_Types.Payment,
                    Payment_Method = Payment_Methods.Credit_Card,
                    CC_Processor_Name = SOURCE_PAYFABRIC,
                    Transaction_Type = SetTranactionTypeString(pfPayment.Vals.Transaction_Type),
                    Amount = Convert.ToDecimal(pfPayment.Vals.Transaction_Amount),
                    Card_Name = GetCardNameFromCardType(pfPayment.Vals.Credit_Card_Name),
                    Credit_Card_Number = pfPayment.Vals.Credit_Card_Num,
                    Credit_Card_Cardholder_Name = card.CardHolder.FirstName + " " + card.CardHolder.LastName,
                    Bill_To_Address_1 = card.Billto.Line1,
                    Bill_To_Address_2 = card.Billto.Line2,
                    Bill_To_Address_3 = card.Billto.Line3,
                    Bill_To_City = card.Billto.City,
                    Bill_To_State = card.Billto.State,
                    Bill_To_Zip = card.Billto.Zip,
                    Bill_To_Country = card.Billto.Country,
                    Bill_To_Country_Code = card.Billto.Country,
                    Auth_Code = pfPayment.Vals.Transaction_ID,
                    Auth_Code_2 = pfPayment.Vals.Transaction_ID,
                    Transaction_Date = DateTime.Now,
                    Credit_Card_Expiration_Date = ExtractExpDate(card)
                }
            };
        }

        /// <summary>
        /// Maps the stored type strings to enum values with a case-sensitive match. For example,
        /// "Ship" gives Capture, while "ship" or any other text gives None.
        /// </summary>
        public static Transaction_Types SetTranactionTypeString(string type)
        {
            if (type.Equals(BOOK))
            {
                return Transaction_Types.Authorization;
            }

            if (type.Equals(SALE))
            {
                return Transaction_Types.Charge;
            }

            if (type.Equals(CREDIT))
            {
                return Transaction_Types.Credit;
            }

            if (type.Equals(SHIP))
            {
                return Transaction_Types.Capture;
            }

            return Transaction_Types.None;
        }

        /// <summary>
        /// Loads the document's stored PayFabric transactions, matched on number and type, in pages
        /// of 25, and adds the gap to the highest Seq_Number. No rows with no load error gives
        /// 16384. A load error with no rows becomes a failed result.
        /// </summary>
        private static OperationResult<int> GetNextSequenceNumber(SalesDocument salesDoc)
        {
            var whereClause = new SqlWhere(PayFabricTransaction.Cols.Sales_Doc_Num, "=", salesDoc.Vals.Sales_Doc_Num).And(PayFabricTransaction.Cols.Sales_Doc_Type, "=", salesDoc.Vals.Sales_Doc_Type);
            whereClause.OrderBy = PayFabricTransaction.Cols.Seq_Number.Name;

            var dataPuller = Utils.SetupDataPuller<PayFabricTransaction, PayFabricTransaction_List>(whereClause, MobileService.SVC.GetPayFabricTransactionList, pageSize: 25, chunkSize: 25);
            var nextSeqNum = 0;

            if (dataPuller.List.Any())
            {
                nextSeqNum = dataPuller.List.Max(pft => pft.Vals.Seq_Number);
            }
            else if (dataPuller.LastException != null)
            {
                return OperationResult<int>.GetResultForException(dataPuller.LastException);
            }

            return OperationResult<int>.GetSuccessResult(nextSeqNum + PayFabric_Transaction_Seq_Num_Gap);
        }

        #region Follow-Up Transaction

        /// <summary>
        /// Runs the blocking InitFollowUpTransaction on a thread-pool task so the caller can await
        /// it. The same pattern is used by the capture, credit and void Async methods below.
        /// </summary>
        public static async Task<InitFollowUpTransactionResult> InitFollowUpTransactionAsync(PaymentSearch payment, SalesDocument sd, Transaction_Types transType)
        {
            return await Task.Factory.StartNew(() =>
            {
                return InitFollowUpTransaction(payment, sd, transType);
            });
        }

        /// <summary>
        /// Prepares a capture, credit or void for an existing payment. The license and API setup
        /// are checked first. The stored record and the full gateway transaction are then loaded.
        /// The result says whether the follow-up must go through the web form.
        /// </summary>
        public static InitFollowUpTransactionResult InitFollowUpTransaction(PaymentSearch payment, SalesDocument sd, Transaction_Types transType)
        {
            if (!IsPayFabricLicensed)
            {
                return InitFollowUpTransactionResult.GetFailureResult(ResourceMessages.PayFabricTransactionsMissingMobileLicense);
            }

            if (!IsPayFabricApiSetup)
            {
                return InitFollowUpTransactionResult.GetFailureResult(ResourceStrings.PayFabricNotSetup);
            }

            var isBook = IsBook(payment);
            var pfTransactionResult = default(OperationResult<PayFabricTransaction>);

            // Book, or authorization, payments are looked up directly by their stored transaction
            // ID. Other payments go through the lookup that can match on auth code and loads the
            // record through the document-lock service call.
            if (isBook)
            {
                pfTransactionResult = GetPayFabricTransaction(payment.Vals.Sales_Doc_Num, payment.Vals.Sales_Doc_Type, payment.Vals.Transaction_ID);
            }
            else
            {
                pfTransactionResult = GetPayFabricTransactionAndCheckForLock(payment);
            }

            if (!pfTransactionResult.Succeeded)
            {
                return InitFollowUpTransactionResult.GetFailureResult(ResourceStrings.RequestFailed + "\n" + pfTransactionResult.Message);
            }

            var pfTransaction = pfTransactionResult.Result;

            var fullTransaction = GetSuccessfulTransaction(pfTransaction.Vals.Transaction_ID);

            if (fullTransaction == null)
            {
                return InitFollowUpTransactionResult.GetFailureResult(ResourceMessages.FailedToLoadPayFabricTransaction);
            }

            // Card-present EMV Terminal transactions need a new gateway transaction key for the
            // web form. That key is created from the original key and the requested transaction
            // type.
            if (fullTransaction.Card.Connector.Equals(@"EMV Terminal", StringComparison.InvariantCultureIgnoreCase))
            {
                var url = ApiUrl + "transaction/create";

                var data = JsonConvert.SerializeObject(new EmvFollowUpTransactionRequest(fullTransaction.Key, transType), Formatting.Indented, new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                });

                var response = GetWebResponse(url, POST, data);

                if (!response.Succeeded)
                {
                    return InitFollowUpTransactionResult.GetFailureResult(response.Response);
                }

                var initTrxResponse = JsonConvert.DeserializeObject<TrxKeyResponse>(response.Response);

                return new InitFollowUpTransactionResult
                {
                    Successful = true,
                    ShouldOpenWebForm = true,
                    OriginalDbTransaction = pfTransaction,
                    OriginalFullTransaction = fullTransaction,
                    NewTransactionKey = initTrxResponse.Key
                };
            }

            // Any other connector needs no web form. The caller gets both versions of the original
            // transaction and no new key.
            return new InitFollowUpTransactionResult
            {
                Successful = true,
                ShouldOpenWebForm = false,
                OriginalDbTransaction = pfTransaction,
                OriginalFullTransaction = fullTransaction
            };
        }

        public static async Task<string> ProcessPayFabricCaptureAsync(SalesDocument sd, PayFabricTransaction originalTransaction)
        {
            return await Task.Factory.StartNew(() =>
            {
                return ProcessPayFabricCapture(sd, originalTransaction);
            });
        }

        /// <summary>
        /// Runs the capture through the API. A null from CaptureTransaction means the gateway
        /// request failed or was not approved, and the user sees a generic capture-failed text.
        /// </summary>
        public static string ProcessPayFabricCapture(SalesDocument sd, PayFabricTransaction originalTransaction)
        {
            var newTransaction = CaptureTransaction(originalTransaction);

            if (newTransaction != null)
            {
                return CompletePayFabricCapture(sd, originalTransaction, newTransaction);
            }
            else
            {
                return ResourceStrings.ENUM_CAPTURE + "\n" + ResourceMessages.Failed;
            }
        }

        /// <summary>
        /// Used after a capture made in the web form: the new transaction is loaded by its key and
        /// validated. A new stored record is then built from the original, using the key, date and
        /// Capture type from the gateway's reply.
        /// </summary>
        public static string CompletePayFabricCapture(SalesDocument sd, PayFabricTransaction originalTransaction, string newTransactionKey)
        {
            var fullTransaction = GetSuccessfulTransaction(newTransactionKey);
            var validateTransactionResult = ValidateTransaction(fullTransaction);

            if (!validateTransactionResult.Succeeded)
            {
                return validateTransactionResult.Message;
            }

            var newPayFabricTransaction = new PayFabricTransaction();
            newPayFabricTransaction.CopyFrom(originalTransaction);

            newPayFabricTransaction.Vals.Transaction_ID = fullTransaction.TrxResponse.TrxKey;

            DateTime transDate;
            // An unparsable gateway date leaves DateTime.MinValue as the transaction time.
            DateTime.TryParse(fullTransaction.TrxResponse.TrxDate, out transDate);
            newPayFabricTransaction.Vals.Transaction_Time = transDate;

            newPayFabricTransaction.Vals.Transaction_Type = PayFabricTrans.ConvertToPayFabricTransaction(Transaction_Types.Capture);

            return CompletePayFabricCapture(sd, originalTransaction, newPayFabricTransaction, fullTransaction);
        }

        /// <summary>
        /// Used after an API capture: the new record already exists, so only the full gateway
        /// transaction is loaded and validated, which also supplies the card for the GP payment.
        /// </summary>
        public static string CompletePayFabricCapture(SalesDocument sd, PayFabricTransaction originalTransaction, PayFabricTransaction newDbTransaction)
        {
            var fullTransaction = GetSuccessfulTransaction(newDbTransaction.Vals.Transaction_ID);
            var validateTransactionResult = ValidateTransaction(fullTransaction);

            if (!validateTransactionResult.Succeeded)
            {
                return validateTransactionResult.Message;
            }

            return CompletePayFabricCapture(sd, originalTransaction, newDbTransaction, fullTransaction);
        }

        /// <summary>
        /// Records a capture in three steps. First a GP payment is created. Then the original
        /// authorization record is deleted. The new capture record is saved only if that delete
        /// succeeded, so both records are never stored at once.
        /// </summary>
        public static string CompletePayFabricCapture(SalesDocument sd, PayFabricTransaction originalTransaction, PayFabricTransaction newDbTransaction, PayFabricTrans newFullTransaction)
        {
            var newPayment = CreateNewSalesDocPayment(newDbTransaction, newFullTransaction.Card);

            var addGpPaymentProcessingResult = default(PaymentProcessingResult);
            var deletePFTransactionProcessingResult = default(PaymentProcessingResult);
            var savePayFabricTransactionProcessingResult = default(PaymentProcessingResult);

            try
            {
                addGpPaymentProcessingResult = MobileService.SVC.ProcessPayment(newPayment.Serialize(), sd.Serialize());
            }
            catch (Exception e)
            {
                addGpPaymentProcessingResult = new PaymentProcessingResult
                {
                    Successful = false,
                    Message = e.Message
                };
            }

            deletePFTransactionProcessingResult = DeletePayFabricPaymentFromDatabase(originalTransaction);

            if (deletePFTransactionProcessingResult.Successful)
            {
                try
                {
                    if (ShouldExportToCCA)
                    {
                        var cca = PayFabricCCAUtils.CreateCreditCardAdvantage(newFullTransaction, sd);
                        savePayFabricTransactionProcessingResult = MobileService.SVC.SavePayFabricTransactionAndCCA(newDbTransaction.Serialize(), cca.Serialize(), sd.Vals.Customer_Num, sd.Vals.Bill_To_Addr_Code);
                    }
                    else
                    {
                        savePayFabricTransactionProcessingResult = MobileService.SVC.SavePayFabricTransaction(newDbTransaction.Serialize());
                    }
                }
                catch (Exception e)
                {
                    savePayFabricTransactionProcessingResult = new PaymentProcessingResult
                    {
                        Successful = false,
                        Message = e.Message
                    };
                }
            }

            // A save result that stays null because the delete failed is not reported twice. The
            // delete's failure is what sends control to the error message.
            if (addGpPaymentProcessingResult == null || addGpPaymentProcessingResult.Successful)
            {
                if (deletePFTransactionProcessingResult == null || deletePFTransactionProcessingResult.Successful)
                {
                    if (savePayFabricTransactionProcessingResult == null || savePayFabricTransactionProcessingResult.Successful)
                    {
                        // The captured amount is added to the document only when every step
                        // succeeded.
                        sd.AmountReceived += newDbTransaction.Vals.Transaction_Amount;
                        return ResourceStrings.ENUM_CAPTURE + "\n" + ResourceMessages.Success;
                    }
                }
            }

            var message = ResourceMessages.PayFabricApprovedCaptureButPotentialSavingIssues + ". " + ResourceControls.Error + @": ";

            if (addGpPaymentProcessingResult != null && !addGpPaymentProcessingResult.Successful)
            {
                message += " " + addGpPaymentProcessingResult.Message;
            }

            if (deletePFTransactionProcessingResult != null && !deletePFTransactionProcessingResult.Successful)
            {
                message += " " + deletePFTransactionProcessingResult.Message;
            }

            if (savePayFabricTransactionProcessingResult != null && !savePayFabricTransactionProcessingResult.Successful)
            {
                message += " " + savePayFabricTransactionProcessingResult.Message;
            }

            return message;
        }

        #endregion

        #region Credit

        public static async Task<string> ProcessPayFabricCreditAsync(PaymentSearch payment, SalesDocument sd, PayFabricTransaction originalTransaction, Card card)
        {
            return await Task.Factory.StartNew(() =>
            {
                return ProcessPayFabricCredit(payment, sd, originalTransaction, card);
            });
        }

        /// <summary>
        /// Credits the original transaction's full amount to the given card. Local records change
        /// only after the gateway approves. Otherwise the gateway or request error text is
        /// returned.
        /// </summary>
        public static string ProcessPayFabricCredit(PaymentSearch payment, SalesDocument sd, PayFabricTransaction originalTransaction, Card card)
        {
            var creditProcessingResult = CreditTransaction(new PayFabricTrans(sd, originalTransaction.Vals.Transaction_Amount, Transaction_Types.Credit, card));

            if (creditProcessingResult.Successful)
            {
                return CompletePayFabricCredit(payment, sd, originalTransaction);
            }

            return creditProcessingResult.Message;
        }

        /// <summary>
        /// Removes the stored record of the credited transaction. The PaymentSearch is passed along
        /// only for an approved, non-book payment that is not marked as errored. Otherwise null is
        /// passed.
        /// </summary>
        public static string CompletePayFabricCredit(PaymentSearch payment, SalesDocument sd, PayFabricTransaction originalTransaction)
        {
            var isBook = IsBook(payment);
            var isApproved = !isBook && !PaymentHelper.Instance.IsErroredPayFabricTransaction(payment.Vals.Transaction_Type);

            var deletePayFabricProcessingResult = DeletePayFabricPaymentFromDatabase(originalTransaction, isApproved ? payment : null);

            if (deletePayFabricProcessingResult.Successful)
            {
                // Book, or authorization, payments leave AmountReceived unchanged, so only other
                // payments subtract the credited amount.
                if (!isBook)
                {
                    sd.AmountReceived -= originalTransaction.Vals.Transaction_Amount;
                }

                return ResourceStrings.ENUM_CREDIT + " " + ResourceMessages.Success;
            }

            return ResourceMessages.PayFabricApprovedCreditButPotentialSavingIssues + ". " + ResourceControls.Error + @": " + deletePayFabricProcessingResult.Message;
        }

        #endregion

        #region Void

        public static async Task<string> ProcessPayFabricVoidAsync(PaymentSearch payment, SalesDocument doc, PayFabricTransaction originalTransaction)
        {
            return await Task.Factory.StartNew(() =>
            {
                return ProcessPayFabricVoid(payment, doc, originalTransaction);
            });
        }

        /// <summary>
        /// Voids the original transaction on the gateway. On approval the key of the new void
        /// transaction is passed on, so the CCA export can load it.
        /// </summary>
        public static string ProcessPayFabricVoid(PaymentSearch payment, SalesDocument doc, PayFabricTransaction originalTransaction)
        {
            var voidProcessingResult = VoidTransaction(originalTransaction.Vals.Transaction_ID);

            if (voidProcessingResult.Successful)
            {
                return CompletePayFabricVoid(payment, doc, originalTransaction, voidProcessingResult.TrxResponse.TrxKey);
            }

            return voidProcessingResult.Message;
        }

        public static string CompletePayFabricVoid(PaymentSearch payment, SalesDocument doc, PayFabricTransaction originalTransaction, string newTransactionKey)
        {
            var isBook = IsBook(payment);
            var isApproved = !isBook && !PaymentHelper.Instance.IsErroredPayFabricTransaction(payment.Vals.Transaction_Type);

            var deletePayFabricProcessingResult = default(PaymentProcessingResult);

            // With CCA export on, one service call deletes the stored record and saves a Credit
            // Card Advantage entry built from the void transaction. An unapproved payment is sent
            // as an empty string there, while the plain delete path passes null.
            if (ShouldExportToCCA)
            {
                try
                {
                    var wasApprovedString = isApproved ? payment.Serialize() : string.Empty;
                    var cca = PayFabricCCAUtils.CreateCreditCardAdvantage(GetSuccessfulTransaction(newTransactionKey), doc);
                    deletePayFabricProcessingResult = MobileService.SVC.ProcessDeletePayFabricAndSaveToCCA(originalTransaction.Serialize(), wasApprovedString, cca.Serialize(), doc.Vals.Customer_Num, doc.Vals.Bill_To_Addr_Code);
                }
                catch (Exception e)
                {
                    deletePayFabricProcessingResult = new PaymentProcessingResult
                    {
                        Successful = false,
                        Message = e.Message
                    };
                }
            }
            else
            {
                deletePayFabricProcessingResult = DeletePayFabricPaymentFromDatabase(originalTransaction, isApproved ? payment : null);
            }

            if (deletePayFabricProcessingResult.Successful)
            {
                // As with credits, only payments that are not book subtract their amount from
                // AmountReceived.
                if (!isBook)
                {
                    doc.AmountReceived -= originalTransaction.Vals.Transaction_Amount;
                }

                return ResourceStrings.ENUM_VOID + " " + ResourceMessages.Success;
            }

            return ResourceMessages.PayFabricApprovedVoidButPotentialSavingIssues + @". " + ResourceControls.Error + @": " + deletePayFabricProcessingResult.Message;
        }

        /// <summary>
        /// Turns any exception from the service into an unsuccessful result, so callers can check
        /// Successful without their own try/catch.
        /// </summary>
        private static PaymentProcessingResult DeletePayFabricPaymentFromDatabase(PayFabricTransaction pfTransaction, PaymentSearch gpPayment = null)
        {
            try
            {
                return MobileService.SVC.ProcessDeletePayFabric(pfTransaction.Serialize(), gpPayment?.Serialize());
            }
            catch (Exception e)
            {
                return new PaymentProcessingResult
                {
                    Successful = false,
                    Message = e.Message
                };
            }
        }

        #endregion

        /// <summary>
        /// Filters on document number, type and transaction ID, and returns the first match. No
        /// rows with a load error returns that error. No rows without an error returns
        /// CouldNotFindTransaction.
        /// </summary>
        private static OperationResult<PayFabricTransaction> GetPayFabricTransaction(string salesDocNum, string salesDocType, string transactionId)
        {
            var dataPuller = Utils.SetupDataPuller<PayFabricTransaction, PayFabricTransaction_List>(new SqlWhere(PayFabricTransaction.Cols.Sales_Doc_Num, "=", salesDocNum)
            .And(PayFabricTransaction.Cols.Sales_Doc_Type, "=", salesDocType)
            .And(PayFabricTransaction.Cols.Transaction_ID, "=", transactionId),
            MobileService.SVC.GetPayFabricTransactionList, pageSize: 25, chunkSize: 25);

            if (dataPuller.List.Any())
            {
                return OperationResult<PayFabricTransaction>.GetSuccessResult(dataPuller.GetAt(0));
            }
            else if (dataPuller.LastException != null)
            {
                return OperationResult<PayFabricTransaction>.GetResultForException(dataPuller.LastException);
            }
            else
            {
                return OperationResult<PayFabricTransaction>.GetFailureResult(ResourceStrings.CouldNotFindTransaction);
            }
        }

        private static OperationResult<PayFabricTransaction> GetPayFabricTransactionAndCheckForLock(PaymentSearch payment)
        {
            var salesDocNum = payment.Vals.Sales_Doc_Num;
            var salesDocType = payment.Vals.Sales_Doc_Type;
            var transactionId = default(string);

            // When the payment has no transaction ID, it is found by auth code. Each transaction
            // ID stored for the document is loaded from the gateway, one request per ID, and its
            // auth code is compared. Exactly one match is required.
            if (string.IsNullOrWhiteSpace(payment.Vals.Transaction_ID))
            {
                if (string.IsNullOrWhiteSpace(payment.Vals.Auth_Code))
                {
                    return OperationResult<PayFabricTransaction>.GetFailureResult(ResourceStrings.CouldNotFindTransaction);
                }

                var idCounter = 0;

                try
                {
                    var transactionIds = default(IEnumerable<string>);
                    CoreUtils.WrapCall(() => transactionIds = MobileService.SVC.GetPayFabricTransactionIdsForDoc(salesDocNum, salesDocType));

                    foreach (var id in transactionIds)
                    {
                        if (GetSuccessfulTransaction(id)?.TrxResponse?.AuthCode == payment.Vals.Auth_Code)
                        {
                            transactionId = id;
                            idCounter++;
                        }
                    }
                }
                catch (Exception e)
                {
                    return OperationResult<PayFabricTransaction>.GetResultForException(e);
                }

                if (idCounter == 0 || string.IsNullOrWhiteSpace(transactionId))
                {
                    return OperationResult<PayFabricTransaction>.GetFailureResult(ResourceStrings.CouldNotFindTransaction);
                }

                // Two or more gateway transactions with the same auth code cannot be told apart,
                // so the lookup stops with MultiplePayFabricAuthCodesError.
                if (idCounter > 1)
                {
                    return OperationResult<PayFabricTransaction>.GetFailureResult(ResourceMessages.MultiplePayFabricAuthCodesError);
                }
            }
            else
            {
                transactionId = payment.Vals.Transaction_ID;
            }

            try
            {
                string pfXml = null;
                // Any exception from the service call or from deserializing becomes the failed
                // result of this lookup.
                CoreUtils.WrapCall(() => pfXml = MobileService.SVC.GetPayFabricTransactionIfDocNotLocked(salesDocNum, salesDocType, transactionId));

                var pfTransaction = new PayFabricTransaction();
                pfTransaction.Deserialize(pfXml);

                return OperationResult<PayFabricTransaction>.GetSuccessResult(pfTransaction);
            }
            catch (Exception e)
            {
                return OperationResult<PayFabricTransaction>.GetResultForException(e);
            }
        }

        /// <summary>
        /// Three overloads decide whether a payment is a book, or authorization. One checks the
        /// credit-card method and Authorization type enums. One checks the stored "Book" type,
        /// ignoring case. One checks the PayFabric source with the "AUTHORIZATION" type text,
        /// ignoring case.
        /// </summary>
        public static bool IsBook(Payment_Methods method, Transaction_Types type)
        {
            return method == Payment_Methods.Credit_Card && type == Transaction_Types.Authorization;
        }

        public static bool IsBook(PayFabricTransaction transaction)
        {
            return transaction.Vals.Transaction_Type.Equals(PayFabricUtils.BOOK, StringComparison.InvariantCultureIgnoreCase);
        }

        public static bool IsBook(PaymentSearch payment)
        {
            return payment.Vals.Payment_Source == Payment_Sources.PayFabric && payment.Vals.Transaction_Type.Equals(@"AUTHORIZATION", StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Null becomes an empty string before the lookup. A name with no mapping, for example one
        /// not in the setting, is returned unchanged.
        /// </summary>
        public static string GetCardNameFromCardType(string cardType)
        {
            cardType = cardType ?? string.Empty;
            return CreditCardTypeMappings.ContainsKey(cardType) ? CreditCardTypeMappings[cardType] : cardType;
        }

        /// <summary>
        /// Joins the trimmed first, middle and last names with single spaces, leaving out a blank
        /// middle name, so "First", "", "Last" gives "First Last". A card with no CardHolder gives
        /// an empty string.
        /// </summary>
        public static string ExtractCardholderName(Card selectedCard)
        {
            var cardHolder = selectedCard?.CardHolder;
            if (cardHolder == null)
            {
                return string.Empty;
            }

            var cardHolderName = new StringBuilder();

            var firstName = cardHolder.FirstName.Trim();
            var middleName = cardHolder.MiddleName.Trim();
            var lastName = cardHolder.LastName.Trim();

            cardHolderName.Append(firstName + " ");

            if (!string.IsNullOrWhiteSpace(middleName))
            {
                cardHolderName.Append(middleName + " ");
            }

            cardHolderName.Append(lastName);

            return cardHolderName.ToString();
        }

        /// <summary>
        /// ExpDate is read as MMYY: the first two digits are the month and the next two the year.
        /// The century comes from the current year, since Year / 100 * 100 drops its last two
        /// digits before the card's two are added. For example, "1125" gives the first day of month
        /// 11 in year 25 of the current century.
        /// </summary>
        public static DateTime ExtractExpDate(Card selectedCard)
        {
            if (selectedCard == null)
            {
                return CoreUtils.DEFAULT_DATE;
            }

            var month = 0;
            var year = 0;

            var expDate = default(DateTime);

            if (int.TryParse(selectedCard.ExpDate.Substring(0, 2), out month) &&
                int.TryParse(selectedCard.ExpDate.Substring(2, 2), out year))
            {
                expDate = DateTime.Now;
                year = expDate.Year / 100 * 100 + year;

                // An impossible month such as 13 makes the DateTime constructor throw. That case,
                // and digits that do not parse, return DEFAULT_DATE instead.
                try
                {
                    expDate = new DateTime(year, month, 1);
                }
                catch
                {
                    return CoreUtils.DEFAULT_DATE;
                }
            }
            else
            {
                return CoreUtils.DEFAULT_DATE;
            }

            return expDate;
        }

        /// <summary>
        /// Fills the payment from the chosen wallet card and returns true. Otherwise an entered
        /// number is treated as a new card and also returns true. A number starting with "X" and no
        /// selected card changes only IsSwipedCard and returns false.
        /// </summary>
        public static bool UpdateCardData(Payment payment, SalesDocument doc, string enteredCardNumber, Card selectedCard = null, bool didSwipe = false)
        {
            payment.IsSwipedCard = didSwipe;

            if (selectedCard != null)
            {
                payment.Vals.Credit_Card_Number = enteredCardNumber;
                payment.Vals.Card_Name = selectedCard.CardName;
                payment.Vals.Credit_Card_Cardholder_Name = ExtractCardholderName(selectedCard);
                payment.Vals.Credit_Card_Expiration_Date = ExtractExpDate(selectedCard);
                SetBillToInfo(payment, selectedCard.Billto);
                payment.IsNewCard = false;
                payment.PayFabricCardId = selectedCard.ID;
                return true;
            }

            if (!enteredCardNumber.StartsWith(@"X"))
            {
                // A new card has no stored billing data, so the bill-to fields come from the sales
                // document and any CVV2 already held is cleared.
                SetBillToInfo(payment, doc);
                payment.Vals.CVV2 = string.Empty;

                payment.IsNewCard = true;

                // A swipe provides the cardholder name, which becomes the bill-to contact. A typed
                // number resets the expiration date to DEFAULT_DATE.
                if (didSwipe)
                {
                    payment.Vals.Bill_To_Contact = payment.Vals.Credit_Card_Cardholder_Name;
                }
                else
                {
                    payment.Vals.Credit_Card_Expiration_Date = CoreUtils.DEFAULT_DATE;
                }

                return true;
            }

            return false;
        }

        private static void SetBillToInfo(Payment payment, Billto newBillTo)
        {
            payment.Vals.Bill_To_Address_1 = newBillTo.Line1;
            payment.Vals.Bill_To_Address_2 = newBillTo.Line2;
            payment.Vals.Bill_To_Address_3 = newBillTo.Line3;
            payment.Vals.Bill_To_City = newBillTo.City;
            payment.Vals.Bill_To_Country = newBillTo.Country;
            payment.Vals.Bill_To_State = newBillTo.State;
            payment.Vals.Bill_To_Zip = newBillTo.Zip;
            payment.Vals.Bill_To_Phone = newBillTo.Phone;
            payment.Vals.Bill_To_Email = newBillTo.Email;
        }

        private static void SetBillToInfo(Payment payment, SalesDocument doc)
        {
            payment.Vals.Bill_To_Address_1 = doc.Vals.Bill_To_Address_1;
            payment.Vals.Bill_To_Address_2 = doc.Vals.Bill_To_Address_2;
            payment.Vals.Bill_To_Address_3 = doc.Vals.Bill_To_Address_3;
            payment.Vals.Bill_To_City = doc.Vals.Bill_To_City;
            payment.Vals.Bill_To_Country = doc.Vals.Bill_To_Country;
            payment.Vals.Bill_To_State = doc.Vals.Bill_To_State;
            payment.Vals.Bill_To_Zip = doc.Vals.Bill_To_Zip;
            payment.Vals.Bill_To_Phone = doc.Vals.Bill_To_Phone;
            // The document's email field can hold several semicolon-separated entries. Only the
            // first is copied, or an empty string if there is none.
            payment.Vals.Bill_To_Email = CoreUtils.SplitSemicolonDelimitedString(doc.Vals.Bill_To_Email).FirstOrDefault() ?? string.Empty;
        }

        /// <summary>
        /// Resets every lazy cache and the device cache, so the next access reads settings and the
        /// user's device again. Call it after settings change or the user changes, or old values
        /// stay in use.
        /// </summary>
        public static void ClearCachedValues()
        {
            _payFabricVersion = null;
            _transUrl = null;
            _apiUrl = null;
            _defaultGateway = null;
            _deviceKey = null;
            _devicePassword = null;
            _creditCardTypeMappings = null;
            _shouldExportToCCA = null;
            _shouldUseWebView = null;
            _cachedDevice = null;
            _hasConfirmedDeviceExistence = false;
        }
    }
}
