/*
 * Keeps a capped list of recent exceptions, persisted as JSON in local settings, loaded lazily on
 * first access and saved after every addition. Each new entry captures the login info stored under
 * its own key at that moment. A crash trace kept under an older key is moved into the list and
 * cleared, but only when no list could be loaded. Entries can be sent to a remote logger, crashes
 * as fatal and others as errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace MiveNia.Core.Misc
{
    public static class ExceptionStorageController
    {
        const int MAX_NUMBER_OF_RECENT_EXCEPTIONS = 30;
        const string RECENT_EXCEPTIONS_TAG = "RecentExceptions";
        const string LEGACY_CRASH_TAG = "CrashStackTrace";
        const string RECENT_LOGIN_INFO_TAG = "RecentLoginInfoJson";

        static List<StoredException> _recentExceptions;
        public static List<StoredException> RecentExceptions
        {
            get
            {
                if (_recentExceptions == null)
                {
                    _recentExceptions = JsonConvert.DeserializeObject<List<StoredException>>(LocalSettingsController.GetString(RECENT_EXCEPTIONS_TAG, String.Empty));
                    // When nothing deserialized, start with an empty list and migrate the older
                    // single crash trace if one is present.
                    if (_recentExceptions == null)
                    {
                        // The field is set before AddException runs, because AddException reads
                        // RecentExceptions and would otherwise start this load again.
                        _recentExceptions = new List<StoredException>();
                        //backwards compatibility
                        var lastStoredCrash = LocalSettingsController.GetString(LEGACY_CRASH_TAG, string.Empty);
                        if (!String.IsNullOrWhiteSpace(lastStoredCrash))
                        {
                            ExceptionStorageController.AddException(lastStoredCrash, lastStoredCrash, ExceptionType.Crash);
                            LocalSettingsController.PutString(LEGACY_CRASH_TAG, String.Empty);
                            ExceptionStorageController.SaveExceptions();
                        }
                    }
                }
                return _recentExceptions;
            }
        }

        /// <summary>
        /// Newest entry of type Crash by TimeOfError, or null when there is none.
        /// </summary>
        public static StoredException LastCrash
        {
            get
            {
                return RecentExceptions.Where(ex => ex.ExType == ExceptionType.Crash).OrderByDescending(ex => ex.TimeOfError).FirstOrDefault();
            }
        }

        public static LoginInfo RecentLoginInfo
        {
            get
            {
                return JsonConvert.DeserializeObject<LoginInfo>(LocalSettingsController.GetString(RECENT_LOGIN_INFO_TAG, null));
            }
        }

        public static StoredException AddException(Exception ex, ExceptionType exType)
        {
            return AddException(ex.ToString(), ex.Message, exType);
        }

        public static StoredException AddException(string exceptionText, string exceptionMessage, ExceptionType exType)
        {
            var exception = new StoredException(exceptionText, exceptionMessage, exType, ExceptionStorageController.RecentLoginInfo);

            RecentExceptions.Add(exception);

            // Past the cap of 30, entries with the earliest TimeOfError are dropped; adding a 31st
            // removes exactly one.
            while (RecentExceptions.Count() > MAX_NUMBER_OF_RECENT_EXCEPTIONS)
            {
                RecentExceptions.Remove(RecentExceptions.OrderBy(ex => ex.TimeOfError).First());
            }

            SaveExceptions();

            return exception;
        }

        public static void SaveExceptions()
        {
            var json = JsonConvert.SerializeObject(RecentExceptions);
            LocalSettingsController.PutString(RECENT_EXCEPTIONS_TAG, json);
        }

        /// <summary>
        /// Marks the entry as sent only after the logger call completes, and returns any failure as
        /// a failed OperationResult instead of throwing. The list is not saved here.
        /// </summary>
        public static async Task<OperationResult> SendExceptionToMiveNiaAsync(StoredException exceptionToSend)
        {
            try
            {
                if (exceptionToSend.ExType == ExceptionType.Crash)
                {
                    await Utils.GrayLogger.FatalAsync(exceptionToSend.ExceptionText, exceptionToSend.SystemInfo);
                }
                else
                {
                    await Utils.GrayLogger.ErrorAsync(exceptionToSend.ExceptionText, exceptionToSend.SystemInfo);
                }
                exceptionToSend.MarkAsSent();
                return OperationResult.GetSuccessResult(null);
            }
            catch (Exception e)
            {
                return OperationResult.GetResultForException(e, null);
            }
        }
    }
}
