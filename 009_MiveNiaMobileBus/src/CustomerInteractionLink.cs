/*
 * Wraps one row of a table that links a customer number to an interaction ID, with a Synced flag
 * and any registered user columns after them. Each instance owns a single XDataRow. The
 * parameterless constructor builds a fresh table holding one reset row, while the XDataRow
 * constructor adopts an existing row and points it back at this object. Loads and saves go through
 * the static DataConnector, which starts as the SQLite connector and is rebuilt, along with the
 * cached user columns, whenever the global connection changes. TableVals reads and writes by fixed
 * positions 0, 1 and 2, which must match the column order in CreateNewTable.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using Android.Runtime;

namespace MiveNia.Mobile.Bus
{
	[Serializable]
	public class CustomerInteractionLink : BusinessObj
	{
		/// <summary>
		/// Filled lazily by the UserColumns getter and set back to null on a connection change, so
		/// the next read rebuilds it.
		/// </summary>
		static          Dictionary<string, BusinessColumn>  _userColumns       = null; // registers all UserColumn's with the table
		/// <summary>
		/// Shared by every instance and by CustomerInteractionLink_List, so replacing it through
		/// the setter redirects all loads and saves.
		/// </summary>
		static          DataConnector                       _dataConnector     = null;
		public          CustomerInteractionLink.TableVals                       _vals              = null;

		static CustomerInteractionLink()
		{
			// initialize to SQLite
			_dataConnector   = new CustomerInteractionLink_SqlLiteConnector();

			// if we ever change the connection, go back to SQLite
			DataConnection.GlobalConnectionChanged += ( sender, e ) => 
			{
					// On a connection change this handler replaces any connector assigned through
					// the DataConnector setter with a new SQLite one.
					_userColumns  = null;
					_dataConnector = new CustomerInteractionLink_SqlLiteConnector();
			};
		}

		public CustomerInteractionLink() : base("CustomerInteractionLink")
		{
			// The new table already carries the user columns, so the loop in Clear resets them
			// along with the fixed fields.
			XDataTable t = _tempTable = CreateNewTable();

			_dataRow           = t.NewRow();
			// The table holds just this one row, and that row is the object's storage.
			t.Rows.Add(_dataRow);

			// Clear runs before the vals wrapper is created and before OnNew, so both of them see
			// a row that already holds defaults.
			Clear();
			_vals              = NewTableVals();
			OnNew();
		}

        [Preserve]
		public CustomerInteractionLink(XDataRow dr) : base("CustomerInteractionLink")
		{
			// Because of the "as" cast, _tempTable is null if the row's table is not an
			// XDataTable.
			_tempTable = dr.Table as XDataTable;
			_dataRow   = dr;
			// The back-reference lets a row found by a table Select be turned into its business
			// object, as the list Find methods do.
			_dataRow.BusinessObj = this;
			_vals              = new CustomerInteractionLink.TableVals(this);
		}

		/// <summary>
		/// A null argument leaves its key out of the filter, and the two conditions are ANDed. For
		/// example, ("C100", null) filters on Customer_Num alone.
		/// </summary>
		public CustomerInteractionLink(string String_Customer_Num , int? Int32_Interaction_ID): this()
		{
			SqlWhere w = new SqlWhere();
			
			if( String_Customer_Num != null )
			{
				w = w.And( Cols.Customer_Num          , "="      , String_Customer_Num            );
			}
			if( Int32_Interaction_ID != null )
			{
				w = w.And( Cols.Interaction_ID        , "="      , Int32_Interaction_ID           );
			}

			DataConnector.Load<CustomerInteractionLink>(this, w, null);
		}

		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if( CustomerInteractionLink._userColumns == null )
				{
					CustomerInteractionLink._userColumns = GetUserColumns(typeof(CustomerInteractionLink));
				}
				return CustomerInteractionLink._userColumns;
			}
			set { CustomerInteractionLink._userColumns = value; }
		}
		
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}
		
		public static string TableName { get { return "CustomerInteractionLink"; } }

		/// <summary>
		/// Strongly typed Row for CustomerInteractionLink.  Use the constants 
		/// in the Cols class to reference individual columns. i.e. CustomerInteractionLink.Cols.Customer_Num
		/// </summary>
		public CustomerInteractionLink.TableVals       Vals        { get {return _vals; }                    }

		// Returns a BusinessObjVals Object
		public override BusinessObjVals BindingVals         { get { return _vals; }                    }
		
		// Return a collection that holds all of the columns used in the business object and their types
		public override Dictionary<string, BusinessColumn>  BusinessCols { get { return CustomerInteractionLink.Cols.AllColumns; } }
				
		// Return a collection that holds all of the key columns for the business object
		public override Dictionary<string, BusinessColumn>  KeyCols      { get { return CustomerInteractionLink.Cols.KeyColumns; } }

        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

		/// <summary>
		/// Creates a new table filled with added columns
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable("CustomerInteractionLink");
			
			t.Columns.Add("Customer_Num"                                        , typeof(string)    ).DefaultValue =String.Empty;
			t.Columns.Add("Interaction_ID"                                     , typeof(int)       ).DefaultValue =0;
			t.Columns.Add("Synced"                                             , typeof(bool)      ).DefaultValue = false;

			// User columns are appended after the three fixed columns, so they always start at
			// index 3.
			foreach (UserColumn c in UserColumns.Values)
			{
				t.Columns.Add(c.Name                                             , c.ColumnType      ).DefaultValue = c.DefaultValue;
			}

			return t;
		}

		public CustomerInteractionLink.TableVals NewTableVals()
		{
			return new CustomerInteractionLink.TableVals(this);
		}
		
		public override void Clear()
		{
			// Positions 0 to 2 are the fixed columns in CreateNewTable order. The loop from 3 sets
			// each user column back to its column default.
			_dataRow[0] = string.Empty;
			_dataRow[1] = 0;
			_dataRow[2] = false;
			for (int i = 3; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}

			base.Clear();
		}

		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			// The text is the row state, a comma, and then the key filter built from the current
			// values, so two objects with the same keys print the same filter.
			w = w.And(CustomerInteractionLink.Cols.Customer_Num      , "="      , this.Vals.Customer_Num            );
			w = w.And(CustomerInteractionLink.Cols.Interaction_ID    , "="      , this.Vals.Interaction_ID        );
			return string.Format("{0},{1}", this.RowState, w);
		}

		public  override	void    Save()
		{
			// Saving uses the static connector, so it follows any connector swap made through the
			// setter or the connection-change handler.
			base.Save(DataConnector);
		}
        
		public  override	bool    Load()
		{
			SqlWhere w = new SqlWhere();
					
			w = w.And(CustomerInteractionLink.Cols.Customer_Num      , "="      , this.Vals.Customer_Num            );
			w = w.And(CustomerInteractionLink.Cols.Interaction_ID    , "="      , this.Vals.Interaction_ID        );
			// The where filters on the object's own key values, so the object reloads its own
			// record.
			return DataConnector.Load<CustomerInteractionLink>(this, w, null);             
		}

		public  override	bool    Load(SqlWhere w)
		{
		return DataConnector.Load<CustomerInteractionLink>(this, w, null);             
		}

		public bool Load(string String_Customer_Num , int? Int32_Interaction_ID)
		{
			SqlWhere w = new SqlWhere();
			
			if( String_Customer_Num != null )
			{
				w = w.And( Cols.Customer_Num          , "="      , String_Customer_Num            );
			}
			if( Int32_Interaction_ID != null )
			{
				w = w.And( Cols.Interaction_ID        , "="      , Int32_Interaction_ID           );
			}

            return DataConnector.Load<CustomerInteractionLink>(this, w, null);
		}

		
		public  class Cols
		{
			/// <summary>
			/// A new dictionary is built on each read, so a caller that changes it does not affect
			/// other callers.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> all = new Dictionary<string, BusinessColumn>() ;

					all.Add( Customer_Num                 .Name    , Customer_Num                  );
					all.Add( Interaction_ID               .Name    , Interaction_ID                );
					all.Add( Synced                       .Name    , Synced                        );
					return all;
				}
			}

			/// <summary>
			/// Only Customer_Num and Interaction_ID form the key. Synced is left out, so it never
			/// takes part in key filters.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> all = new Dictionary<string, BusinessColumn>() ;

					all.Add( Customer_Num                 .Name    , Customer_Num                  );
					all.Add( Interaction_ID               .Name    , Interaction_ID                );
					return all;
				}
			}
			
			public  static BusinessColumn Customer_Num                 = new BusinessColumn(TableName, ResourceStrings.TBL_CUSTOMERINTERACTIONLINK, ResourceStrings.COL_CUSTOMER_NUM               , System.Data.SqlDbType.NVarChar, "Customer_Num"                 , typeof(string)    ,  0,  0, 50, true, false, false, false, false, null, true              );
			public  static BusinessColumn Interaction_ID               = new BusinessColumn(TableName, ResourceStrings.TBL_CUSTOMERINTERACTIONLINK, ResourceStrings.COL_INTERACTION_ID             , System.Data.SqlDbType.Int     , "Interaction_ID"               , typeof(int)       , 10,  0,  4, true, false, false, false, false, null, true              );
			public  static BusinessColumn Synced                       = new BusinessColumn(TableName, ResourceStrings.TBL_CUSTOMERINTERACTIONLINK, ResourceStrings.COL_SYNCED                     , System.Data.SqlDbType.Bit     , "Synced"                       , typeof(bool)      ,  0,  0,  1, false, false, false, false, false, null, true             );
		}

		public class TableVals : BusinessObjVals 
		{
			public TableVals(CustomerInteractionLink t) : base(t) {}

			public string Customer_Num
			{
				// The index passed to GetValue and SetValue must match the column position in
				// CreateNewTable. A default is passed in for the read.
				get {return (string)_t.GetValue( 0, string.Empty , false);}
				set {      _t.SetValue( 0 , value);                      }
			}
			public int Interaction_ID
			{
				get {return (int)   _t.GetValue( 1, 0            , false);}
				set {      _t.SetValue( 1 , value);                      }
			}
			public bool Synced
			{
				get {return (bool)  _t.GetValue( 2, false        , false);}
				set {      _t.SetValue( 2 , value);                      }
			}
		}

		/// <summary>
		/// Values wrapped in a nullable type.  Returned from TableVals.CloneNullable()
		/// </summary>
		public class TableNullableVals : BusinessObjVals 
		{
			public TableNullableVals(CustomerInteractionLink t) : base(t) {}
			/// <summary>
			/// Returns the stored row value as a plain object without a cast, so the caller gets
			/// whatever the row holds at position 2.
			/// </summary>
			public object       Synced  
			{
				get { return _t.DataRow[2];         }
				set { _t.SetValue( 2 , value);      }
			}
		}
	}
}
