using System.Collections.Generic;
using System.Data;

namespace MiveNia.Data.Ares.Data
{
    /// <summary>
    /// Interface that specifies a BusinessObjectList
    /// </summary>
    public interface IBusinessObjList
    {
        XDataTable GetDataTable();
        /// <summary>
        /// Removes deleted rows from the table.
        /// </summary>
        void RemoveDeleted();
        /// <summary>
        /// Clears the table.
        /// </summary>
        void DeleteAll();
        /// <summary>
        /// Removes the row at the specified index.
        /// </summary>
        /// <param name="i"></param>
        void RemoveAt(int i);
        /// <summary>
        /// Persists the data to the MiveNia Server
        /// </summary>
        void Save();
        /// <summary>
        /// Provides a string rep of an XML document with the columns listed in the attribs
        /// </summary>
        /// <param name="attribs"></param>
        /// <returns></returns>
        string Serialize(string attribs);
        /// <summary>
        /// Provides a string rep of an XML document.
        /// </summary>
        /// <returns></returns>
        string Serialize();
        /// <summary>
        /// Creates a serialized list of the XML document appropriate.
        /// </summary>
        /// <param name="removeVirtual"></param>
        /// <returns></returns>
        List<string> CreateSerializedList(bool removeVirtual = false);
        /// <summary>
        /// When a new row is added, this method is triggered.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DataTable_RowAdded(object sender, DataRowChangeEventArgs e);
        void DisableDataRowAdds();
        void EnableDataRowAdds();
        void Clear();
        /// <summary>
        /// Loads the data paged.
        /// </summary>
        /// <param name="sqlw"></param>
        /// <param name="pgnum"></param>
        /// <param name="pgsize"></param>
        /// <param name="cols"></param>
        /// <returns></returns>
        int PagedLoad(SqlWhere sqlw, int pgnum, int pgsize, List<BusinessColumn> cols = null);
        /// <summary>
        /// Counts the number of matching rows in the results of the SqlWhere object.
        /// </summary>
        /// <param name="sqlw"></param>
        /// <returns></returns>
        int CountMatchingSQLWhere(SqlWhere sqlw);
        /// <summary>
        /// Loads data from the server...
        /// </summary>
        /// <param name="sqlw"></param>
        /// <param name="columns"></param>
        /// <returns></returns>
        int Load(SqlWhere sqlw, List<string> columns = null);
        /// <summary>
        /// Overload with no filter and no column list. The other form needs a SqlWhere.
        /// </summary>
        int Load();
        /// <summary>
        /// Used to load data when an export to SQLite is in progress.
        /// </summary>
        /// <param name="sqlw"></param>
        /// <param name="columns"></param>
        /// <returns></returns>
        int LoadForExportToSQLite(SqlWhere sqlw, List<string> columns = null);
        /// <summary>
        /// Gets the list of columns used in the business object.
        /// </summary>
        /// <returns></returns>
        List<string> GetBusinessObjColumnList();
        void SaveLocal();
    }
}
