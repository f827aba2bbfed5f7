/*
 * Holds TaxDetail records loaded through TaxDetail's static DataConnector and searched in memory
 * by Find. The constructors and Load overloads build a SqlWhere from the optional Tax_Detail and
 * Tax_Schedule values, skipping nulls, and pass it to the connector. Find turns the same kind of
 * condition into a DataTable.Select filter over rows already held, so it sees only what an earlier
 * load brought in.
 */
namespace MiveNia.Mobile.Bus
{
	using System.Collections.Generic;
	using MiveNia.Data.Ares.Data;
	using System.Data;

	public class TaxDetail_List : BusinessObjList<TaxDetail>
	{

		public TaxDetail_List()
		{
		}
		/* ****************************************************
		 * Convenience constructors for checking only certain conditions
		 **************************************************** */
		public TaxDetail_List(string String_Tax_Detail, string String_Tax_Schedule)
		{
			// A null argument adds no condition, so ("D1" passed as null, "S1") filters on
			// Tax_Schedule = "S1" alone.
			SqlWhere w = new SqlWhere();

			if (String_Tax_Detail != null)
			{
				w = w.And(TaxDetail.Cols.Tax_Detail, "=", String_Tax_Detail);
			}

			if (String_Tax_Schedule != null)
			{
				w = w.And(TaxDetail.Cols.Tax_Schedule, "=", String_Tax_Schedule);
			}

			TaxDetail.DataConnector.Load(this, w);

		}

		//our where based constructor
		public TaxDetail_List(SqlWhere w) : base()
		{
			// Goes through the overridable Load, so the connector receives this where with a null
			// column list.
			this.Load(w);
		}

		/* ****************************************************
		 * Convenience method for checking only certain conditions
		 **************************************************** */
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return TaxDetail.DataConnector.Load(this, w);
		}

		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return TaxDetail.DataConnector.Load(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			TaxDetail.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}

		/// <summary>
		/// The arguments come in detail-then-schedule order, the reverse of the
		/// TaxScheduleDetailLink constructor.
		/// </summary>
		public int Load(string String_Tax_Detail, string String_Tax_Schedule)
		{
			SqlWhere w = new SqlWhere();

			if (String_Tax_Detail != null)
			{
				w = w.And(TaxDetail.Cols.Tax_Detail, "=", String_Tax_Detail);
			}
			if (String_Tax_Schedule != null)
			{
				w = w.And(TaxDetail.Cols.Tax_Schedule, "=", String_Tax_Schedule);
			}
			return TaxDetail.DataConnector.Load(this, w);

		}

		public TaxDetail Find(string String_Tax_Detail, string String_Tax_Schedule)
		{
			SqlWhere w = new SqlWhere();

			if (String_Tax_Detail != null)
			{
				w = w.And(TaxDetail.Cols.Tax_Detail, "=", String_Tax_Detail);
			}
			if (String_Tax_Schedule != null)
			{
				w = w.And(TaxDetail.Cols.Tax_Schedule, "=", String_Tax_Schedule);
			}
			// Filters the rows already in this list, not storage; when several rows match, only
			// the first is returned.
			DataRow[] results = base.DataTable.Select(w.ToString());
			if (results.Length == 0)
			{
				return null;
			}

			// Returns the TaxDetail attached to the matching XDataRow rather than the row itself.
			return (results[0] as XDataRow).BusinessObj as TaxDetail;
		}

		public TaxDetail Find(SqlWhere w)
		{
			DataRow[] results = base.DataTable.Select(w.ToString());
			if (results.Length == 0)
			{
				return null;
			}
			return (results[0] as XDataRow).BusinessObj as TaxDetail;
		}
	}
}
