/*
 * Exposes a container's item count through GetSize.
 */
namespace MiveNia.Data.Ares.ListContainers
{
    public interface IEnumerableListContainer
    {
        int GetSize();
    }
}
