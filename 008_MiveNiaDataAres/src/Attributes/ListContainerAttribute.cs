/*
 * Marks a list-container class with defaults for its title, business object type, module name,
 * searching and load mode, and reads them back by reflection. Get looks on a type and its base
 * classes and, when nothing is applied, builds a fallback instance, so a lookup returns an
 * instance instead of null.
 */
using System;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Data.Ares.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ListContainerAttribute : Attribute
    {
        string _title;
        Type _businessObjectType;
        string _moduleName;
        public bool RequiresMiveNiaInstall { get; set; }

        public string Title
        {
            get
            {
                // An unset or null title reads back as "BusObjList".
                return _title ?? "BusObjList";
            }
            set
            {
                _title = value;
            }
        }

        public bool AllowsSearchingDefault { get; set; }

        public Type BusinessObjectType
        {
            get
            {
                return _businessObjectType;
            }
            set
            {
                _businessObjectType = value;
            }
        }

        public MiveNia.Data.Ares.ListContainers.LoadableMode LoadModeDefault { get; set; }

        public string ModuleName
        {
            get
            {
                // An unset or null module name reads back as "CustomerLookup".
                return _moduleName ?? "CustomerLookup";
            }
            set
            {
                _moduleName = value;
            }
        }

        public static ListContainerAttribute Get(Type type)
        {
            var attribs = type.GetCustomAttributes(typeof(ListContainerAttribute), true);
            // The fallback has ModuleName "NoAttr", Title "BusObjList", searching off and
            // LoadModeDefault Manual, the zero enum value.
            if (attribs.Length == 0)
            {
                // return default.
                return new ListContainerAttribute()
                {
                    BusinessObjectType = null,
                    ModuleName = "NoAttr"
                };
            }
            else
            {
                // The cast cannot fail because the results are filtered to this type.
                return attribs[0] as ListContainerAttribute;
            }
        }
    }
}
