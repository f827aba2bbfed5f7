/*
 * Holds the parts of one SQL command: its text, its System.Data command type, and two lists of
 * columns, one for ordinary parameters and one for key parameters, each readable and replaceable
 * through a property.
 */
using System.Collections.Generic;
using System.Data;

namespace MiveNia.Data.Ares.Data
{
    public class SqlConnectorCommand
    {
        private string _sql;
        private CommandType _sqlCommandType;
        /// <summary>
        /// Both lists start empty rather than null, so columns can be added at once; the setters
        /// swap in a whole list and accept null.
        /// </summary>
        private List<BusinessColumn> _parameterColumns = new List<BusinessColumn>();
        private List<BusinessColumn> _keyParameterColumns = new List<BusinessColumn>();

        public SqlConnectorCommand(string sql)
        {
            _sql = sql;
        }

        public string Sql
        {
            get { return _sql; }
            set { _sql = value; }
        }

        public CommandType SqlCommandType
        {
            get { return _sqlCommandType; }
            set { _sqlCommandType = value; }
        }

        public List<BusinessColumn> ParameterColumns
        {
            get { return _parameterColumns; }
            set { _parameterColumns = value; }
        }

        public List<BusinessColumn> KeyParameterColumns
        {
            get { return _keyParameterColumns; }
            set { _keyParameterColumns = value; }
        }
    }
}
