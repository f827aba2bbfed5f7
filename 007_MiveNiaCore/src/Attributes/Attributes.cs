/*
 * Three class-level attributes carry display and gating metadata for modules, tabs and tab bars.
 * Each is read back through a static Get that reflects over a type, including inherited
 * attributes. When the type carries none, Get returns a default instance, so callers never receive
 * null. ModuleAttribute also turns its Title into a localized display name by using it as a key
 * into the shared resource strings.
 */
using System;
using System.Reflection;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Core.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ModuleAttribute : Attribute
    {
        /// <summary>
        /// Resource to be used to display the title.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// License names that are required to be authorized to view any elements in this module. 
        /// Leave null for no requirement.
        /// </summary>
        public string[] LicenseNames { get; set; }

        public Type CardHostType { get; set; }

        /// <summary>
        /// A flag to whether MiveNia custom objects must be installed on GP.
        /// </summary>
        public bool RequiresMiveNiaInstall { get; set; }

        public string SecuritySettingName { get; set; }
        public bool SecuritySettingDefaultValue { get; set; }
        public bool RequiresOnlineMode { get; set; }
        public int SlideMenuIconResourceID { get; set; }
        public int ListIconResourceID { get; set; }
        public int SelectedListIconResourceID { get; set; }
        public int EditMenuIconResourceID { get; set; }

        /// <summary>
        /// Resolves Title through the resource manager, with spaces stripped to form the key, so a
        /// Title of "Sales Orders" is looked up as "SalesOrders". An empty Title gives an empty
        /// string. If no resource exists under that key for the current UI culture, the raw Title
        /// is returned unchanged. Otherwise the resource for the given culture, or App.Culture when
        /// none is passed, is converted to a string.
        /// </summary>
        public string GetDisplayName(System.Globalization.CultureInfo culture = null)
        {
            if (string.IsNullOrEmpty(Title))
            {
                return string.Empty;
            }
            var resourceManager = ResourceStrings.ResourceManager;
            var localTitle = Title.Replace(" ", "");

            if (resourceManager.GetObject(localTitle) == null)
                return Title;

            return resourceManager.GetObject(localTitle, culture ?? MiveNia.Core.Framework.App.Culture).ToString();
        }

        /// <summary>
        /// Takes the first ModuleAttribute found on the type or its base classes. A type without
        /// one gets a fresh attribute whose Title is the localized Unknown string and whose other
        /// settings are left at their defaults.
        /// </summary>
        public static ModuleAttribute Get(Type type)
        {
            var attribs = type.GetCustomAttributes(typeof(ModuleAttribute), true);
            if (attribs.Length == 0)
            {
                return new ModuleAttribute() { Title = ResourceStrings.Unknown };
            }

            return (ModuleAttribute)attribs[0];
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class TabAttribute : Attribute
    {
        public TabAttribute() { }

        public string IconPath { get; set; }

        private bool _requiresMiveNiaInstall;

        public bool RequiresMiveNiaInstall
        {
            get { return _requiresMiveNiaInstall; }
            set { _requiresMiveNiaInstall = value; }
        }

        /// <summary>
        /// A type without a TabAttribute gets a default with no icon path and no install
        /// requirement.
        /// </summary>
        public static TabAttribute Get(Type typ)
        {
            object[] attrs = typ.GetCustomAttributes(typeof(TabAttribute), true);
            if (attrs.Length == 0)
            {
                return new TabAttribute
                {
                    IconPath = null,
                    RequiresMiveNiaInstall = false
                };
            }
            else
            {
                return attrs[0] as TabAttribute;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class TabBarAttribute : Attribute
    {
        public TabBarAttribute() { }

        public string TabButtonBackgroundPath { get; set; }
        public string SelectedTabButtonBackgroundPath { get; set; }

        /// <summary>
        /// When no TabBarAttribute is present, the default points the normal and selected button
        /// backgrounds at the two bundled gradient drawables.
        /// </summary>
        public static TabBarAttribute Get(Type typ)
        {
            object[] attrs = typ.GetCustomAttributes(typeof(TabBarAttribute), true);
            if (attrs.Length == 0)
            {
                return new TabBarAttribute
                {
                    TabButtonBackgroundPath = "Resource/Drawable/tabButtonGradient.png",
                    SelectedTabButtonBackgroundPath = "Resource/Drawable/tabButtonGradientSelected.png"
                };
            }
            else
            {
                return attrs[0] as TabBarAttribute;
            }
        }
    }
}
