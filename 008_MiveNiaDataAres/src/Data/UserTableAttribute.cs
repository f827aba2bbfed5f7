/*
 * Tags a class with a table name and an optional description. ToString shows the description when
 * there is one and the name otherwise, so a class tagged only with a name shows that name.
 */
using System;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Attributes;

namespace MiveNia.Data.Ares.Data
{
    [Serializable]
    [AttributeUsage(AttributeTargets.Class)]
    public class UserTableAttribute : Attribute
    {
        string _name;
        string _description;

        public UserTableAttribute(string name)
        {
            _name = name;
        }

        public UserTableAttribute(string name, string description)
            : this(name)
        {
            _description = description;
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public override string ToString()
        {
            // An empty description counts as missing, so UserTableAttribute("x", "") prints "x";
            // the result is null if the name is null and the description is empty.
            if (!string.IsNullOrEmpty(_description))
            {
                return _description;
            }

            return _name;
        }
    }
}
