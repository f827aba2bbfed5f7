using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    #region DATA CONNECTOR CLASS

    //=========================================================
    /// <summary>
    /// This class represents a QueuedEmail data connector using Mono.Data.Sqlite.
    /// </summary>
    //=========================================================
    public class QueuedEmail_SqlLiteConnector : SqlLiteConnector<QueuedEmail>
    {
        #region Constructors

        //-----------------------------------------------------
        /// <summary>
        /// Create a new instance of the QueuedEmail_SqlLiteConnector class.
        /// </summary>
        //-----------------------------------------------------
        public QueuedEmail_SqlLiteConnector()
            : base(typeof(QueuedEmail), "QueuedEmail")
        {
        }
        #endregion
    }
    #endregion
}
