/*
 * Lists the payments recorded against one sales document and lets the user add a payment or run a
 * follow-up action on a PayFabric transaction. Setting SalesDoc adds filters for its number and
 * type, so the fetcher returns only that document's payments, highest sequence number first.
 * SalesDoc, IsEditing and PostRefresh each call UpdateHeaderVisibility, which shows either the
 * make-payment button or a no-results label. New payments and reattempted saves are handed to the
 * host through LaunchPaymentEntry. Void, capture and credit are processed here through
 * PayFabricUtils, either directly followed by a list refresh or by starting the EMV follow-up
 * wizard activity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Attributes;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.Args;
using MiveNia.Mobile.PresenterLogic.Extensions;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Misc.PayFabric;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.UI.And.Activities.SalesDocuments;
using MiveNia.Mobile.UI.And.Fragments.Generic;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using ResourceControls = MiveNia.Mobile.Localization.Device.PCL.ResourceControls;
using ResourceMessages = MiveNia.Mobile.Localization.Device.PCL.ResourceMessages;
using ResourceStrings = MiveNia.Mobile.Localization.Device.PCL.ResourceStrings;

namespace MiveNia.Mobile.UI.And.Fragments.SalesDocuments
{
    [Module(Title = "SalesDocumentPayments")]
    public class SalesDocumentPaymentsFrag : GenericBOListFrag<PaymentSearch, PaymentSearch_List>, IEditable
    {
        /// <summary>
        /// Stays null until HeaderView runs from OnActivityCreated, so UpdateHeaderVisibility calls
        /// before then do nothing.
        /// </summary>
        private LinearLayout _headerLayout;
        private SalesDocument _salesDoc;
        private bool _isEditing;

        /// <summary>
        /// Raised with empty args for a new payment, or with the payment and Reattempt_Save_To_GP
        /// for a retried save; the subscriber decides what to open.
        /// </summary>
        public event EventHandler<PaymentEntryEventArgs> LaunchPaymentEntry;

        /// <summary>
        /// Gates the header button, AddPayment and list item clicks: it is false while editing,
        /// before a document is set, or when the document refuses payments.
        /// </summary>
        public bool CanEnterPayments
        {
            get { return !IsEditing && this.SalesDoc != null && this.SalesDoc.CanEnterPayments(); }
        }

        public SalesDocument SalesDoc
        {
            get { return this._salesDoc; }
            set
            {
                this._salesDoc = value;
                // The setter reads value.Vals straight away, so assigning null throws before the
                // header is updated.
                this.AddFilter(PaymentSearch.Cols.Sales_Doc_Num, "=", this._salesDoc.Vals.Sales_Doc_Num);
                this.AddFilter(PaymentSearch.Cols.Sales_Doc_Type, "=", this._salesDoc.Vals.Sales_Doc_Type);
                UpdateHeaderVisibility();
            }
        }

        protected override DataFetcher Fetcher
        {
            get { return new DataFetcher(MobileService.SVC.GetPaymentSearchList); }
        }

        protected override List<BusinessColumn> IdCols
        {
            // Document number, type and sequence number together identify one payment row.
            get { return new List<BusinessColumn> {PaymentSearch.Cols.Sales_Doc_Num, PaymentSearch.Cols.Sales_Doc_Type, PaymentSearch.Cols.Seq_Num}; }
        }

        protected override string SortString
        {
            get { return String.Format("{0} desc", PaymentSearch.Cols.Seq_Num); }
        }

        public bool IsEditing
        {
            get { return this._isEditing; }
            set
            {
                this._isEditing = value;
                UpdateHeaderVisibility();
            }
        }
        
        public bool IsReadOnly { get; set; }

        public override void OnStart()
        {
            base.OnStart();
            // Removing first keeps the handler from being attached twice if OnStart runs again
            // without a matching OnStop; removing a handler that is not attached does nothing.
            ListView.ItemClick -= OnListItemClick;
            ListView.ItemClick += OnListItemClick;
        }

        public override void OnStop()
        {
            base.OnStop();
            ListView.ItemClick -= OnListItemClick;
        }

        public override void OnActivityCreated(Android.OS.Bundle bundle)
        {
            base.OnActivityCreated(bundle);
            this.Header.SetGravity(GravityFlags.Center);
            this.Header.AddView(this.HeaderView());
        }

        public override void PostRefresh()
        {
            base.PostRefresh();
            // The header change is posted to the UI thread because Android views may only be
            // changed there.
            Activity.RunOnUiThread(() =>
                {
                    this.UpdateHeaderVisibility();
                });
        }

        private View HeaderView()
        {
            // A 5 dp top and bottom padding, converted to pixels for the current screen density.
            int px = AndroidUtils.dp_to_px(base.Activity, 5);
            this._headerLayout = new LinearLayout(base.Activity) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) };  
            this._headerLayout.SetPadding(0, px, 0, px);
            this.UpdateHeaderVisibility();

            var btnAddPayment = new SPButton(base.Activity);
            btnAddPayment.SPColor = Android.Graphics.Color.Blue;
            btnAddPayment.Text = ResourceControls.MakePayment; 
            btnAddPayment.Click += this.AddPayment;
            // Zero width with weight 1 makes the button take the whole row width.
            btnAddPayment.LayoutParameters = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent) { Weight = 1 };  
            this._headerLayout.AddView(btnAddPayment);

            return this._headerLayout;
        }

        private void UpdateHeaderVisibility()
        {
            if (this._headerLayout == null)
                return;

            if (CanEnterPayments)
            {
                this._headerLayout.Visibility = ViewStates.Visible;
                // The Parent checks keep the label from being added twice, since Android throws
                // when a view that already has a parent is added again.
                if (this._noResultsFoundTextView.Parent != null)
                    this.Header.RemoveView(_noResultsFoundTextView);
            }
            else
            {
                this._headerLayout.Visibility = ViewStates.Gone;
                // The no-results label appears only when the list is empty and payments cannot be
                // entered, because otherwise the button fills the header.
                if (this.ListContainer.Count == 0 && this._noResultsFoundTextView.Parent == null)
                    this.Header.AddView(_noResultsFoundTextView);
            }
        }

        public void AddPayment(object sender, EventArgs e)
        {
            if (CanEnterPayments && this.LaunchPaymentEntry != null)
                this.LaunchPaymentEntry(this, new PaymentEntryEventArgs());
        }

        public override void FillView(BOSummaryView view, int position)
        {
            var item = this.GenericListContainer.DataPuller.GetAt(position);
            if (item != null)
            {
                var transactionType = item.Vals.Transaction_Type;

                view.Title = transactionType;
                view.SetTitleColor(GetColorForTransactionType(transactionType));

                // The "##.00" format always gives two decimals but no leading zero: 1234.5 becomes
                // "1234.50" and 0.5 becomes ".50".
                view.SuppTop = item.Vals.Amount.ToString("##.00");
                if (transactionType.Equals("CREDIT", StringComparison.OrdinalIgnoreCase))
                    view.SetSuppTopColor(Android.Graphics.Color.Red);

                view.Caption = item.Vals.PayerName;
                view.SuppBot = item.Vals.Date.ToShortDateString();

                if (PaymentHelper.Instance.IsCreditCardTrasaction(transactionType))
                {
                    // Each run of X, '|' or '-' characters becomes the card type plus a hyphen:
                    // "XXXX-XXXX-XXXX-1234" with type "VISA" is a single run and becomes
                    // "VISA-1234".
                    view.BotView = new CenteredCaptionLabel(Activity, 
                        Regex.Replace(item.Vals.Masked_Credit_Card_Number, @"[X|\-]+", String.Format("{0}-", item.Vals.CC_Type)));
                    view.SetBotViewGravity(GravityFlags.Center);
                }
                else if (PaymentHelper.Instance.IsCheckTransaction(transactionType))
                {
                    view.BotView = new CenteredCaptionLabel(Activity, item.Vals.Check_Number);
                    view.SetBotViewGravity(GravityFlags.Center);
                }
                else
                {
                    // Cleared explicitly because row views may be reused and could still carry a
                    // label from an earlier card or check row.
                    view.BotView = null;
                }
            }
            else
                base.FillView(view, position);
        }

        /// <summary>
        /// Checks run in order, so an errored PayFabric transaction shows red even if it would also
        /// count as a card transaction; unknown types fall through to black.
        /// </summary>
        private Android.Graphics.Color GetColorForTransactionType(string transactionType)
        {
            if (PaymentHelper.Instance.IsErroredPayFabricTransaction(transactionType))
                return Android.Graphics.Color.Red;
            if (PaymentHelper.Instance.IsCreditCardTrasaction(transactionType))
                return Android.Graphics.Color.Orange;
            if (PaymentHelper.Instance.IsCashTransaction(transactionType))
                return new Android.Graphics.Color(28, 127, 0);
            if (PaymentHelper.Instance.IsCheckTransaction(transactionType))
                return Android.Graphics.Color.Blue;

            return Android.Graphics.Color.Black;
        }

        public override void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (!this.CanEnterPayments)
                return;

            // List positions count header views, so they are subtracted: with one header view, a
            // click at position 3 reads item 2.
            int adjustment = this.HeaderViews == null ? 0 : this.HeaderViews.Count;
            var item = this.ListContainer.GetAt(e.Position - adjustment) as PaymentSearch;
            // Only PayFabric payments have follow-up actions; other sources ignore the click.
            if (!item.Vals.Payment_Source.Equals(Payment_Sources.PayFabric))
                return;

            // The offered actions depend on the payment's transaction type, the document type and
            // the payment date; an empty result shows no dialog.
            var availTransactionTypes = PaymentHelper.Instance.GetTransactionTypesForPaymentsList(item.Vals.Transaction_Type, SalesDoc.Vals.Sales_Doc_Type, item.Vals.Date);
            if (availTransactionTypes.Any())
                LaunchTransactionTypePrompt(item, availTransactionTypes);
        }

        private void LaunchTransactionTypePrompt(PaymentSearch paymentSearch, List<Transaction_Types> availTransactionTypes)
        {
            // A single action gets a yes/no confirmation, with special wording for reattempting
            // the save; several actions get a pick list.
            if (availTransactionTypes.Count() == 1)
            {
                var selectedTransactionType = availTransactionTypes.First();
                var title = selectedTransactionType == Transaction_Types.Reattempt_Save_To_GP ? ResourceMessages.DoYouWantToReattemptSavingThisTransactionToGP : ResourceMessages.DoYouWantTo + " " + selectedTransactionType.GetStringValue() + " " + ResourceMessages.ThisTransactionLowercase + "?";
                
                MessageBuilder.ShowMessage(
                    Activity, 
                    ResourceMessages.TransactionActions, 
                    title, 
                    MessageBuilder.MessageType.Question, 
                    ResourceControls.Yes, 
                    async () =>
                    {
                        await HandleTransactionTypeSelectedAsync(paymentSearch, selectedTransactionType);
                    }, 
                    ResourceControls.No);
            }
            else
            {
                List<string> actionNames = new List<string>();
                availTransactionTypes.ForEach(transactionType =>
                    {
                        actionNames.Add(transactionType.GetStringValue());
                    });
                // Cancel is appended last, so its index equals the action count.
                actionNames.Add(ResourceControls.Cancel);

                var builder = new AlertDialog.Builder(this.Activity);
                builder.SetTitle(ResourceMessages.TransactionActions);
                builder.SetItems(actionNames.ToArray(), async (obj, clickArgs) =>
                    {
                        // This bound filters out Cancel: with two actions, Cancel sits at index 2
                        // and nothing runs.
                        if (clickArgs.Which < availTransactionTypes.Count())
                            await HandleTransactionTypeSelectedAsync(paymentSearch, availTransactionTypes[clickArgs.Which]);
                    });
                builder.Show();
            }
        }

        private async Task HandleTransactionTypeSelectedAsync(PaymentSearch paymentSearch, Transaction_Types selectedTransactionType)
        {
            // In demo mode no action runs; only a not-supported message is shown.
            if (MiveNia.Core.Framework.App.IsDemo)
            {
                MessageBuilder.ShowMessage(
                    Activity,
                    ResourceStrings.NotSupportedInDemo,
                    ResourceStrings.SelectedTransactionNotSupported);
                return;
            }

            // A reattempted save is not processed here; it goes to the LaunchPaymentEntry
            // subscriber, and with none attached nothing happens.
            if (selectedTransactionType == Transaction_Types.Reattempt_Save_To_GP)
            {
                if (LaunchPaymentEntry != null)
                    LaunchPaymentEntry(this, new PaymentEntryEventArgs(paymentSearch, selectedTransactionType));
                return;
            }

            // Any action other than void, capture or credit returns at the default case, which
            // clears Loading itself because it returns before the finally block.
            this.Loading = true;
            // Stays true unless the wizard is launched, because the wizard takes over reporting
            // the outcome.
            var shouldShowPrompt = true;
            var message = String.Empty;
            var title = String.Empty;
            switch (selectedTransactionType)
            {
                case Transaction_Types.Void:
                    title = ResourceStrings.ENUM_VOID;
                    break;
                case Transaction_Types.Capture:
                    title = ResourceStrings.ENUM_CAPTURE;
                    break;
                case Transaction_Types.Credit:
                    title = ResourceStrings.ENUM_CREDIT;
                    break;
                default:
                    this.Loading = false;
                    return;
            }

            try
            {
                // An unsuccessful result shows its message; ShouldOpenWebForm sends the user to
                // the EMV wizard; any other result is processed directly by the action-specific
                // call.
                var result = await PayFabricUtils.InitFollowUpTransactionAsync(paymentSearch, this.SalesDoc, selectedTransactionType);
                if (!result.Successful)
                    message = result.Message;
                else if (result.ShouldOpenWebForm)
                {
                    shouldShowPrompt = false;
                    var i = new Intent(this.Activity, typeof(PayFabricEmvFollowUpTransWizard));
                    i.PutExtra(PayFabricEmvFollowUpTransWizard.EXISTING_TRANSACTION_TAG, result.OriginalDbTransaction.Serialize());
                    i.PutExtra(PayFabricEmvFollowUpTransWizard.EXISTING_PAYMENT_TAG, paymentSearch.Serialize());
                    i.PutExtra(PayFabricEmvFollowUpTransWizard.NEW_TRANSACTION_KEY_TAG, result.NewTransactionKey);
                    
                    // The whole document goes into local settings under "document", while the
                    // intent carries only the document number.
                    LocalSettingsController.PutString("document", this.SalesDoc.Serialize());
                    i.PutExtra(PayFabricEmvFollowUpTransWizard.SALES_DOC_NUM_TAG, this.SalesDoc.Vals.Sales_Doc_Num);
                    i.PutExtra(PayFabricEmvFollowUpTransWizard.SELECTED_TRANSACTION_TYPE_TAG, selectedTransactionType.ToString());
                    // The amount received before the action is passed so the wizard starts from
                    // the current total.
                    i.PutExtra(PayFabricEmvFollowUpTransWizard.INITIAL_AMOUNT_RECEIVED_TAG, this.SalesDoc.AmountReceived.ToString());
                    base.Activity.StartActivityForResult(i, 27);
                }
                else
                {
                    switch (selectedTransactionType)
                    {
                        case Transaction_Types.Void:
                            message = await PayFabricUtils.ProcessPayFabricVoidAsync(paymentSearch, this.SalesDoc, result.OriginalDbTransaction);
                            break;
                        case Transaction_Types.Capture:
                            message = await PayFabricUtils.ProcessPayFabricCaptureAsync(this.SalesDoc, result.OriginalDbTransaction);
                            break;
                        case Transaction_Types.Credit:
                            message = await PayFabricUtils.ProcessPayFabricCreditAsync(paymentSearch, this.SalesDoc, result.OriginalDbTransaction, result.OriginalFullTransaction.Card);
                            break;
                    }
                    // Refreshes after each direct action, whatever message came back, so the list
                    // shows the new transaction state.
                    this.ListContainer.RefreshData(true);
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes the prompt's message, so a failure is shown to the user
                // instead of escaping the async handler.
                message = ex.Message;
            }
            finally
            {
                this.Loading = false;
            }

            // The prompt is titled with the action's name; its message can be empty if the
            // processing call returned none.
            if (shouldShowPrompt)
            {
                MessageBuilder.ShowMessage(
                    this.Activity,
                    title,
                    message
                    );
            }
        }
    }
}
