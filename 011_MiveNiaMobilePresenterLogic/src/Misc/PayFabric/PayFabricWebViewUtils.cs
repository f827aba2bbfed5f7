/*
 * Builds the URLs and page-load scripts that a mobile web view needs to show PayFabric hosted
 * pages for transactions and wallets, and reads the result back from the URL the page navigates
 * to. Four static fields lazily cache the hosted page base URL and three script strings. Each is
 * computed from settings on first read and reused until ClearCachedValues sets it back to null.
 * The URL builders all start from HostedPageUrl and append a newly created REST token, so they
 * depend on that cached base. When the page finishes, ParseUrlForCompletion turns the navigated
 * URL into a completion flag, an approval flag and a message.
 */
using System;
using System.Linq;
using System.Text;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;

using MiveNia.Mobile.Localization.Device.PCL;


using System.Threading.Tasks;

using System.Web;

namespace MiveNia.Mobile.PresenterLogic.Misc.PayFabric
{
    /// <summary>
    /// All members are static and share the caches below across the whole process.
    /// </summary>
    public class PayFabricWebViewUtils
    {
        /// <summary>
        /// For all four caches, null means "not yet computed". An empty string is a real cached
        /// value and is not recomputed.
        /// </summary>
        private static string _hostedPageUrl;
        private static string _javascriptToEvaluateOnTransactionPageLoad;
        private static string _smallerJavascriptToEvaluateOnTransactionPageLoad;
        private static string _javascriptToEvaluateOnWalletPageLoad;

        /// <summary>
        /// Base URL that every hosted page path is appended to directly, so it must end with a
        /// slash for the paths to form correctly.
        /// </summary>
        public static string HostedPageUrl
        {
            // The first read fixes the value. Later changes to PayFabricUtils or to the setting
            // are seen only after ClearCachedValues.
            get
            {
                if ( _hostedPageUrl == null )

                {
                    // Contains("2") is a substring test, so any version text with a 2 anywhere in
                    // it, such as "2" or "2.1", takes this branch when a transaction URL is set.
                    // Otherwise the hosted page setting is used.
                    if ( PayFabricUtils.PayFabricVersion.Contains( "2" ) && !string.IsNullOrEmpty( PayFabricUtils.TransactionURL ) )
                    {
                        // No slash is inserted, so a TransactionURL ending in "/api/" becomes
                        // ".../api/web/". The transaction URL must already end with a slash.
                        _hostedPageUrl = PayFabricUtils.TransactionURL + "web/";
                    }
                    else
                    {

                        // Falls back to an empty string when the setting is absent. That empty
                        // value is cached like any other until ClearCachedValues.
                        _hostedPageUrl = PermissionsController.GetSystemSetting<string>( "PayFabric_Hosted_Page_Url", "" );

                    }
                }

                return _hostedPageUrl;
            }

        }


        /// <summary>
        /// Script run after the transaction page loads. It restyles the hosted checkout form to a
        /// fixed 350-pixel column, hides the batch, pay-later and level 2 and 3 fields, and adds a
        /// stylesheet that sizes the credit and debit buttons.
        /// </summary>
        public static string  JavascriptToEvaluateOnTransactionPageLoad
        {
            get
            {
                // The script is built once per cache lifetime; only a null field triggers the
                // setting lookup and the build.
                if ( _javascriptToEvaluateOnTransactionPageLoad == null )
                {
                    // The formatting setting defaults to true. When it is off, the cached script
                    // is empty, so evaluating it does nothing.
                    if ( PermissionsController.GetSystemSetting<bool>( "PayFabric_Use_Web_View_Formatting", true ) )
                    {

                        StringBuilder javascriptToEvaluateOnPageLoadBuilder = new StringBuilder();

                        // Each block looks up elements by class or id and sets inline styles.
                        // getElementsByClassName returns an empty list and getElementById returns
                        // null when nothing matches, so a page missing an element just skips that
                        // block.
                        javascriptToEvaluateOnPageLoadBuilder.Append( @"
                            var checkoutPage = document.getElementsByClassName('Checkoutpage');
                            for (i = 0; i < checkoutPage.length; i++)
                            {
                                checkoutPage[i].style.width = '350px';
                            }

                            var title = document.getElementsByClassName('Title');
                            for (i = 0; i < title.length; i++)
                            {
                                title[i].style.height = '110px';
                            }

                            var batch = document.getElementsByClassName('batch');
                            for (i = 0; i < batch.length; i++)
                            {
                                batch[i].style.display = 'none';
                            }

                            var payLater = document.getElementsByClassName('paylater');
                            for (i = 0; i < payLater.length; i++)
                            {
                                payLater[i].style.display = 'none';
                            }

                            var payment = document.getElementById('payment');
                            if (payment != null)
                            {
                                payment.style.marginLeft = '0px';
                                payment.style.marginTop = '15px';
                            }

                            var cardContainer = document.getElementsByClassName('CardContainer');
                            for (i = 0; i < cardContainer.length; i++)
                            {
                                cardContainer[i].style.marginBottom = '0px';
                                cardContainer[i].style.background = 'none';
                                cardContainer[i].style.paddingLeft = '0px';
                                cardContainer[i].style.paddingRight = '0px';
                                cardContainer[i].style.paddingTop = '0px';
                                cardContainer[i].style.paddingBottom = '0px';
                                cardContainer[i].style.width = '350px';
                            }

                            var historyCards = document.getElementsByClassName('historycards');
                            for (i = 0; i < historyCards.length; i++)
                            {
                                historyCards[i].style.marginLeft = '0px';
                            }

                            var historyCardsList = document.getElementsByClassName('historycardslist');
                            for (i = 0; i < historyCardsList.length; i++)
                            {
                                historyCardsList[i].style.width = '330px';
                            }

                            var rContainer = document.getElementsByClassName('RContainer');
                            for (i = 0; i < rContainer.length; i++)
                            {
                                rContainer[i].style.top = '0px';
                            }

                            var cvv2 = document.getElementsByClassName('cvv2');
                            for (i = 0; i < cvv2.length; i++)
                            {
                                cvv2[i].style.width = '350px';
                                cvv2[i].style.marginLeft = '0px';
                                cvv2[i].style.marginTop = '10px';
                            }

                            var middleInitial = document.getElementsByClassName('MiddleInitial');
                            for (i = 0; i < middleInitial.length; i++)
                            {
                                middleInitial[i].style.width = '350px';
                                middleInitial[i].style.marginLeft = '0px';                     
                            }

                            var lastName = document.getElementsByClassName('LastName');
                            for (i = 0; i < lastName.length; i++)
                            {
                                lastName[i].style.width = '350px';
                                lastName[i].style.marginLeft = '0px';                       
                            }

                            var shipAddress = document.getElementById('shipaddress');
                            if (shipAddress != null)
                            {
                                shipAddress.style.marginLeft = '0px';
                                shipAddress.style.marginTop = '15px';
                            }

                            var addressList = document.getElementsByClassName('addresslist');
                            for (i = 0; i < addressList.length; i++)
                            {
                                addressList[i].style.width = '330px';
                                addressList[i].style.height = '26px';
                                addressList[i].style.paddingLeft = '0px';
                                addressList[i].style.paddingTop = '10px';
                            }

                            var uiComboBox = document.getElementsByClassName('ui-combobox');
                            for (i = 0; i < uiComboBox.length; i++)
                            {
                                uiComboBox[i].style.width = '300px';
                                uiComboBox[i].style.height = '16px';
                            }

                            var uiComboBoxInput = document.getElementsByClassName('ui-combobox-input');
                            for (i = 0; i < uiComboBoxInput.length; i++)
                            {
                                uiComboBoxInput[i].style.width = '280px';
                                uiComboBoxInput[i].style.height = '16px';
                            }

                            var uiComboBoxToggle = document.getElementsByClassName('ui-combobox-toggle');
                            for (i = 0; i < uiComboBoxToggle.length; i++)
                            {
                                uiComboBoxToggle[i].style.top = '0px';
                                uiComboBoxToggle[i].style.marginLeft = '0px';
                            }

                            var useNewAddress = document.getElementsByClassName('usenewaddress');
                            for (i = 0; i < useNewAddress.length; i++)
                            {
                                useNewAddress[i].style.paddingLeft = '0px';                 
                            }

                            var trxL2Field = document.getElementById('trxL2Field');
                            if (trxL2Field != null)
                                trxL2Field.style.display = 'none';

                            var trxL3Field = document.getElementById('trxL3Field');
                            if (trxL3Field != null)
                                trxL3Field.style.display = 'none';

                            var buttonContainer = document.getElementsByClassName('buttonContainer-CheckoutPage');
                            for (i = 0; i < buttonContainer.length; i++)
                            {
                                buttonContainer[i].style.width = '350px';
                                buttonContainer[i].style.marginBottom = '20px';
                                buttonContainer[i].style.paddingTop = '15px';
                                buttonContainer[i].style.borderTop = '1px solid #c5c5c5'
                            }

                            var head = document.getElementsByTagName('head')[0];
                            var style = document.createElement('style'); 
                            style.type = 'text/css';
                            style.appendChild(document.createTextNode(
                                '#btn_Credit { width: 110px }'
                            ));
                            style.appendChild(document.createTextNode(
                                '#btn_Debit { width: 110px }'
                            ));
                            head.appendChild(style);
                        " );

                        // Appended separately so that the same white-background rule for enabled
                        // select boxes ends both the full and the smaller script. Disabled selects
                        // keep their default look.
                        javascriptToEvaluateOnPageLoadBuilder.Append( @"
                            var select = document.getElementsByTagName('select');
                            for (i = 0; i < select.length; i++)
                            {
                                if (!select[i].disabled)
                                    select[i].style.backgroundColor = 'white';
                            }
                        " );

                        // Later reads return this same cached string without rebuilding it.
                        _javascriptToEvaluateOnTransactionPageLoad = javascriptToEvaluateOnPageLoadBuilder.ToString();


                    }
                    else
                    {
                        // Empty rather than null, so the disabled choice is also cached and the
                        // setting is not read again.
                        _javascriptToEvaluateOnTransactionPageLoad = string.Empty;
                    }
                }


                return _javascriptToEvaluateOnTransactionPageLoad;
            }

        }

        /// <summary>
        /// Variant of the transaction script for narrower screens. It drops the fixed 350-pixel
        /// widths and uses narrower list and combo box widths: 280 instead of 330, 250 instead of
        /// 300, and 230 instead of 280. It also caps every element at 300 pixels through a global
        /// max-width rule.
        /// </summary>
        public static string SmallerJavascriptToEvaluateOnTransactionPageLoad
        {
            get
            {
                if ( _smallerJavascriptToEvaluateOnTransactionPageLoad == null )
                {
                    // Same setting and caching behaviour as the full transaction script, but the
                    // two caches are filled independently.
                    if ( PermissionsController.GetSystemSetting<bool>( "PayFabric_Use_Web_View_Formatting", true ) )
                    {
                        StringBuilder javascriptToEvaluateOnPageLoadBuilder = new StringBuilder();
                        javascriptToEvaluateOnPageLoadBuilder.Append( @"
                            var title = document.getElementsByClassName('Title');
                            for (i = 0; i < title.length; i++)
                            {
                                title[i].style.height = '110px';
                            }

                            var batch = document.getElementsByClassName('batch');
                            for (i = 0; i < batch.length; i++)
                            {
                                batch[i].style.display = 'none';
                            }

                            var payLater = document.getElementsByClassName('paylater');
                            for (i = 0; i < payLater.length; i++)
                            {
                                payLater[i].style.display = 'none';
                            }

                            var payment = document.getElementById('payment');
                            if (payment != null)
                            {
                                payment.style.marginLeft = '0px';
                                payment.style.marginTop = '15px';
                            }

                            var cardContainer = document.getElementsByClassName('CardContainer');
                            for (i = 0; i < cardContainer.length; i++)
                            {
                                cardContainer[i].style.marginBottom = '0px';
                                cardContainer[i].style.background = 'none';
                                cardContainer[i].style.paddingLeft = '0px';
                                cardContainer[i].style.paddingRight = '0px';
                                cardContainer[i].style.paddingTop = '0px';
                                cardContainer[i].style.paddingBottom = '0px';
                            }

                            var historyCards = document.getElementsByClassName('historycards');
                            for (i = 0; i < historyCards.length; i++)
                            {
                                historyCards[i].style.marginLeft = '0px';
                            }

                            var historyCardsList = document.getElementsByClassName('historycardslist');
                            for (i = 0; i < historyCardsList.length; i++)
                            {
                                historyCardsList[i].style.width = '280px';
                            }

                            var rContainer = document.getElementsByClassName('RContainer');
                            for (i = 0; i < rContainer.length; i++)
                            {
                                rContainer[i].style.top = '0px';
                            }

                            var cvv2 = document.getElementsByClassName('cvv2');
                            for (i = 0; i < cvv2.length; i++)
                            {
                                cvv2[i].style.marginLeft = '0px';
                                cvv2[i].style.marginTop = '10px';
                            }

                            var middleInitial = document.getElementsByClassName('MiddleInitial');
                            for (i = 0; i < middleInitial.length; i++)
                            {
                                middleInitial[i].style.marginLeft = '0px';                     
                            }

                            var lastName = document.getElementsByClassName('LastName');
                            for (i = 0; i < lastName.length; i++)
                            {
                                lastName[i].style.marginLeft = '0px';                       
                            }

                            var shipAddress = document.getElementById('shipaddress');
                            if (shipAddress != null)
                            {
                                shipAddress.style.marginLeft = '0px';
                                shipAddress.style.marginTop = '15px';
                            }

                            var addressList = document.getElementsByClassName('addresslist');
                            for (i = 0; i < addressList.length; i++)
                            {
                                addressList[i].style.height = '26px';
                                addressList[i].style.paddingLeft = '0px';
                                addressList[i].style.paddingTop = '10px';
                            }

                            var uiComboBox = document.getElementsByClassName('ui-combobox');
                            for (i = 0; i < uiComboBox.length; i++)
                            {
                                uiComboBox[i].style.width = '250px';
                                uiComboBox[i].style.height = '16px';
                            }

                            var uiComboBoxInput = document.getElementsByClassName('ui-combobox-input');
                            for (i = 0; i < uiComboBoxInput.length; i++)
                            {
                                uiComboBoxInput[i].style.width = '230px';
                                uiComboBoxInput[i].style.height = '16px';
                            }

                            var uiComboBoxToggle = document.getElementsByClassName('ui-combobox-toggle');
                            for (i = 0; i < uiComboBoxToggle.length; i++)
                            {
                                uiComboBoxToggle[i].style.top = '0px';
                                uiComboBoxToggle[i].style.marginLeft = '0px';
                            }

                            var useNewAddress = document.getElementsByClassName('usenewaddress');
                            for (i = 0; i < useNewAddress.length; i++)
                            {
                                useNewAddress[i].style.paddingLeft = '0px';                 
                            }

                            var trxL2Field = document.getElementById('trxL2Field');
                            if (trxL2Field != null)
                                trxL2Field.style.display = 'none';

                            var trxL3Field = document.getElementById('trxL3Field');
                            if (trxL3Field != null)
                                trxL3Field.style.display = 'none';

                            var buttonContainer = document.getElementsByClassName('buttonContainer-CheckoutPage');
                            for (i = 0; i < buttonContainer.length; i++)
                            {
                                buttonContainer[i].style.marginBottom = '20px';
                                buttonContainer[i].style.paddingTop = '15px';
                                buttonContainer[i].style.borderTop = '1px solid #c5c5c5'
                            }

                            var head = document.getElementsByTagName('head')[0];
                            var style = document.createElement('style'); 
                            style.type = 'text/css';
                            style.appendChild(document.createTextNode(
                                '* { max-width: 300px; }'
                            ));
                            style.appendChild(document.createTextNode(
                                'input[type=text] { width: 285px; max-width: 285px; }'
                            ));
                            style.appendChild(document.createTextNode(
                                '#btn_Debit { margin-top: 20px; }'
                            ));
                            head.appendChild(style);
                        " );

                        // Identical to the select rule in the full script, which keeps both
                        // variants in step.
                        javascriptToEvaluateOnPageLoadBuilder.Append( @"
                            var select = document.getElementsByTagName('select');
                            for (i = 0; i < select.length; i++)
                            {
                                if (!select[i].disabled)
                                    select[i].style.backgroundColor = 'white';
                            }
                        " );

                        // Cached in its own field, so reading this variant never builds the full
                        // script, and the reverse.
                        _smallerJavascriptToEvaluateOnTransactionPageLoad = javascriptToEvaluateOnPageLoadBuilder.ToString();
                    }
                    else
                    {
                        _smallerJavascriptToEvaluateOnTransactionPageLoad = string.Empty;
                    }
                }

                return _smallerJavascriptToEvaluateOnTransactionPageLoad;
            }
        }

        /// <summary>
        /// Convenience overload that takes the PayFabric key and card device from the payment
        /// itself.
        /// </summary>
        public static string GetTransactionWebViewUrl( Payment payment, SalesDocument billToInfo = null )
        {
            return GetTransactionWebViewUrl( payment.PayFabricKey, payment.Device, billToInfo );
        }

        /// <summary>
        /// Builds the hosted transaction page URL in order: base URL, the Transaction/Process path
        /// with key and a new token, then optional device and bill-to parameters. The device and
        /// bill-to parts are independent, so either, both or neither may add parameters.
        /// </summary>
        public static string GetTransactionWebViewUrl( string key, CreditCardDevice device = null, SalesDocument billToInfo = null )
        {
            // A new token is created on every call, so each returned URL carries its own token.
            string token = RESTToken.Create();
            // The key is placed into the query as given. If HostedPageUrl is empty, the result is
            // the relative "Transaction/Process?..." path.
            var builder = new StringBuilder( HostedPageUrl + "Transaction/Process?key=" + key + "&token=" + token );
            // Device parameters are added only for PayFabric devices. For a null or other device,
            // the URL ends after key and token unless bill-to data follows.
            if ( PayFabricUtils.IsPayFabricDevice( device ) )
            {
                // 0 if the device uses EMV or 1 if not
                int defaultMode = ( device.Vals.Use_EMV ) ? 0 : 1;
                // For example, a device with Use_EMV false adds "&defaultMode=1".
                builder.Append( String.Format( "&defaultMode={0}", defaultMode ) );


                // Blank or whitespace-only terminal names are skipped, so no empty defaultTerminal
                // parameter is sent.
                if ( !string.IsNullOrWhiteSpace( device.Vals.Terminal_Name ) )
                {
                    // Escaping keeps spaces and reserved characters from breaking the query;
                    // "Front Desk" becomes "Front%20Desk".
                    var escapedTerminalName = Uri.EscapeDataString( device.Vals.Terminal_Name );
                    builder.Append( "&defaultTerminal=" + escapedTerminalName );
                }
            }

            // Pre-fills the hosted form's billing address from the sales document, escaping every
            // value with Uri.EscapeDataString.
            if ( billToInfo != null )
            {
                builder.Append( "&Country=" + Uri.EscapeDataString( billToInfo.Vals.Bill_To_Country ) );
                builder.Append( "&Street1=" + Uri.EscapeDataString( billToInfo.Vals.Bill_To_Address_1 ) );
                builder.Append( "&Street2=" + Uri.EscapeDataString( billToInfo.Vals.Bill_To_Address_2 ) );
                builder.Append( "&Street3=" + Uri.EscapeDataString( billToInfo.Vals.Bill_To_Address_3 ) );
                builder.Append( "&City=" + Uri.EscapeDataString( billToInfo.Vals.Bill_To_City ) );
                builder.Append( "&State=" + Uri.EscapeDataString( billToInfo.Vals.Bill_To_State ) );
                builder.Append( "&Zip=" + Uri.EscapeDataString( billToInfo.Vals.Bill_To_Zip ) );
                // The bill-to email may hold several entries separated by semicolons, and only the
                // first is sent. So "x;y" sends "x", and an empty split sends an empty value.
                builder.Append( "&Email=" + Uri.EscapeDataString( MiveNia.Core.Misc.Utils.SplitSemicolonDelimitedString(billToInfo.Vals.Bill_To_Email).FirstOrDefault() ?? string.Empty ) );
                builder.Append( "&Phone=" + Uri.EscapeDataString( billToInfo.Vals.Bill_To_Phone ) );
            }

            // The parameter order is fixed: key, token, defaultMode, defaultTerminal, then the
            // nine bill-to fields.
            return builder.ToString();
        }

        /// <summary>
        /// Decides whether a URL the web view navigated to marks the end of a transaction. A URL
        /// without "/confirm" gives a not-complete result with no status or message. A confirm URL
        /// always gives a complete result, with approval taken from ResultStatus and the message
        /// from ResponseMsg.
        /// </summary>
        public static ParseUrlResult ParseUrlForCompletion( string url )
        {
            // This is a plain substring test on the whole URL, so "/confirm" anywhere, including
            // inside the query, counts.
            if ( url.Contains( "/confirm" ) )
            {
                // ParseQueryString is given only the part after the "?", so every key in the
                // query, including the first one, is found by name.
                int queryStart = url.IndexOf( '?' );
                var parsedQuery = HttpUtility.ParseQueryString( queryStart >= 0 ? url.Substring( queryStart + 1 ) : string.Empty );
                // ParseQueryString decodes values, so a message sent as "Card%20Denied" is read as
                // "Card Denied".
                string responseMsg = parsedQuery[ "ResponseMsg" ];
                bool resultStatus = false;
                // TryParse leaves resultStatus false when ResultStatus is missing or is not
                // true/false text, so such URLs count as not approved. Parsing ignores case, so
                // "True" also approves.
                bool.TryParse( parsedQuery[ "ResultStatus" ], out resultStatus );

                // ResultStatus is checked before the message, so an approved status wins whatever
                // ResponseMsg says; "?ResultStatus=true&ResponseMsg=Denied" is reported as
                // approved.
                if ( resultStatus )
                {
                    return new ParseUrlResult( true, true, ResourceMessages.ThisTransactionHasBeenApproved );
                }

                // The message checks run in this order and the first match wins, so a message
                // containing both "Timeout" and "Denied" is reported as timed out.
                if ( responseMsg.SpContains( "Aborted" ) )
                {
                    return new ParseUrlResult( true, false, ResourceMessages.TransactionAborted );
                }

                if ( responseMsg.SpContains( "Timeout" ) )
                {
                    return new ParseUrlResult( true, false, ResourceMessages.TransactionTimedOut );
                }

                if ( responseMsg.SpContains( "Denied" ) )
                {
                    return new ParseUrlResult( true, false, ResourceMessages.TransactionDeniedUnableToProcess );
                }

                    // "Unknown error code" and any other strings
                return new ParseUrlResult( true, false, responseMsg );
            }

            // Not a completion URL, so the approval flag and message are null because no result
            // was read.
            return new ParseUrlResult( false, null, null );
        }

        /// <summary>
        /// Formats the wallet page with a single injected stylesheet rather than per-element inline
        /// styles. It caps elements at 350 pixels and strips the card container's background and
        /// padding.
        /// </summary>
        public static string JavascriptToEvaluateOnWalletPageLoad
        {
            get
            {
                if ( _javascriptToEvaluateOnWalletPageLoad == null )
                {
                    // Uses the same formatting setting as the transaction scripts, but reads it
                    // separately and caches the result in its own field.
                    if ( PermissionsController.GetSystemSetting<bool>( "PayFabric_Use_Web_View_Formatting", true ) )
                    {

                        // Assigned directly as one verbatim string because, unlike the transaction
                        // scripts, there is no shared part to append.
                        _javascriptToEvaluateOnWalletPageLoad = @"
                            var head = document.getElementsByTagName('head')[0];
                            var style = document.createElement('style'); 
                            style.type = 'text/css';
                            style.appendChild(document.createTextNode(
                                '* { max-width: 350px; }'
                            ));
                            style.appendChild(document.createTextNode(
                                '.CardContainer { background: none; padding-left: 0px; padding-right: 0px; padding-top: 0px; padding-bottom: 0px; }'
                            ));
                            style.appendChild(document.createTextNode(
                                '.MiddleInitial { width: 350px; margin-left: 0px; }'
                            ));
                            style.appendChild(document.createTextNode(
                                '.LastName { width: 350px; margin-left: 0px; }'
                            ));
                            style.appendChild(document.createTextNode(
                                '.buttonContainer { height: 60px; }'
                            ));
                            head.appendChild(style);
                        ";
                    }
                    else
                    {
                        _javascriptToEvaluateOnWalletPageLoad = string.Empty;
                    }
                }

                return _javascriptToEvaluateOnWalletPageLoad;
            }

        }

        /// <summary>
        /// Returns the hosted wallet edit page URL for a stored card, with returnuri set to the
        /// same base URL that starts the link. Failures while creating the token are returned as a
        /// failed OperationResult rather than thrown.
        /// </summary>
        public static async Task<OperationResult<string>> GetWalletEditUrlAsync( string walletId )
        {
            try
            {
                // The token is awaited before the URL is formatted, so a token failure means no
                // URL is built.
                var token = await RESTToken.CreateAsync();
                // The {0} placeholder is used twice: once as the prefix and once as the returnuri
                // value.
                return OperationResult<string>.GetSuccessResult( string.Format( @"{0}wallet/edit?card={1}&token={2}&returnuri={0}",
                    HostedPageUrl,
                    walletId,
                    token ) );
            }
            catch ( Exception ex )
            {
                // Errors from the token step or from formatting come back through this result
                // instead of propagating.
                return OperationResult<string>.GetResultForException( ex );
            }
        }

        /// <summary>
        /// Builds the hosted wallet create URL for a customer, with tender defaulting to
        /// "CreditCard". As with the edit URL, errors inside the try come back as a failed result.
        /// </summary>
        public static async Task<OperationResult<string>> GetWalletCreateUrlAsync( string customerNum, string tender = "CreditCard" )
        {
            // The customer number is escaped before formatting, so characters such as spaces or
            // ampersands stay inside the customer parameter.
            string customer = Uri.EscapeDataString( customerNum );
            try
            {
                var token = await RESTToken.CreateAsync();
                // Same layout as the edit URL: {0} is both the prefix and the returnuri value.
                return OperationResult<string>.GetSuccessResult( string.Format( @"{0}wallet/create?customer={1}&tender={2}&token={3}&returnuri={0}",
                    HostedPageUrl,
                    customer,
                    tender,
                    token ) );
            }
            catch ( Exception ex )
            {
                return OperationResult<string>.GetResultForException( ex );
            }

        }

        /// <summary>
        /// Resets all four caches so the next read recomputes them from current settings. Call it
        /// after the PayFabric version, transaction URL or formatting setting changes; otherwise
        /// the old values keep being returned.
        /// </summary>
        public static void ClearCachedValues()
        {
            _hostedPageUrl = null;
            _javascriptToEvaluateOnTransactionPageLoad = null;
            _smallerJavascriptToEvaluateOnTransactionPageLoad = null;
            _javascriptToEvaluateOnWalletPageLoad = null;
        }
    }
}
