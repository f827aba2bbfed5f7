using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;


namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// Typed list of SystemUser records; every load goes through the static
    /// SystemUser.DataConnector, so it follows whichever connector is current at the time of the
    /// call.
    /// </summary>
    public class SystemUser_List : BusinessObjList<SystemUser>
    {
        public 
        SystemUser_List()
        {
        }

        public
        SystemUser_List(string String_User_Name)
        {
            SqlWhere wSqlWhere = new SqlWhere();
            // A null user name adds no condition, so the list loads every SystemUser row rather
            // than none.
            if (String_User_Name != null)
            {
                wSqlWhere = wSqlWhere.And(SystemUser.Cols.User_Name, "=", String_User_Name);
            }

            SystemUser.DataConnector.Load(this, wSqlWhere);
        }

        public
        SystemUser_List(SqlWhere w)
        {
            // Delegates to the overridable Load, so a derived list that overrides Load(SqlWhere,
            // List<string>) changes what this constructor does.
            Load(w, null);
        }

        public override int 
        Load()
        {
            // An empty SqlWhere places no condition, so this loads every row of the table.
            SqlWhere wSqlWhere = new SqlWhere();
            return SystemUser.DataConnector.Load(this, wSqlWhere);
        }

        public override int 
        Load(SqlWhere w, List<string> columns = null)
        {
            return SystemUser.DataConnector.Load(this, w, columns);
        }

        public void
        LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            SystemUser.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }

        /// <summary>
        /// Loads the List with all the Records that match the passed columns, it will also clear the list as well if any records already where present.
        /// </summary>
        /// <param name="String_User_Name"></param>
        /// <returns>Int of how many records are loaded.</returns>
        public int 
        Load(string String_User_Name)
        {
            // Same filter rule as the constructor: null means no filter on User_Name, not a match
            // on an empty name.
            SqlWhere wSqlWhere = new SqlWhere();
            if (String_User_Name != null)
			{
                wSqlWhere = wSqlWhere.And(SystemUser.Cols.User_Name, "=", String_User_Name);
			}

            return SystemUser.DataConnector.Load(this, wSqlWhere);
        }

        /// <summary>
        /// Finds the Firt SystemUser from the List that matches the passed Records, searching does not load new records into the List. 
        /// </summary>
        /// <param name="String_User_Name"></param>
        /// <returns>A SystemUser object</returns>
        public SystemUser 
        Find(string String_User_Name)
        {
            SqlWhere wSqlWhere = new SqlWhere();
            if (String_User_Name != null)
			{
                wSqlWhere = wSqlWhere.And(SystemUser.Cols.User_Name, "=", String_User_Name);
			}

            // Searches only the rows already held in the in-memory DataTable, using the SqlWhere
            // text as a DataTable filter expression, so nothing is read from the database.
            DataRow[] drs = DataTable.Select(wSqlWhere.ToString());

            if (drs.Length == 0)
            {
                return null;
            }

            // With several matches, only the first row in DataTable order is returned.
            XDataRow xDataRow = drs[0] as XDataRow;
            return xDataRow.BusinessObj as SystemUser;
        }

        /// <summary>
        /// Finds the Firt SystemUser from the List that matches the passed SqlWhere, searching does not load new records into the List. 
        /// </summary>
        /// <param name="w"></param>
        /// <returns>A SystemUser object</returns>
        public SystemUser 
        Find(SqlWhere w)
        {
            // Runs the where clause against the loaded rows only; a record saved elsewhere since
            // the last Load will not be found.
            DataRow[] drs = DataTable.Select(w.ToString());

            if (drs.Length == 0)
            {
                return null;
            }

            XDataRow xDataRow = drs[0] as XDataRow;
            return xDataRow.BusinessObj as SystemUser;
        }
    }// CLASS
}
