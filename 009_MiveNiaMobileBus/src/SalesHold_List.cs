using System.Data;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    #region List Class
    /// <summary>
    /// A typed list of SalesHold records loaded through SalesHold.DataConnector, keyed by
    /// Hold_Code.
    /// </summary>
    public class SalesHold_List : BusinessObjList<SalesHold>
    {
		
        #region constructors

        public SalesHold_List() { }

        /// <summary>
        /// A null code puts no condition on the load, so every hold is loaded; the row count is
        /// dropped.
        /// </summary>
        public SalesHold_List(string String_Hold_Code)
        {
            #region constructor

            // Called when creating a new List<SalesHold> with this constructor

            // load statement
            SqlWhere where = new SqlWhere();

            if (String_Hold_Code != null)
                where = where.And(SalesHold.Cols.Hold_Code, "=", String_Hold_Code);
                         
            SalesHold.DataConnector.Load<SalesHold>(this, where);
            #endregion
        }

		/// <summary>
		/// Goes through the virtual Load, so an override changes what this constructor loads.
		/// </summary>
		public SalesHold_List(SqlWhere w) { Load(w,null); }		

        #endregion // constructors

		#region Data Connection

		/// <summary>
		/// Loads all SalesHold objects from DataBase as List<SalesHold>.
		/// this *must* be overriden for polymorphic behavior
		/// </summary>
		/// <returns>Number of Rows Loaded</returns>
		public override int Load()
		{
			// An empty filter means every SalesHold row is loaded.
			SqlWhere w = new SqlWhere();

			return SalesHold.DataConnector.Load<SalesHold>(this, w);
		}

		/// <summary>
		/// Loads List<SalesHold> from DataBase based on a SqlWhere Clause.
		/// this *must* be overriden for polymorphic behavior
		/// </summary>
		/// <param name="w">SqlWhere Clause</param>
		/// <param name="columns">Columns to load</param>
		/// <returns>Number of Rows Loaded</returns>
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return SalesHold.DataConnector.Load<SalesHold>(this, w, columns);
		}

		/// <summary>
		/// The list is filled later, and h is raised once loading is done.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			SalesHold.DataConnector.LoadAsync<SalesHold>(this, w, h, invokeProvider);
		}

		#endregion // Data Connection

        public int Load(string String_Hold_Code)
        {
            // Load statement
            SqlWhere where = new SqlWhere();

            if (String_Hold_Code != null)
                where = where.And(SalesHold.Cols.Hold_Code, "=", String_Hold_Code);
                         
            return SalesHold.DataConnector.Load<SalesHold>(this, where);
        }
        
        /// <summary>
        /// Searches only loaded rows; a null code matches the first row in table order, and null is
        /// returned when nothing matches.
        /// </summary>
        public SalesHold Find(string String_Hold_Code)
        {
            // find
            SqlWhere where = new SqlWhere();

            if (String_Hold_Code != null)
                where = where.And(SalesHold.Cols.Hold_Code, "=", String_Hold_Code);
                        
            // The filter text has to be valid DataTable.Select syntax.
            DataRow[] rows = DataTable.Select(where.ToString());

            if (rows.Length == 0)
                return null;

            return (rows[0] as XDataRow).BusinessObj as SalesHold;
        }

		public SalesHold Find(SqlWhere w)
		{
            DataRow[] rows = DataTable.Select(w.ToString());

            if (rows.Length == 0)
                return null;

            return (rows[0] as XDataRow).BusinessObj as SalesHold;
		}

    }
    #endregion // Table Class

}
