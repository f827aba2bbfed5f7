/*
 * Parameterless callback for the DidRefreshData event of list containers.
 */
namespace MiveNia.Data.Ares.ListContainers
{
    public delegate void DidRefreshDataHandler();
}
