using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;


namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// A strongly typed list of CreditCardProcessor business objects.
    /// </summary>
    public class CreditCardProcessor_List : BusinessObjList<CreditCardProcessor>
    {
        public CreditCardProcessor_List()
        {
        }

        /// <summary>
        /// Create a new instance of the class and use the Key values to retrieve the records into the list.
        /// </summary>
        public CreditCardProcessor_List(
		System.Nullable<Int32> Int32_CC_Processor_ID)
        {
            SqlWhere w = new SqlWhere();
                      
            if (Int32_CC_Processor_ID.HasValue)
            {
                w = w.And(CreditCardProcessor.Cols.CC_Processor_ID, "=", Int32_CC_Processor_ID);
            }                           
            // A null id leaves the filter empty, so every row in the table is loaded.
            CreditCardProcessor.DataConnector.Load(this, w);
        }
        
        /// <summary>
        /// Create a new instance of the class and use the Key values to retrieve the records into the list.
        /// </summary>
        public CreditCardProcessor_List(SqlWhere w)
        {
		    // Dispatches to the virtual Load(SqlWhere, columns) with columns null, so all columns
		    // are read.
		    Load(w);
        }
		
		/// <summary>
        /// Load all columns and all records from the CreditCardProcessor database table into the list.
        /// </summary>
        public override int Load()
        {
            SqlWhere w = new SqlWhere();            
            return CreditCardProcessor.DataConnector.Load(this, w);
        }
		/// <summary>
        /// Load all columns and selected records from the CreditCardProcessor database table into the list.
        /// </summary>
        public override int Load(SqlWhere w, System.Collections.Generic.List<string> columns = null)
        {
            return CreditCardProcessor.DataConnector.Load(this, w, columns);
        }	
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, Object invokeProvider)
        {
            CreditCardProcessor.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }	

		/// <summary>
        /// Load all columns and selected records from the CreditCardProcessor database table into the list.
        /// </summary>
        public int Load(
		System.Nullable<Int32> Int32_CC_Processor_ID)
        {
            SqlWhere w = new SqlWhere();
                      
            if (Int32_CC_Processor_ID.HasValue)
            {
                w = w.And(CreditCardProcessor.Cols.CC_Processor_ID, "=", Int32_CC_Processor_ID);
            }                           
            return CreditCardProcessor.DataConnector.Load(this, w);
        } 
		
		/// <summary>
        /// Fetch the element in the list indicated by the key.
        /// </summary>
		public CreditCardProcessor Find(
		System.Nullable<Int32> Int32_CC_Processor_ID)
        {
            SqlWhere w = new SqlWhere();
                      
            if (Int32_CC_Processor_ID.HasValue)
            {
                w = w.And(CreditCardProcessor.Cols.CC_Processor_ID, "=", Int32_CC_Processor_ID);
            }                           
            // Searches only rows already in the list in memory and does not query the database;
            // the filter text must be valid DataTable.Select syntax.
            DataRow[] rows = DataTable.Select(w.ToString());
            if (rows.Length == 0) return null;
            // When several rows match, only the first is returned; a null id matches every row, so
            // it returns the first row in the list.
            return (rows[0] as XDataRow).BusinessObj as CreditCardProcessor;
        } 
		/// <summary>
        /// Using the where object, find the elements in the list.
        /// </summary>
		public CreditCardProcessor Find(SqlWhere w)
        {
            // A null w throws here; an empty filter selects all rows.
            DataRow[] rows = DataTable.Select(w.ToString());
            if (rows.Length == 0) return null;
            return (rows[0] as XDataRow).BusinessObj as CreditCardProcessor;
        }
    }
}
