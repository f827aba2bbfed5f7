namespace MiveNia.Mobile.Bus.Sqlite.DataContext
{
    /// <summary>
    /// The core tables of the mobile database (datacontext_mobile_core_dd_sqlite.xml).
    /// </summary>
    public class DataContext_Mobile_Core : DataContext_Mobile
    {
        public DataContext_Mobile_Core(string xml) : base(xml)
        {
        }
    }
}
