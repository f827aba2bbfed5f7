namespace MiveNia.Mobile.Bus
{
    using System.Xml.Serialization;
    using System.Data.Common;
    using MiveNia.Data.Ares.Data;
    using MiveNia.Data.Ares.DB;
    
    
    /// <summary>Connects ProspectClass objects to the local SQLite database.</summary>
    public partial class ProspectClass_SqlLiteConnector : SqlLiteConnector<ProspectClass>
    {
        
        /// <summary>Create a new instance of a ProspectClass_SqlLiteConnector object.</summary>
        public ProspectClass_SqlLiteConnector()
            : base(typeof(ProspectClass), "ProspectClass")
        {
        }
    }
}
