using System.Collections.Generic;
using System.Data.SqlClient;
using Mono.Data.Sqlite;

namespace MiveNia.Data.Ares.DB
{
    // ---------------------------------------------
    /// <summary>
    /// List of table columns.
    /// </summary>
    public class ColumnList : SqlObjectList<ColumnSqlObject>
    {
        /// <summary>
        /// Return a description of the list for presenting in UI.
        /// </summary>
        public override string Description { get { return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Columns; } }

    }
}
