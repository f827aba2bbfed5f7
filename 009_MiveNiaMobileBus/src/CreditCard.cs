/*
 * Represents one credit card record, keyed by its name, as a business object backed by a single
 * row of an XDataTable. A new instance builds its own one-row table whose first column is
 * Card_Name, followed by any user-defined columns. The XDataRow constructor instead adopts an
 * existing row and links that row back to the object. Loading and saving go through a static
 * DataConnector shared by all instances; it is rebuilt, and the cached user columns are dropped,
 * whenever the global connection changes. TableVals gives typed access to the row's values, and
 * Cols describes the columns used for queries and keys.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    [Serializable]
    public class CreditCard : BusinessObj
    {
        #region Fields

            private static Dictionary<string, BusinessColumn> _userColumns;
            private static DataConnector _dataConnector;
            public TableVals _vals;

        #endregion Fields

        #region Constructors

            /// <summary>
            /// Runs once for the type. The handler it registers replaces the connector and clears
            /// the cached user columns, so the next table built reads them afresh for the new
            /// connection.
            /// </summary>
            static CreditCard()
            {
                _dataConnector = new CreditCard_SqlLiteConnector();
                DataConnection.GlobalConnectionChanged += (sender, e) =>
                    {
                        _userColumns = null;
                         _dataConnector = new CreditCard_SqlLiteConnector();
                    };
            }

            /// <summary>
            /// Gives the new object its own single-row table so its values exist before any load;
            /// Clear sets Card_Name to the empty string and every user column to its default.
            /// </summary>
            public CreditCard() : base(TableName)
            {   
                    XDataTable t = _tempTable = CreateNewTable();
                    _dataRow = t.NewRow();
                    t.Rows.Add(_dataRow);
                    Clear();
                    _vals = NewTableVals();
                    this.OnNew();
            }

            /// <summary>
            /// Preserve keeps the Android linker from removing this constructor. The row is taken
            /// as is, without Clear or OnNew, and its BusinessObj back-reference is set so that
            /// list lookups can return this object from the row.
            /// </summary>
            [Android.Runtime.Preserve]
            public CreditCard(XDataRow dr) : base(TableName)
            {
                _tempTable = dr.Table as XDataTable;
                _dataRow = dr;
                _dataRow.BusinessObj = this;
                _vals = NewTableVals();
            }

            /// <summary>
            /// Chains to the default constructor first, so the row still holds defaults if the load
            /// finds nothing; a null name leaves the where clause empty.
            /// </summary>
            public CreditCard(string String_Card_Name) : this()
            {
                    SqlWhere w = new SqlWhere();
                            if (String_Card_Name != null)
                        w = w.And(CreditCard.Cols.Card_Name, "=", String_Card_Name);
                    DataConnector.Load<CreditCard>(this, w);
            }

        #endregion Constructors
        #region Properties

            /// <summary>
            /// Computed lazily from the type and cached in a static field; the connection-change
            /// handler resets it to null.
            /// </summary>
            public static Dictionary<string, BusinessColumn> UserColumns
            {
               get
               {
                  if (_userColumns == null)
                     _userColumns = BusinessObj.GetUserColumns(typeof(CreditCard));
                  return _userColumns;
               }
               set { _userColumns = value; }
            }

            public static DataConnector DataConnector
            {
                get { return _dataConnector; }
                set { _dataConnector = value; }
            }

            public static string TableName
            {
                get { return "CreditCard"; }
            }

            public TableVals Vals { get { return _vals; } }

            public override BusinessObjVals BindingVals { get { return _vals; } }

            public override Dictionary<string, BusinessColumn> BusinessCols { get { return Cols.AllColumns; } }

            public override Dictionary<string, BusinessColumn> KeyCols { get { return Cols.KeyColumns; } }

        #endregion Properties

        #region Methods

            public override XDataTable NewTable() { return CreateNewTable();}

            /// <summary>
            /// Column order is relied upon: Card_Name must stay at index 0 because Clear and
            /// TableVals address it by position, and the user columns follow in the dictionary's
            /// enumeration order.
            /// </summary>
            public static XDataTable CreateNewTable()
            {
                XDataTable t = new XDataTable(TableName);
                t.Columns.Add("Card_Name", typeof(string)).DefaultValue = string.Empty;
                foreach (UserColumn uc in UserColumns.Values)
                   t.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
                return t;
            }

            public TableVals NewTableVals() { return new TableVals(this); }

            /// <summary>
            /// Index 0 is set explicitly to the empty string, which matches the DefaultValue that
            /// CreateNewTable gives it. The loop starts at 1 so it covers only the user columns.
            /// </summary>
            public override void Clear()
            {
                _dataRow[0] = string.Empty;
                for (int i = 1; i < _dataRow.Table.Columns.Count; ++i)
                    _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
                base.Clear();
            }

            /// <summary>
            /// Combines the row state with the key condition; for a card named Visa it yields the
            /// RowState, a comma, and the where text for Card_Name = Visa.
            /// </summary>
            public override string ToString()
            {
                SqlWhere w = new SqlWhere();
                w = w.And(CreditCard.Cols.Card_Name, "=", Vals.Card_Name);
                return string.Format("{0},{1}", RowState, w);
            }

            /// <summary>
            /// Uses whichever connector is current at call time, so a save made after a connection
            /// change goes to the new connector.
            /// </summary>
            public override void Save()
            {
                base.Save(DataConnector);
            }

            public override bool Load()
            {
                SqlWhere w = new SqlWhere();
                return DataConnector.Load<CreditCard>(this, w);
            }

            public override bool Load(SqlWhere w)
            {
                return DataConnector.Load<CreditCard>(this, w);
            }

            public bool Load(string String_Card_Name)
            {
                SqlWhere w = new SqlWhere();
                if (String_Card_Name != null)
                    w = w.And(CreditCard.Cols.Card_Name, "=", String_Card_Name);
                return DataConnector.Load<CreditCard>(this, w);
            }

        #endregion Methods

        #region Columns

            public class Cols
            {
               /// <summary>
               /// Builds a new dictionary on each access, so a caller can change the result without
               /// affecting others. Card_Name is the only column and also the only key.
               /// </summary>
               public static Dictionary<string, BusinessColumn> AllColumns
               {
                   get
                   {
                       Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
                       d.Add(Cols.Card_Name.Name, Card_Name);
                       return d;
                   }
               }

               public static Dictionary<string, BusinessColumn> KeyColumns
               {
                   get
                   {
                       Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
                       d.Add(Cols.Card_Name.Name, Card_Name);
                       return d;
                   }
               }

               public static BusinessColumn Card_Name = new BusinessColumn("CreditCard", ResourceStrings.TBL_CREDITCARD, ResourceStrings.COL_CARD_NAME, System.Data.SqlDbType.NVarChar, "Card_Name", typeof(System.String), 0, 0, 50, true, false, false, false, false, null, true);
            }

        #endregion

        #region TableVals

            public class TableVals : BusinessObjVals
            {
                #region Constructors

                    public TableVals(CreditCard t) : base(t) { }

                #endregion Constructors
					
                    public string Card_Name
                    {
                        get
                        {
                            // Reads by position 0, which ties it to the column order from
                            // CreateNewTable; string.Empty is the fallback passed to GetValue.
                            return (string)_t.GetValue(0, string.Empty, false);
                        }
                        set { _t.SetValue(0, value); }
                    }
            }
        #endregion

        #region TableNullableVals

            /// <summary>
            /// Declares no properties, only the constructor.
            /// </summary>
            public class TableNullableVals : BusinessObjVals
            {
                #region Constructors

                    public TableNullableVals(CreditCard t) : base(t) { }
					
                #endregion Constructors
            }

        #endregion
    }
}
