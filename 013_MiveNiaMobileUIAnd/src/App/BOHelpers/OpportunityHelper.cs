/*
 * Supplies opportunity-specific behavior to the shared helper: money and date column formats,
 * loading, saving and a container of the opportunity's lines. Loading runs on a background task,
 * stores the result in BO, fills the line container with the non-deleted lines and then calls
 * BOLoaded. Saving sends the changed user field values of both the opportunity and its lines. When
 * the pre-edit snapshot is taken, it also receives copies of the line items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers;
using MiveNia.Mobile.PresenterLogic.Loading;
using System.Threading.Tasks;

namespace MiveNia.Mobile.UI.And.App.BOHelpers {
	public class OpportunityHelper : BOHelper<Opportunity, Opportunity_List, OpportunityUserFieldEditHelper>, ICardHelper {
		/// <summary>
		/// Holds the lines shown for the loaded opportunity; it only changes when
		/// SetListContainerLines runs, not when BO's lines change.
		/// </summary>
		public EnumerableListContainer<OpportunityLineItem> ListContainer
		{
			get;
			private set;
		}

		public override List<BusinessColumn> IDCols {
			get { return new List<BusinessColumn> {
					Opportunity.Cols.Opportunity_ID
			}; }
		}

        public override System.Collections.Generic.List<PresenterLogic.EditIdentifier.EditIdentifier> GetEditIdentifiersForBO(Opportunity BO)
        {
            var identifier = new PresenterLogic.EditIdentifier.EditIdentifier(PresenterLogic.EditIdentifier.EditIdentifier.Prefixes.Opportunity);
            identifier.Add(AlleVia.SM.InternalName.Cols.OPPORTUNITY_ID, BO[Opportunity.Cols.Opportunity_ID.Name]);
            return new System.Collections.Generic.List<PresenterLogic.EditIdentifier.EditIdentifier> { identifier };
        }
        
        public override DataFetcher Fetcher {
			get { return null; }
		}

		public BusinessColumn TitleColumn {
			get { return Opportunity.Cols.Opportunity_Number; }
		}

		public OpportunityHelper() {
			// Two to five decimals with thousands separators: 1234.5 shows as "1,234.50",
			// 1234.56789 as "1,234.56789", and 1.234567 rounds to "1.23457".
			Columns[Opportunity.Cols.Misc_Charge] = new ColumnHelper(Opportunity.Cols.Misc_Charge) { Format = "{0:#,##0.00###}" };
			Columns[Opportunity.Cols.Total] = new ColumnHelper(Opportunity.Cols.Total) { Format = "{0:#,##0.00###}" };
			Columns[Opportunity.Cols.Expected_Close_Date] = new DateColumnHelper(Opportunity.Cols.Expected_Close_Date);
			Columns[Opportunity.Cols.Created_On] = new DateColumnHelper(Opportunity.Cols.Created_On);
			Columns[Opportunity.Cols.Updated_On] = new DateColumnHelper(Opportunity.Cols.Updated_On);

            ListContainer = new EnumerableListContainer<OpportunityLineItem>();
            // A line is identified by the pair of its line ID and its opportunity ID.
            ListContainer.IdentifierColumns = new List<BusinessColumn> {
                OpportunityLineItem.Cols.Opportunity_Line_ID,
                OpportunityLineItem.Cols.Opportunity_ID
            };
		}

		protected override async Task LoadObjectAsync(CancellationToken cancellationToken, params string[] ids) {
            var t = Task.Run(
                () => {
                    int id;
                    // If the first ID is not a number, TryParse leaves id at 0 and opportunity 0
                    // is requested.
                    int.TryParse(ids[0], out id);

                    try {
                        BO = OpportunityLoadingHelper.LoadOpportunity(id);
                        SetListContainerLines();
                    } catch (Exception) {
                        // On failure BO becomes an empty opportunity before the exception is
                        // rethrown; the rethrow makes the await fail, so BOLoaded is skipped.
                        BO = new Opportunity();
                        throw;
                    }
                }
            );
            // RefreshTask is assigned before awaiting, so the running load is exposed while it is
            // still in progress.
            RefreshTask = t;
		    await t;
		    BOLoaded();
		}   

        /// <summary>
        /// Saves the opportunity with its lines, sending the changed user field values of both.
        /// </summary>
        protected override PresenterLogic.Misc.SaveResult SaveAndDeserializeBO() {
            return new PresenterLogic.SaveHelpers.OpportunitySaveHelper(BO).SaveAndReloadOpportunityAndLines(
                UdfEditHelper?.ChangedUserFieldValues.Values.ToArray(),
                oppLineUdfs: OpportunityLineItemUDFHelper.Instance.ChangedOpportunityLineUDFs.Values.ToList());
        }

        public void SetListContainerLines() {
            // Lines excluded by GetNonDeletedLines are not shown.
            ListContainer.BOCollection = BO.GetNonDeletedLines();
		}
		
		public override void SetCachedBO() {
            base.SetCachedBO();
			// After the base snapshot, the current opportunity's line items are copied into
			// PreEditBO as well.
			PreEditBO.CopyLineItemsFrom(BO.OpportunityLineItems);
		}
	}
}
