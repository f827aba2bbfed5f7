using System.Collections.Generic;
using Android.Content;
using MiveNia.Core.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.UI.And.Activities.EditLists;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Fragments.Generic;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.Customers
{
    /// <summary>
    /// Request codes whose results a customer card handles for its CRM and interaction tabs.
    /// </summary>
    public static class ResultCodes
    {
        public const int INTERACTION_UPDATED = 101;
        public const int CUSTOMER_INTERACTION_SAVED = 102;
        public const int CUSTOMER_INTERACTION_SELECT_CONTACT = 103;
    }

    /// <summary>
    /// The customer's CRM notes (calls, e-mails and notes logged against it), newest first. A tap
    /// opens the note in the CRM note edit screen, which saves it.
    /// </summary>
    [Module(Title = "CustomerCRM")]
    public class CustomerCRMFrag : GenericBOListFrag<CRMNote, CRMNote_List>
    {
        protected override DataFetcher Fetcher => new DataFetcher(MobileService.SVC.GetCRMNoteList);

        protected override List<BusinessColumn> IdCols => new List<BusinessColumn> { CRMNote.Cols.Note_ID };

        protected override string SortString => $"{CRMNote.Cols.Created_On} desc";

        /// <summary>
        /// Each assignment adds another customer filter rather than replacing the last.
        /// </summary>
        public string CustNum
        {
            set { AddFilter(CRMNote.Cols.Customer_Num, value); }
        }

        [Android.Runtime.Preserve]
        public CustomerCRMFrag()
        {
            OnSelected = EditNote;
        }

        public override void FillView(BOSummaryView view, int position)
        {
            var note = GenericListContainer.DataPuller.GetAt(position);

            if (note == null || note.IsNew)
            {
                base.FillView(view, position);
                return;
            }

            view.Title = note.Vals.Note_Type;
            view.Caption = note.Vals.Description;
            view.SuppTop = note.Vals.Created_On.ToShortDateString();
            view.SuppBot = note.Vals.Created_By;
        }

        private void EditNote(string noteXml)
        {
            if (MobileService.IsSyncing)
            {
                AndroidUtils.ShowCantEditWhileSyncingMessage(Activity);
                return;
            }

            var intent = new Intent(Activity, typeof(CustomerCRMNoteEditContainerActivity));
            intent.PutExtra(SharedTags.XML_TAG, noteXml);
            intent.PutExtra(EditListFrag.EDIT_LIST_TYPE_TAG, CRMNoteEditHelper.CRM_NOTE_TAG);
            Activity.StartActivityForResult(intent, ResultCodes.INTERACTION_UPDATED);
        }
    }
}
