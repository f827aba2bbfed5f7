/*
 * Loads and searches collections of ProspectLookup rows, each prospect paired with its sales
 * person's first and last name. The list class sends every load to the connector held in
 * ProspectLookup.DataConnector, adding a condition only when a prospect ID is given. Its Find
 * methods search only rows already loaded into memory. The connector below supplies the list query
 * that joins prospects to sales reps.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus {
    public class ProspectLookup_List : BusinessObjList<ProspectLookup> {
        #region constructors

        public ProspectLookup_List() {
        }
        /// <summary>
        /// A null ID adds no condition, so the connector receives the same empty SqlWhere as the
        /// parameterless Load.
        /// </summary>
        public ProspectLookup_List(int? Int32_Prospect_ID) {
            SqlWhere Key = new SqlWhere();
            if (Int32_Prospect_ID.HasValue) Key = Key.And(ProspectLookup.Cols.Prospect_ID, "=", Int32_Prospect_ID);
            ProspectLookup.DataConnector.Load(this, Key);
        }
        public ProspectLookup_List(SqlWhere w) {
            Load(w);
        }
        #endregion
        #region loading

        public override int Load() {
            SqlWhere w = new SqlWhere();

            return ProspectLookup.DataConnector.Load(this, w);
        }
        public override int Load(SqlWhere w, List<string> columns = null) {
            return ProspectLookup.DataConnector.Load(this, w, columns);
        }
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider) {
            ProspectLookup.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }
        /// <summary>
        /// Returns whatever int the connector's Load reports; with a null ID it behaves exactly
        /// like Load().
        /// </summary>
        public int Load(int? Int32_Prospect_ID) {
            SqlWhere Key = new SqlWhere();
            if (Int32_Prospect_ID.HasValue) Key = Key.And(ProspectLookup.Cols.Prospect_ID, "=", Int32_Prospect_ID);
            return ProspectLookup.DataConnector.Load(this, Key);
        }
        #endregion
        #region find
        /// <summary>
        /// Searches only rows already in DataTable, via DataTable.Select on the filter's string
        /// form, with no database call; of several matches only the first is returned, and null
        /// when none match.
        /// </summary>
        public ProspectLookup Find(int? Int32_Prospect_ID) {
            SqlWhere w = new SqlWhere();
            if (Int32_Prospect_ID.HasValue) w = w.And(ProspectLookup.Cols.Prospect_ID, "=", Int32_Prospect_ID);
            DataRow[] arr = DataTable.Select(w.ToString());
            if (arr.Length == 0) return null;
            // The row's BusinessObj property gives the object that wraps it, so the caller gets a
            // ProspectLookup rather than a raw DataRow.
            return (arr[0] as XDataRow).BusinessObj as ProspectLookup;
        }
        public ProspectLookup Find(SqlWhere w) {
            DataRow[] arr = DataTable.Select(w.ToString());
            if (arr.Length == 0) return null;
            return (arr[0] as XDataRow).BusinessObj as ProspectLookup;
        }
        #endregion
    }

    public class ProspectLookup_SqlLiteConnector : SqlLiteConnector<ProspectLookup> {
        public ProspectLookup_SqlLiteConnector() : base(typeof(ProspectLookup), "ProspectLookup") { }
        

        protected override string ListSqlText {
            get {
                // Nests the join in a derived table named a so its columns appear under plain
                // names such as Prospect_ID and Sales_Person_Last_Name; the LEFT JOIN keeps
                // prospects whose Sales_Person_ID matches no SalesRep row, leaving both name
                // columns null for them.
                string sql = @"SELECT * FROM (
                            SELECT pros.Prospect_ID
                            ,pros.Prospect_Number
                            ,pros.Prospect_Name
                            ,pros.Prospect_Source_ID
                            ,pros.Sales_Person_ID
                            ,pros.Website
                            ,pros.Prospect_Class_ID
                            ,pros.Historical
                            ,pros.Customer_Num
                            ,pros.Created_On
                            ,pros.Created_By
                            ,pros.Updated_On
                            ,pros.Updated_By
                            ,pros.Sales_Territory
                            ,pros.Primary_Ship_To
                            ,pros.Primary_Bill_To
                            ,pros.Statement_To
                            ,pros.Primary_Address
                            ,rep.Sales_Person_First_Name
                            ,rep.Sales_Person_Last_Name
                            FROM Prospect AS pros
                            LEFT JOIN SalesRep AS rep ON pros.Sales_Person_ID = rep.Sales_Person_ID
                        ) AS a";

                return sql;
            }
        }
    }
}
