/*
 * Keeps three registered lists of module types and filters each into a lookup from display title
 * to type, which holds only the modules the current user can open. RegisterModuleTypes must run
 * before CalculateAccessibleMenuItems, and each calculation rebuilds all three lookups from the
 * current product, licenses, security permissions and online state. The query methods read those
 * lookups by MappingType. GetFailureMessage applies the same checks in the same order to explain
 * why a type is not accessible.
 */
using MiveNia.Core.Attributes;
using MiveNia.Core.Framework;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Licensing;
using System;
using System.Collections.Generic;
using System.Linq;

/* Module Attributes for registration of all modules */

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public static class Mappings
    {
        public enum MappingType
        {
            Navigation,
            Entry,
            Detail,
            // The main menu lists the navigation modules.
            MenuMappings = Navigation
        }

        private static List<Type> _navigationModules;
        private static List<Type> _entryModules;
        private static List<Type> _detailModules;

        private static Dictionary<string, Type> AccessibleNavigationItems { get; set; }
        private static Dictionary<string, Type> AccessibleEntryItems { get; set; }
        private static Dictionary<string, Type> AccessibleDetailItems { get; set; }

        /// <summary>
        /// This is true only when both permissions are granted, and each permission defaults to
        /// false.
        /// </summary>
        public static bool IsDispatchOnlyMode => PermissionsController.GetSecurityPermission<bool>("Dispatch_Enabled", false) && PermissionsController.GetSecurityPermission<bool>("Dispatch_Only_Mode", false);

        public static void RegisterModuleTypes(List<Type> navigationModules, List<Type> entryModules, List<Type> detailModules)
        {
            _navigationModules = navigationModules;
            _entryModules = entryModules;
            _detailModules = detailModules;
        }

        public static void CalculateAccessibleMenuItems()
        {
            // Until the three assignments below finish, the lookups are null. IsTypeAccessible
            // then answers false, while the other queries get a null lookup.
            ClearMappings();

            AccessibleNavigationItems = ProcessAccessibleMenuItems(_navigationModules);
            AccessibleEntryItems = ProcessAccessibleMenuItems(_entryModules);
            AccessibleDetailItems = ProcessAccessibleMenuItems(_detailModules);
        }

        private static void ClearMappings()
        {
            AccessibleNavigationItems?.Clear();
            AccessibleNavigationItems = null;
            AccessibleEntryItems?.Clear();
            AccessibleEntryItems = null;
            AccessibleDetailItems?.Clear();
            AccessibleDetailItems = null;
        }

        private static Dictionary<string, Type> ProcessAccessibleMenuItems(List<Type> moduleTypes)
        {
            var returnValue = new Dictionary<string, Type>();

            // Throws if RegisterModuleTypes has not supplied a list for this category.
            foreach (var type in moduleTypes)
            {
                var moduleTypeAttr = ModuleAttribute.Get(type);
                if(MobileService.CurrentSqlProduct == SqlProduct.GP && moduleTypeAttr.RequiresMiveNiaInstall) continue;
                // An empty or null license list means the module needs no license.
                if(moduleTypeAttr.LicenseNames?.Length > 0 && !LicenseHandler.IsLicensedForModule(moduleTypeAttr.LicenseNames)) continue; //Only displays menu items when license is present for module, or no license is required

                var settingName = moduleTypeAttr.SecuritySettingName;

                if(!string.IsNullOrWhiteSpace(settingName) && !PermissionsController.GetSecurityPermission<bool>(settingName, moduleTypeAttr.SecuritySettingDefaultValue)) continue;
                // Demo mode lets online-only modules stay listed while offline.
                if(moduleTypeAttr.RequiresOnlineMode && App.IsOffline && !App.IsDemo) continue;

                var itemTitle = moduleTypeAttr.GetDisplayName(null);
                // When two modules share a display title, the first registered keeps the entry and
                // later ones are dropped.
                if(!returnValue.ContainsKey(itemTitle)) {
                    returnValue.Add(itemTitle, type);
                }
            }

            return returnValue;
        }

        private static Dictionary<string, Type> GetMappingsForType(MappingType mappingType)
        {
            switch (mappingType)
            {
                case MappingType.Navigation: return AccessibleNavigationItems;
                case MappingType.Entry: return AccessibleEntryItems;
                case MappingType.Detail: return AccessibleDetailItems;
                // MenuMappings has the same value as Navigation, so it is handled by the
                // Navigation case and never reaches this default.
                default: return new Dictionary<string, Type>();
            }
        }

        public static bool IsTypeAccessible(Type type, MappingType mappingType)
        {
            // A lookup that is null or not yet computed yields false instead of throwing.
            return GetMappingsForType(mappingType)?.ContainsValue(type) == true;
        }

        public static List<Type> GetAllAccessibleTypes(MappingType mappingType)
        {
            // Types come back ordered by their display title. For example, titles "Orders" and
            // "Customers" return the Customers type first.
            return GetMappingsForType(mappingType).OrderBy(kvp => kvp.Key).Select(kvp => kvp.Value).ToList();
        }

        public static Type GetTypeFromTitle(string title, MappingType mappingType)
        {
            // Throws KeyNotFoundException when no accessible module has this title.
            return GetMappingsForType(mappingType)[title];
        }

        /// <summary>
        /// The first failing check decides the message. A type that passes every check, such as one
        /// dropped for a duplicate title, gets the unknown-reason message.
        /// </summary>
        public static string GetFailureMessage(Type type)
        {
            var moduleAttribute = ModuleAttribute.Get(type);
            if(MobileService.CurrentSqlProduct == SqlProduct.GP && moduleAttribute.RequiresMiveNiaInstall) return ResourceMessages.PageNotAvailableInGPOnly;

            if(moduleAttribute.LicenseNames?.Length > 0 && false == LicenseHandler.IsLicensedForModule(moduleAttribute.LicenseNames)) {
                // License names are joined with the localized lowercase "or", so ["A","B"]
                // produces "A or B" between the surrounding resource texts.
                var listText = String.Join(" " + ResourceMessages.OrLowercase + " ", moduleAttribute.LicenseNames);
                return ResourceMessages.YouNeedALicenseForModule + " " + listText + " " + ResourceMessages.ToViewThisObject;
            }

            var settingName = moduleAttribute.SecuritySettingName;
            if(!string.IsNullOrWhiteSpace(settingName) && !PermissionsController.GetSecurityPermission<bool>(settingName, moduleAttribute.SecuritySettingDefaultValue)) {
                return String.Format(ResourceMessages.PageNotAvailableDueToSecurityFormatted, settingName);
            }

            if(moduleAttribute.RequiresOnlineMode && App.IsOffline && !App.IsDemo) {
                return ResourceMessages.FeatureUnavailableInOfflineMode; 
            }

            return ResourceMessages.PageNotAvailableDueToUnknownReason;
        }
    }
}
