using System.Data;
using System.Xml.Serialization;

namespace MiveNia.Data.Ares.Data
{
    /// <summary>
    /// Represents a strongly typed row of DataTable class.
    /// </summary>
    public class XDataRow : DataRow
    {
        [XmlIgnore]
        public BusinessObj BusinessObj;
        public object Tag;

        /// <summary>
        /// A DataTable creates rows from a DataRowBuilder; they are not built directly. BusinessObj
        /// is left out of XML serialization.
        /// </summary>
        public XDataRow(DataRowBuilder builder)
            : base(builder)
        {

        }
    }
}
