/*
 * Sort categories for sort columns; AddSortColumn defaults to Numeric.
 */
namespace MiveNia.Data.Ares.Misc
{
    public enum SortColumnCategory
    {
        Numeric,
        Alpha,
        Location,
        Monetary,
        Hold,
        AlphaAsc,
        AlphaDesc,
        DateAsc,
        OldestToNewest,
        NewestToOldest
    }
}
