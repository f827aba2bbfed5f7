using MiveNia.Data.Ares.Data;

namespace MiveNia.Data.Ares.Misc
{
    /// <summary>
    /// Pairs a business column with the label shown in the UI and tracks the direction of the next
    /// sort on it.
    /// </summary>
    public class SortableColumn
    {

        public BusinessColumn SortColumn { get; set; }

        /// <summary>
        /// Ties a string column value in the BusinessColumn to the UI.
        /// </summary>
        public string DisplayName { get; set; }
        /// <summary>
        /// This is the default value of CurrentlyAscending that it is set to on Reset.
        /// </summary>
        public bool Ascending { get; set; }
        /// <summary>
        /// True if column is currently sorted by ascending.
        /// </summary>
        public bool CurrentlyAscending { get; set; }

        public SortColumnCategory IconType { get; set; }

        public SortableColumn(BusinessColumn sortColumn, string name, bool ascending, SortColumnCategory iconType)
        {
            SortColumn = sortColumn;
            DisplayName = name;
            // Both start equal, so the first sort uses the configured direction and ResetAscending
            // restores it later.
            Ascending = CurrentlyAscending = ascending;
            IconType = iconType;
        }

        /// <summary>
        /// Called after a sort is applied, so CurrentlyAscending holds the direction for the next
        /// tap, not the active one.
        /// </summary>
        public void ToggleCurrentlyAscending()
        {
            CurrentlyAscending = !CurrentlyAscending;
        }

        public void ResetAscending()
        {
            CurrentlyAscending = Ascending;
        }
    }
}
