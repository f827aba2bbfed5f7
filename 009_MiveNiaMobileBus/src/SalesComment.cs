/*
 * Maps the SalesComment table, keyed by CommentID, to a single-row business object that reads and
 * writes through a shared static SQLite connector. Each instance owns one row of an XDataTable.
 * Columns 0 and 1 are fixed, and later columns come from cached user-defined columns. Clear and
 * TableVals address them by ordinal. A global connection change replaces the connector and clears
 * that cache, so tables built afterwards re-read the user columns.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace MiveNia.Mobile.Bus
{
    using Data = MiveNia.Data.Ares.Data;

    [System.Serializable()]
    public class SalesComment : MiveNia.Data.Ares.Data.BusinessObj
    {
        /// <summary>
        /// Null until the first read of UserColumns, and reset to null on a connection change so
        /// that the next read recomputes it.
        /// </summary>
        static private Dictionary<string, Data.BusinessColumn> _userColumns = null;
        static private Data.DataConnector _dataConnector;
        public TableVals _vals;

        static SalesComment()
        {
            // The handler registered below runs on every global connection change for the lifetime
            // of the type.
            _dataConnector = new SalesComment_SqlLiteConnector();

            Data.DataConnection.GlobalConnectionChanged += delegate (object sender, EventArgs e)
            {
                _userColumns = null;
                _dataConnector = new SalesComment_SqlLiteConnector();
            };
        }

        /// <summary>
        /// The new row is added to its table before Clear writes into it by ordinal, and _vals
        /// exists before OnNew runs.
        /// </summary>
        public SalesComment()
            : base("SalesComment")
        {
            Data.XDataTable dt = _tempTable = CreateNewTable();
            _dataRow = dt.NewRow();
            dt.Rows.Add(_dataRow);

            Clear();

            _vals = NewTableVals();

            OnNew();
        }

        // contractual - must implement this constructor
        [Android.Runtime.Preserve]
        public SalesComment(Data.XDataRow dr)
            : base("SalesComment")
        {
            // Adopts an existing row without clearing it, and links the row back to this object
            // through BusinessObj.
            _tempTable = dr.Table as Data.XDataTable;
            _dataRow = dr;
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }

        /// <summary>
        /// Starts from cleared defaults, then loads filtered on CommentID. A null ID leaves the
        /// filter empty, and Load's bool result is discarded.
        /// </summary>
        public SalesComment(string String_CommentID)
            : this()
        {
            Data.SqlWhere w = new Data.SqlWhere();

            if (String_CommentID != null)
            {
                w = w.And(SalesComment.Cols.CommentID, "=", String_CommentID);
            }
            DataConnector.Load<SalesComment>(this, w);
        }

        public static Dictionary<string, Data.BusinessColumn> UserColumns
        {
            get
            {
                if (_userColumns == null)
                {
                    _userColumns = GetUserColumns(typeof(SalesComment));
                }
                return (_userColumns);
            }
            set { _userColumns = value; }
        }


        /// <summary>
        /// Shared by all instances and read at call time by Save and every Load overload, so
        /// assigning it redirects them.
        /// </summary>
        public static Data.DataConnector DataConnector
        {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }
        public static string TableName { get { return "SalesComment"; } }

        /// <summary>Easier access to the underlying property/values.</summary>
        public TableVals Vals
        {
            get { return (this._vals); }
        }
        /// <summary>Faster way for data binding than using property reflection!</summary>
        public override Data.BusinessObjVals BindingVals
        {
            get { return (_vals); }
        }
        public override Dictionary<string, Data.BusinessColumn> BusinessCols
        {
            get { return Cols.AllColumns; }
        }
        public override Dictionary<string, Data.BusinessColumn> KeyCols
        {
            get { return Cols.KeyColumns; }
        }
        public override Data.XDataTable NewTable() { return CreateNewTable(); }

        /// <summary>
        /// CommentID and Comment sit at ordinals 0 and 1, and user columns start at 2, where
        /// Clear's loop begins.
        /// </summary>
        public static Data.XDataTable CreateNewTable()
        {
            Data.XDataTable dt = new Data.XDataTable("SalesComment");
            dt.Columns.Add("CommentID", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Comment", typeof(string)).DefaultValue = string.Empty;
            foreach (Data.UserColumn uc in UserColumns.Values)
            {
                dt.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
            }
            return dt;
        }

        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }

        /// <summary>
        /// Columns 0 and 1 become empty strings, and each user column gets its DefaultValue; with
        /// one user column the loop runs once, for ordinal 2.
        /// </summary>
        public override void Clear()
        {
            this._dataRow[0] = string.Empty;
            this._dataRow[1] = string.Empty;
            for (int i = 2; i < this._dataRow.Table.Columns.Count; i++)
            {
                this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
            }
            base.Clear();
        }

        /// <summary>
        /// Shows the row state, a comma, and a filter on the current CommentID.
        /// </summary>
        public override string ToString()
        {
            Data.SqlWhere w = new Data.SqlWhere();
            w = w.And(Cols.CommentID, "=", Vals.CommentID);
            return (string.Format("{0},{1}", this.RowState, w));
        }

        public override void Save()
        {
            base.Save(DataConnector);
        }

        /// <summary>
        /// Passes an empty filter instead of one built from the current CommentID, unlike ToString
        /// and the string overload.
        /// </summary>
        public override bool Load()
        {
            Data.SqlWhere w = new Data.SqlWhere();
            return (DataConnector.Load<SalesComment>(this, w));
        }
        public override bool Load(Data.SqlWhere w)
        {
            return (DataConnector.Load<SalesComment>(this, w));
        }
        /// <summary>
        /// A null ID skips the filter entirely, while an empty string still filters for equality.
        /// </summary>
        public bool Load(string String_CommentID)
        {
            Data.SqlWhere w = new Data.SqlWhere();

            if (String_CommentID != null)
            {
                w = w.And(SalesComment.Cols.CommentID, "=", String_CommentID);
            }
            return (DataConnector.Load<SalesComment>(this, w));
        }


        /// <summary>
        /// Getters fall back to empty strings through GetValue, and the ordinals must match
        /// CreateNewTable.
        /// </summary>
        public class TableVals : Data.BusinessObjVals
        {
            public TableVals(SalesComment t)
                : base(t)
            { }
            public string CommentID { get { return (string)_t.GetValue(0, string.Empty, false); } set { _t.SetValue(0, value); } }
            public string Comment { get { return (string)_t.GetValue(1, string.Empty, false); } set { _t.SetValue(1, value); } }

        }


        public class TableNullableVals : Data.BusinessObjVals
        {
            public TableNullableVals(SalesComment t)
                : base(t)
            { }
        }

        /// <summary>A ColumnList has all the columns in the table.</summary>
        public class Cols
        {
            /// <summary>
            /// Builds a new dictionary on every read, keyed by column name.
            /// </summary>
            public static Dictionary<string, Data.BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, Data.BusinessColumn> all = new Dictionary<string, Data.BusinessColumn>();
                    all.Add(CommentID.Name, CommentID);
                    all.Add(Comment.Name, Comment);
                    return (all);
                }
            }
            /// <summary>
            /// CommentID is the only key column, and the only one whose first boolean constructor
            /// argument is true.
            /// </summary>
            public static Dictionary<string, Data.BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, Data.BusinessColumn> keys = new Dictionary<string, Data.BusinessColumn>();
                    keys.Add(SalesComment.Cols.CommentID.Name, SalesComment.Cols.CommentID);
                    return (keys);
                }
            }
            public static Data.BusinessColumn CommentID = new Data.BusinessColumn("SalesComment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESCOMMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_COMMENTID, System.Data.SqlDbType.Char, "CommentID", typeof(string), 0, 0, 15, true, false, false, false, false, null, true);
            public static Data.BusinessColumn Comment = new Data.BusinessColumn("SalesComment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESCOMMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_COMMENT, System.Data.SqlDbType.Text, "Comment", typeof(string), 0, 0, 16, false, false, false, false, false, null, true);
        }
    }
}
