using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
    #region LIST CLASS

    //===============================================================
    /// <summary>
    /// This class represents a list of QueuedEmail objects.
    /// </summary>
    //===============================================================
    public class QueuedEmail_List : BusinessObjList<QueuedEmail>
    {
        #region Constructors

        //-----------------------------------------------------
        /// <summary>
        /// Create a new instance of the object.
        /// </summary>
        //-----------------------------------------------------
        public QueuedEmail_List()
        {
        }

        //-----------------------------------------------------
        /// <summary>
        /// Create an instance that represents a list of rows matching the parameters.
        /// </summary>
        //-----------------------------------------------------
        public QueuedEmail_List(Nullable<int> Int32_ID)
        {
                // A null id loads the list with an empty where clause. A value, for example 5,
                // limits it to ID = 5, so the list holds at most one row because ID is the key.
                SqlWhere w = new SqlWhere();
                if (Int32_ID != null) w = w.And(QueuedEmail.Cols.ID, "=", Int32_ID);
                QueuedEmail.DataConnector.Load(this, w);
        }
        
        //-----------------------------------------------------
        /// <summary>
        /// Create an instance that represents a list of rows matching the parameters.
        /// </summary>
        //-----------------------------------------------------
        public QueuedEmail_List(SqlWhere w)
        {
            // This goes through the virtual Load, so a subclass override also runs during
            // construction.
            Load(w);
        }
        #endregion

        #region Methods

        //-----------------------------------------------------
        /// <summary>
        /// Load the list with all available records.
        /// </summary>
        //-----------------------------------------------------
        public override int Load()
        {
            SqlWhere w = new SqlWhere();
            return QueuedEmail.DataConnector.Load(this, w);
        }

        //-----------------------------------------------------
        /// <summary>
        /// Load the list with records that match the given select query.
        /// </summary>
        //-----------------------------------------------------
        public override int Load(SqlWhere w, List<string> columns = null)
        {
            // The column list is handed to the connector unchanged. Null is the default.
            return QueuedEmail.DataConnector.Load(this, w, columns);
        }
        //-----------------------------------------------------
        /// <summary>
        /// Load the list asynchronously.
        /// </summary>
        //-----------------------------------------------------
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            // Loading runs through the connector. The handler h is called when it finishes, and
            // invokeProvider is passed along with it.
            QueuedEmail.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }

        //-----------------------------------------------------
        /// <summary>
        /// Load the list using the given params.
        /// </summary>
        //-----------------------------------------------------
        public int Load(Nullable<int> Int32_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_ID != null) w = w.And(QueuedEmail.Cols.ID, "=", Int32_ID);
            return QueuedEmail.DataConnector.Load(this, w);
        }
        
        //-----------------------------------------------------
        /// <summary>
        /// Find a row in the DataTable that matches specified criteria.
        /// </summary>
        //-----------------------------------------------------
        public QueuedEmail Find(Nullable<int> Int32_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_ID != null) w = w.And(QueuedEmail.Cols.ID, "=", Int32_ID);
            // The search runs against rows already in memory, not the database, and it uses the
            // where clause's text as the Select filter. With a null id the filter is empty.
            DataRow[] rows = DataTable.Select(w.ToString());
            // No match returns null rather than throwing. With several matches, only the first
            // row's object is returned.
            if (rows.Length == 0)
                return null;
            // This relies on rows having been created as XDataRow with BusinessObj set, which the
            // row constructor does.
            return (rows[0] as XDataRow).BusinessObj as QueuedEmail;
        }

        //-----------------------------------------------------
        /// <summary>
        /// Find a row in the DataTable that matches specified criteria.
        /// </summary>
        //-----------------------------------------------------
        public QueuedEmail Find(SqlWhere w)
        {
            // As with the id overload, only loaded rows are searched, and the where clause's text
            // must be a valid DataTable filter.
            DataRow[] rows = DataTable.Select(w.ToString());
            if (rows.Length == 0)
                return null;
            return (rows[0] as XDataRow).BusinessObj as QueuedEmail;
        }

        #endregion
    }

    #endregion
}
