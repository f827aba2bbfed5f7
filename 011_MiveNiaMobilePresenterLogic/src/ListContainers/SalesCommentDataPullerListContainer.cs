/*
 * Configures the sales comment list from the mobile service, with CommentID used as the single
 * sort column, search column and row key.
 */
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;
using System.Collections.Generic;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    [ListContainer(BusinessObjectType = typeof(SalesComment))]
    public class SalesCommentDataPullerListContainer : DataPullerListContainer<SalesComment, SalesComment_List>
    {
        public override DataFetcher DataFetcherMethod
        {
            get { return new DataFetcher(MobileService.SVC.GetSalesCommentsList); }
        }

        public override void DefineSortableColumns()
        {
            // Sorted with the Alpha category on the same column used for search and
            // identification.
            this.AddSortColumn(SalesComment.Cols.CommentID, true, null, SortColumnCategory.Alpha);
        }

        public override void DefineSearchableColumns()
        {
            this.AddSearchColumn(SalesComment.Cols.CommentID);
        }

        public override void DefineIdentifierColumns()
        {
            // Replaced whole on each call, leaving CommentID as the only key.
            this.IdentifierColumns = new List<BusinessColumn>()
			{
				SalesComment.Cols.CommentID
			};
        }
    }
}
