/*
 * Email_List is a list of Email objects loaded through Email's static DataConnector. Every
 * constructor and Load overload builds a SqlWhere, optionally on Email_ID, and passes it to that
 * connector. The Find methods search only the rows already loaded into the list's DataTable and
 * map the first match back to its Email.
 */
using MiveNia.Data.Ares.Data;
using System;
using System.Collections.Generic;
using System.Data;

namespace MiveNia.Mobile.Bus
{
    //============================================================================================
    // Business Object List of Email 
    // Do NOT change the code on this file.
    // Inherit from this class in Email_List.cs for any changes you want to preserve in this file.
    //============================================================================================

    public class Email_List : BusinessObjList<Email>
    {

        #region Constructors

        public Email_List()
        {
        }

        /// <summary>
        /// A null id adds no condition, so the connector receives an empty filter, the same as
        /// Load().
        /// </summary>
        public Email_List(System.Int32? Int32_Email_ID)
        {
            SqlWhere w = new SqlWhere();

            if (Int32_Email_ID != null)
                w = w.And(Email.Cols.Email_ID, "=", Int32_Email_ID);

            Email.DataConnector.Load(this, w);
        }

        public Email_List(SqlWhere w)
        {
            Load(w);
        }
        #endregion
        #region Methods

        public override int Load()
        {
            SqlWhere w = new SqlWhere();
			return Email.DataConnector.Load(this, w); 
        }

        public override int Load(SqlWhere w, List<string> columns = null)
        {
			return Email.DataConnector.Load(this, w, columns); 
        }

        /// <summary>
        /// Completion is reported through the handler h; invokeProvider is passed to the connector
        /// unchanged.
        /// </summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            Email.DataConnector.LoadAsync(this, w, h, invokeProvider); 
        }

        public int Load(System.Int32? Int32_Email_ID)
        {
            SqlWhere w = new SqlWhere();

            if (Int32_Email_ID != null)
                w = w.And(Email.Cols.Email_ID, "=", Int32_Email_ID);

			return Email.DataConnector.Load(this, w); 
        }

        /// <summary>
        /// Searches only the loaded rows, using the filter text as a DataTable.Select expression,
        /// and returns null when nothing matches; the new modifier hides the base Find.
        /// </summary>
        public new Email Find(System.Int32? Int32_Email_ID)
        {
            SqlWhere w = new SqlWhere();

            if (Int32_Email_ID != null)
                w = w.And(Email.Cols.Email_ID, "=", Int32_Email_ID);

            // The first match is returned through the BusinessObj back-reference stored on each
            // XDataRow.
            DataRow[] rows = DataTable.Select(w.ToString());
            if (rows.Length == 0)
                return null;
            else
                return ((rows[0] as XDataRow).BusinessObj as Email);
        }

        public Email Find(SqlWhere w)
        {
            DataRow[] rows = DataTable.Select(w.ToString());
            if (rows.Length == 0)
                return null;
            else
                return ((rows[0] as XDataRow).BusinessObj as Email);
        }
        #endregion
    }
}
