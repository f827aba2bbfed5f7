/*
 * Loads user-defined field metadata and values through the two abstract loaders. It builds one
 * edit definition per field and reads and writes field values by column name. PreloadAsync loads
 * the metadata first, because value loading and default filling both key off UserFields. It then
 * loads values from the source, or fills defaults from the metadata alone. InitFromCachedMetadata
 * is an alternative path that takes metadata directly, skips both loaders and marks everything as
 * loaded. The definitions are cached in _defs until ResetDefs, and the Changed* properties depend
 * on that cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditDefs;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using Utils = MiveNia.Core.Misc.Utils;

namespace MiveNia.Mobile.PresenterLogic.EditLists
{
    /// <summary>
    /// Subclasses supply the field and value loaders and the title. All other state lives in the
    /// three dictionaries and the two load tasks.
    /// </summary>
    public abstract class UserFieldEditHelper : BaseEditListHelper
    {
        /// <summary>
        /// Set only by InitFromCachedMetadata. Once true, both loaded checks report true no matter
        /// what the tasks are doing.
        /// </summary>
        private bool _didInitFromCachedMetadata;
        /// <summary>
        /// PreloadAsync and PreloadMetadataAsync test this backing field for null, not the
        /// property, to decide whether metadata still has to be loaded.
        /// </summary>
        private Dictionary<string, UserfieldDTO> _userFields;
        private Task _initUserFieldsTask;

        /// <summary>
        /// Called on a thread-pool thread when reached through InitUserFieldsAsync.
        /// </summary>
        protected abstract List<UserfieldDTO> LoadUserFields();
        protected abstract List<UserfieldValueDTO> LoadUserFieldValues();

        public override bool ShouldLoadWithoutDefs
        {
            get { return true; }
        }

        public Dictionary<string, UserfieldDTO> UserFields
        {
            // When nothing is loaded, the getter hands out a fresh empty dictionary without
            // storing it. Entries added to that dictionary are lost, and the field stays null.
            get { return _userFields ?? (new Dictionary<string, UserfieldDTO>()); }
            set { _userFields = value; }
        }

        /// <summary>
        /// Builds the name-to-metadata map from LoadUserFields. A duplicate FieldName makes Add
        /// throw.
        /// </summary>
        protected virtual void InitUserFields()
        {
            List<UserfieldDTO> ufs = new List<UserfieldDTO>();
            try
            {
                Utils.WrapCall(() =>
                {
                    ufs = LoadUserFields();
                });
            }
            catch (Exception ex)
            {
                // After a failed load, ufs is still the empty list, so the code below installs an
                // empty map.
                TriggerErrorPrompt(ex, ResourceMessages.FailedToLoadUserFields);
            }
            // Assigned outside the try, so even a failed load leaves a non-null map. PreloadAsync
            // then treats the metadata as loaded and does not retry.
            _userFields = new Dictionary<string, UserfieldDTO>();
            ufs.ForEach(uf => _userFields.Add(uf.FieldName, uf));
        }

        private bool AreUserFieldsLoaded
        {
            // && binds tighter than ||. IsCompleted is also true for a faulted task, so a failed
            // load still counts as loaded.
            get { return _initUserFieldsTask != null && _initUserFieldsTask.IsCompleted || _didInitFromCachedMetadata; }
        }

        protected async Task InitUserFieldsAsync()
        {
            // The task is stored before it is awaited, so AreUserFieldsLoaded and
            // WaitForAnyRunningTasksAsync can observe it while it runs.
            _initUserFieldsTask = Task.Factory.StartNew(InitUserFields);
            await _initUserFieldsTask;
        }

        private Dictionary<string, UserfieldValueDTO> _userFieldValues;
        private Task _initUserFieldsValuesTask;

        public Dictionary<string, UserfieldValueDTO> UserFieldValues
        {
            // Unlike UserFields, this getter stores the dictionary it creates, so later additions
            // persist.
            get { return _userFieldValues ?? (_userFieldValues = new Dictionary<string, UserfieldValueDTO>()); }
            set { _userFieldValues = value; }
        }

        public Dictionary<string, UserfieldValueDTO> ChangedUserFieldValues
        {
            get
            {
                // Reads _defs directly rather than through GetDefs. When any values exist, the
                // definitions must already be built, and a value counts as changed only if its
                // definition reports HasChanged.
                var changedUdfValues =
                    UserFieldValues.Where(kvp => _defs.ContainsKey(kvp.Key) && _defs[kvp.Key].HasChanged).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
                return changedUdfValues;
            }
        }


        public Dictionary<string, UserfieldValueDTO> ChangedNonImageUserFieldValues
        {
            get
            {
                // Same filter as ChangedUserFieldValues minus byte-array fields. Together with
                // ChangedImageUserFieldValues it splits that set in two.
                var changedUdfValues =
                    UserFieldValues.Where(kvp => _defs.ContainsKey(kvp.Key) && _defs[kvp.Key].HasChanged && kvp.Value.FieldType != UserFieldDataType.ufByteArray).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
                return changedUdfValues;
            }
        }


        public Dictionary<string, UserfieldValueDTO> ChangedImageUserFieldValues
        {
            get
            {
                var changedUdfValues =
                    UserFieldValues.Where(kvp => _defs.ContainsKey(kvp.Key) && _defs[kvp.Key].HasChanged && kvp.Value.FieldType == UserFieldDataType.ufByteArray).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
                return changedUdfValues;
            }
        }

        /// <summary>
        /// Replaces all held values with those from LoadUserFieldValues, keeps only fields present
        /// in UserFields, then adds defaults for any field still missing.
        /// </summary>
        protected void InitUserFieldValues()
        {
            List<UserfieldValueDTO> ufvs = new List<UserfieldValueDTO>();
            try
            {
                // The map is reset before loading, so a throwing or null load leaves an empty map
                // rather than the previous values.
                _userFieldValues = new Dictionary<string, UserfieldValueDTO>();
                Utils.WrapCall(() =>
                {
                    ufvs = LoadUserFieldValues();
                });
                if (ufvs != null && UserFields != null)
                {
                    _userFieldValues = new Dictionary<string, UserfieldValueDTO>();
                    // Values whose FieldName has no metadata entry are dropped.
                    ufvs.Where(ufv => UserFields.ContainsKey(ufv.FieldName)).ToList().ForEach(ufv =>
                    {

                        // Only string values of fields with a MapToField are trimmed. For example,
                        // "  abc " becomes "abc".
                        if (!string.IsNullOrWhiteSpace(UserFields[ufv.FieldName].MapToField) && ufv.FieldType == UserFieldDataType.ufString && ufv.Value is string)
                        {
                            ufv.Value = ((string)ufv.Value).Trim();
                        }

                        // A second value with the same FieldName makes Add throw. The catch below
                        // then reports the error, and UserFieldValuesLoaded is not raised.
                        _userFieldValues.Add(ufv.FieldName, ufv);
                    });

                    // Same default filling as InitUserFieldValuesFromMetadata. Mapped reference
                    // types other than string and byte[] keep whatever Value a new DTO starts
                    // with.
                    UserFields.Where(uf => !_userFieldValues.ContainsKey(uf.Key)).ToList().ForEach(uf =>
                    {
                        UserfieldValueDTO udv = new UserfieldValueDTO();
                        udv.FieldName = uf.Key;
                        udv.FieldType = uf.Value.FieldType;

                        var type = uf.Value.FieldType.GetMappedDataType();
                        // A date without a value is the empty date (1 Jan 1900), which shows blank.
                        if (type.IsValueType)
                        {
                            udv.Value = type == typeof(DateTime) ? Utils.DEFAULT_DATE : Activator.CreateInstance(type);
                        }
                        else if (type == typeof(string))
                        {
                            udv.Value = string.Empty;
                        }
                        else if (type == typeof(byte[]))
                        {
                            udv.Value = new byte[0];
                        }

                        _userFieldValues.Add(uf.Key, udv);
                    });
                }
                // Raised only after the map is complete. When reached through
                // InitUserFieldValuesAsync, it fires on the worker thread.
                TriggerUserFieldValuesLoaded();
            }
            catch (Exception ex)
            {
                TriggerErrorPrompt(ex, ResourceMessages.FailedToLoadUserFields);
            }
        }

        public event EventHandler UserFieldValuesLoaded;
        private void TriggerUserFieldValuesLoaded()
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot cause a null invoke.
            var userFieldValuesLoaded = UserFieldValuesLoaded;
            userFieldValuesLoaded?.Invoke(this, EventArgs.Empty);
        }

        private void InitUserFieldValuesFromMetadata()
        {
            // Only fields without a value get one, so values already present are kept. Value types
            // default to their zero value, such as 0 or false, dates to 1 Jan 1900. Strings get ""
            // and byte arrays get an empty array.
            UserFields.Where(uf => !UserFieldValues.ContainsKey(uf.Key)).ToList().ForEach(uf =>
            {
                UserfieldValueDTO udv = new UserfieldValueDTO();
                udv.FieldName = uf.Key;
                udv.FieldType = uf.Value.FieldType;

                // Mapped reference types other than string and byte[] keep the Value of a newly
                // created DTO.
                var type = uf.Value.FieldType.GetMappedDataType();
                if (type.IsValueType)
                {
                    udv.Value = type == typeof(DateTime) ? Utils.DEFAULT_DATE : Activator.CreateInstance(type);
                }
                else if (type == typeof(string))
                {
                    udv.Value = string.Empty;
                }
                else if (type == typeof(byte[]))
                {
                    udv.Value = new byte[0];
                }

                UserFieldValues.Add(uf.Key, udv);
            });
        }

        private bool AreUserFieldValuesLoaded
        {
            get { return _initUserFieldsValuesTask != null && _initUserFieldsValuesTask.IsCompleted || _didInitFromCachedMetadata; }
        }

        protected async Task InitUserFieldValuesAsync()
        {
            // Stored before awaiting, for the same reason as _initUserFieldsTask.
            _initUserFieldsValuesTask = Task.Factory.StartNew(InitUserFieldValues);
            await _initUserFieldsValuesTask;
        }

        private async Task InitUserFieldValuesFromMetadataAsync()
        {
            // Shares the task field with InitUserFieldValuesAsync, so completing either path
            // satisfies AreUserFieldValuesLoaded.
            _initUserFieldsValuesTask = Task.Factory.StartNew(InitUserFieldValuesFromMetadata);
            await _initUserFieldsValuesTask;
        }

        /// <summary>
        /// Does nothing if both metadata and values already count as loaded. Otherwise it replaces
        /// the metadata even if metadata was loaded, and fills missing values synchronously on the
        /// calling thread.
        /// </summary>
        public void InitFromCachedMetadata(Dictionary<string, UserfieldDTO> metadata)
        {
            if (AreUserFieldsLoaded && AreUserFieldValuesLoaded)
            {
                return;
            }

            // A null metadata argument makes UserFields read as empty, so no values are added.
            UserFields = metadata;
            InitUserFieldValuesFromMetadata();

            // Set before UpdateUI, so both loaded checks pass and DoUpdateUI is raised.
            _didInitFromCachedMetadata = true;

            UpdateUI();
        }

        public async Task WaitForAnyRunningTasksAsync()
        {
            // Only a task whose Status is Running is awaited. A task still queued as WaitingToRun,
            // or one already finished, is skipped.
            if (_initUserFieldsTask?.Status == TaskStatus.Running)
            {
                await _initUserFieldsTask;
            }

            if (_initUserFieldsValuesTask?.Status == TaskStatus.Running)
            {
                await _initUserFieldsValuesTask;
            }
        }

        public event EventHandler DoUpdateUI;

        private void TriggerDoUpdateUI()
        {
            // The same local copy as TriggerUserFieldValuesLoaded. Note that the handlers receive
            // null EventArgs here.
            var doUpdateUI = DoUpdateUI;
            if (doUpdateUI != null)
                doUpdateUI(this, null);
        }

        public void ResetDefs()
        {
            // The next GetDefs call rebuilds definitions from the current UserFields. Until then,
            // the Changed* properties have no definitions to read.
            _defs = null;
        }

        protected Dictionary<string, IEditDef> _defs;
        public override Dictionary<string, IEditDef> GetDefs()
        {
            // Built once, and only when fields exist. With no fields, a new empty dictionary is
            // returned and _defs stays null, so a later call can still build it after metadata
            // arrives.
            if (_defs == null && UserFields.Any())
            {
                _defs = new Dictionary<string, IEditDef>();
                UserFields.Keys.ToList().ForEach(key =>
                {
                    _defs.Add(key, BuildCellDefinition(UserFields[key]));
                });
            }
            return _defs ?? new Dictionary<string, IEditDef>();
        }

        public abstract override string PreferredTitle { get; }


        public async Task PreloadAsync(bool shouldLoadUDFValues = true, bool forceRefresh = false)
        {
            TriggerPreRefresh();
            // A forced refresh drops the values held, so they are read from the source again.
            if (forceRefresh && shouldLoadUDFValues)
            {
                _userFieldValues = null;
            }
            // Metadata must come first, because both value paths key off UserFields.
            if (_userFields == null)
            {
                await InitUserFieldsAsync();
            }
            // Values already held are kept unless forceRefresh cleared them above.
            if (_userFieldValues == null && shouldLoadUDFValues)
            {
                await InitUserFieldValuesAsync();
            }
            else if (_userFieldValues == null)
            {
                // Without value loading, each field gets a type default derived from the metadata.
                await InitUserFieldValuesFromMetadataAsync();
            }
            TriggerPostRefresh();
        }

        /// <summary>
        /// Loads metadata only. Values and definitions are left as they are.
        /// </summary>
        public async Task PreloadMetadataAsync()
        {
            TriggerPreRefresh();
            if (_userFields == null)
            {
                await InitUserFieldsAsync();
            }
            TriggerPostRefresh();
        }

        public override IEditDef BuildCellDefinition(string colName)
        {
            // Returns null for a column that has no metadata entry.
            if (UserFields.ContainsKey(colName))
            {
                return BuildCellDefinition(UserFields[colName]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Picks the editor from the field's value options, mapped type and control type. The
        /// ReadOnly setting applies to every kind of editor.
        /// </summary>
        public IEditDef BuildCellDefinition(UserfieldDTO uf)
        {
            IEditDef result;
            var dataType = uf.FieldType.GetMappedDataType();
            // A field with value options becomes a selection list, except bool and byte[] fields,
            // which fall through to the type checks below.
            if (!string.IsNullOrWhiteSpace(uf.ValueOptions) && dataType != typeof(bool) && dataType != typeof(byte[]))
            {

                var optionsList = new List<string>();
                // Options are split on ';', trimmed, and blanks are dropped. For example, " A; ;B
                // " gives ["A", "B"].
                optionsList.AddRange(uf.ValueOptions.Split(';').Select(str => str.Trim()).Where(str => !string.IsNullOrWhiteSpace(str)));

                result = new UserFieldSelectionDef(this, uf.FieldName, uf.Caption, optionsList, dataType);
            }
            else if (dataType == typeof(string))
            {
                if (uf.ControlType == EditorType.CustomerLookup)
                {
                    result = new CustomerSelectionDef(this, uf.FieldName, uf.Caption);
                }
                else
                {
                    result = new TextEditDef(this, uf.FieldName, uf.Caption, uf.Length, isMemo: uf.ControlType == EditorType.Memo);
                }
            }
            else if (dataType == typeof(int))
            {
                result = new IntegerEditDef(this, uf.FieldName, uf.Caption, true);
            }
            else if (dataType == typeof(decimal))
            {
                // The decimal length is capped at 18. A Length of 20 becomes 18, while 10 stays
                // 10.
                result = new DecimalEditDef(this, uf.FieldName, uf.Caption, true, Math.Min(uf.Length, 18));
            }
            else
            {
                // Every other mapped type, DateTime for example, is handled by BuildDef.
                result = BuildDef(uf.FieldType.GetMappedDataType(), uf.FieldName, uf.Caption);
            }

            if (ReadOnly)
            {
                result.IsReadOnly = true;
            }

            return result;

        }

        public override void SetValue(string colName, object value)
        {
            // The value is stored only when its runtime type matches the field's mapped type
            // exactly. Otherwise the call does nothing. For example, an int is not stored in a
            // decimal field, and a null, which has no runtime type, is not stored either.
            if (UserFields.ContainsKey(colName) && UserFieldValues.ContainsKey(colName) && value != null &&
                UserFields[colName].FieldType.GetMappedDataType() == value.GetType())
            {
                // Only the Value of an existing entry is replaced. A column missing from
                // UserFieldValues gets no entry here.
                UserFieldValues[colName].Value = value;
            }
        }

        /// <summary>
        /// Returns the stored value when colType is null, object, or the field's mapped type.
        /// Otherwise it computes a default from colType. For example, asking a decimal field for an
        /// int gives GetDefaultIntegerValue, not the stored decimal.
        /// </summary>
        public override object GetValue(string colName, Type colType = null)
        {

            if (UserFields.ContainsKey(colName) && UserFieldValues.ContainsKey(colName))
            {
                if (colType == typeof(object) || UserFields[colName].FieldType.GetMappedDataType() == colType || colType == null)
                {
                    return UserFieldValues[colName].Value;
                }
            }

            object defaultValue;
            UserfieldDTO dto;
            // dto stays null when the column has no metadata entry.
            UserFields.TryGetValue(colName, out dto);

            if (colType == typeof(byte[]))
            {
                defaultValue = new byte[0];
            }
            else if (colType == typeof(DateTime))
            {
                defaultValue = new DateTime(1900, 1, 1);
            }
            else if (colType == typeof(int))
            {
                defaultValue = dto.GetDefaultIntegerValue();
            }
            else if (colType == typeof(decimal))
            {
                defaultValue = dto.GetDefaultDecimalValue();
            }
            else if (dto?.BlankValue != null)
            {
                defaultValue = UserFields[colName].BlankValue;
            }
            else if (colType != null && colType.IsValueType)
            {
                // Other value types get their zero value, such as 0 or false.
                defaultValue = Activator.CreateInstance(colType);
            }
            else if (colType == typeof(string) || colType == typeof(object))
            {
                defaultValue = string.Empty;
            }
            else
            {
                // Any other reference type yields null, and nothing is stored.
                return null;
            }

            // The default is remembered as the field's value only when the field has none yet. A
            // value that exists, and only its type did not match, is kept.
            if (!UserFieldValues.ContainsKey(colName))
                UserFieldValues.Add(colName, new UserfieldValueDTO
                {
                    FieldName = colName,
                    FieldType = UserFields[colName].FieldType,
                    FieldTypeSpecified = true,
                    Value = defaultValue
                });

            return defaultValue;
        }


        public override void UpdateUI()
        {
            // DoUpdateUI fires only once both metadata and values count as loaded. base.UpdateUI
            // runs in either case.
            if (AreUserFieldsLoaded && AreUserFieldValuesLoaded)
            {
                TriggerDoUpdateUI();
            }

            base.UpdateUI();
        }


        /// <summary>
        /// Pushes shared values into the matching definitions through ModifyValue. A value is
        /// skipped when its field has no definition, or when the definition's type differs from the
        /// value's runtime type, such as an int value for a decimal definition.
        /// </summary>
        public void CopyUdfs(IEnumerable<UserfieldValueDTO> sharedUdfValues)
        {
            if (sharedUdfValues == null)
            {
                return;
            }

            // GetDefs builds the definitions if they do not exist yet, so every field with
            // metadata can receive a value.
            var defs = GetDefs();

            foreach (var attr in sharedUdfValues)
            {
                IEditDef def;

                if (defs.TryGetValue(attr.FieldName, out def))
                {
                    var value = attr.Value;

                    var strDef = def as EditDef<string>;

                    if (strDef != null && value is string)
                    {
                        strDef.ModifyValue((string)value);
                        continue;
                    }

                    var dateDef = def as EditDef<DateTime>;

                    if (dateDef != null && value is DateTime)
                    {
                        dateDef.ModifyValue((DateTime)value);
                        continue;
                    }

                    var byteArrDef = def as EditDef<byte[]>;

                    if (byteArrDef != null && value is byte[])
                    {
                        byteArrDef.ModifyValue((byte[])value);
                        continue;
                    }

                    var boolDef = def as EditDef<bool>;

                    if (boolDef != null && value is bool)
                    {
                        boolDef.ModifyValue((bool)value);
                        continue;
                    }

                    var decimalDef = def as EditDef<decimal>;

                    if (decimalDef != null && value is decimal)
                    {
                        decimalDef.ModifyValue((decimal)value);
                        continue;
                    }

                    var intDef = def as EditDef<int>;

                    if (intDef != null && value is int)
                    {
                        intDef.ModifyValue((int)value);
                        continue;
                    }

                    var objectDef = def as EditDef<object>;

                    // An object-typed definition accepts any value, including null.
                    if (objectDef != null)
                    {
                        objectDef.ModifyValue(value);
                    }

                }

            }

            // Called once after all values are copied, not once per value.
            UpdateUI();
        }
    }
}
