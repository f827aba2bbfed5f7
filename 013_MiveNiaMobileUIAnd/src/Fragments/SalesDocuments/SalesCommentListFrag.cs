/*
 * Lists sales comments, with each comment's ID as the row title and its text as the caption. The
 * rows load synchronously through a sales comment data puller container created in
 * DefineListContainer, and OnCreate sets the list title after the base setup.
 */
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.UI.And.Views;
using MiveNia.Data.Ares.ListContainers;

namespace MiveNia.Mobile.UI.And.Fragments.SalesDocuments
{
    [Module (Title = "AddAComment")]
    public class SalesCommentListFrag : BOListFrag
    {
        public override void OnCreate(global::Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);

            ListContainer.Attributes.Title = ResourceStrings.AddAComment;
        }
        public override void FillView(BOSummaryView view, int position)
        {
            // The cast assumes every item in the container is a SalesComment.
            SalesComment item = (SalesComment)ListContainer.GetAt(position);
            view.Title = item.Vals.CommentID;
            view.Caption = item.Vals.Comment;
        }

        protected override void DefineListContainer()
        {
            _listContainer = new SalesCommentDataPullerListContainer();
            _listContainer.Init(null, null, false, LoadableMode.Sync, null);
        }
    }
}
