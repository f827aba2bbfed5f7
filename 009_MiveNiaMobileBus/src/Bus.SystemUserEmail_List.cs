using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;


namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// Typed list of SystemUserEmail records, loaded through the shared static
    /// SystemUserEmail.DataConnector.
    /// </summary>
    public class SystemUserEmail_List : BusinessObjList<SystemUserEmail>
    {
        public 
        SystemUserEmail_List()
        {
        }

        public
        SystemUserEmail_List(string String_User_Name, string String_Email)
        {
            SqlWhere wSqlWhere = new SqlWhere();
            // Each null key drops its condition, so both null loads every account setting for
            // every user.
            if (String_User_Name != null)
            {
                wSqlWhere = wSqlWhere.And(SystemUserEmail.Cols.User_Name, "=", String_User_Name);
            }
            if (String_Email != null)
            {
                wSqlWhere = wSqlWhere.And(SystemUserEmail.Cols.Email, "=", String_Email);
            }

            SystemUserEmail.DataConnector.Load(this, wSqlWhere);
        }

        public
        SystemUserEmail_List(SqlWhere w)
        {
            // Calls the virtual Load, so an override in a subclass runs during construction.
            Load(w, null);
        }

        public override int 
        Load()
        {
            // An empty where clause loads the whole table.
            SqlWhere wSqlWhere = new SqlWhere();
            return SystemUserEmail.DataConnector.Load(this, wSqlWhere);
        }

        public override int 
        Load(SqlWhere w, List<string> columns = null)
        {
            return SystemUserEmail.DataConnector.Load(this, w, columns);
        }

        public void
        LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            SystemUserEmail.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }

        /// <summary>
        /// Loads the List with all the Records that match the passed columns, it will also clear the list as well if any records already where present.
        /// </summary>
        /// <param name="String_User_Name"></param>
        /// <param name="String_Email"></param>
        /// <returns>Int of how many records are loaded.</returns>
        public int 
        Load(string String_User_Name, string String_Email)
        {
            SqlWhere wSqlWhere = new SqlWhere();
            // Filter building is the same as the constructor's; Email on its own is allowed and
            // can match rows for several users.
            if (String_User_Name != null)
			{
                wSqlWhere = wSqlWhere.And(SystemUserEmail.Cols.User_Name, "=", String_User_Name);
			}
            if (String_Email != null)
			{
                wSqlWhere = wSqlWhere.And(SystemUserEmail.Cols.Email, "=", String_Email);
			}

            return SystemUserEmail.DataConnector.Load(this, wSqlWhere);
        }

        /// <summary>
        /// Finds the Firt SystemUserEmail from the List that matches the passed Records, searching does not load new records into the List. 
        /// </summary>
        /// <param name="String_User_Name"></param>
        /// <param name="String_Email"></param>
        /// <returns>A SystemUserEmail object</returns>
        public SystemUserEmail 
        Find(string String_User_Name, string String_Email)
        {
            SqlWhere wSqlWhere = new SqlWhere();
            if (String_User_Name != null)
			{
                wSqlWhere = wSqlWhere.And(SystemUserEmail.Cols.User_Name, "=", String_User_Name);
			}
            if (String_Email != null)
			{
                wSqlWhere = wSqlWhere.And(SystemUserEmail.Cols.Email, "=", String_Email);
			}

            // Filters only the rows already loaded into the list and does not query the database
            // again.
            DataRow[] drs = DataTable.Select(wSqlWhere.ToString());

            if (drs.Length == 0)
            {
                return null;
            }

            // Only the first match is returned; with the full key given there should be at most
            // one.
            XDataRow xDataRow = drs[0] as XDataRow;
            return xDataRow.BusinessObj as SystemUserEmail;
        }

        /// <summary>
        /// Finds the Firt SystemUserEmail from the List that matches the passed SqlWhere, searching does not load new records into the List. 
        /// </summary>
        /// <param name="w"></param>
        /// <returns>A SystemUserEmail object</returns>
        public SystemUserEmail 
        Find(SqlWhere w)
        {
            DataRow[] drs = DataTable.Select(w.ToString());

            if (drs.Length == 0)
            {
                return null;
            }

            XDataRow xDataRow = drs[0] as XDataRow;
            return xDataRow.BusinessObj as SystemUserEmail;
        }
    }// CLASS
}
