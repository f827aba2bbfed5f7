/*
 * Classifies exceptions as unset, crash, prompt or sync error.
 */
namespace MiveNia.Core.Misc
{
    public enum ExceptionType
    {
        Unset,
        Crash,
        Prompt,
        SyncError,
    }
}
