using System.Linq;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// Implements a connector from the GroupPricingCustomerDetail obj to a sqllite database
    /// GENERATED - DO NOT EDIT
    /// </summary>
    public class GroupPricingCustomerDetail_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<GroupPricingCustomerDetail>
    {
        public GroupPricingCustomerDetail_SqlLiteConnector()
            : base(typeof(GroupPricingCustomerDetail), GroupPricingCustomerDetail.TableName)
        {
        }
    }
}
