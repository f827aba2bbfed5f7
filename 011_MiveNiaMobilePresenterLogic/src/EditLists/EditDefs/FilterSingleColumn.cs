using MiveNia.Core.EditLists;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditDefs
{
    /// <inheritdoc />
    public class FilterSingleColumn : IFilter
    {
        public BusinessColumn ForeignColumn { get; set; }
        public object LocalValue { get; set; }

        /// <summary>
        /// Instantiates a new instance of the FilterSingleColumn class.
        /// </summary>
        /// <param name="foreignColumn">The name of the column used for foreign filtering</param>
        /// <param name="localValue">The local value we want to send</param>
        public FilterSingleColumn(BusinessColumn foreignColumn, object localValue)
        {
            ForeignColumn = foreignColumn;
            LocalValue = localValue;
        }

        /// <inheritdoc />
        public SqlWhere GenerateFilter(IEditListHelper helper)
        {
            // The value is fixed when the filter is built and does not follow edits to the record.
            return new SqlWhere(ForeignColumn, "=", LocalValue);
        }
    }
}
