/*
 * Plain snapshot of a list's saved view (serialized filter, sort string, display name and search
 * query) as built by BaseListContainer.DefineFavorite.
 */
namespace MiveNia.Data.Ares.ListContainers
{
    public class ListContainerFavoriteDefinition
    {
        public string SerializedSqlWhere { get; set; }
        public string SortString { get; set; }
        public string DisplayName { get; set; }
        public string SearchQuery { get; set; }

        public ListContainerFavoriteDefinition(string sqlWhere, string sort, string displayName, string searchQuery)
        {
            this.SerializedSqlWhere = sqlWhere;
            this.SortString = sort;
            this.DisplayName = displayName;
            this.SearchQuery = searchQuery;
        }
    }
}
