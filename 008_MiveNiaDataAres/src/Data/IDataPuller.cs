using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace MiveNia.Data.Ares.Data
{
    /// <summary>
    /// Defines an object that fetches XML data from mivenia via <see cref="MiveNia.Data.Ares.Data.DataFetcher"/>
    /// </summary>
    public interface IDataPuller
    {
        string Name { get; }
        void SetDataFetcher(DataFetcher dataFetcherMethod);
        /// <summary>
        /// Store the last thrown exception as a point of information.
        /// </summary>
        System.Exception LastException { get; set; }
        List<BusinessObj> ListAsBusObjs { get; }
        /// <summary>
        /// throwsExceptions is off by default. LastException is documented to keep the last thrown
        /// exception.
        /// </summary>
        void RefreshData(bool throwsExceptions = false);
        Task RefreshDataAsync(CancellationToken cancellationToken);
        void Init(string filter, string sort, int page);
        BusinessObj GetAtAsBusObj(int pos);
        Task<BusinessObj> GetAtAsBusObjAsync(int pos, CancellationToken cancellationToken);
        char[] GetSizedArray();
        bool IsEmpty { get; }
        int TotalSize { get; set; }
        int ChunkSize { get; set; }
        IEnumerable<string> SerializableColumns { get; set; }
    }
}
