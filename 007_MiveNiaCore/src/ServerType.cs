/*
 * Distinguishes a Windows server from an IIS server.
 */
namespace MiveNia.Core
{
    public enum ServerType
    {
        Windows,
        IIS
    }
}
