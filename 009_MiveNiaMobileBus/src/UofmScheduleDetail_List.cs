/*
 * Holds a collection of UofmScheduleDetail objects loaded through the shared
 * UofmScheduleDetail.DataConnector, with constructors and Load overloads that either build a key
 * filter or take one. Find searches only rows already in memory, using DataTable.Select on the
 * filter's text. It maps a matching row back to its business object through the row's BusinessObj
 * link.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
    #region UofmScheduleDetail_List...
    public class UofmScheduleDetail_List : BusinessObjList<UofmScheduleDetail>
    {
        public UofmScheduleDetail_List() { }

        /// <summary>
        /// Loads this instance of UofmScheduleDetail_List with the specified primary key(s)...
        /// </summary>
        /// <remarks>An exception will be thrown if no records are found</remarks>
        public UofmScheduleDetail_List(String String_UOfM_Schedule, Int32? Int32_Seq_Number)
        {
            // A null argument omits that key, so with both null the filter has no conditions.
            SqlWhere w = new SqlWhere();
            if (String_UOfM_Schedule != null)
                w = w.And(UofmScheduleDetail.Cols.UOfM_Schedule, "=", String_UOfM_Schedule);
            if (Int32_Seq_Number != null)
                w = w.And(UofmScheduleDetail.Cols.Seq_Number, "=", Int32_Seq_Number);
            UofmScheduleDetail.DataConnector.Load<UofmScheduleDetail>(this, w);
        }

        public UofmScheduleDetail_List(SqlWhere w)
        {
            this.Load(w);
        }

        #region Methods: Columns, Clear, Save, Load...
        public override Int32 Load()
		{
			// Passes a filter with no conditions.
			SqlWhere w = new SqlWhere();

            return UofmScheduleDetail.DataConnector.Load(this, w);
		}

		public override Int32 Load(SqlWhere w, List<String> columns = null)
		{
            return UofmScheduleDetail.DataConnector.Load(this, w, columns);
		}

        /// <summary>
        /// Completion is reported through h, and invokeProvider is passed through unchanged to the
        /// connector.
        /// </summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            UofmScheduleDetail.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }

		/// <summary>
		/// Loads this instance of UofmScheduleDetail_List with the specified primary key(s)...
		/// </summary>
		/// <remarks>An exception will be thrown if no records are found</remarks>
		public Int32 Load(String String_UOfM_Schedule, Int32? Int32_Seq_Number)
		{
			SqlWhere w = new SqlWhere();
			if (String_UOfM_Schedule != null)
				w = w.And(UofmScheduleDetail.Cols.UOfM_Schedule, "=", String_UOfM_Schedule);
			if (Int32_Seq_Number != null)
				w = w.And(UofmScheduleDetail.Cols.Seq_Number, "=", Int32_Seq_Number);
            return UofmScheduleDetail.DataConnector.Load(this, w);
		}

		/// <summary>
		/// Returns null when nothing matches and the first row when several do, for example when
		/// only the schedule is given and it has several sequence numbers.
		/// </summary>
		public UofmScheduleDetail Find(String String_UOfM_Schedule, Int32? Int32_Seq_Number)
		{
			SqlWhere w = new SqlWhere();
			if (String_UOfM_Schedule != null)
				w = w.And(UofmScheduleDetail.Cols.UOfM_Schedule, "=", String_UOfM_Schedule);
			if (Int32_Seq_Number != null)
				w = w.And(UofmScheduleDetail.Cols.Seq_Number, "=", Int32_Seq_Number);
			DataRow[] foundRows;
            // Select parses the filter text as a DataTable expression against the loaded rows,
            // with no database call.
            foundRows = this.DataTable.Select(w.ToString());
			if (foundRows.Length == 0)
				return null;
			else
				return (foundRows[0] as XDataRow).BusinessObj as UofmScheduleDetail;
		}

		public UofmScheduleDetail Find(SqlWhere w)
		{
			DataRow[] foundRows;
            foundRows = this.DataTable.Select(w.ToString());
            if (foundRows.Length == 0) return null;
            XDataRow dr = foundRows[0] as XDataRow;
            return dr.BusinessObj as UofmScheduleDetail;
		}
		#endregion
    }
    #endregion
}
