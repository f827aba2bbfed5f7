/*
 * Defines a DataTable whose rows are XDataRow instances and which raises its own RowAdded event
 * after each added row passes through a cleaning step. The constructor subscribes a handler to
 * RowChanged. On an Add, the handler unsubscribes itself, runs CleanRow on the row's item array,
 * writes the array back, raises RowAdded and subscribes again. CleanRow fills two cached lists of
 * column indexes on the first added row and keeps them for later rows.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace MiveNia.Data.Ares.Data
{
    public class XDataTable : DataTable, IDisposable
    {
        private bool _rowChangedEventInstalled;
        private bool _isDisposed;
        /// <summary>
        /// Cached column indexes, null until the first added row; they are not rebuilt if columns
        /// change later.
        /// </summary>
        private List<int> _stringColumns;
        private List<int> _phoneColumns;

        /// <summary>
        /// Raised from the RowChanged handler only for Add actions, after the item array has been
        /// written back.
        /// </summary>
        public event DataRowChangeEventHandler RowAdded;

        #region Constructore

        public XDataTable(string tblName)
            : base(tblName)
        {
            this.HookupRowChangedEventHandler();
        }

        public XDataTable()
            : this("")
        { }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The handler is removed only when isDisposing is true, but the table is marked disposed
        /// either way, so later calls do nothing.
        /// </summary>
        protected void Dispose(bool isDisposing)
        {
            if (!this._isDisposed)
            {
                if (isDisposing)
                {
                    this.RowChanged -= new System.Data.DataRowChangeEventHandler(this.XDataTable_RowChanged);
                }
            }

            this._isDisposed = true;
        }

        #endregion


        public void HookupRowChangedEventHandler()
        {
            if (this._rowChangedEventInstalled)
                return;

            this.RowChanged += new DataRowChangeEventHandler(XDataTable_RowChanged);
        }

        public void StopRowChangedEventHandler()
        {
            this.RowChanged -= new DataRowChangeEventHandler(this.XDataTable_RowChanged);
        }

        protected override Type GetRowType()
        {
            return typeof(XDataRow);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new XDataRow(builder);
        }

        /// <summary>
        /// String columns are chosen by the runtime type of the first row's values, so a null or
        /// DBNull in that row leaves that column out for good. Phone columns match by lowercased
        /// name: "HomeFax" becomes "homefax", which contains "fax".
        /// </summary>
        private void CleanRow(ref object[] itemArray, DataRow dr)
        {
            if (this._stringColumns == null)
            {
                int columnLength = itemArray.Length;
                this._stringColumns = new List<int>();

                for (int i = 0; i < columnLength; i++)
                {
                    if (itemArray[i] is string)
                    {
                        this._stringColumns.Add(i);
                    }
                }
            }

            if (this._phoneColumns == null)
            {
                int columnLength = itemArray.Length;
                this._phoneColumns = new List<int>();
                for (int i = 0; i < columnLength; i++)
                {
                    if (this.Columns[i].ColumnName.ToLower().Contains("phone") || this.Columns[i].ColumnName.ToLower().Contains("fax"))
                        this._phoneColumns.Add(i);
                }
            }
        }

        private void XDataTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action != DataRowAction.Add)
                return;

            DataRow dr = e.Row;
            var itemArray = e.Row.ItemArray;

            // While unsubscribed, the ItemArray write-back and any RowAdded subscriber edits do
            // not reach this handler; it is always subscribed again at the end.
            this.RowChanged -= new System.Data.DataRowChangeEventHandler(this.XDataTable_RowChanged);

            this.CleanRow(ref itemArray, dr);

            e.Row.ItemArray = itemArray;

            if (this.RowAdded != null)
                this.RowAdded(this, new DataRowChangeEventArgs(dr, DataRowAction.Add));

            this.RowChanged += new DataRowChangeEventHandler(this.XDataTable_RowChanged);
        }

        /// <summary>
        /// This hides DataTable.NewRow rather than overriding it. The cast holds because
        /// NewRowFromBuilder always builds an XDataRow.
        /// </summary>
        public XDataRow NewRow()
        {
            return (XDataRow)base.NewRow();
        }
    }
}
