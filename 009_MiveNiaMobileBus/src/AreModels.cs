/*
 * Wraps the LicenseActivation table for the mobile business layer with a list type that loads rows
 * and searches them, plus a SQLite connector for that table. Loading goes through the static
 * LicenseActivation.DataConnector. Find only searches rows already held in the list's DataTable
 * and makes no database call.
 */
namespace MiveNia.Mobile.Bus
{
    #region LicenseActivation_List binding list
    /// <summary>
    /// A list of LicenseActivation objects. Each Load overload builds a SqlWhere and passes this
    /// list to the shared connector, which fills it.
    /// </summary>
    public class LicenseActivation_List : MiveNia.Data.Ares.Data.BusinessObjList<LicenseActivation>
    {
        public LicenseActivation_List() : base()
        {
        }

        /// <summary>
        /// Each non-null id adds one equality condition, and the conditions are joined with And.
        /// For example, Int32_Activation_ID 5 with Int32_Lic_ID null filters only on Activation_ID
        /// = 5, while two nulls leave the SqlWhere with no conditions.
        /// </summary>
        public LicenseActivation_List(System.Nullable<int> Int32_Activation_ID, System.Nullable<int> Int32_Lic_ID)
        {
            MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
            if (Int32_Activation_ID != null)
            {
                w = w.And(LicenseActivation.Cols.Activation_ID, "=", Int32_Activation_ID);
            }

            if (Int32_Lic_ID != null)
            {
                w = w.And(LicenseActivation.Cols.Lic_ID, "=", Int32_Lic_ID);
            }

            LicenseActivation.DataConnector.Load<LicenseActivation>(this, w);

            return;
        }

        /// <summary>
        /// Calls Load(w), which resolves to the override with columns left null.
        /// </summary>
        public LicenseActivation_List(MiveNia.Data.Ares.Data.SqlWhere w) : base()
        {
            Load(w);
        }

        public override int Load()
        {
            MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
            return LicenseActivation.DataConnector.Load<LicenseActivation>(this, w);
        }

        public override int Load(MiveNia.Data.Ares.Data.SqlWhere w, System.Collections.Generic.List<string> columns = null)
        {
            return LicenseActivation.DataConnector.Load<LicenseActivation>(this, w, columns);
        }

        

        /// <summary>
        /// The handler and invokeProvider are passed to the connector unchanged.
        /// </summary>
        public void LoadAsync(MiveNia.Data.Ares.Data.SqlWhere w, MiveNia.Data.Ares.Data.LoadAsyncCompleteHandler h, object invokeProvider)
        {
            LicenseActivation.DataConnector.LoadAsync<LicenseActivation>(this, w, h, invokeProvider);
        }

        public int Load(System.Nullable<int> Int32_Activation_ID, System.Nullable<int> Int32_Lic_ID)
        {
            MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
            if (Int32_Activation_ID != null)
            {
                w = w.And(LicenseActivation.Cols.Activation_ID, "=", Int32_Activation_ID);
            }

            if (Int32_Lic_ID != null)
            {
                w = w.And(LicenseActivation.Cols.Lic_ID, "=", Int32_Lic_ID);
            }

            return LicenseActivation.DataConnector.Load<LicenseActivation>(this, w);
        }

        

        /// <summary>
        /// Builds the same filter as the Load overload but runs it against rows already in
        /// this.DataTable. The text of the SqlWhere serves as a DataTable.Select filter expression,
        /// and the first matching row wins.
        /// </summary>
        public LicenseActivation Find(System.Nullable<int> Int32_Activation_ID, System.Nullable<int> Int32_Lic_ID)
        {
            MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
            if (Int32_Activation_ID != null)
            {
                w = w.And(LicenseActivation.Cols.Activation_ID, "=", Int32_Activation_ID);
            }

            if (Int32_Lic_ID != null)
            {
                w = w.And(LicenseActivation.Cols.Lic_ID, "=", Int32_Lic_ID);
            }

            System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
			
			if(rows.Length == 0)
			{
			return null;
			}

            // Maps the DataRow back to its business object through the XDataRow BusinessObj link.
            return (rows[0] as MiveNia.Data.Ares.Data.XDataRow).BusinessObj as LicenseActivation;
        }

        public LicenseActivation Find(MiveNia.Data.Ares.Data.SqlWhere w)
        {
            System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
			
			if(rows.Length == 0)
			{
			return null;
			}

            return (rows[0] as MiveNia.Data.Ares.Data.XDataRow).BusinessObj as LicenseActivation;
        }
    }
    #endregion


    #region LicenseActivation_SqlLiteConnector class
	/// <summary>
	/// Binds the generic SQLite connector to the LicenseActivation type and the "LicenseActivation"
	/// table name.
	/// </summary>
	public class LicenseActivation_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<LicenseActivation>
    {
        public LicenseActivation_SqlLiteConnector() : base(typeof(LicenseActivation), "LicenseActivation")
        {
        }
    }
    #endregion
}
