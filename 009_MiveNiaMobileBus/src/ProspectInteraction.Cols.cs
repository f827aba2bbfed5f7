/*
 * Describes every column of the ProspectInteraction table and gives typed access to one row's
 * values. Cols holds one static BusinessColumn per column, plus two getters that gather them into
 * a full set and a key set. TableVals and TableNullableVals are thin views over the owning
 * ProspectInteraction: every accessor reads or writes through that object by a fixed column index
 * from 0 to 16. Those indexes must match the column order that ProspectInteraction.CreateNewTable
 * builds and that Clear resets. Inserting or reordering a column in one place without the others
 * makes every later accessor hit the wrong column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    public partial class ProspectInteraction
    {
		/// <summary>
		/// Static column metadata for the table; nothing here holds per-row data.
		/// </summary>
		public class Cols
        {
			/// <summary>
            ///  Returns a read-only dictionary of key/value pairs of all columns in the ProspectInteraction table. 
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                // Every call builds a new dictionary of all 17 fixed columns keyed by each
                // column's Name. Changes a caller makes to the result therefore never reach later
                // calls. Dictionary.Add throws ArgumentException if two columns share a Name, so a
                // duplicated Name fails here at first access.
                get
                {
                    Dictionary<string, BusinessColumn> dict = new Dictionary<string, BusinessColumn>();
                    
                    // The columns are added in the same order as CreateNewTable adds them and as
                    // the TableVals indexes 0 to 16 use. Keep all three in step when adding a
                    // column.
                    dict.Add(Prospect_ID.Name, Prospect_ID);
                    dict.Add(Interaction_ID.Name, Interaction_ID);
                    dict.Add(Interaction_Type.Name, Interaction_Type);
                    dict.Add(Contact_Person.Name, Contact_Person);
                    dict.Add(Subject.Name, Subject);
                    dict.Add(Notes.Name, Notes);
                    dict.Add(Status.Name, Status);
                    dict.Add(Assigned_To.Name, Assigned_To);
                    dict.Add(Starts_On.Name, Starts_On);
                    dict.Add(Ends_On.Name, Ends_On);
                    dict.Add(Duration.Name, Duration);
                    dict.Add(Is_Complete.Name, Is_Complete);
                    dict.Add(Completed_On.Name, Completed_On);
                    dict.Add(Created_On.Name, Created_On);
                    dict.Add(Created_By.Name, Created_By);
                    dict.Add(Updated_On.Name, Updated_On);
                    dict.Add(Updated_By.Name, Updated_By);
                    
                    return dict;
                }
            }

            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                // Like AllColumns, this builds a fresh dictionary on each call, but with only the
                // two identifier columns. ProspectInteraction.KeyCols returns this set, and the
                // keyed constructor and Load overload filter on the same two columns.
                get
                {
                    Dictionary<string, BusinessColumn> dict = new Dictionary<string, BusinessColumn>();
                    
                    dict.Add(Prospect_ID.Name, Prospect_ID);
                    dict.Add(Interaction_ID.Name, Interaction_ID);
                    
                    return dict;
                }
            }

            /// <summary>
            /// All columns pass the same table literal as ProspectInteraction.TableName, plus a
            /// localized table and column label. Among the five booleans, the first is true only
            /// here and in Interaction_ID, the two columns KeyColumns returns; all other columns
            /// pass false there.
            /// </summary>
            public static BusinessColumn Prospect_ID = new BusinessColumn(
                "ProspectInteraction", 
                ResourceStrings.TBL_PROSPECTINTERACTION,
                ResourceStrings.COL_PROSPECT_ID,
                SqlDbType.Int,
                "Prospect_ID",
                typeof(Int32),
                10,
                0,
                4,
                true,
                false,
                false,
                false,
                false,
                null,
                true);
				
            /// <summary>
            /// Second identifier column, declared with the same numeric arguments as Prospect_ID
            /// (10, 0, 4) and the same first flag set to true.
            /// </summary>
            public static BusinessColumn Interaction_ID = new BusinessColumn(
                "ProspectInteraction", 
                ResourceStrings.TBL_PROSPECTINTERACTION,
                ResourceStrings.COL_INTERACTION_ID,
                SqlDbType.Int,
                "Interaction_ID",
                typeof(Int32),
                10,
                0,
                4,
                true,
                false,
                false,
                false,
                false,
                null,
                true);
				
            /// <summary>
            /// Text columns map NVarChar to string. Their third numeric argument is 50 or 255,
            /// depending on the column.
            /// </summary>
            public static BusinessColumn Interaction_Type = new BusinessColumn(
                "ProspectInteraction", 
                ResourceStrings.TBL_PROSPECTINTERACTION,
                ResourceStrings.COL_INTERACTION_TYPE,
                SqlDbType.NVarChar,
                "Interaction_Type",
                typeof(string),
                0,
                0,
                50,
                false,
                false,
                false,
                false,
                false,
                null,
                true);
				
            public static BusinessColumn Contact_Person = new BusinessColumn(
                "ProspectInteraction", 
                ResourceStrings.TBL_PROSPECTINTERACTION,
                ResourceStrings.COL_CONTACT_PERSON,
                SqlDbType.NVarChar,
                "Contact_Person",
                typeof(string),
                0,
                0,
                255,
                false,
                false,
                false,
                false,
                false,
                null,
                true);
				
            public static BusinessColumn Subject = new BusinessColumn(
                "ProspectInteraction", 
                ResourceStrings.TBL_PROSPECTINTERACTION,
                ResourceStrings.COL_SUBJECT,
                SqlDbType.NVarChar,
                "Subject",
                typeof(string),
                0,
                0,
                255,
                false,
                false,
                false,
                false,
                false,
                null,
                true);
				
            /// <summary>
            /// Notes is the only text column whose third numeric argument is 0 rather than 50 or
            /// 255.
            /// </summary>
            public static BusinessColumn Notes = new BusinessColumn(
                "ProspectInteraction", 
                ResourceStrings.TBL_PROSPECTINTERACTION,
                ResourceStrings.COL_NOTES,
                SqlDbType.NVarChar,
                "Notes",
                typeof(string),
                0,
                0,
                0,
                false,
                false,
                false,
                false,
                false,
                null,
                true);
				
            /// <summary>
            /// Status is a plain string with no enumeration or check attached. Any text can be
            /// stored, and the typed getter returns string.Empty for a cleared row.
            /// </summary>
            public static BusinessColumn Status = new BusinessColumn(
                "ProspectInteraction", 
                ResourceStrings.TBL_PROSPECTINTERACTION,
                ResourceStrings.COL_STATUS,
                SqlDbType.NVarChar,
                "Status",
                typeof(string),
                0,
                0,
                50,
                false,
                false,
                false,
                false,
                false,
                null,
                true);
				
            public static BusinessColumn Assigned_To = new BusinessColumn(
                "ProspectInteraction", 
                ResourceStrings.TBL_PROSPECTINTERACTION,
                ResourceStrings.COL_ASSIGNED_TO,
                SqlDbType.NVarChar,
                "Assigned_To",
                typeof(string),
                0,
                0,
                50,
                false,
                false,
                false,
                false,
                false,
                null,
                true);
				
            /// <summary>
            /// Date columns map DateTime to DateTime and pass 8 in the third numeric slot. Their
            /// row default is the 1900/1/1 value used by CreateNewTable, Clear and the TableVals
            /// getters.
            /// </summary>
            public static BusinessColumn Starts_On = new BusinessColumn(
                "ProspectInteraction", 
                ResourceStrings.TBL_PROSPECTINTERACTION,
                ResourceStrings.COL_STARTS_ON,
                SqlDbType.DateTime,
                "Starts_On",
                typeof(DateTime),
                0,
                0,
                8,
                false,
                false,
                false,
                false,
                false,
                null,
                true);
				
            public static BusinessColumn Ends_On = new BusinessColumn(
                "ProspectInteraction", 
                ResourceStrings.TBL_PROSPECTINTERACTION,
                ResourceStrings.COL_ENDS_ON,
                SqlDbType.DateTime,
                "Ends_On",
                typeof(DateTime),
                0,
                0,
                8,
                false,
                false,
                false,
                false,
                false,
                null,
                true);
				
            /// <summary>
            /// Duration is stored as text, not as a number or time span. Nothing in this class
            /// parses or checks it, so callers must format and read it themselves.
            /// </summary>
            public static BusinessColumn Duration = new BusinessColumn(
                "ProspectInteraction", 
                ResourceStrings.TBL_PROSPECTINTERACTION,
                ResourceStrings.COL_DURATION,
                SqlDbType.NVarChar,
                "Duration",
                typeof(string),
                0,
                0,
                255,
                false,
                false,
                false,
                false,
                false,
                null,
                true);
				
            /// <summary>
            /// Is_Complete maps Bit to bool and passes 1 in the third numeric slot. A cleared row
            /// holds false.
            /// </summary>
            public static BusinessColumn Is_Complete = new BusinessColumn(
                "ProspectInteraction", 
                ResourceStrings.TBL_PROSPECTINTERACTION,
                ResourceStrings.COL_IS_COMPLETE,
                SqlDbType.Bit,
                "Is_Complete",
                typeof(bool),
                0,
                0,
                1,
                false,
                false,
                false,
                false,
                false,
                null,
                true);
				
            public static BusinessColumn Completed_On = new BusinessColumn(
                "ProspectInteraction", 
                ResourceStrings.TBL_PROSPECTINTERACTION,
                ResourceStrings.COL_COMPLETED_ON,
                SqlDbType.DateTime,
                "Completed_On",
                typeof(DateTime),
                0,
                0,
                8,
                false,
                false,
                false,
                false,
                false,
                null,
                true);
				
            /// <summary>
            /// Created_On and the other audit-style columns are ordinary columns here. Nothing in
            /// this class fills them automatically.
            /// </summary>
            public static BusinessColumn Created_On = new BusinessColumn(
                "ProspectInteraction", 
                ResourceStrings.TBL_PROSPECTINTERACTION,
                ResourceStrings.COL_CREATED_ON,
                SqlDbType.DateTime,
                "Created_On",
                typeof(DateTime),
                0,
                0,
                8,
                false,
                false,
                false,
                false,
                false,
                null,
                true);
				
            public static BusinessColumn Created_By = new BusinessColumn(
                "ProspectInteraction", 
                ResourceStrings.TBL_PROSPECTINTERACTION,
                ResourceStrings.COL_CREATED_BY,
                SqlDbType.NVarChar,
                "Created_By",
                typeof(string),
                0,
                0,
                50,
                false,
                false,
                false,
                false,
                false,
                null,
                true);
				
            public static BusinessColumn Updated_On = new BusinessColumn(
                "ProspectInteraction", 
                ResourceStrings.TBL_PROSPECTINTERACTION,
                ResourceStrings.COL_UPDATED_ON,
                SqlDbType.DateTime,
                "Updated_On",
                typeof(DateTime),
                0,
                0,
                8,
                false,
                false,
                false,
                false,
                false,
                null,
                true);
				
            /// <summary>
            /// Updated_By is the last fixed column, at index 16. Any user columns follow it from
            /// index 17 in the table, but they are not described in Cols.
            /// </summary>
            public static BusinessColumn Updated_By = new BusinessColumn(
                "ProspectInteraction", 
                ResourceStrings.TBL_PROSPECTINTERACTION,
                ResourceStrings.COL_UPDATED_BY,
                SqlDbType.NVarChar,
                "Updated_By",
                typeof(string),
                0,
                0,
                50,
                false,
                false,
                false,
                false,
                false,
                null,
                true);
				
		} // End class Cols
		#region TableVals Array Class

		/// <summary>
		/// Performance enhancement that returns back a strongly typed values for all columns of this table.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			/// <summary>
			/// Hands the owning object to the base class. Every accessor below goes through the _t
			/// reference kept there, so the view always reflects the current row rather than a
			/// copy.
			/// </summary>
			public TableVals(ProspectInteraction t)
				: base(t)
			{ 
			} 

			/// <summary>
			/// Each getter passes the column index and the same default that CreateNewTable and
			/// Clear assign. The result is cast back to the column's type, which unboxes it, so a
			/// stored value of any other type throws InvalidCastException. For example, a long
			/// written into index 0 fails here even though it would fit in an Int32.
			/// </summary>
			public Int32 Prospect_ID
			{
				get { return (Int32)_t.GetValue(0, 0, false); }
				// Writes go through SetValue rather than the DataRow directly, so whatever the
				// base object does on change runs for typed writes too.
				set { _t.SetValue(0, value); }
			}

			public Int32 Interaction_ID
			{
				get { return (Int32)_t.GetValue(1, 0, false); }
				set { _t.SetValue(1, value); }
			}

			/// <summary>
			/// String getters pass string.Empty as the default, matching the column default and the
			/// value Clear sets.
			/// </summary>
			public string Interaction_Type
			{
				get { return (string)_t.GetValue(2, string.Empty, false); }
				set { _t.SetValue(2, value); }
			}

			public string Contact_Person
			{
				get { return (string)_t.GetValue(3, string.Empty, false); }
				set { _t.SetValue(3, value); }
			}

			public string Subject
			{
				get { return (string)_t.GetValue(4, string.Empty, false); }
				set { _t.SetValue(4, value); }
			}

			public string Notes
			{
				get { return (string)_t.GetValue(5, string.Empty, false); }
				set { _t.SetValue(5, value); }
			}

			public string Status
			{
				get { return (string)_t.GetValue(6, string.Empty, false); }
				set { _t.SetValue(6, value); }
			}

			public string Assigned_To
			{
				get { return (string)_t.GetValue(7, string.Empty, false); }
				set { _t.SetValue(7, value); }
			}

			public DateTime Starts_On
			{
				// Date getters pass DateTime.Parse("1900/1/1") as the default, the same expression
				// CreateNewTable and Clear use. Callers comparing against that value should build
				// it the same way.
				get { return (DateTime)_t.GetValue(8, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(8, value); }
			}

			public DateTime Ends_On
			{
				get { return (DateTime)_t.GetValue(9, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(9, value); }
			}

			public string Duration
			{
				get { return (string)_t.GetValue(10, string.Empty, false); }
				set { _t.SetValue(10, value); }
			}

			public bool Is_Complete
			{
				// The default passed here is false, matching the column default and Clear.
				get { return (bool)_t.GetValue(11, false, false); }
				set { _t.SetValue(11, value); }
			}

			public DateTime Completed_On
			{
				get { return (DateTime)_t.GetValue(12, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(12, value); }
			}

			public DateTime Created_On
			{
				get { return (DateTime)_t.GetValue(13, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(13, value); }
			}

			public string Created_By
			{
				get { return (string)_t.GetValue(14, string.Empty, false); }
				set { _t.SetValue(14, value); }
			}

			public DateTime Updated_On
			{
				get { return (DateTime)_t.GetValue(15, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(15, value); }
			}

			public string Updated_By
			{
				get { return (string)_t.GetValue(16, string.Empty, false); }
				set { _t.SetValue(16, value); }
			}
		} // End class TableVals

		#endregion // End TableVals Array Class 

		#region TableNullableVals Array Class

		/// <summary>
		/// Performance optimized creation of nullable Vals array.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			/// <summary>
			/// Same base setup as TableVals. The two views can coexist over the same row, and a
			/// write through either is seen by the other.
			/// </summary>
			public TableNullableVals(ProspectInteraction t)
				: base(t)
			{ 
			} 

			/// <summary>
			/// Unlike TableVals, the getters read DataRow directly with no default or cast. They
			/// return the raw stored object, which may be DBNull.Value. This view starts at index
			/// 2; the two identifier columns have no accessor here and must be reached through
			/// TableVals.
			/// </summary>
			public object Interaction_Type
			{
				get { return _t.DataRow[2]; }
				// Setters take object, so any value, including DBNull.Value, reaches SetValue
				// unchecked. A value of the wrong type surfaces later, when the typed TableVals
				// getter casts it.
				set { _t.SetValue(2 , value); }
			}

			public object Contact_Person
			{
				get { return _t.DataRow[3]; }
				set { _t.SetValue(3 , value); }
			}

			public object Subject
			{
				get { return _t.DataRow[4]; }
				set { _t.SetValue(4 , value); }
			}

			public object Notes
			{
				get { return _t.DataRow[5]; }
				set { _t.SetValue(5 , value); }
			}

			public object Status
			{
				get { return _t.DataRow[6]; }
				set { _t.SetValue(6 , value); }
			}

			public object Assigned_To
			{
				get { return _t.DataRow[7]; }
				set { _t.SetValue(7 , value); }
			}

			public object Starts_On
			{
				get { return _t.DataRow[8]; }
				set { _t.SetValue(8 , value); }
			}

			public object Ends_On
			{
				get { return _t.DataRow[9]; }
				set { _t.SetValue(9 , value); }
			}

			public object Duration
			{
				get { return _t.DataRow[10]; }
				set { _t.SetValue(10 , value); }
			}

			/// <summary>
			/// Reading through this property yields a boxed bool or DBNull.Value. Callers must test
			/// for DBNull before casting.
			/// </summary>
			public object Is_Complete
			{
				get { return _t.DataRow[11]; }
				set { _t.SetValue(11 , value); }
			}

			public object Completed_On
			{
				get { return _t.DataRow[12]; }
				set { _t.SetValue(12 , value); }
			}

			public object Created_On
			{
				get { return _t.DataRow[13]; }
				set { _t.SetValue(13 , value); }
			}

			public object Created_By
			{
				get { return _t.DataRow[14]; }
				set { _t.SetValue(14 , value); }
			}

			public object Updated_On
			{
				get { return _t.DataRow[15]; }
				set { _t.SetValue(15 , value); }
			}

			/// <summary>
			/// Index 16 ends the fixed columns. User columns added by CreateNewTable from index 17
			/// are not exposed by either view.
			/// </summary>
			public object Updated_By
			{
				get { return _t.DataRow[16]; }
				set { _t.SetValue(16 , value); }
			}
		} // End class TableNullableVals
		#endregion // End TableNullableVals Array Class
	} // End class ProspectInteraction
} // Namespace
