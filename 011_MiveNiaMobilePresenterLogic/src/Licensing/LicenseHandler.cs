/*
 * Keeps the licensed module names and the primary module in static fields. Each one is loaded
 * lazily from local settings on first read, or set to fixed values in demo mode, and is written
 * back to local settings whenever it is assigned. Assigning the module set also adds the lower
 * tiers implied by any higher tier in it. IsLicensedForModule and the derived flags read through
 * these properties, so the first check triggers the load. ResetForOfflineLogin clears both fields
 * so the next read loads again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MiveNia.Core.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.Licensing {
    public static class LicenseHandler {

        private const string MODULES_TAG = "Modules";
        private static HashSet<string> _licensedModules = null;
        private const string PRIMARY_MODULE_TAG = "PrimaryModule";
        private static PrimaryModule? _primaryModule = null;

        /// <summary>
        /// Maps a tier to the tiers it includes. For example, an assigned set holding
        /// SUB_Enterprise gains SUB_Essentials and SUB_Professional. Enterprise lists both lower
        /// tiers itself rather than depending on the Professional entry.
        /// </summary>
        private static readonly Dictionary<string, string[]> _moduleRolldowns = new Dictionary<string, string[]> { 
            { DesktopModule.PROFESSIONAL, new[]{ DesktopModule.ESSENTIALS } },
            { DesktopModule.ENTERPRISE, new[]{ DesktopModule.ESSENTIALS, DesktopModule.PROFESSIONAL } },
            { DesktopModule.WORKFLOW_PROFESSIONAL, new[] { DesktopModule.WORKFLOW } }
        };

        public static HashSet<string> LicensedModules {
            get {
                if( _licensedModules == null ) {
                    if( Core.Framework.App.IsDemo ) {
                        _licensedModules = new HashSet<string> { "AlleVia", "CustomerLookup",
                                                                 "InventoryLookup", "SalesDocumentEntry" };
                    } else {
                        // The setting holds the names as one semicolon-joined string, as the
                        // setter writes it. Empty parts are dropped, so "A;;B" loads as {A, B}.
                        // The rolldown is not applied again here, because the setter saved the set
                        // after expanding it.
                        _licensedModules = LocalSettingsController.GetString( MODULES_TAG, null ).Split( new[] { ';' }, StringSplitOptions.RemoveEmptyEntries ).ToHashSet();
                    }
                }
                return _licensedModules;
            }
            set {
                _licensedModules = value;
                // Assigning null clears the field without writing settings, so the next get loads
                // the stored list again.
                if( _licensedModules == null ) { return ; }
                // The field holds the caller's own set, so the rolldown names are added to that
                // instance. A caller passing {SUB_Professional} will see SUB_Essentials appear in
                // its set.
                foreach( var moduleKvp in _moduleRolldowns.Where( kvp => _licensedModules.Contains( kvp.Key ) ) ) {
                    foreach( var moduleName in moduleKvp.Value ){
                        _licensedModules.Add( moduleName );
                    }
                }
                LocalSettingsController.PutString( MODULES_TAG, string.Join( ";", _licensedModules ) );
            }
        }

        public static PrimaryModule PrimaryModule {
            get {
                if( _primaryModule == null ) {
                    if( Core.Framework.App.IsDemo ) {
                        _primaryModule = PrimaryModule.Core;
                    } else {
                        // When nothing is stored, CON_Core is used. Demo mode uses Core instead,
                        // which changes the result of IsLicensedForUDFs.
                        _primaryModule = (PrimaryModule)LocalSettingsController.GetInt( PRIMARY_MODULE_TAG, (int)PrimaryModule.CON_Core );
                    }
                }
                return (PrimaryModule)_primaryModule;
            }
            set {
                _primaryModule = value;
                LocalSettingsController.PutInt( PRIMARY_MODULE_TAG, (int)_primaryModule );
            }
        }

        public static bool IsUsingSubscriptionLicensing {
            get { return PrimaryModule == PrimaryModule.SUB_Essentials || PrimaryModule == PrimaryModule.SUB_Professional || PrimaryModule == PrimaryModule.SUB_Enterprise; }
        }

        /// <summary>
        /// This is true when the primary module is Core, or when SUB_Professional is in the set.
        /// Through the rolldown, that includes any set assigned with SUB_Enterprise.
        /// </summary>
        public static bool IsLicensedForUDFs { get { return PrimaryModule == PrimaryModule.Core || IsLicensedForModule( DesktopModule.PROFESSIONAL ); } }

        /// <summary>
        /// Returns true on the first name found. An empty argument list gives false.
        /// </summary>
        public static bool IsLicensedForModule( params string[] modules ) {
            foreach( var module in modules ) {
                if( LicensedModules.Contains( module ) ) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only the in-memory fields are cleared; the stored settings stay as they are. The next
        /// read therefore loads from settings, or uses the demo values.
        /// </summary>
        public static void ResetForOfflineLogin() {
            _licensedModules = null;
            _primaryModule = null;
        }

    }
}
