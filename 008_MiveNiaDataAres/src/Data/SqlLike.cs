/*
 * Kinds of LIKE match; NoSet, the zero value, is the default.
 */
namespace MiveNia.Data.Ares.Data
{
    public enum SqlLike
    {
        NoSet,
        Start,
        End,
        Full
    }
}
