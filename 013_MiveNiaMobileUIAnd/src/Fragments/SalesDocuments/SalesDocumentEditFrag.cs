/*
 * Edits one group of a sales document's header, chosen by editListType, with the amount received
 * and an editing flag read from the bundle. When the document is not being edited, the helper
 * becomes read-only. The ship-to group can open the customer's contact list, and the totals footer
 * can open the payment wizard; both come back through ActivityResult, told apart by request code.
 * Accepting needs both the base class and the helper to agree.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.Extensions;
using MiveNia.Mobile.UI.And.Activities.Contacts;
using MiveNia.Mobile.UI.And.Activities.SalesDocuments;
using MiveNia.Mobile.UI.And.Fragments.Contacts;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.SalesDocuments
{
    /// <summary>
    /// Edits one group of a sales document's header (totals, properties, ship-to, or the fields of
    /// a new document). The ship-to group can take an existing address of the customer; the totals
    /// group shows the amount received and, when the document is not being edited, takes a payment.
    /// </summary>
    [Module(Title = "EditSalesDocument")]
    public class SalesDocumentEditFrag : BOEditListFrag<SalesDocumentEditHelper, SalesDocument>
    {
        /// <summary>
        /// Request codes tell ActivityResult which launched screen returned.
        /// </summary>
        private const int SELECT_SHIP_TO_REQUEST = 1;
        private const int PAYMENT_ENTRY_REQUEST = 27;

        /// <summary>
        /// Defaults to true, so a bundle without IsEditingDoc leaves the document editable.
        /// </summary>
        private bool _isEditingDoc = true;

        /// <summary>
        /// True once a payment was entered from this screen; the card then reloads its payments.
        /// </summary>
        public bool DidEnterPayment { get; private set; }

        public SalesDocumentEditFrag() { }

        public SalesDocumentEditFrag(string editListType, SalesDocument doc)
            : base(editListType, doc)
        {
        }

        protected override void InitAdditionalBundleInfo(Bundle bundle, SalesDocument bo)
        {
            // A missing or unparseable amount leaves the document's AmountReceived unchanged.
            if (decimal.TryParse(bundle.GetString("AmountReceived"), out var amountReceived))
                bo.AmountReceived = amountReceived;

            _isEditingDoc = bundle.GetBoolean("IsEditingDoc", true);
        }

        public override void InitHelper()
        {
            base.InitHelper();
            // Read-only follows _isEditingDoc; had InitAdditionalBundleInfo not run yet, the
            // default true would leave the helper editable.
            Helper.ReadOnly = !_isEditingDoc;
        }

        protected override View BuildHeader()
        {
            // The ship-to picker is offered only on the ship-to group and only when editing is
            // allowed.
            if (EditListType != SalesDocumentEditHelper.SHIP_TO_TAG || ReadOnly)
                return null;

            return BuildFullSelectionView(ResourceStrings.ShipTo, _ => LaunchShipToSelect(), 0);
        }

        protected override View BuildFooter()
        {
            if (!Helper.ShouldShowAmountReceived)
                return null;

            var footer = new LinearLayout(Activity) { Orientation = Orientation.Vertical };
            // The format gives two to five decimals: 1234.5 shows as "1,234.50" and 0.123456 as
            // "0.12346".
            footer.AddView(new TwoLineProperty(Activity, ResourceStrings.AmountReceived, FocusedBusObj.AmountReceived.ToString("#,##0.00###")));

            // Payments are offered only while viewing, not editing, when the document accepts
            // payments and no sync is running.
            if (!_isEditingDoc && FocusedBusObj.CanEnterPayments() && !MobileService.IsSyncing)
                footer.AddView(BackgroundColorButton.GetButton(Activity, ResourceControls.MakePayment, (s, e) => LaunchPaymentEntry()));

            return footer;
        }

        private void LaunchShipToSelect()
        {
            var intent = new Intent(Activity, typeof(ContactListActivity));
            // The contact list opens in selection mode, fully displayed and limited to the
            // document's customer.
            intent.PutExtra(BOListFrag.SELECT_BO_KEY, true);
            intent.PutExtra(BOListFrag.MODE_KEY, ContactListFrag.DisplayMode.Full.ToString());
            intent.PutExtra(BOListFrag.CUSTNUM_KEY, FocusedBusObj.Vals.Customer_Num);
            Activity.StartActivityForResult(intent, SELECT_SHIP_TO_REQUEST);
        }

        private void LaunchPaymentEntry()
        {
            // The document goes to the wizard through a static field, not the intent.
            PaymentEntryWizard.PassedSalesDoc = FocusedBusObj;
            Activity.StartActivityForResult(new Intent(Activity, typeof(PaymentEntryWizard)), PAYMENT_ENTRY_REQUEST);
        }

        public override void ActivityResult(int requestCode, Intent data)
        {
            // A null intent, as when the list is left without a choice, changes nothing; the
            // result code itself is not checked.
            if (requestCode == SELECT_SHIP_TO_REQUEST && data != null && data.HasExtra(BOListFrag.SELECTED_BO_TAG))
            {
                var customerSearch = new CustomerSearch();
                customerSearch.Deserialize(data.GetStringExtra(BOListFrag.SELECTED_BO_TAG));

                // The screen counts as changed only when the helper reports that it filled the
                // header from the address.
                if (Helper.PopulateHeaderForShipTo(customerSearch))
                {
                    IsValueChanged = true;
                    UpdateUI();
                }
            }
            else if (requestCode == PAYMENT_ENTRY_REQUEST)
            {
                // The payment wizard adds the amount to the document it was given.
                DidEnterPayment = true;
                // Cells are rebuilt so the footer shows the updated amount received.
                RebuildCells();
            }
        }

        public override bool ProcessAccept()
        {
            // The helper's check runs only if the base accepts, because && stops at the first
            // false.
            return base.ProcessAccept() && Helper.ProcessAccept();
        }
    }
}
