/*
 * Sets up the prospect interaction list fetched from the mobile service: three sort columns, a
 * single search column, the interaction ID as row key, and eight columns registered for
 * serialization. Sorting covers Created_On, Interaction_ID and Subject, while searching is limited
 * to Interaction_ID.
 */
using System.Collections.Generic;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
	[ListContainer(BusinessObjectType = typeof(ProspectInteraction))]
	public class ProspectInteractionDataPullerListContainer : DataPullerListContainer<ProspectInteraction, ProspectInteraction_List>
	{
		public override DataFetcher DataFetcherMethod
		{
			get { return new DataFetcher(MobileService.SVC.GetProspectInteractionList); }
		}

		public override void DefineSortableColumns()
		{
			// Created_On is added with false while the other two sort columns pass true; only
			// Subject is tagged with the Alpha category.
			this.AddSortColumn(ProspectInteraction.Cols.Created_On, false);
			this.AddSortColumn(ProspectInteraction.Cols.Interaction_ID, true);
			this.AddSortColumn(ProspectInteraction.Cols.Subject, true, null, SortColumnCategory.Alpha);
		}

		public override void DefineSearchableColumns()
		{
			this.AddSearchColumn(ProspectInteraction.Cols.Interaction_ID);
		}

		public override void DefineIdentifierColumns()
		{
			// Interaction_ID alone keys each row, and the list is replaced whole on each call.
			this.IdentifierColumns = new List<BusinessColumn>()
			{
				ProspectInteraction.Cols.Interaction_ID
			};
		}

		public override void DefineSerializableColumns()
		{
			// Each column is registered one call at a time; Created_On and Interaction_ID appear
			// both here and among the sort columns.
			this.AddSerializableColumn(ProspectInteraction.Cols.Interaction_ID);
			this.AddSerializableColumn(ProspectInteraction.Cols.Subject);
			this.AddSerializableColumn(ProspectInteraction.Cols.Contact_Person);
			this.AddSerializableColumn(ProspectInteraction.Cols.Starts_On);
			this.AddSerializableColumn(ProspectInteraction.Cols.Assigned_To);
			this.AddSerializableColumn(ProspectInteraction.Cols.Notes);
			this.AddSerializableColumn(ProspectInteraction.Cols.Created_On);
			this.AddSerializableColumn(ProspectInteraction.Cols.Is_Complete);
		}
	}
}
