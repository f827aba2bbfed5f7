/*
 * Severity levels, ordered from Error down to Debug.
 */
namespace MiveNia.Core.Misc
{
    public enum Severity_Levels
    {
        Error,
        Alert,
        Warning,
        Informational,
        Debug
    }
}
