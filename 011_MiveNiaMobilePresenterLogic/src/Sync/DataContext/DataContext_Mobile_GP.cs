namespace MiveNia.Mobile.Bus.Sqlite.DataContext
{
    /// <summary>
    /// The GP tables of the mobile database (datacontext_mobile_gp_dd_sqlite.xml).
    /// </summary>
    public class DataContext_Mobile_GP : DataContext_Mobile
    {
        public DataContext_Mobile_GP(string xml) : base(xml)
        {
        }
    }
}
