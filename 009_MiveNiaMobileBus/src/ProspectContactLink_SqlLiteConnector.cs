/*
 * Binds the SqlLiteConnector base to the ProspectContactLink type and the "ProspectContactLink"
 * table, adding nothing of its own.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    public class ProspectContactLink_SqlLiteConnector : SqlLiteConnector<ProspectContactLink>
    {
        #region Constructors

        public ProspectContactLink_SqlLiteConnector()
            : base(typeof(ProspectContactLink), "ProspectContactLink")
        {
        }

        #endregion Constructors
    }
}
