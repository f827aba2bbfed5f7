using System;
using System.Data;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
		/// <summary>
		/// There are no comments for MiveNia.Mobile.Bus.MatrixDefinition in the schema.
		/// </summary>
		[Serializable]
		public class MatrixDefinition : BusinessObj
		{
			
				/// <summary>
				/// A static dictionary containing the custom columns defined for this business object.
				/// </summary>
				static Dictionary<string, BusinessColumn> _userColumns;
				
				/// <summary>
				/// Gets or sets the custom columns for this business object.
				/// </summary>
				/// <value>The user columns.</value>
			    public static Dictionary<string, BusinessColumn> UserColumns
				{
					get
					{
						// Built lazily on first read and cached; setting null, or a global
						// connection change, forces a rebuild from the current schema on the next
						// read.
						if (_userColumns == null) { _userColumns = GetUserColumns(typeof(MatrixDefinition)); }
						return _userColumns;
					}
					// Replacing this after a table has been created leaves that table's extra
					// columns unchanged; only tables created later pick up the new set.
					set { _userColumns = value; }
				}
				
				/// <summary>
				//  A static reference to the DataConnector used by instances of this class.
				/// </summary>
				private static DataConnector _dataConnector;
				
				/// <summary>
				/// Gets or sets the DataConnector used to load the business objects.
				/// </summary>
				/// <value>The DataConnector.</value>
			    public static DataConnector DataConnector
			    {
			        get { return _dataConnector; }
			        set { _dataConnector = value; }
			    }

				/// <summary>
				/// Gets or sets the database table name used for the business object.
				/// </summary>
				/// <value>The name of the table.</value>
			    public static string TableName
			    {
                    get { return "MatrixDefinition"; }
			    }
			
				/// <summary>
				/// A reference to the Vals class used by <see cref="BindingVals"/> to allow 
				/// data-binding. While this can be used in code, it's optimized for binding.
				/// </summary>
				public TableVals _vals;

				/// <summary>
				/// Sets up the default DataConnector and resets it whenever the global connection changes.
				/// </summary>
				static MatrixDefinition()
				{
					// Every load and save on this class goes through this shared connector, so
					// replacing it affects all instances at once.
					_dataConnector = new MatrixDefinition_SqlLiteConnector();
					// When the global connection changes, the cached user columns and the
					// connector are both dropped, so the next table is built against the new
					// database.
					DataConnection.GlobalConnectionChanged += (sender, e) =>
					{
						_userColumns = null;
						_dataConnector = new MatrixDefinition_SqlLiteConnector();
					};
				}

				/// <summary>
				/// Creates a new, empty MatrixDefinition.
				/// </summary>
				public MatrixDefinition() : base("MatrixDefinition")
				{
					// The row is added to its own table before Clear so that Clear can read each
					// column's default from the table.
					XDataTable t = _tempTable = CreateNewTable();
					_dataRow = t.NewRow();
					t.Rows.Add(_dataRow);
					// Clear runs before the vals wrapper exists and before OnNew, so OnNew sees a
					// row already holding its defaults.
					Clear();
					_vals = NewTableVals();
					OnNew();
				}

				/// <summary>
				/// Creates a MatrixDefinition wrapping an existing data row.
				/// </summary>
				/// <param name="dr">The data row holding the values.</param>
				[Android.Runtime.Preserve]
				public MatrixDefinition(XDataRow dr) : base("MatrixDefinition")
				{
					// The table is taken from the row rather than built new, so an existing row
					// keeps its extra columns and values.
					_tempTable = dr.Table as XDataTable;
					_dataRow = dr;
					// Links the row back to this object, which is how the list's Find turns a
					// selected row into a business object.
					_dataRow.BusinessObj = this;
					_vals = NewTableVals();
				}

				/// <summary>
				/// Creates a MatrixDefinition and loads it given the key values.
				/// </summary>
				/// <param name="String_Matrix_Class"> Matrix_Class key column for WHERE clause.</param>
				public MatrixDefinition(String String_Matrix_Class) : this()
				{
					SqlWhere _w = new SqlWhere();
					// A null key adds no condition, so the load runs with an empty filter instead
					// of matching on the class.
					if (String_Matrix_Class != null) { _w = _w.And(MatrixDefinition.Cols.Matrix_Class, "=", String_Matrix_Class); }
					DataConnector.Load<MatrixDefinition>(this, _w, null);
				}

				/// <summary>
				/// Gets the values of the instance using strongly-typed columns.
				/// </summary>
				/// <value>The strongly-typed column values.</value>
                public TableVals Vals
				{
					get { return this._vals; }
				}

				/// <summary>
				/// Gets the <see cref="BindingVals"/> class used for data-binding. This refers to <see cref="_vals"/>.
				/// </summary>
				/// <value>The binding vals.</value>
				public override BusinessObjVals BindingVals
				{
					get { return this._vals; }
				}

				/// <summary>
				/// Gets the business object column dictionary for this class.
				/// </summary>
				/// <value>The business column dictionary.</value>
				public override Dictionary<string, BusinessColumn> BusinessCols 
				{
					get { return MatrixDefinition.Cols.AllColumns; }
				}
				
				/// <summary>
				/// Gets the key columns for this class.
				/// </summary>
				/// <value>The key column dictionary.</value>
				public override Dictionary<string, BusinessColumn> KeyCols 
				{
					get { return MatrixDefinition.Cols.KeyColumns; }
				}


				/// <summary>
				/// Create a new XDataTable with the following columns and no rows.
				/// </summary>
				public override XDataTable NewTable()
				{
						return CreateNewTable();
				}

                /// <summary>
                /// Create a new XDataTable with the following columns and no rows.
                /// </summary>
                public static XDataTable CreateNewTable()
                {
                    XDataTable t = new XDataTable("MatrixDefinition");
                    // The column order here is the index order used by Clear and TableVals (0 to
                    // 9); moving a column breaks both.
                    t.Columns.Add("Matrix_Class", typeof(string)).DefaultValue = string.Empty;
                    t.Columns.Add("Description", typeof(string)).DefaultValue = string.Empty;
                    t.Columns.Add("Base_Item_Number", typeof(string)).DefaultValue = string.Empty;
                    t.Columns.Add("Delimiter", typeof(string)).DefaultValue = string.Empty;
                    t.Columns.Add("Append_Key", typeof(bool)).DefaultValue = false;
                    t.Columns.Add("Allow_Non_Inven", typeof(bool)).DefaultValue = false;
                    t.Columns.Add("Update_Line_Comment", typeof(bool)).DefaultValue = false;
                    t.Columns.Add("Key_Prefix", typeof(string)).DefaultValue = string.Empty;
                    t.Columns.Add("Append_Key_To_Description", typeof(bool)).DefaultValue = false;
                    t.Columns.Add("Use_Linked_Item_As_Base", typeof(bool)).DefaultValue = false;
                    // User columns always follow the ten fixed ones, starting at index 10.
                    foreach (UserColumn col in MatrixDefinition.UserColumns.Values)
                      t.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;

                    return t;
                }

				/// <summary>
				/// Creates a new TableVals instance for use with this BusinessObject instance.
				/// </summary>
				public TableVals NewTableVals()
				{
						return new TableVals(this);
				}

				/// <summary>
				/// Resets this MatrixDefinition instance returning it to its "unaltered" state.
				/// </summary>
				public override void Clear() 
				{
					// Fixed columns are reset by position, so they must match the order set in
					// CreateNewTable.
					this._dataRow[0] = string.Empty;
					this._dataRow[1] = string.Empty;
					this._dataRow[2] = string.Empty;
					this._dataRow[3] = string.Empty;
					this._dataRow[4] = false;
					this._dataRow[5] = false;
					this._dataRow[6] = false;
					this._dataRow[7] = string.Empty;
					this._dataRow[8] = false;
					this._dataRow[9] = false;
					// User columns start at index 10 and are reset to their own table defaults
					// rather than to a fixed value.
					for (int i = 10; i < this._dataRow.Table.Columns.Count; i++) this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue; 
					base.Clear();
				}
			
				/// <summary>
				/// Gets this object's key columns in string form (e.g. "OEA_Key_Column = 'my value'")
				/// </summary>
				public override string ToString()
				{
					// The text is the row state followed by the key filter, so two objects with
					// the same class but different states print differently.
					SqlWhere _w = new SqlWhere(); _w = _w.And(MatrixDefinition.Cols.Matrix_Class, "=", Vals.Matrix_Class);
					return string.Format("{0},{1}", this.RowState, _w);
				}

				/// <summary>
				/// Commits the object to durable storage using the default DataConnector (<see cref="MatrixDefinition.DataConnector" />).
				/// </summary>
				public override void Save()
				{
					base.Save(DataConnector);
				}
                
				/// <summary>
				/// Load a MatrixDefinition using the key columns specified by <see cref="KeyCols" />.
				/// </summary>
				public override bool Load()
				{
					return Load(Vals.Matrix_Class);
				}

				/// <summary>
				/// Load a MatrixDefinition using criteria specified by SqlWhere.
				/// </summary>
				/// <param name="w">SqlWhere containing criteria.</param>
				public override bool Load(SqlWhere w)
				{
					return DataConnector.Load<MatrixDefinition>(this, w, null);	
				}
				/// <summary>
				/// Load a MatrixDefinition given the key values.
				/// </summary>
				/// <param name="String_Matrix_Class"> Matrix_Class key column for WHERE clause.</param>
				public bool Load(String String_Matrix_Class)
				{
					SqlWhere _w = new SqlWhere();
					if (String_Matrix_Class != null) { _w = _w.And(MatrixDefinition.Cols.Matrix_Class, "=", String_Matrix_Class); }
					return DataConnector.Load<MatrixDefinition>(this, _w, null);
				}

				/// <summary>
				/// Gets the matrix key without the base item associated.
				/// </summary>
				/// <returns>The matrix key.</returns>
				/// <param name="matrixMap">Matrix map.</param>
				public string GetMatrixKey(string matrixMap)
				{
                    // Order matters: tabs become the delimiter first, then the placeholders are
                    // swapped. With delimiter "-", the map "RED\t{Blank}\tL" gives "RED--L", and
                    // "A\t{Space}" gives "A- ". A null map throws.
                    var itemNumber = matrixMap.Replace("\t", this.Vals.Delimiter).Replace("{Space}", " ").Replace("{Blank}", string.Empty).Replace("{Dash}", "-");

				   return itemNumber;
				}

				/// <summary>
				/// Gets the child item number.
				/// </summary>
				/// <returns>The child item number.</returns>
				/// <param name="matrixMap">The matrix map formatted based on the definition.</param>
				public string GetChildItemNumber(string matrixMap, string parentItemNumber, MatrixMappedItem mappedItem)
				{
					string itemNumber;

					// A mapped item with a real item number wins over both the linked and the base
					// item.
					if (!string.IsNullOrWhiteSpace(mappedItem?.Vals.Item_Number))
					{
                        // A non-inventory mapped item that the definition does not allow yields an
                        // empty number; with Append_Key set the result is then only prefix and
                        // key.
                        if(!Vals.Allow_Non_Inven && mappedItem.Vals.Is_Non_Inventory)
						{
							// this mapped item is non-inventory, but the definition doesn't allow non-inventory
							itemNumber = string.Empty;
						}
						else
						{
							itemNumber = mappedItem.Vals.Item_Number;
						}
					}
                    else if(Vals.Use_Linked_Item_As_Base)
					{
						itemNumber = parentItemNumber;
					}
					else
					{
						itemNumber = Vals.Base_Item_Number;
					}

					// Only {Space} is swapped in the prefix. With base "SHIRT", prefix "{Space}"
					// and key "RED-L", the number is "SHIRT RED-L".
					if (Vals.Append_Key)
					{
						itemNumber += Vals.Key_Prefix.Replace("{Space}", " ") + this.GetMatrixKey(matrixMap);
					}

					return itemNumber;
				}

				/// <summary>
				/// Gets the child item decription.
				/// </summary>
				/// <returns>The child item decription.</returns>
				/// <param name="matrixMap">The matrix map formatted based on the definition.</param>
				/// <param name="childItemMaster">Child item master.</param>
				/// <param name="mappedItem">Mapped item.</param>
				/// <param name="baseItem">Base item.</param>
                public string GetChildItemDescription(string matrixMap, ItemMaster childItemMaster, MatrixMappedItem mappedItem, ItemMaster baseItem)
				{
					string description;

					// An existing item master's description always takes precedence over the
					// definition and base item.
					if (childItemMaster == null)
					{
						description = Vals.Description;
						if(string.IsNullOrWhiteSpace(description))
						{
							// The base item's text is used only when the definition has no
							// description and no mapped item number is set; otherwise an empty or
							// blank description stays as it is.
							if(string.IsNullOrWhiteSpace(mappedItem?.Vals.Item_Number) && baseItem != null)
							{
								// The "(matrix)" marker is removed and trailing spaces trimmed, so
								// "Shirt (matrix)" becomes "Shirt".
								description = baseItem.Vals.Item_Description.Replace("(matrix)", string.Empty).TrimEnd();
							}
						}
					}
					else
					{
						description = childItemMaster.Vals.Item_Description;
					}

					// The key is added the same way as for the item number, so both can carry the
					// same suffix.
					if (Vals.Append_Key_To_Description)
					{
						description = description + Vals.Key_Prefix.Replace("{Space}", " ") + this.GetMatrixKey(matrixMap);
					}

					return description;
				}

			/// <summary>
			/// Collection of the <see cref="BusinessColumn" /> definitions for this class.
			/// </summary>
			public class Cols
			{
					/// <summary>
					/// Gets a dictionary containing all of the columns for this BusinessObject indexed by the column name.
					/// </summary>
					public static Dictionary<string, BusinessColumn> AllColumns
					{
						get
						{
    						// A new dictionary is built on every read, so callers may change the
    						// result without affecting others, at the cost of a rebuild each time.
    						var _cols = new Dictionary<string, BusinessColumn>();
							_cols.Add(Matrix_Class.Name, Matrix_Class);
							_cols.Add(Description.Name, Description);
							_cols.Add(Base_Item_Number.Name, Base_Item_Number);
							_cols.Add(Delimiter.Name, Delimiter);
							_cols.Add(Append_Key.Name, Append_Key);
							_cols.Add(Allow_Non_Inven.Name, Allow_Non_Inven);
							_cols.Add(Update_Line_Comment.Name, Update_Line_Comment);
							_cols.Add(Key_Prefix.Name, Key_Prefix);
							_cols.Add(Append_Key_To_Description.Name, Append_Key_To_Description);
							_cols.Add(Use_Linked_Item_As_Base.Name, Use_Linked_Item_As_Base);
							return _cols;
						}
					}
					
					/// <summary>
					/// Gets a dictionary containing the key columns for this BusinessObject indexed by the column name.
					/// </summary>
					static public Dictionary<string, BusinessColumn> KeyColumns
					{
						get
						{
    						var _cols = new Dictionary<string, BusinessColumn>();
							// Matrix_Class is the only key column; loads and finds by key filter
							// on it alone.
							_cols.Add(Matrix_Class.Name, Matrix_Class);
							return _cols;
				 		}
					}
					
					// Specify each column on the "MatrixDefinition" table.
					public static BusinessColumn Matrix_Class = new BusinessColumn("MatrixDefinition", ResourceStrings.TBL_MATRIXDEFINITION, ResourceStrings.COL_MATRIX_CLASS, System.Data.SqlDbType.VarChar, "Matrix_Class", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);
					/// <summary>
					/// The 150 here and the other lengths give each column's maximum size; item
					/// numbers and descriptions built from keys are not cut to fit.
					/// </summary>
					public static BusinessColumn Description = new BusinessColumn("MatrixDefinition", ResourceStrings.TBL_MATRIXDEFINITION, ResourceStrings.COL_DESCRIPTION, System.Data.SqlDbType.VarChar, "Description", typeof(string), 0, 0, 150, false, false, false, false, false, null, true);
					public static BusinessColumn Base_Item_Number = new BusinessColumn("MatrixDefinition", ResourceStrings.TBL_MATRIXDEFINITION, ResourceStrings.COL_BASE_ITEM_NUMBER, System.Data.SqlDbType.VarChar, "Base_Item_Number", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
					public static BusinessColumn Delimiter = new BusinessColumn("MatrixDefinition", ResourceStrings.TBL_MATRIXDEFINITION, ResourceStrings.COL_DELIMITER, System.Data.SqlDbType.VarChar, "Delimiter", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
					public static BusinessColumn Append_Key = new BusinessColumn("MatrixDefinition", ResourceStrings.TBL_MATRIXDEFINITION, ResourceStrings.COL_APPEND_KEY, System.Data.SqlDbType.Bit, "Append_Key", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
					public static BusinessColumn Allow_Non_Inven = new BusinessColumn("MatrixDefinition", ResourceStrings.TBL_MATRIXDEFINITION, ResourceStrings.COL_ALLOW_NON_INVEN, System.Data.SqlDbType.Bit, "Allow_Non_Inven", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
					public static BusinessColumn Update_Line_Comment = new BusinessColumn("MatrixDefinition", ResourceStrings.TBL_MATRIXDEFINITION, ResourceStrings.COL_UPDATE_LINE_COMMENT, System.Data.SqlDbType.Bit, "Update_Line_Comment", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
					public static BusinessColumn Key_Prefix = new BusinessColumn("MatrixDefinition", ResourceStrings.TBL_MATRIXDEFINITION, ResourceStrings.COL_KEY_PREFIX, System.Data.SqlDbType.VarChar, "Key_Prefix", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
					public static BusinessColumn Append_Key_To_Description = new BusinessColumn("MatrixDefinition", ResourceStrings.TBL_MATRIXDEFINITION, ResourceStrings.COL_APPEND_KEY_TO_DESCRIPTION, System.Data.SqlDbType.Bit, "Append_Key_To_Description", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
					public static BusinessColumn Use_Linked_Item_As_Base = new BusinessColumn("MatrixDefinition", ResourceStrings.TBL_MATRIXDEFINITION, ResourceStrings.COL_USE_LINKED_ITEM_AS_BASE, System.Data.SqlDbType.Bit, "Use_Linked_Item_As_Base", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			}

			/// <summary>
			/// Strongly typed collection for the MatrixDefinition business object.
			/// </summary>
			public class TableVals : BusinessObjVals
			{
				public TableVals(MatrixDefinition t) : base(t) {}

				/// <summary>
				/// Descriptive Key Field
				/// </summary>
				public string Matrix_Class
				{
					// Each getter reads by position and falls back to the given default, so the
					// indexes must follow the column order in CreateNewTable.
					get { return this._t.GetValue(0, string.Empty, false); }
					set { this._t.SetValue(0, value); }
				}
				
				/// <summary>
				/// Description
				/// </summary>
				public string Description
				{
					get { return this._t.GetValue(1, string.Empty, false); }
					set { this._t.SetValue(1, value); }
				}
				
				/// <summary>
				/// Base_Item_Number
				/// </summary>
				public string Base_Item_Number
				{
					get { return this._t.GetValue(2, string.Empty, false); }
					set { this._t.SetValue(2, value); }
				}
				
				/// <summary>
				/// Delimiter
				/// </summary>
				public string Delimiter
				{
					get { return this._t.GetValue(3, string.Empty, false); }
					set { this._t.SetValue(3, value); }
				}
				
				/// <summary>
				/// Append Key to Item Number
				/// </summary>
				public bool Append_Key
				{
					get { return this._t.GetValue(4, false, false); }
					set { this._t.SetValue(4, value); }
				}
				
				/// <summary>
				/// Allow Matrix Items to Sale as only a Non-Inventory Item
				/// </summary>
				public bool Allow_Non_Inven
				{
					get { return this._t.GetValue(5, false, false); }
					set { this._t.SetValue(5, value); }
				}
				
				/// <summary>
				/// Update exising line comment/item number to base item number plus key
				/// </summary>
				public bool Update_Line_Comment
				{
					get { return this._t.GetValue(6, false, false); }
					set { this._t.SetValue(6, value); }
				}
				
				/// <summary>
				/// Prefix value for key
				/// </summary>
				public string Key_Prefix
				{
					get { return this._t.GetValue(7, string.Empty, false); }
					set { this._t.SetValue(7, value); }
				}
				
				/// <summary>
				/// Append Key to Item Description
				/// </summary>
				public bool Append_Key_To_Description
				{
					get { return this._t.GetValue(8, false, false); }
					set { this._t.SetValue(8, value); }
				}
				
				/// <summary>
				/// Use Linked Item as Base
				/// </summary>
				public bool Use_Linked_Item_As_Base
				{
					get { return this._t.GetValue(9, false, false); }
					set { this._t.SetValue(9, value); }
				}
			}
			
			/// <summary>
			/// Strongly typed collection for nullable columns on the MatrixDefinition business object.
			/// It's important to note that using this class does not set off change-tracking for the respective columns.
			/// This class is used mainly for data-binding purposes and is less convienent than setting the values through the
			/// main object (since you must cast to object).
			/// </summary>
			public class TableNullableVals : BusinessObjVals
			{
				public TableNullableVals(MatrixDefinition t) : base(t) {}

				/// <summary>
				/// Descriptive Key Field
				/// </summary>
				public object Description
				{
					get { return this._t.DataRow[1]; }
					set { this._t.SetValue(1, value); }
				}
				
				/// <summary>
				/// Base_Item_Number
				/// </summary>
				public object Base_Item_Number
				{
					get { return this._t.DataRow[2]; }
					set { this._t.SetValue(2, value); }
				}
				
				/// <summary>
				/// Delimiter
				/// </summary>
				public object Delimiter
				{
					get { return this._t.DataRow[3]; }
					set { this._t.SetValue(3, value); }
				}
				
				/// <summary>
				/// Append Key to Item Number
				/// </summary>
				public object Append_Key
				{
					get { return this._t.DataRow[4]; }
					set { this._t.SetValue(4, value); }
				}
				
				/// <summary>
				/// Allow Matrix Items to Sale as only a Non-Inventory Item
				/// </summary>
				public object Allow_Non_Inven
				{
					get { return this._t.DataRow[5]; }
					set { this._t.SetValue(5, value); }
				}
				
				/// <summary>
				/// Update exising line comment/item number to base item number plus key
				/// </summary>
				public object Update_Line_Comment
				{
					get { return this._t.DataRow[6]; }
					set { this._t.SetValue(6, value); }
				}
				
				/// <summary>
				/// Prefix value for key
				/// </summary>
				public object Key_Prefix
				{
					get { return this._t.DataRow[7]; }
					set { this._t.SetValue(7, value); }
				}
				
				/// <summary>
				/// Append Key to Item Description
				/// </summary>
				public object Append_Key_To_Description
				{
					get { return this._t.DataRow[8]; }
					set { this._t.SetValue(8, value); }
				}
				
				/// <summary>
				/// Use Linked Item as Base
				/// </summary>
				public object Use_Linked_Item_As_Base
				{
					get { return this._t.DataRow[9]; }
					set { this._t.SetValue(9, value); }
				}
			}
		}
}
