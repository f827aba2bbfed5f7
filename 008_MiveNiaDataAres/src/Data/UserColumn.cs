/*
 * A business column that also carries a database type string. The base constructor takes only the
 * name and CLR type, so DatabaseType stays null until it is set.
 */
using System;
using System.Data.SqlClient;


namespace MiveNia.Data.Ares.Data
{
    public class UserColumn : BusinessColumn
    {
        string _databaseType;

        public string DatabaseType
        {
            get
            {
                return _databaseType;
            }
            set
            {
                _databaseType = value;
            }
        }

        public UserColumn(string name, Type columnType)
            : base(name, columnType)
        {

        }
    }
}
