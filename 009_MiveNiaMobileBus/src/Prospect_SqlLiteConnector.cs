namespace MiveNia.Mobile.Bus
{
    using MiveNia.Data.Ares.DB;


    /// <summary>Connects Prospect objects to the local SQLite database.</summary>
    public class Prospect_SqlLiteConnector : SqlLiteConnector<Prospect>
    {

        /// <summary>Create a new instance of a Prospect_SqlLiteConnector object.</summary>
        public Prospect_SqlLiteConnector()
            : base(typeof(Prospect), "Prospect")
        {
        }
    }
}
