using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.Misc;

namespace MiveNia.Data.Ares.ListContainers
{
    /// <summary>
    /// Defines a list container that uses a DataPuller to fetch data from MiveNia
    /// </summary>
    public interface IDataPullerListContainer : IListContainer
    {
        DataFetcher DataFetcherMethod { get; }
        IDataPuller NonGenericDataPuller { get; }
        /// <summary>
        /// Takes a SqlWhere, while IDataPuller.Init takes a filter string.
        /// </summary>
        void InitDataPuller(SqlWhere w, string sort);
    }
}
