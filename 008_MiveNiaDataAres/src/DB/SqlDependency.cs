/*
 * A named dependency of a SQL object with an on/off flag. DatabaseDef.GetPriority sets Enabled
 * while ordering objects, and ToString shows both, e.g. "Orders (True)".
 */
using System;
using Android.Runtime;

namespace MiveNia.Data.Ares.DB
{
    [Preserve(AllMembers = true)]
    public class SqlDependency
    {
        string _name;
        bool _enabled;

        /// <summary>
        /// Parameterless constructor needed by XML serialization.
        /// </summary>
        public SqlDependency()
        {
        }

        public SqlDependency(string name, bool enabled)
        {
            this._name = name;
            this._enabled = enabled;
        }

        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public Boolean Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        public override string ToString()
        {
                        return string.Format("{0} ({1})", _name, _enabled);
        }
    }
}
