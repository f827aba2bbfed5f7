/*
 * Keeps offline-sync state for the mobile app in local settings and manages the SQLite database
 * files on the device. A semicolon-joined list of database names is cached in a static field on
 * first read and written back after each add or remove. Per-database last-sync times are stored
 * under "lastSyncTime@<db>" keys and are only read or written for names on that list. Paths are
 * built from the Personal special folder plus a name ending in ".db3", and the current database is
 * the one named by UnsyncedOfflineDBName. Connecting replaces DataConnection.GlobalDataConnection,
 * and the schema update routines run against that global connection, so a connect call must come
 * before them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Android.Content;
using MiveNia.Mobile.Bus.Sqlite.DataContext;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Core.Misc;
using Mono.Data.Sqlite;
using System.Text.RegularExpressions;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.PresenterLogic.Sync
{
        public static class Synchronization
	    {
            private const string DATABASE_LIST_TAG = "databaseList";
            private const string LAST_SYNC_ATTEMPT_TIME_TAG = "lastattemptedsync";
            public const string HAS_UNSYNCED_OFFLINE_DB_TAG = "hasUnsyncedOfflineDB";
            private const string HAS_UNSYNCED_OFFLINE_DB_LAST_AUDIT_TAG = "hasUnsyncedOfflineDBLastAudit";
            private const string UNSYNCED_OFFLINE_DB_NAME_TAG = "unsyncedofflinedb";
            private const string UNSYNCED_OFFLINE_SERVER_ADDRESS_TAG = "unsyncedOfflineServerAddress";
            private const string UNSYNCED_OFFLINE_USER_NAME_TAG = "unsyncedOfflineUser";
            private const string UNSYNCED_OFFLINE_USER_GROUP_TAG = "unsyncedOfflineGroup";
            private const string UNSYNCED_OFFLINE_CONNECTION_NAME = "unsyncedOfflineConnectionName";
            private const string MIVENIA_SETTINGS_TAG = "miveniasettings";
            private const string SYNC_TIME = "lastSyncTime";
            private const string CAN_FORCE_OFFLINE_LOGIN_TAG = "canForceOfflineLogin";

            /// <summary>
            /// Shared cache of the database list; it stays null until the first read of
            /// DatabaseList and is then mutated in place by the add and remove methods.
            /// </summary>
            private static List<string> _cachedDatabaseList;
            public static List<string> DatabaseList
            {
                get
                {
                    // Each read goes through LoadDatabaseList, which only reads settings when the
                    // cache is still null, so later reads return the same list instance.
                    LoadDatabaseList();

                    return _cachedDatabaseList;
                }
            }

            private static void LoadDatabaseList(bool forceReload = false)
            {
                if (forceReload || _cachedDatabaseList == null)
                {
                    // The stored value is split on ';', so "sales;demo" gives two entries, and
                    // empty segments are kept as empty strings.
                    _cachedDatabaseList = new List<string>(LocalSettingsController.GetString(DATABASE_LIST_TAG, null).Split(';'));
                }
            }

            public static void AddDatabaseToList(string db)
            {
                // Reading DatabaseList first guarantees the cache is loaded before
                // _cachedDatabaseList is used directly; a name already present is ignored, so
                // adding through here never creates duplicates.
                if (!DatabaseList.Contains(db))
                {
                    _cachedDatabaseList.Add(db);

                    // Every successful add or remove is persisted at once, so the settings value
                    // and the cache stay in step.
                    SaveDatabaseList();
                }
            }

            public static void RemoveDatabaseFromList(string db)
            {
                if (DatabaseList.Contains(db))
                {
                    // List.Remove drops only the first match, which is enough because
                    // AddDatabaseToList never inserts a name twice.
                    _cachedDatabaseList.Remove(db);

                    SaveDatabaseList();
                }
            }

            public static void SaveDatabaseList()
            {
                // Do not allow any commits if the original list did not even load
                if (_cachedDatabaseList != null)
                {
                    // Joining with ';' mirrors the split in LoadDatabaseList, so a name containing
                    // ';' would come back as several entries after a reload.
                    LocalSettingsController.PutString(DATABASE_LIST_TAG, string.Join(";", _cachedDatabaseList));
                }
            }

            public static DateTime LastSyncAttemptTime
            {
                get
                {
                    // Missing or unparseable stored values read back as DateTime.MinValue rather
                    // than throwing.
                    return ExtractDateTimeSetting(LAST_SYNC_ATTEMPT_TIME_TAG);
                }

                set
                {
                    // Written with the default DateTime.ToString and read back with
                    // DateTime.TryParse, both using the current culture.
                    LocalSettingsController.PutString(LAST_SYNC_ATTEMPT_TIME_TAG, value.ToString());
                }
            }

            public static DateTime GetLastSuccessfulSyncTime(string db)
            {
                if (DatabaseList.Contains(db))
                {
                    // The key joins the prefix and name with '@', so db "sales" reads
                    // "lastSyncTime@sales"; a name not in the list reports MinValue without
                    // touching settings.
                    return ExtractDateTimeSetting(string.Join("@", SYNC_TIME, db));
                }

                return DateTime.MinValue;
            }

            public static void SetLastSuccessfulSyncTime(string db, DateTime time)
            {
                // Names not in the database list are ignored silently, so a database must be added
                // with AddDatabaseToList before its sync time can be stored.
                if (DatabaseList.Contains(db))
                {
                    LocalSettingsController.PutString(string.Join("@", SYNC_TIME, db), time.ToString());
                }
            }

            private static DateTime ExtractDateTimeSetting(string key)
            {
                DateTime time;
                // TryParse returns false for a null or malformed string, which sends both cases to
                // the MinValue branch below.
                bool success = DateTime.TryParse(LocalSettingsController.GetString(key, null), out time);

                if (!success)
                {
                    time = DateTime.MinValue;
                }

                return time;
            }

            public static bool HasUnsyncedOfflineDB
            {
                get
                {
                    return LocalSettingsController.GetBool(HAS_UNSYNCED_OFFLINE_DB_TAG, false);
                }

                set
                {
                    // The flag is written first, then an audit line records the change.
                    LocalSettingsController.PutBool(HAS_UNSYNCED_OFFLINE_DB_TAG, value);

                    // The audit text is built from localized words, the new value and the local
                    // time, in the form "<SetTo> True <at> <time>." and it can only be written
                    // here because its setter is private.
                    HasUnsyncedOfflineDBLastAudit = string.Format("{0} {1} {2} {3}.", ResourceMessages.SetTo, value, ResourceMessages.AtLowercase, DateTime.Now);
                }
            }

            public static string HasUnsyncedOfflineDBLastAudit
            {
                get
                {
                    return LocalSettingsController.GetString(HAS_UNSYNCED_OFFLINE_DB_LAST_AUDIT_TAG, null);
                }

                private set
                {
                    LocalSettingsController.PutString(HAS_UNSYNCED_OFFLINE_DB_LAST_AUDIT_TAG, value);
                }
            }

            public static string UnsyncedOfflineDBName
            {
                get 
                {
                    // This name also drives CurrentDataBasePath and therefore CurrentDataBaseName
                    // and MoveCurrentDataBaseToTempFile.
                    return LocalSettingsController.GetString(UNSYNCED_OFFLINE_DB_NAME_TAG, null);
                }
                set
                {
                    LocalSettingsController.PutString(UNSYNCED_OFFLINE_DB_NAME_TAG, value);
                }
            }

            public static string UnsyncedOfflineServerAddress
            {
                get 
                {
                    return LocalSettingsController.GetString(UNSYNCED_OFFLINE_SERVER_ADDRESS_TAG, null);
                }
                set
                {
                    LocalSettingsController.PutString(UNSYNCED_OFFLINE_SERVER_ADDRESS_TAG, value);
                }
            }

            public static string UnsyncedOfflineUserName
            {
                get 
                {
                    return LocalSettingsController.GetString(UNSYNCED_OFFLINE_USER_NAME_TAG, null);
                }
                set
                {
                    LocalSettingsController.PutString(UNSYNCED_OFFLINE_USER_NAME_TAG, value);
                }
            }

            public static string UnsyncedOfflineUserGroupName
            {
                get 
                {
                    return LocalSettingsController.GetString(UNSYNCED_OFFLINE_USER_GROUP_TAG, null);
                }
                set
                {
                    LocalSettingsController.PutString(UNSYNCED_OFFLINE_USER_GROUP_TAG, value);
                }
            }

            public static string UnsyncedOfflineConnectionName
            {
                get
                {
                    return LocalSettingsController.GetString(UNSYNCED_OFFLINE_CONNECTION_NAME, null);
                }
                set
                {
                    LocalSettingsController.PutString(UNSYNCED_OFFLINE_CONNECTION_NAME, value);
                }
            }

            public static bool CanForceOfflineLogin
            {
                get
                {
                    return LocalSettingsController.GetBool(CAN_FORCE_OFFLINE_LOGIN_TAG, false);
                }
                set
                {
                    LocalSettingsController.PutBool(CAN_FORCE_OFFLINE_LOGIN_TAG, value);
                }
            }

            public static bool CanGoOffline
            {
                get
                {
                    // Unlike the other flags, this comes from the security permission named
                    // Can_Go_Offline instead of local settings.
                    return PermissionsController.GetSecurityPermission<bool>("Can_Go_Offline", true);
                }
            }

            public static string CurrentDataBasePath
            {
                get
                {
                    return GetDatabasePath(UnsyncedOfflineDBName);
                }
            }

            public static string CurrentDataBaseName
            {
                get
                {
                    // The folder path is escaped because it may contain regex characters such as
                    // '.', and the group captures the text between the folder and ".db3".
                    string pathMatchingRegString = string.Format("{0}/(.*)\\.db3", Regex.Escape(PlatformPathForDB));

                    // With folder "/data/files" and path "/data/files/sales.db3" the result is
                    // "sales"; if the pattern does not match, Groups[1].Value is an empty string.
                    return Regex.Match(CurrentDataBasePath, pathMatchingRegString).Groups[1].Value;
                }
            }

            public static string GetDatabasePath(string dbName)
            {
                // The suffix is added only when missing, so "sales" and "sales.db3" resolve to the
                // same file.
                if (!dbName.EndsWith(".db3"))
                {
                    dbName = string.Format("{0}.db3", dbName);
                }

                return Path.Combine(PlatformPathForDB, dbName);
            }

            /// <summary>
            /// Returns the platform specified path for saving Sqlite database files
            /// </summary>
            private static string PlatformPathForDB
            {
                get
                {
                    return System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
            }
            
            public static void MoveCurrentDataBaseToTempFile()
            {
                if (File.Exists(CurrentDataBasePath))
                {
                    // The current file is renamed to the same path with ".temp" appended, e.g.
                    // "sales.db3.temp".
                    string movedFile = string.Format("{0}.temp", CurrentDataBasePath);

                    // An older temp copy is removed first because File.Move throws when the
                    // destination already exists.
                    if (File.Exists(movedFile))
                    {
                        File.Delete(movedFile);
                    }

                    File.Move(CurrentDataBasePath, movedFile);
                    File.Delete(CurrentDataBasePath);
                }
            }

            public static void CreateNewSqliteDB(string path, string password = null)
            {
                // The argument is a database name, not a full path; GetDatabasePath places it in
                // the Personal folder and adds ".db3" if needed.
                string dbPath = GetDatabasePath(path);
                SqliteConnection.CreateFile(dbPath);

                // A blank or null password leaves the new file unencrypted; otherwise the password
                // is set on an open connection to the freshly created empty file.
                if (!string.IsNullOrWhiteSpace(password))
                {
                    // Open database and set its password
                    SqliteConnection newdb = new SqliteConnection("Data Source=" + dbPath);
                    newdb.Open();
                    newdb.ChangePassword(password);
                    newdb.Close();
                }
            }

            public static void DeleteDatabase(string path)
            {
                File.Delete(GetDatabasePath(path));
            }

            public static bool TryLocalConnect(string databaseName, string password = null)
            {
                // Nothing was selected (meaning we're using a Sqlite Offline Mobile Device datacontext)
                string dbPath = GetDatabasePath(databaseName);

                // The global connection is replaced before connecting, so every later data access,
                // including NeedsDatabaseUpdate and UpdateDatabase, uses this SQLite file.
                DataConnection.GlobalDataConnection = new SqliteDataConnection();

                StringBuilder connectionstring = new StringBuilder();
                connectionstring.Append("Data Source=");
                connectionstring.Append(dbPath);

                // The password clause is appended only when non-blank, giving e.g. "Data
                // Source=/data/files/sales.db3;Password=secret".
                if (!string.IsNullOrWhiteSpace(password))
                {
                    connectionstring.Append(";Password="); connectionstring.Append(password);
                }

                (DataConnection.GlobalDataConnection as SqliteDataConnection).Connect("default", connectionstring.ToString());

                // The result is true whenever Connect returns; any exception from Connect reaches
                // the caller instead of producing false.
                return true;
            }

            public static void UpdateDBPassword(string databaseName, string oldPassword, string newPassword)
            {
                string dbPath = GetDatabasePath(databaseName);

                // This also replaces the global connection with a new SqliteDataConnection that
                // this method never connects.
                DataConnection.GlobalDataConnection = new SqliteDataConnection();

                StringBuilder connectionstring = new StringBuilder();
                connectionstring.Append("Data Source=");
                connectionstring.Append(dbPath);

                if (!string.IsNullOrWhiteSpace(oldPassword)) { connectionstring.Append(";Password="); connectionstring.Append(oldPassword); }

                try
                {
                    // The old password opens the file and ChangePassword re-keys it to
                    // newPassword.
                    SqliteConnection db = new SqliteConnection(connectionstring.ToString());
                    db.Open();
                    db.ChangePassword(newPassword);
                    db.Close();
                } 
                catch (SqliteException ex)
                {
                    // SQLite reports NotADatabase when the supplied key cannot decrypt the file,
                    // so that case is turned into the localized wrong-password message and other
                    // SQLite errors are rethrown.
                    if (ex.ErrorCode == SQLiteErrorCode.NotADatabase)
                    {
                        throw new Exception(ResourceMessages.WrongPasswordUsedToOpenDatabase);
                    }
                    else
                    { throw ex; }
                }
            }

            public static string CopyDemoDatabaseLocally(int resourceID = 0)
            {
                try
                {
                    string databaseName = "demo.db3";
                    // The demo database always goes to the Personal folder as "demo.db3", the same
                    // place GetDatabasePath uses, and any existing copy is replaced.
                    string internalPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), databaseName);

                    // Delete it if it already exists
                    if (File.Exists(internalPath))
                    {
                        File.Delete(internalPath);
                    }

                    Stream source = Android.App.Application.Context.Resources.OpenRawResource(resourceID);
                    FileStream fsDest = System.IO.File.OpenWrite(internalPath);
                    byte[] buffer = new byte[8192];
                    int length;

                    // The raw resource is copied in 8192-byte chunks until Read returns 0, writing
                    // only the bytes actually read each time.
                    while ((length = source.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        fsDest.Write(buffer, 0, length);
                    }

                    fsDest.Close();
                    source.Close();

                    // Success is reported as string.Empty and failure as the exception text, so
                    // callers test the returned string rather than catching.
                    return string.Empty;
                }
                catch (Exception ex)
                {
                    return ex.ToString();
                }
            }

            /// <summary>
            /// Checks if we have the Sqlite database to load
            /// </summary>
            public static bool CheckForDatabase(string path)
            {
                return File.Exists(GetDatabasePath(path));
            }

            public static bool NeedsDatabaseUpdate()
            {
                // Contains the XML file to load in and the data context type
                var filesToUpdate = new List<Tuple<string, Type>>();
                // Each entry pairs an asset name, without ".xml", with the data context type that
                // reads it.
                filesToUpdate.Add(new Tuple<string, Type>("datacontext_mobile_dd_sqlite", typeof(DataContext_Mobile)));
                filesToUpdate.Add(new Tuple<string, Type>("datacontext_mobile_gp_dd_sqlite", typeof(DataContext_Mobile_GP)));
                filesToUpdate.Add(new Tuple<string, Type>("datacontext_mobile_core_dd_sqlite", typeof(DataContext_Mobile_Core)));

                bool needsUpdate = false;

                foreach (var fileToUpdate in filesToUpdate)
                {
                    // Extract the file in the application package first

                    string dataContextXML = string.Empty;
                    // The asset name gets ".xml" appended, e.g.
                    // "datacontext_mobile_dd_sqlite.xml", and is read whole into a string.
                    using (StreamReader reader = new StreamReader(Android.App.Application.Context.Assets.Open(string.Format("{0}.xml", fileToUpdate.Item1))))
                    {
                        dataContextXML = reader.ReadToEnd();
                    }

                    // The |= operator does not short-circuit, so all three definitions are loaded
                    // and checked even after one reports that an update is needed.
                    needsUpdate |= NeedsDatabaseUpdate(fileToUpdate.Item2, dataContextXML);
                }

                return needsUpdate;
            }

            /// <summary>
            /// Returns true if an update is needed
            /// </summary>
            private static bool NeedsDatabaseUpdate(Type dataContextType, string dataContextXML)
            {
                // The type is constructed with the XML string as its only argument, so each listed
                // type needs a constructor taking one string, and the check runs against the
                // global connection set up by TryLocalConnect.
                return (Activator.CreateInstance(dataContextType, dataContextXML) as DataContext).IsDatabaseUpdateNeeded(DataConnection.GlobalDataConnection);
            }

            public static void UpdateDatabase()
            {
                var filesToUpdate = new List<Tuple<string, Type>>();
                filesToUpdate.Add(new Tuple<string, Type>("datacontext_mobile_dd_sqlite", typeof(DataContext_Mobile)));
                filesToUpdate.Add(new Tuple<string, Type>("datacontext_mobile_gp_dd_sqlite", typeof(DataContext_Mobile_GP)));
                filesToUpdate.Add(new Tuple<string, Type>("datacontext_mobile_core_dd_sqlite", typeof(DataContext_Mobile_Core)));

                foreach (var fileToUpdate in filesToUpdate)
                {
                    // Extract the file in the application package first

                    string dataContextXML = string.Empty;
                    using (StreamReader reader = new StreamReader(Android.App.Application.Context.Assets.Open(string.Format("{0}.xml", fileToUpdate.Item1))))
                    {
                        dataContextXML = reader.ReadToEnd();
                    }

                    // Each context is checked and updated on its own, in list order: mobile, then
                    // GP, then core.
                    UpdateDatabase(fileToUpdate.Item2, dataContextXML);
                }
            }

            private static void UpdateDatabase(Type dataContextType, string dataContextXML)
            {
                DataContext context = (DataContext)Activator.CreateInstance(dataContextType, dataContextXML);
                if (context.IsDatabaseUpdateNeeded(DataConnection.GlobalDataConnection))
                {
                    // The definition from the context XML and the one obtained from the global
                    // connection are compared before update scripts are requested from oldDef.
                    var oldDef = context.GetDatabaseDef();
                    var newDef = DataConnection.GlobalDataConnection.GetNewDatabaseDef();
                    oldDef.CompareTo(newDef);
                    var updateScripts = new List<string>();
                    string script = "";

                    var typeName = dataContextType.FullName;

                    updateScripts.AddRange(oldDef.GetUpdateScripts(typeName));

                    // The version table name carries the context's SqlObjectPrefix, so prefix "X_"
                    // gives "X_DatabaseVersion", and it is only created when absent.
                    script = string.Format("CREATE TABLE if not exists [{0}DatabaseVersion]([Data_Context] [nvarchar](100) NOT NULL, [Database_Version] [int] NULL)", context.SqlObjectPrefix);
                    updateScripts.Add(script);

                    // The existing row for this context is deleted before the insert below, which
                    // keeps one version row per context and schema.
                    script = String.Format("delete from {0}DatabaseVersion where Data_Context = '{1}, {2}'", context.SqlObjectPrefix, typeName, SqlConnector._schema);
                    updateScripts.Add(script);

                    // The leading SQL comment shows the type's full name with underscores turned
                    // into spaces, and the row records "<full type name>, <schema>" with the
                    // version read from oldDef after CompareTo.
                    script = String.Format("/* {0} (" + typeName.Replace("_", " ") + ") */\n insert into {1}DatabaseVersion (Data_Context, Database_Version) select '{2}, {4}', {3}", ResourceMessages.UpdatingDatabaseVersion, context.SqlObjectPrefix, typeName, oldDef.DatabaseVersion, SqlConnector._schema);
                    updateScripts.Add(script);

                    if (updateScripts.Count > 0)
                    {
                        // Run the updates
                        oldDef.RunUpdates(DataConnection.GlobalDataConnection.ConnectionString, updateScripts);
                    }
                }
            }

            /// <summary>
            /// Saves a copy of the business object under a new primary key value,
            /// optionally deleting the original record.
            /// </summary>
            public static BusinessObj UpdateKeyCol(BusinessObj bo, string keyColName, object newKeyVal, bool deleteOld = false)
            {
                // The copy has the same runtime type as bo, created through its parameterless
                // constructor and filled with CopyFrom.
                BusinessObj newBusinessObject = (BusinessObj)Activator.CreateInstance(bo.GetType());
                newBusinessObject.CopyFrom(bo);

                try
                {
                    // Only the copy is marked unchanged; the original bo is not modified before
                    // the key is replaced.
                    if (!deleteOld)
                    {
                        // We need to save with the old one intact
                        newBusinessObject.SetUnchanged();
                    }

                    // Replace Key ID
                    newBusinessObject[keyColName] = newKeyVal;
                    // Any exception from assigning the key or saving the copy is caught, and the
                    // original bo is returned instead, so callers can compare the returned
                    // reference with bo to detect failure.
                    newBusinessObject.SaveLocal();
                }
                catch (Exception)
                {
                    // Couldn't save the new object. Return the original one
                    return bo;
                }

                // We finally know everything works - delete the old object
                if (deleteOld)
                {
                    // The original is deleted only after the copy has saved, and exceptions from
                    // this delete and save are not caught.
                    bo.Delete();
                    bo.SaveLocal();
                }

                return newBusinessObject;
            }

            /// <summary>
            /// Called to swap out objects that differ in total structure
            /// </summary>
            public static BusinessObj UpdateKeyCol<T>(BusinessObj bo, string keyColName, object newKeyVal)
                where T : BusinessObj, new()
            {
                // T may be a different class from bo's type, so CopyFrom moves the values into the
                // new structure before the key is set.
                T newObject = new T();
                newObject.CopyFrom(bo);
                newObject[keyColName] = newKeyVal;

                // The original is deleted and saved before the new object is saved; exceptions
                // from either save reach the caller.
                bo.Delete();
                bo.SaveLocal();

                newObject.SaveLocal();
                return newObject;
            }
	    }
}
