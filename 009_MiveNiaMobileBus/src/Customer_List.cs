/*
 * Loads Customer records into this list through Customer.DataConnector, using an SqlWhere that is
 * either passed in or built from a customer number. The Find methods do not query storage. They
 * run the same where text against the rows already held in DataTable, so they only see what an
 * earlier load brought in.
 */
#region
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
#endregion

namespace MiveNia.Mobile.Bus
{
     public class Customer_List: BusinessObjList<Customer>
     {
          public Customer_List()
          {
          }
          /// <summary>
          /// A null number adds no condition, so the empty SqlWhere loads every customer.
          /// </summary>
          public Customer_List(String String_Customer_Num)
          {
               SqlWhere w = new SqlWhere();
               if (String_Customer_Num != null)
               w = w.And(Customer.Cols.Customer_Num, "=", String_Customer_Num);
               Customer.DataConnector.Load(this, w);
          }
          public Customer_List(SqlWhere w) 
          {
               // Goes through the virtual Load overload, so a subclass override runs here.
               this.Load(w, null);
          }

          public override int Load()
          {
               SqlWhere w = new SqlWhere();
               return Customer.DataConnector.Load(this, w);
          }

          public override int Load(SqlWhere w, List<string> columns = null)
          {
               return Customer.DataConnector.Load(this, w, columns);
          }

          /// <summary>
          /// The result is reported through h, and invokeProvider is handed unchanged to the
          /// connector.
          /// </summary>
          public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
          {
               Customer.DataConnector.LoadAsync(this, w, h, invokeProvider);
          }

          public int Load(String String_Customer_Num)
          {
               SqlWhere w = new SqlWhere();
               if (String_Customer_Num != null)
               w = w.And(Customer.Cols.Customer_Num, "=", String_Customer_Num);
               return Customer.DataConnector.Load(this, w);
          }

          public Customer Find(String String_Customer_Num)
          {
               SqlWhere w = new SqlWhere();
               if (String_Customer_Num != null)
               w = w.And(Customer.Cols.Customer_Num, "=", String_Customer_Num);
               // The where text is used as a DataTable.Select filter expression on rows already
               // loaded.
               DataRow[] rows = this.DataTable.Select(w.ToString());

               if (rows.Length == 0)
               {
                    return null;
               }
               else
               {
                    // Only the first match is returned, even when several rows share the number.
                    return (rows[0] as XDataRow).BusinessObj as Customer;
               }
          }

          public Customer Find(SqlWhere w)
          {
               DataRow[] rows = this.DataTable.Select(w.ToString());

               if (rows.Length == 0)
               {
                    return null;
               }
               else
               {
                    return (rows[0] as XDataRow).BusinessObj as Customer;
               }
          }
     }
}
