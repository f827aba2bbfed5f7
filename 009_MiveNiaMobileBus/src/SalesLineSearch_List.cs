/*
 * Holds SalesLineSearch objects loaded through SalesLineSearch.DataConnector and looks them up
 * again in memory. The constructor, Load and Find overloads that take the four key values all
 * build a SqlWhere the same way: each non-null argument adds an equality condition joined with
 * And, and a null argument leaves that column unfiltered. Load variants pass the condition to the
 * connector, which fills this list. Find variants only filter the rows already in DataTable, so
 * the list must be loaded before Find can return anything.
 */
namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// A collection of <see cref="SalesLineSearch"/> business objects.
    /// </summary>

    public class SalesLineSearch_List : MiveNia.Data.Ares.Data.BusinessObjList<SalesLineSearch>
    {
        /// <summary>
        /// Constructor for creating an empty <see cref="SalesLineSearch_List">list</see>.
        /// </summary>
    
        public SalesLineSearch_List()
        {
        }

        /// <summary>
        /// Constructor for creating a <see cref="SalesLineSearch_List">list</see> that reads and
        /// loads the list from a table in the connected database by querying on the specified parameters such Sales_Doc_Type,Sales_Doc_Num,Line_Num,Component_Seq_Num
        /// </summary>
        
        public SalesLineSearch_List(string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Line_Num, int? Int32_Component_Seq_Num)
        {
            // Starts from an empty condition; if all four arguments are null it stays empty, the
            // same condition Load() passes.
            MiveNia.Data.Ares.Data.SqlWhere s = new MiveNia.Data.Ares.Data.SqlWhere();
            
            if (String_Sales_Doc_Type != null)
            {
                // And returns the extended condition, which is assigned back so each later
                // condition builds on it.
                s = s.And(SalesLineSearch.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }
            
            if (String_Sales_Doc_Num != null)
            {
                s = s.And(SalesLineSearch.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            }
            
            if (Int32_Line_Num != null)
            {
                // Only null skips a column, so a Line_Num of 0 is still a real filter.
                s = s.And(SalesLineSearch.Cols.Line_Num, "=", Int32_Line_Num);
            }
            
            if (Int32_Component_Seq_Num != null)
            {
                s = s.And(SalesLineSearch.Cols.Component_Seq_Num, "=", Int32_Component_Seq_Num);
            }
            
            SalesLineSearch.DataConnector.Load<SalesLineSearch>(this, s);
        }

        /// <summary>
        /// Constructor for creating a <see cref="SalesLineSearch_List">list</see> that reads and loads the list from a table in the connected database by using a custom where condition constructed with <see cref="SqlWhere">SqlWhere.</see>
        /// </summary>
        
        public SalesLineSearch_List(MiveNia.Data.Ares.Data.SqlWhere w)
        {
            // Goes through the virtual Load overload with columns left null, so a subclass
            // override of it also runs here.
            Load(w);
        }

        public override int Load()
        {
            MiveNia.Data.Ares.Data.SqlWhere s = new MiveNia.Data.Ares.Data.SqlWhere();
            return SalesLineSearch.DataConnector.Load<SalesLineSearch>(this, s);
        }

        /// <summary>
        /// columns goes to the connector unchanged and is null by default.
        /// </summary>
        public override int Load(MiveNia.Data.Ares.Data.SqlWhere w, System.Collections.Generic.List<string> columns = null)
        {
            return SalesLineSearch.DataConnector.Load<SalesLineSearch>(this, w, columns);
        }

        /// <summary>
        /// h and invokeProvider are passed to the connector unchanged; unlike the other loads, this
        /// returns no int result.
        /// </summary>
        public void LoadAsync(MiveNia.Data.Ares.Data.SqlWhere w, MiveNia.Data.Ares.Data.LoadAsyncCompleteHandler h, object invokeProvider)
        {
            SalesLineSearch.DataConnector.LoadAsync<SalesLineSearch>(this, w, h, invokeProvider);
        }

        /// <summary>
        /// Same filter rules as the four-argument constructor, but it can be called on an existing
        /// list and returns the connector's int result.
        /// </summary>
        public int Load(string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Line_Num, int? Int32_Component_Seq_Num)
        {
            MiveNia.Data.Ares.Data.SqlWhere s = new MiveNia.Data.Ares.Data.SqlWhere();
            
            if (String_Sales_Doc_Type != null)
            {
                s = s.And(SalesLineSearch.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }
            
            if (String_Sales_Doc_Num != null)
            {
                s = s.And(SalesLineSearch.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            }
            
            if (Int32_Line_Num != null)
            {
                s = s.And(SalesLineSearch.Cols.Line_Num, "=", Int32_Line_Num);
            }
            
            if (Int32_Component_Seq_Num != null)
            {
                s = s.And(SalesLineSearch.Cols.Component_Seq_Num, "=", Int32_Component_Seq_Num);
            }
            
            return SalesLineSearch.DataConnector.Load<SalesLineSearch>(this, s);
        }

        /// <summary>
        /// Example: Find("SO", null, 3, null) filters on Sales_Doc_Type and Line_Num only and
        /// returns the first loaded row matching both, or null.
        /// </summary>
        public SalesLineSearch Find(string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Line_Num, int? Int32_Component_Seq_Num)
        {
            MiveNia.Data.Ares.Data.SqlWhere s = new MiveNia.Data.Ares.Data.SqlWhere();

            if (String_Sales_Doc_Type != null)
            {
                s = s.And(SalesLineSearch.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }

            if (String_Sales_Doc_Num != null)
            {
                s = s.And(SalesLineSearch.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            }

            if (Int32_Line_Num != null)
            {
                s = s.And(SalesLineSearch.Cols.Line_Num, "=", Int32_Line_Num);
            }

            if (Int32_Component_Seq_Num != null)
            {
                s = s.And(SalesLineSearch.Cols.Component_Seq_Num, "=", Int32_Component_Seq_Num);
            }

            // The SqlWhere text is used as a DataTable filter expression, so matching happens in
            // memory over rows already loaded and no query is run.
            System.Data.DataRow[] rows = this.DataTable.Select(s.ToString());
            // When several rows match, only the first one Select returns is used.
            if (rows.Length == 0)

                return null;
            else
                return (rows[0] as MiveNia.Data.Ares.Data.XDataRow).BusinessObj as SalesLineSearch;
        }

        /// <summary>
        /// w must render to text that DataTable.Select accepts, because it is evaluated against the
        /// loaded rows rather than the database.
        /// </summary>
        public SalesLineSearch Find(MiveNia.Data.Ares.Data.SqlWhere w)
        {
            System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
            if (rows.Length == 0)
                return null;
            else
                return (rows[0] as MiveNia.Data.Ares.Data.XDataRow).BusinessObj as SalesLineSearch;
        }
    }
}
