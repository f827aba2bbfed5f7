/*
 * Extension helpers for presenter code. One turns an enum value into display text taken from its
 * EnumStringValueAttribute, falling back to the member name. The other is a substring test that
 * tolerates nulls and ignores case.
 */
using System;
using System.Linq;
using System.Reflection;
using MiveNia.Core.Framework;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic
{
    public static class MiscExtensionMethods
    {
        public static string GetStringValue(this Object enumerationValue)
        {
            var type = enumerationValue.GetType();

            if (!type.IsEnum) {
                throw new ArgumentException(ResourceMessages.EnumerationValueMustBeEnumType, "enumerationValue");
            }

            // GetMember looks the value up by its ToString name, so a combined flags value such as
            // "A, B" matches no member and falls through to plain ToString.
            MemberInfo[] memberInfo = type.GetMember(enumerationValue.ToString());

            if (memberInfo != null && memberInfo.Any()) {
                object[] attrs = memberInfo[0].GetCustomAttributes(typeof(EnumStringValueAttribute), false);

                if (attrs != null && attrs.Any()) {
                    string stringValue = ((EnumStringValueAttribute) attrs[0]).Value;
                    // An attribute whose value is empty or whitespace counts as absent, and the
                    // enum name is returned instead.
                    if (!string.IsNullOrWhiteSpace(stringValue)) {
                        return stringValue;
                    }
                    return enumerationValue.ToString();
                }
            }
            return enumerationValue.ToString();
        }

        public static Boolean SpContains(this String source, String strToFind)
        {
            // A null source behaves as empty, and a null or empty search term matches anything. So
            // SpContains(null, "") is true, while SpContains(null, "x") is false.
            source = source ?? String.Empty;
            if (String.IsNullOrEmpty(strToFind))
            {
                return true;
            }

            // Compares with the current culture and ignores case, so "Abc" contains "bC".
            return source.IndexOf(strToFind, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
    }
}
