/*
 * Result of comparing an item with a peer; NotCompared is default.
 */
namespace MiveNia.Data.Ares.DB
{
    public enum ComparisonResult
    {
        NotCompared,
        EqualsPeer,
        PeerDifferent,
        PeerMissing
    }
}
