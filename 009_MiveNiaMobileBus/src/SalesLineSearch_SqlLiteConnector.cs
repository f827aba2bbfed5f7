/*
 * Supplies the SQLite query used to list and load SalesLineSearch rows, which come from a join of
 * sales lines with their documents and item records rather than from a single table.
 */
namespace MiveNia.Mobile.Bus
{
    public class SalesLineSearch_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<SalesLineSearch>
    {
        /// <summary>
        /// Passes the SalesLineSearch type and name to the base connector.
        /// </summary>
        public SalesLineSearch_SqlLiteConnector() : base(typeof(SalesLineSearch), "SalesLineSearch"){ }

        /// <summary>
        /// Gets the SqlLite text to return all rows from the table.
        /// </summary>

        protected override string ListSqlText
        {
            get
            {
                // LEFT JOINs keep every SalesLineItem row even when no SalesDocument matches on
                // both Sales_Doc_Type and Sales_Doc_Num, or no ItemMaster matches on Item_Number;
                // those columns then come back NULL. Wrapping the join in the derived table a lets
                // conditions placed after it name output columns such as Customer directly.
                return
                    @"select * from (
                            SELECT
                            sli.Sales_Doc_Type,
                            sli.Sales_Doc_Num,
                            sli.Item_Number,
                            sli.Line_Num,
                            sli.Unit_Of_Measure,
                            sli.Unit_Cost,
                            sli.Extended_Cost,
                            sli.Unit_Price,
                            sli.Extended_Price,
                            sli.Quantity,
                            sli.Is_Non_Inventory,
                            sd.Customer_Num,
                            sd.Customer_Name AS Customer,
                            sd.Doc_Date,
                            sli.Item_Description,
                            sli.Component_Seq_Num,
                            sli.Source,
                            sli.Item_ID,
                            im.Inactive,
                            sli.Warehouse_Code,
                            sd.Doc_ID
                            FROM
                            SalesLineItem AS sli
                              LEFT JOIN
                              SalesDocument AS sd USING (Sales_Doc_Type, Sales_Doc_Num)
                              LEFT JOIN
                              ItemMaster AS im on sli.Item_Number = im.Item_Number
                            ) as a";
            }
        }

        /// <summary>
        /// Gets the raw Sql text used by DataConnector to Load() for this table.
        /// </summary>
        protected override string LoadSqlText
        {
            // Load uses the same joined query as the listing, so single loads and list loads see
            // the same columns.
            get { return ListSqlText; }
        }
    }
}
