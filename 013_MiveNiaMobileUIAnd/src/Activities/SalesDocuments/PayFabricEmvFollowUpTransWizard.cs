/*
 * Runs a one-page wizard for a follow-up PayFabric transaction (void, capture or credit) against
 * an existing transaction and payment. OnCreate rebuilds its inputs from intent extras and a
 * cached sales document, and it shows a message and then finishes if any input is missing. The
 * single page loads the PayFabric web view for the new transaction key. WebViewLoaded watches each
 * loaded URL for a completion result and then either advances or goes back. WizardEndAction
 * completes the chosen transaction type on a background task, shows the outcome and returns the
 * document's amount received to the caller.
 */
using System;

namespace MiveNia.Mobile.UI.And.Activities.SalesDocuments
{
	using System;
	using System.Threading.Tasks;

	using Android.App;
	using Android.Content;
	using Android.Content.PM;
	using Android.Graphics;
	using Android.OS;
	using Android.Views;
	using Android.Webkit;
	using Android.Widget;

	using MiveNia.Core.Attributes;
	using MiveNia.Core.Misc;
	using MiveNia.Mobile.Bus;
	using MiveNia.Mobile.Localization.Device.PCL;
	using MiveNia.Mobile.PresenterLogic.Args;
	using MiveNia.Mobile.PresenterLogic.Misc;
	using MiveNia.Mobile.PresenterLogic.Misc.PayFabric;
	using MiveNia.Mobile.UI.And.App.EntryWizard;
	using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
	using MiveNia.Mobile.UI.And.Fragments;

	[Module(Title = "PayFabricEmvFollowUpTransaction")]
	[Activity(Label = "PayFabric Transaction", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
	internal class PayFabricEmvFollowUpTransWizard : Wizard
	{
	    public PayFabricTransaction ExistingTransaction { get; set; }

	    public PaymentSearch ExistingPayment { get; set; }

	    public string NewTransactionKey { get; set; }

	    public SalesDocument FocusedSalesDocument { get; set; }

	    public Transaction_Types SelectedTransactionType { get; set; }

	    /// <summary>
	    /// These tags are the intent extra keys read in OnCreate. The wizard starts only when all
	    /// six yield a usable value.
	    /// </summary>
	    public static string EXISTING_TRANSACTION_TAG = "existingTransaction";

        public static string EXISTING_PAYMENT_TAG = "existingPayment";

        public static string NEW_TRANSACTION_KEY_TAG = "newTransactionKey";

        public static string SALES_DOC_NUM_TAG = "salesDocNum";

        public static string SELECTED_TRANSACTION_TYPE_TAG = "selectedTransactionType";
        
        public static string INITIAL_AMOUNT_RECEIVED_TAG = "INITIAL_AMOUNT_RECEIVED_TAG";

	    protected override void OnCreate(Bundle bundle)
		{
		    // Object extras arrive as serialized strings, and Deserialize fills a fresh instance
		    // from each one.
		    if (this.Intent.HasExtra(EXISTING_TRANSACTION_TAG))
		    {
                this.ExistingTransaction = new PayFabricTransaction();
                this.ExistingTransaction.Deserialize(this.Intent.GetStringExtra(EXISTING_TRANSACTION_TAG));
		    }

            if (this.Intent.HasExtra(EXISTING_PAYMENT_TAG))
            {
                this.ExistingPayment = new PaymentSearch();
                this.ExistingPayment.Deserialize(this.Intent.GetStringExtra(EXISTING_PAYMENT_TAG));
            }

            if (this.Intent.HasExtra(NEW_TRANSACTION_KEY_TAG))
            {
                this.NewTransactionKey = this.Intent.GetStringExtra(NEW_TRANSACTION_KEY_TAG);
            }

            var requestedSalesDocNum = String.Empty;
		    if (this.Intent.HasExtra(SALES_DOC_NUM_TAG))
		    {
                // Only the document number travels in the intent. The document itself is read from
                // the "document" local setting and then removed, so the cached value is consumed
                // once. If the setting is blank, FocusedSalesDocument stays a new, undeserialized
                // instance.
                FocusedSalesDocument = new SalesDocument();
                var cachedSalesDoc = LocalSettingsController.GetString("document", string.Empty);
                if (!string.IsNullOrWhiteSpace(cachedSalesDoc))
                {
                    this.FocusedSalesDocument.Deserialize(cachedSalesDoc);
                }

                requestedSalesDocNum = this.Intent.GetStringExtra(SALES_DOC_NUM_TAG);
                LocalSettingsController.Remove("document");
            }

            Transaction_Types transtype;
            // The extra must be an enum member name. If it does not parse, SelectedTransactionType
            // keeps its prior value.
            if (this.Intent.HasExtra(SELECTED_TRANSACTION_TYPE_TAG)
                && Enum.TryParse(this.Intent.GetStringExtra(SELECTED_TRANSACTION_TYPE_TAG), out transtype))
            {
                SelectedTransactionType = transtype;
            }

            var hasExtraAmounts = false;
            decimal previousReceived;
            // This extra counts only if a sales document was set up above, which needs
            // SALES_DOC_NUM_TAG. For example, "125.50" sets AmountReceived to 125.50 and marks the
            // amounts as present.
            if (this.Intent.HasExtra(INITIAL_AMOUNT_RECEIVED_TAG)
                && this.FocusedSalesDocument != null
                && Decimal.TryParse(this.Intent.GetStringExtra(INITIAL_AMOUNT_RECEIVED_TAG), out previousReceived))
            {
                this.FocusedSalesDocument.AmountReceived = previousReceived;
                hasExtraAmounts = true;
            }

	        var hasNewTransactionKey = !string.IsNullOrWhiteSpace(NewTransactionKey);
	        // A cached document whose Sales_Doc_Num differs from the requested number fails this
	        // check.
	        var hasTWCTSalesDocChanges = this.FocusedSalesDocument != null
                && !string.IsNullOrWhiteSpace(requestedSalesDocNum) && this.FocusedSalesDocument.Vals.Sales_Doc_Num.Equals(requestedSalesDocNum);
            var hasSelectedTransType = this.SelectedTransactionType != Transaction_Types.None;

		    // All six conditions must hold, and missing any one of them blocks the wizard.
		    var createWizard = this.ExistingTransaction != null && this.ExistingPayment != null && hasNewTransactionKey
		        && hasTWCTSalesDocChanges && hasSelectedTransType && hasExtraAmounts;

            // base.OnCreate runs even when inputs are missing. The message's action then calls
            // Finish, so the activity closes once the message is dismissed.
            base.OnCreate(bundle);
		    if (!createWizard)
		    {
		        MessageBuilder.ShowMessage(this, ResourceMessages.UnableToLaunchWizard, ResourceMessages.SomeRequiredInformationIsMissing, MessageBuilder.MessageType.Message, null, new Action(() =>
                {
                    Finish();
                }), null, null, null, null, true, true);
		    }
		}

        /// <summary>
        /// Adds the wizard's single page, then calls GoToNextPage.
        /// </summary>
        protected override void LoadPages()
        {
            AddPage(this.PayFabricWebPage);

            GoToNextPage();
        }

        /// <summary>
        /// Each access builds a new fragment and page. The URL depends only on NewTransactionKey,
        /// with no device or document passed. CanNext returning false stops manual advancing, so
        /// only the success message in WebViewLoaded calls GoToNextPage. PreBack detaches the load
        /// handler before leaving.
        /// </summary>
        protected WizardEntryPage PayFabricWebPage
        {
            get
            {
                var payFabricHeaderWebFrag = new WebViewFrag();
                payFabricHeaderWebFrag.RequestedUrl = PayFabricWebViewUtils.GetTransactionWebViewUrl(NewTransactionKey, (CreditCardDevice)null, (SalesDocument)null);
                payFabricHeaderWebFrag.WebViewLoaded += WebViewLoaded;

                return new WizardEntryPage(payFabricHeaderWebFrag, ResourceControls.PaymentsEntry)
                {
                    CanNext = () => false,
                    PreBack = () =>
                    {
                        payFabricHeaderWebFrag.WebViewLoaded -= this.WebViewLoaded;
                    },
                };
            }
        }

	    /// <summary>
	    /// Called for each URL the web view loads. ParseUrlForCompletion decides from the URL alone
	    /// whether the hosted transaction has finished.
	    /// </summary>
	    void WebViewLoaded(object sender, WebViewLoadedEventArgs args)
	    {
	        if (!(sender is WebViewFrag))
	        {
	            return;
	        }

	        var webViewFrag = sender as WebViewFrag;
	        var completedResult = PayFabricWebViewUtils.ParseUrlForCompletion(args.Url);

            if (completedResult.IsDone)
            {
                // Detaching once the transaction is done means a later page load cannot raise a
                // second result message.
                webViewFrag.WebViewLoaded -= WebViewLoaded;
                // Successful is nullable, and null counts as failure. Success advances with
                // GoToNextPage, while failure calls GoBack after the error message.
                if (completedResult.Successful.GetValueOrDefault(false))
                {
                    MessageBuilder.ShowMessage(this, ResourceMessages.Success, completedResult.Message, MessageBuilder.MessageType.Message, ResourceControls.OK, new Action(this.GoToNextPage), null, null, null, null, false, true);
                }
                else
                {
                    MessageBuilder.ShowMessage(this, ResourceMessages.Error, completedResult.Message, MessageBuilder.MessageType.Message, ResourceControls.OK, new Action(this.GoBack), null, null, null, null, false, true);
                }
            }
	    }

        protected override void WizardEndAction()
        {
            base.WizardEndAction();

            var message = String.Empty;
            var title = String.Empty;

	        // The completion call runs off the UI thread. title and message are captured
	        // variables, set here and read later inside RunOnUiThread.
	        Task.Run(() =>
            {
                try
                {
                    // The three calls take different inputs: capture omits ExistingPayment and
                    // credit omits NewTransactionKey. Any other type leaves title and message
                    // empty.
                    switch (SelectedTransactionType)
                    {
                        case Transaction_Types.Void:
                            title = ResourceStrings.ENUM_VOID;
                            message = PayFabricUtils.CompletePayFabricVoid(ExistingPayment, FocusedSalesDocument, ExistingTransaction, NewTransactionKey);
                            break;
                        case Transaction_Types.Capture:
                            title = ResourceStrings.ENUM_CAPTURE;
                            message = PayFabricUtils.CompletePayFabricCapture(FocusedSalesDocument, ExistingTransaction, NewTransactionKey);
                            break;
                        case Transaction_Types.Credit:
                            title = ResourceStrings.ENUM_CREDIT;
                            message = PayFabricUtils.CompletePayFabricCredit(ExistingPayment, FocusedSalesDocument, ExistingTransaction);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // The title is set before each completion call, so a thrown exception still
                    // shows that type's title with the exception text as the message.
                    message = ex.Message;
                }

                // UI work must return to the main thread, so Loading and the message are handled
                // here.
                RunOnUiThread(() =>
                {
                    Loading = false;

                    MessageBuilder.ShowMessage(
                        this,
                        title,
                        message,
                        MessageBuilder.MessageType.Message,
                        null,
                        new Action(() =>
                        {
                            var amountReceivedIntent = new Intent();
                            // The amount is sent back as a string under "AmountReceived". It comes
                            // from FocusedSalesDocument, which the completion call received.
                            amountReceivedIntent.PutExtra("AmountReceived", this.FocusedSalesDocument.AmountReceived.ToString());

                            // Result.Ok is returned whether or not the completion call threw.
                            SetResult(Result.Ok, amountReceivedIntent);
                            Finish();
                        }),
                        null, null, null, null, false, true);
                });
            });
	    }
	}
}
