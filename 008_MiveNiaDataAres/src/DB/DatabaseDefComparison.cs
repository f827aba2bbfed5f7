/*
 * Holds a pair of database definitions, set one at a time through DatabaseDef1 and DatabaseDef2 or
 * together through Compare, which stores both and then runs the private parameterless Compare.
 */
namespace MiveNia.Data.Ares.DB
{
    public class DatabaseDefComparison
    {
        public DatabaseDef DatabaseDef1
        {
            get { return _databaseDef1; }
            set { _databaseDef1 = value; }
        }

        public DatabaseDef DatabaseDef2
        {
            get { return _databaseDef2; }
            set { _databaseDef2 = value; }
        }
        private DatabaseDef _databaseDef1;
        private DatabaseDef _databaseDef2;

        public void Compare(DatabaseDef dbdef1, DatabaseDef dbdef2)
        {
            this._databaseDef1 = dbdef1;
            this._databaseDef2 = dbdef2;
            this.Compare();
        }

        private void Compare()
        {

        }
    }
}
