namespace MiveNia.Data.Ares.Misc
{
    public enum SortColumnCategory
    {
        Numeric,
        Alpha,
        Location,
        Monetary,
        Hold
    }
}
