/*
 * Marks an enum field with a resource key whose localized text is looked up again on every read of
 * Value. The lookup builds a ResourceManager for LocalizationResxType and reads the key using
 * App.Culture.
 */
using MiveNia.Mobile.Localization.Device.PCL;
using System;
using System.Resources;

namespace MiveNia.Core.Framework
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class EnumStringValueAttribute : Attribute
    {
        private string _value;

        public EnumStringValueAttribute(string value)
        {
            _value = value;
            // Falls back to the shared ResourceStrings class when no resource type is given.
            this.LocalizationResxType = typeof(ResourceStrings);
        }

        public EnumStringValueAttribute(string value, Type localizationResxType)
        {
            _value = value;
            this.LocalizationResxType = localizationResxType;
        }
        public Type LocalizationResxType { get; set; }

        public string Value { get { return GetResourceValue(); } }
        public string GetResourceValue()
        {
            ResourceManager resMgr = new ResourceManager(this.LocalizationResxType);

            string key = _value;
            // Only the text after the last dot is used as the key, so "Status.Open" looks up
            // "Open".
            if (_value.Contains("."))
                key = _value.Substring(_value.LastIndexOf('.') + 1);
            return resMgr.GetObject(key, App.Culture).ToString();

        }
    }
}
