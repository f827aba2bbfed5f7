/*
 * Keeps two process-wide tables of named Permission values, one for security permissions and one
 * for system settings. Typed getters read them and fall back to the caller's default when a name
 * is missing or holds another type. InitPermissionsFromLogin fills the tables from XML strings
 * passed in, while TryRefreshPermissions pulls records from the mobile service and parses their
 * XML fields. Both drop the existing tables first, and the lazy properties recreate them empty, so
 * earlier values are gone even if parsing then fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using MiveNia.Mobile.Bus;
using MiveNia.Data.Ares.Data;
using MiveNia.Core.Framework;
using MiveNia.Mobile.PresenterLogic.Sync;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public static class PermissionsController
    {
        private static Dictionary<string, Permission> _securityPermissions;
        /// <summary>
        /// After being nulled, the table is recreated empty on first access, so readers never get
        /// null.
        /// </summary>
        public static Dictionary<string, Permission> SecurityPermissions
        {
            get
            {
                if (_securityPermissions == null)
                {
                    _securityPermissions = new Dictionary<string, Permission>();
                }
                return _securityPermissions;
            }
        }

        private static Dictionary<string, Permission> _settingPermissions;
        public static Dictionary<string, Permission> SettingPermissions
        {
            get
            {
                if (_settingPermissions == null)
                {
                    _settingPermissions = new Dictionary<string, Permission>();
                }
                return _settingPermissions;
            }
        }

        /// <summary>
        /// Returns the stored value only when the name exists and the value is a ReturnType. For
        /// example, an entry parsed from System.Boolean reads as bool, but read as string it gives
        /// defaultValue. A null name makes ContainsKey throw, and the catch turns that into
        /// defaultValue.
        /// </summary>
        public static ReturnType GetSecurityPermission<ReturnType>(string permission, ReturnType defaultValue = default(ReturnType))
        {
            try
            {

                if (SecurityPermissions.ContainsKey(permission) && SecurityPermissions[permission].Value is ReturnType)
                {
                    return (ReturnType)SecurityPermissions[permission].Value;
                }
                else
                {
                    return defaultValue;
                }
            }
            catch
            {
                return defaultValue;
            }
        }

        public static void SetSecurityPermission<T>(string permission, T value)
        {
            // If the stored value has a different type, the entry is replaced with a new one.
            if (SecurityPermissions.ContainsKey(permission) && SecurityPermissions[permission].Value is T)
            {
                SecurityPermissions[permission].Value = value;
            }
            else
            {
                var permissionObj = new Permission
                {
                    PermissionName = permission,
                    PermissionType = PermissionType.SecuritySetting,
                    Value = value
                };
                SecurityPermissions[permission] = permissionObj;
            }
        }

        /// <summary>
        /// Same update-or-replace rule as SetSecurityPermission, applied to the settings table with
        /// PermissionType.SystemSetting.
        /// </summary>
        public static void SetSystemSetting<T>(string permission, T value)
        {
            if (SettingPermissions.ContainsKey(permission) && SettingPermissions[permission].Value is T)
            {
                SettingPermissions[permission].Value = value;
            }
            else
            {
                var permissionObj = new Permission
                {
                    PermissionName = permission,
                    PermissionType = PermissionType.SystemSetting,
                    Value = value
                };
                SettingPermissions[permission] = permissionObj;
            }
        }

        /// <summary>
        /// Each int of the stored int[] is used as an index into
        /// Enum.GetValues(typeof(ReturnType)), so ReturnType has to be an enum. For an enum
        /// declared A = 0, B = 1, C = 2, a stored [2, 0] yields [C, A]. A missing name, a non-array
        /// value, a non-enum type or an out-of-range index all end in defaultValue.
        /// </summary>
        public static ReturnType[] GetSecurityPermissionArray<ReturnType>(string permission, ReturnType[] defaultValue)
            where ReturnType : IConvertible
        {
            try
            {
                if (SecurityPermissions.ContainsKey(permission) && SecurityPermissions[permission].Value.GetType().IsArray)
                {
                    var intArray = (int[])SecurityPermissions[permission].Value;
                    var allEnumVals = Enum.GetValues(typeof(ReturnType)).OfType<ReturnType>().ToArray();

                    return (from intVal in intArray select allEnumVals[intVal]).ToArray();
                }
            }
            catch
            {
            }
            return defaultValue;
        }

        /// <summary>
        /// Parsed settings are either bool (for "true" or "false" text) or string, so reading one
        /// as any other type gives defaultValue.
        /// </summary>
        public static ReturnType GetSystemSetting<ReturnType>(string settingName, ReturnType defaultValue)
        {
            try
            {

                if (SettingPermissions.ContainsKey(settingName) && SettingPermissions[settingName].Value is ReturnType)
                {
                    return (ReturnType)SettingPermissions[settingName].Value;
                }
                else
                {
                    return defaultValue;
                }
            }
            catch
            {
                return defaultValue;
            }
        }

        public static void TryRefreshPermissions(bool isOffline)
        {
            _securityPermissions = null;
            _settingPermissions = null;

            List<SystemSecurity> securityBusObjs = null;
            List<SystemSetting> settingBusObjs = null;

            var securities = Utils.SetupDataPuller<SystemSecurity, SystemSecurity_List>(string.Empty, MobileService.SVC.GetSystemSecurityList, 25, 25).List;
            var settings = Utils.SetupDataPuller<SystemSetting, SystemSetting_List>(string.Empty, MobileService.SVC.GetSystemSettingList, 25, 25).List;


            securityBusObjs = securities;
            settingBusObjs = settings;

            // Demo mode keeps only rows of the "Admin" group, and offline mode only rows of the
            // group named by Synchronization.UnsyncedOfflineUserGroupName. Otherwise every row is
            // used, and settings are never filtered.
            if (App.IsDemo)
            {
                securityBusObjs = securities.Where(security => security.Vals.Security_Group == "Admin").ToList();
            }
            else if (isOffline)
            {
                securityBusObjs = securities.Where(security => security.Vals.Security_Group == Synchronization.UnsyncedOfflineUserGroupName).ToList();
            }

            // Rows are applied in list order, so when two rows define the same name, the later
            // value stays. Security XML that fails to parse throws out of the refresh, leaving the
            // tables partly filled.
            foreach (var securityBusObj in securityBusObjs)
            {
                if (!string.IsNullOrWhiteSpace(securityBusObj.Vals.Advanced_Security))
                {
                    ExtractSecurityFromXML(securityBusObj.Vals.Advanced_Security);
                }
            }
            foreach (var settingBusObj in settingBusObjs)
            {
                // A null or empty Settings value is skipped; a malformed one throws out of the
                // whole refresh.
                if (!string.IsNullOrWhiteSpace(settingBusObj.Vals.Settings))
                {
                    ExtractSystemSettingsFromXML(settingBusObj.Vals.Settings);
                }
            }
        }        

        /// <summary>
        /// Null or empty security strings are skipped. Settings strings are parsed without a check,
        /// so a null or empty one throws.
        /// </summary>
        public static void InitPermissionsFromLogin(IEnumerable<string> securities, IEnumerable<string> settings)
        {
            _securityPermissions = null;
            _settingPermissions = null;
            securities.ToList().ForEach(ExtractSecurityFromXML);
            settings.ToList().ForEach(ExtractSystemSettingsFromXML);
        }

        /// <summary>
        /// Expects obj children of the root carrying Name, Type and Value attributes. For example,
        /// &lt;Root&gt;&lt;obj Name="Can_Create_Customers" Type="System.Boolean"
        /// Value="true"/&gt;&lt;/Root&gt; stores true under that name. If the obj's first child
        /// element has IsArray="yes" (in any case), that child is parsed by ParseArray. Otherwise
        /// Value is kept as a string.
        /// </summary>
        private static void ExtractSecurityFromXML(string xml)
        {
            if (String.IsNullOrEmpty(xml))
                return;
            var doc = XDocument.Parse(xml);
            var objElms = doc.Root.Elements("obj");
            foreach (var objE in objElms)
            {
                // Errors are handled per obj: a missing Name or Value attribute, or a Value that
                // bool.Parse rejects, is written to the console and only that entry is skipped.
                try
                {
                    var perm = new Permission();
                    perm.PermissionName = objE.Attribute("Name").Value;
                    var typeAtt = objE.Attribute("Type");
                    var isArrayEles = objE.Elements();
                    var firstIsArrayEle = isArrayEles == null ? null : isArrayEles.Any() ? isArrayEles.First() : null;
                    var isArrayAttr = firstIsArrayEle == null ? null : firstIsArrayEle.Attribute("IsArray");

                    if (typeAtt != null && typeAtt.Value.Contains("System.Boolean"))
                    {
                        perm.Value = bool.Parse(objE.Attribute("Value").Value);
                    }
                    else if (isArrayAttr != null && isArrayAttr.Value.Equals("yes", StringComparison.InvariantCultureIgnoreCase))
                    {
                        perm.Value = ParseArray(firstIsArrayEle);
                    }
                    else
                    {
                        perm.Value = objE.Attribute("Value").Value;
                    }
                    perm.PermissionType = PermissionType.SecuritySetting;
                    if (perm.IsValid())
                    {
                        // Remove followed by Add means the last obj with a given name wins.
                        if (SecurityPermissions.ContainsKey(perm.PermissionName))
                        {
                            SecurityPermissions.Remove(perm.PermissionName);
                        }
                        SecurityPermissions.Add(perm.PermissionName, perm);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
        }

        /// <summary>
        /// Keeps, in document order, each child's Value attribute that parses as Int32. For
        /// example, "1", "x", "3" gives [1, 3]. A child with no Value attribute throws, and the
        /// caller's per-entry catch handles it.
        /// </summary>
        private static object ParseArray(XElement ele)
        {
            var intStrs = from e in ele.Elements() select e.Attribute("Value").Value;
            var intParts = new List<int>();

            intStrs.ToList().ForEach(str =>
             {
                 int num = -1;
                 if (Int32.TryParse(str, out num))
                 {
                     intParts.Add(num);
                 }
             });

            return intParts.ToArray();
        }
        
        /// <summary>
        /// Expects three levels: root, groups, then settings whose element name is the key and
        /// whose text is the value. Text that Boolean.TryParse accepts is stored as bool, and
        /// anything else as a string. For example,
        /// &lt;Root&gt;&lt;G&gt;&lt;X&gt;True&lt;/X&gt;&lt;/G&gt;&lt;/Root&gt; stores X = true.
        /// Group names are dropped, so a name repeated across groups keeps the later value. Errors
        /// on single elements are swallowed, but malformed XML throws from Parse.
        /// </summary>
        private static void ExtractSystemSettingsFromXML(string xml)
        {
            var doc = XDocument.Parse(xml);
            var objElms = doc.Root.Elements();
            foreach (var parentElement in objElms)
            {
                var settingElms = parentElement.Elements();
                foreach (var settingElm in settingElms)
                 {
                     try
                     {
                         var perm = new Permission();
                         perm.PermissionName = settingElm.Name.ToString();
                         string valToParse = settingElm.Value;
                         bool valToBool;
                         if (Boolean.TryParse(valToParse, out valToBool))
                         {
                             perm.Value = valToBool;
                         }
                         else
                         {
                             perm.Value = valToParse;
                         }
                         if (perm.IsValid())
                         {
                             if (SettingPermissions.ContainsKey(perm.PermissionName))
                             {
                                 SettingPermissions.Remove(perm.PermissionName);
                             }
                             SettingPermissions.Add(perm.PermissionName, perm);
                         }
                     }
                     catch
                     {
                     }
                 }
            }
        }

        public const string CREATE_CUSTOMER_TAG = "Can_Create_Customers";
    }

    public class Permission
    {
        public string PermissionName { get; set; }
        public Object Value { get; set; }
        public PermissionType PermissionType { get; set; }

        /// <summary>
        /// The XML loaders store only permissions that pass this check, meaning they have both a
        /// name and a non-null value.
        /// </summary>
        public bool IsValid()
        {
            if (PermissionName == null || Value == null)
            {
                return false;
            }
            return true;
        }
    }
}
