/*
 * Static state shared across the app for talking to the back-end web service. It holds a lazily
 * created client and its timeout, plus the server's SQL product, version, culture and decimal
 * separator as set by callers. It also keeps sync flags and lists. Only the SQL product is
 * persisted to local settings; the other server values live in memory. Offline mode and demo mode
 * short-circuit several checks so they pass without server data.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs;

namespace MiveNia.Mobile.PresenterLogic
{
    public static class MobileService
    {
        private static Web_References.CredentialIncludingAlleViaService _svc;

        /// <summary>
        /// The client is created on first access with a 20000 ms timeout. After ResetSVC, or after
        /// setting null, the next read creates a fresh client with that default again and drops any
        /// timeout set by RecalcTimeout or TempIncreaseTimeout.
        /// </summary>
        public static Web_References.CredentialIncludingAlleViaService SVC
        {
            get
            {
                if (_svc == null)
                {
                    _svc = new Web_References.CredentialIncludingAlleViaService();
                    _svc.Timeout = 20000;
                }
                return _svc;
            }
            set
            {
                _svc = value;
            }
        }

        /// <summary>
        /// Demo mode always reports SP. Otherwise the value is read once from local settings,
        /// defaulting to SP, and a stored number that is not a defined SqlProduct also becomes SP.
        /// </summary>
        public static SqlProduct CurrentSqlProduct
        {
            get
            {
                if (App.IsDemo)
                {
                    return SqlProduct.SP;
                }

                if (_currentSqlProduct == SqlProduct.Unset)
                {
                    var intProduct = LocalSettingsController.GetInt(CURRENT_SQL_PRODUCT_TAG, (int) SqlProduct.SP);
                    if (Enum.IsDefined(typeof(SqlProduct), intProduct))
                    {
                        _currentSqlProduct = (SqlProduct) intProduct;
                    }
                    else
                    {
                        _currentSqlProduct = SqlProduct.SP;
                    }
                }

                return _currentSqlProduct;
            }
            set
            {
                _currentSqlProduct = value;
                // Unset is never written, so assigning Unset only clears the cached value and
                // makes the next read reload the stored one.
                if (_currentSqlProduct != SqlProduct.Unset) LocalSettingsController.PutInt(CURRENT_SQL_PRODUCT_TAG, (int) _currentSqlProduct);
            }
        }

        const string CURRENT_SQL_PRODUCT_TAG = "current_sql_product";
        private static SqlProduct _currentSqlProduct = SqlProduct.Unset;

        /// <summary>
        ///     Extracts the <c>SqlProduct</c> from the string that was returned from the web service
        /// </summary>
        public static void ExtractCurrentProductFromString(String sqlProductString)
        {
            SqlProduct currentSqlProduct;
            // A string that does not parse falls back to SP. The result goes through the
            // CurrentSqlProduct setter, so it is also persisted.
            if (!Enum.TryParse(sqlProductString, out currentSqlProduct))
            {
                currentSqlProduct = SqlProduct.SP;
            }

            CurrentSqlProduct = currentSqlProduct;
        }

        public static Version ServerVersion { get; set; }

        public static void SetVersionWithString(String versionString)
        {
            Version parsedVersion;
            // An unparsable string leaves ServerVersion unchanged.
            if (Version.TryParse(versionString, out parsedVersion))
            {
                ServerVersion = parsedVersion;
            }
        }

        /// <summary>
        /// Offline mode always passes and an unknown server version always fails. For example,
        /// server 2.1 against a required 2.0 passes, while server 1.9 fails.
        /// </summary>
        public static Boolean MeetsVersionRequirements(Version requiredVersion)
        {
            if (App.IsOffline)
            {
                return true;
            }
            if (ServerVersion == null)
            {
                return false;
            }
            return ServerVersion.CompareTo(requiredVersion) >= 0;
        }

        public static void ResetSVC()
        {
            _svc = null;
        }

        public static String ServerCulture { get; set; }

        public static Boolean DoCulturesMatch
        {
            get
            {
                // Offline mode or a missing server culture counts as a match; otherwise the names
                // must be equal exactly, so "en-US" differs from "en-GB".
                if (App.IsOffline || String.IsNullOrWhiteSpace(ServerCulture))
                {
                    return true;
                }

                return ServerCulture == CultureInfo.CurrentCulture.Name;
            }
        }

        public static String ServerCultureDisplayName
        {
            get
            {
                if (ServerCulture == null)
                {
                    return String.Empty;
                }

                // A culture name the platform does not recognise makes GetCultureInfo throw, and
                // the raw name is returned instead.
                try
                {
                    return CultureInfo.GetCultureInfo(ServerCulture).DisplayName;
                }
                catch
                {
                    return ServerCulture;
                }
            }
        }

        public static String ServerDecimalSeparator { get; set; }

        public static Boolean DoDecimalSeparatorsMatch
        {
            get
            {
                // Follows the same rule as DoCulturesMatch: offline mode or an unknown server
                // separator counts as a match.
                if (App.IsOffline || String.IsNullOrWhiteSpace(ServerDecimalSeparator))
                {
                    return true;
                }

                return ServerDecimalSeparator
                       ==
                       CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            }
        }

        public static void RecalcTimeout()
        {
            Int32 timeoutInSeconds = 20;
            // A failed parse sets the value to 0, which the next line turns back into 20. For
            // example, "45" gives 45000 ms, while "abc" or "-5" give 20000 ms.
            Int32.TryParse(PermissionsController.GetSystemSetting<String>("Request_Timeout_Duration", "20"), out timeoutInSeconds);
            if (timeoutInSeconds <= 0) timeoutInSeconds = 20;
            SVC.Timeout = timeoutInSeconds * 1000;
        }

        public static void TempIncreaseTimeout(Int32 timeoutInMs)
        {
            // Only ever raises the timeout, which stays raised until RecalcTimeout or ResetSVC is
            // called.
            if (SVC.Timeout < timeoutInMs) SVC.Timeout = timeoutInMs;
        }

        public static Boolean IsSyncing { get; set; }

        public static List<ResolvableBO> ResolvableBOList = new List<ResolvableBO>();

        public static List<BusinessObj> ReferencesWithConflictedSources = new List<BusinessObj>();
    }
}
