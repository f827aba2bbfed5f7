namespace MiveNia.Mobile.Bus
{
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;


/// <summary>
/// Binds the CreditCardAdvantage type to the table "CreditCardAdvantage"; the name passed here must
/// match the table in the local database.
/// </summary>
public class CreditCardAdvantage_SqlLiteConnector : SqlLiteConnector<CreditCardAdvantage>
{
	#region -- Methods - Constructors ---
	/// <summary>
	/// The constructor for CreditCardAdvantage_SqlLiteConnector
	/// </summary>
    public CreditCardAdvantage_SqlLiteConnector() : base(typeof(CreditCardAdvantage), "CreditCardAdvantage")
    {
    	
    }
    
    #endregion
}//end class
}// end namespace
