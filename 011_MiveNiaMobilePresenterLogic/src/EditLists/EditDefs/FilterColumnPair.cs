using MiveNia.Core.EditLists;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditDefs
{
    /// <inheritdoc />
    public class FilterColumnPair : IFilter
    {
        public BusinessColumn ForeignColumn { get; set; }

        public BusinessColumn LocalColumn { get; set; }

        /// <summary>
        /// Instantiates a new instance of the FilterColumnPair class.
        /// </summary>
        /// <param name="foreignColumn">The name of the column used for foreign filtering</param>
        /// <param name="localColumn">The local column we want to gather information from</param>
        public FilterColumnPair(BusinessColumn foreignColumn, BusinessColumn localColumn)
        {
            ForeignColumn = foreignColumn;
            LocalColumn = localColumn;
        }

        /// <inheritdoc />
        public SqlWhere GenerateFilter(IEditListHelper helper)
        {
            // The value is read from the local column of the record being edited each time the
            // filter is generated, so it follows later edits.
            return new SqlWhere(ForeignColumn, "=", helper.GetValue(LocalColumn.Name, LocalColumn.ColumnType));
        }
    }
}
