/*
 * Holds a set of QueuedProspectConversion rows and loads them through QueuedProspectConversion's
 * static DataConnector, synchronously or with LoadAsync. Find looks only in memory: it turns a
 * SqlWhere into a DataTable.Select filter and returns the business object linked to the first
 * matching row, or null.
 */
namespace MiveNia.Mobile.Bus
{
    using MiveNia.Data.Ares.Data;
    using System.Collections.Generic;
    using System.Data;

    public class QueuedProspectConversion_List : BusinessObjList<QueuedProspectConversion>
    {
        #region Constructors
        public QueuedProspectConversion_List()
        {
        }

		/// <summary>
		/// A null ID gives an empty where, passed to the connector with no filter.
		/// </summary>
		public QueuedProspectConversion_List(int? Int32_ID)
		{
			var w = new SqlWhere();
			if (Int32_ID.HasValue)
				w = w.And(QueuedProspectConversion.Cols.ID, "=", Int32_ID);

			QueuedProspectConversion.DataConnector.Load(this, w);
		}

		public QueuedProspectConversion_List(SqlWhere w)
		{
			Load(w);
		}
        #endregion Constructors
		
		#region DataTable Methods

		public override int Load()
		{
			var w = new SqlWhere();
			return QueuedProspectConversion.DataConnector.Load(this, w);
		}

		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return QueuedProspectConversion.DataConnector.Load(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			QueuedProspectConversion.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}

		public int Load(int? Int32_ID)
		{
			var w = new SqlWhere();
			if (Int32_ID.HasValue)
				w = w.And(QueuedProspectConversion.Cols.ID, "=", Int32_ID);
			return QueuedProspectConversion.DataConnector.Load(this, w);
		}

        public QueuedProspectConversion Find(int? Int32_ID)
		{
			var w = new SqlWhere();
			if (Int32_ID.HasValue) { w = w.And(QueuedProspectConversion.Cols.ID, "=", Int32_ID); }
			// The where's text is used as a Select filter expression; with a null ID it is empty,
			// and only the first match is returned.
			var r = DataTable.Select(w.ToString());

			if (r.Length == 0)
				return null;

			// Depends on each loaded XDataRow having its BusinessObj set.
			return (r[0] as XDataRow).BusinessObj as QueuedProspectConversion;
		}

		public QueuedProspectConversion Find(SqlWhere w)
		{
            var r = DataTable.Select(w.ToString());
			if (r.Length == 0)
				return null;

			return (r[0] as XDataRow).BusinessObj as QueuedProspectConversion;
		}

		#endregion Database Methods

    }
}
