/*
 * Names the platforms the code tells apart: iOS, Android, Maestro.
 */
namespace MiveNia.Core.Misc
{
    public enum Platform
    {
        iOS,
        Android,
        Maestro,
    }
}
