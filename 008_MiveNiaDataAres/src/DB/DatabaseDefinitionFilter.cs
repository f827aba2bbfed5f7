/*
 * Holds four independent lists of names for tables, stored procedures, views and functions. Each
 * list starts empty rather than null, so callers can add names without creating the list first; a
 * setter can still replace it, including with null.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace MiveNia.Data.Ares.DB
{
    public class DatabaseDefinitionFilter
    {
        public List<string> Tables
        {
            get { return _tables; }
            set { _tables = value; }
        }

        public List<string> StoredProcedures
        {
            get { return _storedProcedures; }
            set { _storedProcedures = value; }
        }

        public List<string> Views
        {
            get { return _views; }
            set { _views = value; }
        }

        public List<string> Functions
        {
            get { return _functions; }
            set { _functions = value; }
        }

        private List<string> _tables = new List<string>();
        private List<string> _storedProcedures = new List<string>();
        private List<string> _views = new List<string>();
        private List<string> _functions = new List<string>();
    }
}
