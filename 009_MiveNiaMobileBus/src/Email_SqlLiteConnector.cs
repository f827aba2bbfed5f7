using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    //If you want to store tables in another database change the reference to that database connection type. e.g. class Email_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<Email>
    public class Email_SqlLiteConnector : SqlLiteConnector<Email>
    {
        //Needed for if you use the global connection changed event handles
        public Email_SqlLiteConnector() : base(typeof(Email), "Email"){}
    }
}
