using System.Xml.Serialization;

namespace MiveNia.Data.Ares.Data
{
    /// <summary>
    /// Defines a method that is used to fetch data from the MiveNia server.
    /// </summary>
    /// <param name="pageSession"></param>
    /// <param name="filter"></param>
    /// <param name="sort"></param>
    /// <param name="page"></param>
    /// <param name="pageSpecified"></param>
    /// <param name="pageSize"></param>
    /// <param name="pageSizeSpecified"></param>
    /// <param name="pos"></param>
    /// <param name="posSpecified"></param>
    /// <param name="chunkSize"></param>
    /// <param name="chunkSizeSpecified"></param>
    /// <param name="serializableColumns"></param>
    /// <param name="ignoreSystemFilters"></param>
    /// <param name="ignoreSystemFiltersSpecified"></param>
    /// <returns></returns>
    public delegate string DataFetcher([System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string sort, int page, [XmlIgnore] bool pageSpecified, int pageSize, [XmlIgnore] bool pageSizeSpecified, int pos, [XmlIgnore] bool posSpecified, int chunkSize, [XmlIgnore] bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, [XmlIgnore] bool ignoreSystemFiltersSpecified);
}
