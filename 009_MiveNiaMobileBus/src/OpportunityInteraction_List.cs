/*
 * Loads and searches collections of OpportunityInteraction objects, in the same way as the link
 * list but with OpportunityInteraction's columns and connector. Its connector replaces the list
 * and load queries with a join. That join gives each interaction an Opportunity_ID, taken from a
 * direct opportunity link or, when there is none, from a linked contact.
 */
namespace MiveNia.Mobile.Bus
{
	public class OpportunityInteraction_List : MiveNia.Data.Ares.Data.BusinessObjList<OpportunityInteraction>
	{
		public OpportunityInteraction_List()
			: base()
		{
		}

		public OpportunityInteraction_List(int? Int32_Opportunity_ID, int? Int32_Interaction_ID)
			: base()
		{
			// A condition is added only for an ID that has a value; Opportunity_ID is the column
			// computed by this file's connector query.
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			if (Int32_Opportunity_ID.HasValue)
			{
				w = w.And(OpportunityInteraction.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			}
			if (Int32_Interaction_ID.HasValue)
			{
				w = w.And(OpportunityInteraction.Cols.Interaction_ID, "=", Int32_Interaction_ID);
			}
			OpportunityInteraction.DataConnector.Load(this, w);
		}

		public OpportunityInteraction_List(MiveNia.Data.Ares.Data.SqlWhere w)
			: base()
		{
			this.Load(w, null);
		}

		/// <summary>
		/// An empty condition, so the connector is given no filter on the IDs.
		/// </summary>
		public override int Load()
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			return OpportunityInteraction.DataConnector.Load(this, w);
		}

		public override int Load(MiveNia.Data.Ares.Data.SqlWhere w, System.Collections.Generic.List<string> columns = null)
		{
			return OpportunityInteraction.DataConnector.Load(this, w, columns);
		}

		public void LoadAsync(MiveNia.Data.Ares.Data.SqlWhere w, MiveNia.Data.Ares.Data.LoadAsyncCompleteHandler h, object invokeProvider)
		{
			OpportunityInteraction.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}

		public int Load(int? Int32_Opportunity_ID, int? Int32_Interaction_ID)
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			if (Int32_Opportunity_ID.HasValue)
			{
				w = w.And(OpportunityInteraction.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			}
			if (Int32_Interaction_ID.HasValue)
			{
				w = w.And(OpportunityInteraction.Cols.Interaction_ID, "=", Int32_Interaction_ID);
			}
			return OpportunityInteraction.DataConnector.Load(this, w);
		}

		public OpportunityInteraction Find(int? Int32_Opportunity_ID, int? Int32_Interaction_ID)
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			if (Int32_Opportunity_ID.HasValue)
			{
				w = w.And(OpportunityInteraction.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			}
			if (Int32_Interaction_ID.HasValue)
			{
				w = w.And(OpportunityInteraction.Cols.Interaction_ID, "=", Int32_Interaction_ID);
			}
			// Filters only rows already held in DataTable and returns the first match through its
			// row's BusinessObj link, or null when nothing matches.
			System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
			if (rows.Length == 0)
			{
				return null;
			}
			else
			{
				return ((rows[0] as MiveNia.Data.Ares.Data.XDataRow).BusinessObj as OpportunityInteraction);
			}
		}

		public OpportunityInteraction Find(MiveNia.Data.Ares.Data.SqlWhere w)
		{
			System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
			if (rows.Length == 0)
			{
				return null;
			}
			else
			{
				return ((rows[0] as MiveNia.Data.Ares.Data.XDataRow).BusinessObj as OpportunityInteraction);
			}
		}

	}

	public class OpportunityInteraction_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<OpportunityInteraction>
	{
		public OpportunityInteraction_SqlLiteConnector()
			: base(typeof(OpportunityInteraction), "OpportunityInteraction")
		{ }

		protected override string ListSqlText
		{
			get
			{
				// IFNULL prefers the direct link's Opportunity_ID and falls back to the contact's.
				// The contact join also requires oil.Opportunity_ID IS NULL, so contacts count
				// only when no direct link exists. Example: interaction 7 with contacts in
				// opportunities 3 and 5 and no direct link gives rows (7,3) and (7,5). With a
				// direct link to 9, both contact rows become (7,9) and DISTINCT keeps one. The
				// outer SELECT makes Opportunity_ID an ordinary column of a.
				return @"SELECT * FROM (
                                SELECT DISTINCT
                                    i.Interaction_ID,
                                    i.Interaction_Type,
                                    i.Contact_Person,
                                    i.Subject,
                                    i.Notes,
                                    i.Status,
                                    i.Assigned_To,
                                    i.Starts_On,
                                    i.Ends_On,
                                    i.Duration,
                                    i.Is_Complete,
                                    i.Completed_On,
                                    i.Created_On,
                                    i.Created_By,
                                    i.Updated_On,
                                    i.Updated_By,
                                    IFNULL(oil.Opportunity_ID, con.Opportunity_ID) as Opportunity_ID
                                FROM Interaction AS i LEFT OUTER JOIN
                                    OpportunityInteractionLink AS oil ON oil.Interaction_ID = i.Interaction_ID LEFT OUTER JOIN
                                    CRMContactInteractionLink AS cil ON cil.Interaction_ID = i.Interaction_ID LEFT OUTER JOIN
                                    CRMContact AS con ON con.Contact_ID = cil.Contact_ID AND oil.Opportunity_ID IS NULL
                            ) AS a";
			}
		}

		protected override string LoadSqlText
		{
			get
			{
				// Single-object loads use the same joined query, so a loaded object has the same
				// computed Opportunity_ID as a listed one.
				return this.ListSqlText;
			}
		}

	}

}
