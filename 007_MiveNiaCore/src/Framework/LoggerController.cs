/*
 * Sends application log events through NLog to a Graylog HTTP target, tagging each event with
 * device and login details. The constructor replaces the global NLog configuration with one target
 * that receives every level from every logger. It then caches login details read as JSON from
 * local settings, together with the current platform name. Each level-specific method builds a
 * LogEventInfo and funnels into LogAsync(LogEventInfo, LoginInfo), which fills the context
 * properties and writes on a thread-pool task. A LoginInfo passed to a call replaces the cached
 * values for that event only.
 */
using Newtonsoft.Json;
using NLog;
using NLog.Config;
using NLog.Targets;
using NLog.Targets.GraylogHttp;
using MiveNia.Core.Misc;
using System;
using System.Globalization;
using System.Threading.Tasks;

namespace MiveNia.Core.Framework
{
    public class LoggerController
    {
        private readonly Logger _logger;
        private readonly string _deviceOS;
        private string _appVersion;
        private string _serverVersion;
        private string _siteName;
        private string _phoneID;
        private string _deviceOSVersion;
        private string _deviceAlias;
        private string _appIdentifier;
        private string _companyName;

        public static LoggerController Instance { get; set; }

        public LoggerController()
        {
            // Events go over HTTPS to the Graylog server, and each context property listed below
            // becomes a field on the sent message.
            var target = new GraylogHttpTarget()
            {
                // common properties to TargetWithContext
                Name = "graylog",

                // GraylogHttpTarget-specific properties
                GraylogServer = "https://graylog.example",
                GraylogPort = "443",
                Facility = "GP Mobile",

                ContextProperties =
                {
                    new TargetPropertyWithContext
                    {
                        // Each name here must match a key that LogAsync writes into
                        // logEvent.Properties, because the event-context layout reads the property
                        // with that name. If only one side is renamed, the field renders empty.
                        Name = "app_version",
                        Layout = "${event-context:item=app_version}"
                    },       
                    new TargetPropertyWithContext
                    {
                        Name = "server_version",
                        Layout = "${event-context:item=server_version}"
                    },
                    new TargetPropertyWithContext
                    {
                        Name = "device_os",
                        Layout = "${event-context:item=device_os}"
                    }, 
                    new TargetPropertyWithContext
                    {
                        Name = "device_os_version",
                        Layout = "${event-context:item=device_os_version}"
                    }, 
                    new TargetPropertyWithContext
                    {
                        Name = "device_id",
                        Layout = "${event-context:item=device_id}"
                    }, 
                    new TargetPropertyWithContext
                    {
                        Name = "device_alias",
                        Layout = "${event-context:item=device_alias}"
                    }, 
                    new TargetPropertyWithContext
                    {
                        Name = "site_name",
                        Layout = "${event-context:item=site_name}"
                    }, 
                    new TargetPropertyWithContext
                    {
                        Name = "app_identifier",
                        Layout = "${event-context:item=app_identifier}"
                    }, 
                    new TargetPropertyWithContext
                    {
                        Name = "company_name",
                        Layout = "${event-context:item=company_name}"
                    },  
                }
            };

            // AddRuleForAllLevels with the pattern "*" routes every logger at every level to this
            // one target.
            var config = new LoggingConfiguration();
            config.AddTarget(target);
            config.AddRuleForAllLevels("graylog", "*");

            // Assigning LogManager.Configuration replaces any earlier NLog setup for the whole
            // process, so constructing another controller reconfigures logging again.
            LogManager.Configuration = config;
            this._logger = LogManager.GetLogger("logger");

            // Reads the most recently stored login JSON. If the JSON is the literal null, or lacks
            // some fields, those cached values become "Unknown" in UpdateLoginInfo.
            var info = JsonConvert.DeserializeObject<LoginInfo>(LocalSettingsController.GetString("RecentLoginInfoJson", null));

            UpdateLoginInfo(info);

            // The platform name is read once here and sent as device_os on every event.
            _deviceOS = Utils.GetCurrentPlatform().ToString();
        }
        /// <summary>
        /// Only the constructor calls this, so the cached values stay fixed for the controller's
        /// lifetime; a LoginInfo passed to LogAsync does not change them.
        /// </summary>
        private void UpdateLoginInfo(LoginInfo info)
        {
            _appVersion = info?.AppVersion ?? "Unknown";
            _serverVersion = info?.ServerVersion ?? "Unknown";
            _siteName = info?.SiteName ?? "Unknown";
            _phoneID = info?.PhoneID ?? "Unknown";
            _deviceOSVersion = info?.DeviceOSVersion ?? "Unknown";
            _deviceAlias = info?.DeviceAlias ?? "Unknown";
            _appIdentifier = info?.AppIdentifier ?? "Unknown";
            _companyName = info?.CompanyName ?? "Unknown";
        }

        /// <summary>
        /// The central writer that every other overload builds an event for and then awaits.
        /// </summary>
        public async Task LogAsync(LogEventInfo logEvent, LoginInfo info = null)
        {
            try
            {
                // device_os always comes from the cached platform name, even when info is
                // supplied.
                logEvent.Properties["device_os"] = _deviceOS;

                // Without info, the cached values from construction are used, and each one is at
                // least "Unknown".
                if (info == null)
                {
                    logEvent.Properties["app_version"] = _appVersion;
                    logEvent.Properties["server_version"] = _serverVersion;
                    logEvent.Properties["device_id"] = _phoneID;
                    logEvent.Properties["device_os_version"] = _deviceOSVersion;
                    logEvent.Properties["device_alias"] = _deviceAlias;
                    logEvent.Properties["site_name"] = _siteName;
                    logEvent.Properties["app_identifier"] = _appIdentifier;
                    logEvent.Properties["company_name"] = _companyName;
                }
                else
                {
                    // A supplied info is copied as it is, with no "Unknown" fallback, so its null
                    // fields go out as null properties.
                    logEvent.Properties["app_version"] = info.AppVersion;
                    logEvent.Properties["server_version"] = info.ServerVersion;
                    logEvent.Properties["device_id"] = info.PhoneID;
                    logEvent.Properties["device_os_version"] = info.DeviceOSVersion;
                    logEvent.Properties["device_alias"] = info.DeviceAlias;
                    logEvent.Properties["site_name"] = info.SiteName;
                    logEvent.Properties["app_identifier"] = info.AppIdentifier;
                    logEvent.Properties["company_name"] = info.CompanyName;
                }

                // The synchronous NLog write runs on a thread-pool task so that callers can await
                // it.
                await Task.Run(() => { _logger.Log(logEvent); });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// When a call passes only the level and the message, C# chooses this overload over the
        /// params overload below.
        /// </summary>
        public async Task LogAsync(LogLevel level, string message, LoginInfo info = null)
        {
            LogEventInfo logEvent = LogEventInfo.Create(level, this._logger.Name, message);
            await LogAsync(logEvent, info);
        }

        public async Task LogAsync(LogLevel level, string messageFormat, LoginInfo info = null, params object[] para)
        {
            // Formats messageFormat with para using the en-US culture, so numbers and dates render
            // the same on every device.
            LogEventInfo logEvent = LogEventInfo.Create(level, this._logger.Name, new CultureInfo("en-us"), messageFormat, para);
            await LogAsync(logEvent, info);
        }

        /// <summary>
        /// Attaches ex to the event alongside the message, which is formatted with the en-US
        /// culture.
        /// </summary>
        public async Task LogExceptionAsync(LogLevel level, string message, Exception ex, LoginInfo info = null)
        {
            LogEventInfo logEvent = LogEventInfo.Create(level, this._logger.Name, ex, new CultureInfo("en-us"), message);
            await LogAsync(logEvent, info);
        }

        /// <summary>
        /// The Fatal, Error, Warn, Info, Debug and Trace groups repeat the same three shapes at one
        /// fixed level each: a plain message, a message formatted in en-US, and a message with an
        /// exception. The one difference is InfoAsync's format overload.
        /// </summary>
        public async Task FatalAsync(string message, LoginInfo info = null)
        {
            LogEventInfo logEvent = LogEventInfo.Create(LogLevel.Fatal, this._logger.Name, message);
            await LogAsync(logEvent, info);
        }

        public async Task FatalAsync(string messageFormat, LoginInfo info = null, params object[] para)
        {
            LogEventInfo logEvent = LogEventInfo.Create(LogLevel.Fatal, this._logger.Name, new CultureInfo("en-us"), messageFormat, para);
            await LogAsync(logEvent, info);
        }

        public async Task FatalExceptionAsync(string message, Exception ex, LoginInfo info = null)
        {
            LogEventInfo logEvent = LogEventInfo.Create(LogLevel.Fatal, this._logger.Name, ex, new CultureInfo("en-us"), message);
            await LogAsync(logEvent, info);
        }

        public async Task ErrorAsync(string message, LoginInfo info = null)
        {
            LogEventInfo logEvent = LogEventInfo.Create(LogLevel.Error, this._logger.Name, message);
            await LogAsync(logEvent, info);
        }

        public async Task ErrorAsync(string messageFormat, LoginInfo info = null, params object[] para)
        {
            LogEventInfo logEvent = LogEventInfo.Create(LogLevel.Error, this._logger.Name, new CultureInfo("en-us"), messageFormat, para);
            await LogAsync(logEvent, info);
        }

        public async Task ErrorExceptionAsync(string message, Exception ex, LoginInfo info = null)
        {
            LogEventInfo logEvent = LogEventInfo.Create(LogLevel.Error, this._logger.Name, ex, new CultureInfo("en-us"), message);
            await LogAsync(logEvent, info);
        }

        public async Task WarnAsync(string message, LoginInfo info = null)
        {
            LogEventInfo logEvent = LogEventInfo.Create(LogLevel.Warn, this._logger.Name, message);
            await LogAsync(logEvent, info);
        }

        public async Task WarnAsync(string messageFormat, LoginInfo info = null, params object[] para)
        {
            LogEventInfo logEvent = LogEventInfo.Create(LogLevel.Warn, this._logger.Name, new CultureInfo("en-us"), messageFormat, para);
            await LogAsync(logEvent, info);
        }

        public async Task WarnExceptionAsync(string message, Exception ex, LoginInfo info = null)
        {
            LogEventInfo logEvent = LogEventInfo.Create(LogLevel.Warn, this._logger.Name, ex, new CultureInfo("en-us"), message);
            await LogAsync(logEvent, info);
        }

        public async Task InfoAsync(string message, LoginInfo info = null)
        {
            LogEventInfo logEvent = LogEventInfo.Create(LogLevel.Info, this._logger.Name, message);
            await LogAsync(logEvent, info);
        }

        public async Task InfoAsync(string messageFormat, LoginInfo info = null, params object[] para)
        {
            // Unlike the other format overloads, this one formats with string.Format under the
            // current culture before the event is created. The event therefore holds finished text
            // rather than a format string with parameters.
            LogEventInfo logEvent = LogEventInfo.Create(LogLevel.Info, this._logger.Name, string.Format(messageFormat, para));
            await LogAsync(logEvent, info);
        }

        public async Task InfoExceptionAsync(string message, Exception ex, LoginInfo info = null)
        {
            LogEventInfo logEvent = LogEventInfo.Create(LogLevel.Info, this._logger.Name, ex, new CultureInfo("en-us"), message);
            await LogAsync(logEvent, info);
        }

        public async Task DebugAsync(string message, LoginInfo info = null)
        {
            LogEventInfo logEvent = LogEventInfo.Create(LogLevel.Debug, this._logger.Name, message);
            await LogAsync(logEvent, info);
        }

        public async Task DebugAsync(string messageFormat, LoginInfo info = null, params object[] para)
        {
            LogEventInfo logEvent = LogEventInfo.Create(LogLevel.Debug, this._logger.Name, new CultureInfo("en-us"), messageFormat, para);
            await LogAsync(logEvent, info);
        }

        /// <summary>
        /// Debug events still reach Graylog, because the catch-all rule sends every level.
        /// </summary>
        public async Task DebugExceptionAsync(string message, Exception ex, LoginInfo info = null)
        {
            LogEventInfo logEvent = LogEventInfo.Create(LogLevel.Debug, this._logger.Name, ex, new CultureInfo("en-us"), message);
            await LogAsync(logEvent, info);
        }

        public async Task TraceAsync(string message, LoginInfo info = null)
        {
            LogEventInfo logEvent = LogEventInfo.Create(LogLevel.Trace, this._logger.Name, message);
            await LogAsync(logEvent, info);
        }

        public async Task TraceAsync(string messageFormat, LoginInfo info = null, params object[] para)
        {
            LogEventInfo logEvent = LogEventInfo.Create(LogLevel.Trace, this._logger.Name, new CultureInfo("en-us"), messageFormat, para);
            await LogAsync(logEvent, info);
        }

        /// <summary>
        /// Trace is NLog's lowest level, and the catch-all rule still forwards these events.
        /// </summary>
        public async Task TraceExceptionAsync(string message, Exception ex, LoginInfo info = null)
        {
            LogEventInfo logEvent = LogEventInfo.Create(LogLevel.Trace, this._logger.Name, ex, new CultureInfo("en-us"), message);
            await LogAsync(logEvent, info);
        }
    }
}
