/*
 * Whether data is online or offline; Online is the default.
 */
namespace MiveNia.Data.Ares.Data
{
    public enum SyncState
    {
        Online,
        Offline
    }
}
