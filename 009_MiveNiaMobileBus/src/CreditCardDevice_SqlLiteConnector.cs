namespace MiveNia.Mobile.Bus
{
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;


/// <summary>
/// Binds CreditCardDevice to the table "CreditCardDevice"; this must agree with
/// CreditCardDevice.TableName.
/// </summary>
public class CreditCardDevice_SqlLiteConnector : SqlLiteConnector<CreditCardDevice>
{
	#region -- Methods - Constructors ---

    /// <summary>
    /// The constructor for CreditCardDevice_SqlLiteConnector
    /// </summary>
    public CreditCardDevice_SqlLiteConnector() : base(typeof(CreditCardDevice), "CreditCardDevice")
    {
    	
    }
    
    #endregion
}//end class
}// end namespace
