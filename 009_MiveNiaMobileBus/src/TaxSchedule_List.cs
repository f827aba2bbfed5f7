/*
 * Holds TaxSchedule records loaded through TaxSchedule's static DataConnector, using a SqlWhere
 * built from an optional Tax_Schedule value, and searched in memory by Find. TaxSchedule replaces
 * that connector whenever the global connection changes. Each call therefore reads
 * TaxSchedule.DataConnector afresh instead of keeping its own copy.
 */
namespace MiveNia.Mobile.Bus
{
	using System.Collections.Generic;
	using MiveNia.Data.Ares.Data;
	using System.Data;

	public class TaxSchedule_List : BusinessObjList<TaxSchedule>
	{

		public TaxSchedule_List()
		{
		}
		/* ****************************************************
		 * Convenience constructors for checking only certain conditions
		 **************************************************** */
		public TaxSchedule_List(string String_Tax_Schedule)
		{
			SqlWhere w = new SqlWhere();

			// A null key adds no condition, so the connector gets a where with nothing in it.
			if (String_Tax_Schedule != null)
			{
				w = w.And(TaxSchedule.Cols.Tax_Schedule, "=", String_Tax_Schedule);
			}

			TaxSchedule.DataConnector.Load(this, w);

		}

		//our where based constructor
		public TaxSchedule_List(SqlWhere w) : base()
		{
			// Routes through the overridable Load, so the connector gets a null column list.
			this.Load(w);
		}

		/* ****************************************************
		 * Convenience method for checking only certain conditions
		 **************************************************** */
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return TaxSchedule.DataConnector.Load(this, w);
		}

		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return TaxSchedule.DataConnector.Load(this, w, columns);
		}

		/// <summary>
		/// Hands h and invokeProvider straight to the connector and returns nothing itself.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			TaxSchedule.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}

		public int Load(string String_Tax_Schedule)
		{
			SqlWhere w = new SqlWhere();

			if (String_Tax_Schedule != null)
			{
				w = w.And(TaxSchedule.Cols.Tax_Schedule, "=", String_Tax_Schedule);
			}
			return TaxSchedule.DataConnector.Load(this, w);

		}

		public TaxSchedule Find(string String_Tax_Schedule)
		{
			SqlWhere w = new SqlWhere();

			if (String_Tax_Schedule != null)
			{
				w = w.And(TaxSchedule.Cols.Tax_Schedule, "=", String_Tax_Schedule);
			}
			// Searches only rows already loaded into this list; the first match wins, and null
			// means none matched.
			DataRow[] results = base.DataTable.Select(w.ToString());
			if (results.Length == 0)
			{
				return null;
			}

			return (results[0] as XDataRow).BusinessObj as TaxSchedule;
		}

		public TaxSchedule Find(SqlWhere w)
		{
			DataRow[] results = base.DataTable.Select(w.ToString());
			if (results.Length == 0)
			{
				return null;
			}
			return (results[0] as XDataRow).BusinessObj as TaxSchedule;
		}
	}
}
