/*
 * Hosts an edit-list fragment around one business object of type TBOType, edited through a typed
 * helper that holds the focused object. The object arrives either through a constructor or
 * InitFromValues, or from a saved Bundle through Init(Bundle). The Bundle holds either the
 * serialized object under "xml" or a LocalSettingsController key plus a primary key column and
 * value. Both paths store the object in _tempBO and then call Init, which builds the helper around
 * _tempBO and loads its definitions. On save, StoreBO writes the helper's current object back in
 * the same form it was loaded in, so a restore reads what was last edited.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Content;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.PresenterLogic.EditLists;
using MiveNia.Core.EditLists;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Core.Misc;
using Color = Android.Graphics.Color;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists
{
    public class BOEditListFrag<THelper, TBOType> : EditListFrag<THelper>, IBOEditListFrag
        where THelper : BOEditListHelper, new()
        where TBOType : BusinessObj, new()
    {        
        #region Fields
        /// <summary>
        /// Chooses what StoreBO writes: "xml" keeps the whole serialized object in the Bundle or
        /// Intent, while LocalSettings keeps only the key and primary key identity there.
        /// </summary>
        protected string _editListType;
        public StorageType _storageType;
        public string _storageKey;
        public string _primaryKeyColumn;
        public string _primaryKeyValue;
        protected string _xml;
        /// <summary>
        /// Working object handed to the helper in InitHelper; the helper's focused object is what
        /// later gets serialized.
        /// </summary>
        TBOType _tempBO;
        #endregion

        #region OnCreate
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Without saved state nothing is restored here, so the object must already have come
            // through a constructor or InitFromValues.
            if (savedInstanceState != null)
            {
                Init(savedInstanceState);
            }
        }
        #endregion

        #region InitFromValues
        public virtual void Init()
        {         
            InitHelper();
            Helper.GetDefs();
        }

        public IBOEditListHelper NonGenericHelper
        {
            get
            {
                return (IBOEditListHelper)Helper;
            }
        }

        public void InitFromValues(string editListType, BusinessObj fbo)
        {
            // Cleared on every load so a fresh object starts unchanged; only the helper's
            // SetValueChanged event sets it back to true.
            IsValueChanged = false;

            _editListType = editListType;

            // An existing object is copied, so edits change the copy and not the caller's
            // instance; a new object is edited in place.
            if (!fbo.IsNew)
            {
                _tempBO = new TBOType();
                _tempBO.CopyFrom(fbo);
            }
            else
            {
                _tempBO = (TBOType)fbo;
            }         

            Init();
        }

        public void Init(Bundle bundle)
        {
            IsValueChanged = false;

            _editListType = bundle.GetString(EditListFrag.EDIT_LIST_TYPE_TAG);
            EditTitle = bundle.GetString(TAB_TITLE);

            _tempBO = new TBOType();
            var bo = string.Empty;

            // An "xml" entry takes precedence over the local settings keys when a Bundle has both.
            if (bundle.ContainsKey("xml"))
            {
                bo = bundle.GetString("xml");
                _storageType = StorageType.Xml;
                _tempBO.Deserialize(bo);
            }
            else if (bundle.ContainsKey("boInLocalSettingsKey")
                  && bundle.ContainsKey("primaryKeyColumn")
                  && bundle.ContainsKey("primaryKeyValue"))
            {
                _storageKey = bundle.GetString("boInLocalSettingsKey");
                bo = LocalSettingsController.GetString(_storageKey, string.Empty);

                // When the stored string is blank, the key column and value are never read, so the
                // check below fails and the error is shown.
                if (!string.IsNullOrWhiteSpace(bo))
                {
                    _storageType = StorageType.LocalSettings;
                    _primaryKeyColumn = bundle.GetString("primaryKeyColumn");
                    _primaryKeyValue = bundle.GetString("primaryKeyValue");
                    _tempBO.Deserialize(bo);
                }

                // Verifies the loaded object is the one asked for, e.g. a stored object whose key
                // column "Id" reads "7" fails when the Bundle asks for "8".
                if (string.IsNullOrWhiteSpace(_primaryKeyColumn)
                 || string.IsNullOrWhiteSpace(_primaryKeyValue)
                 || !_tempBO.GetValue(_primaryKeyColumn, typeof(string)).Equals(_primaryKeyValue))
                {
                    MessageBuilder.ShowMessage(this.Activity, ResourceControls.Error, ResourceMessages.BusinessObjectCannotBeLoaded,
                        positiveAction: () =>
                        {
                            Activity.Finish();
                        });
                }
            }

            // Runs even after the error message is queued, so the helper is still built around the
            // empty or mismatched object.
            InitAdditionalBundleInfo(bundle, _tempBO);
            Init();
        }

        /// <summary>
        /// Hook for subclasses to read extra Bundle entries before the helper is built.
        /// </summary>
        protected virtual void InitAdditionalBundleInfo(Bundle bundle, TBOType bo)
        {
        }
        #endregion

        #region OnSaveInstanceState
        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutString(EditListFrag.EDIT_LIST_TYPE_TAG, _editListType);
            outState.PutString(TAB_TITLE, EditTitle);
            StoreBO(outState);
        }

        /// <summary>
        /// Writes the entries Init(Bundle) reads back, under the same key names and according to
        /// the same storage type; with any other storage type nothing is written.
        /// </summary>
        public void StoreBO(Bundle data)
        {
            if (_storageType == StorageType.Xml)
            {
                data.PutString("xml", Helper.NonGenericFBJ.Serialize());
            }
            else if (_storageType == StorageType.LocalSettings)
            {
                // Stored in Core.Misc.LocalSettingsController using a key.
                LocalSettingsController.PutString(_storageKey, Helper.NonGenericFBJ.Serialize()); 
                data.PutString("boInLocalSettingsKey", _storageKey);
                data.PutString("primaryKeyColumn", _primaryKeyColumn);
                data.PutString("primaryKeyValue", _primaryKeyValue);
            }
        }

        public void StoreBO(Intent data)
        {
            if (_storageType == StorageType.Xml)
            {
                data.PutExtra("xml", Helper.NonGenericFBJ.Serialize());
            }
            else if (_storageType == StorageType.LocalSettings)
            {
                // Stored in Core.Misc.LocalSettingsController using a key.
                LocalSettingsController.PutString(_storageKey, Helper.NonGenericFBJ.Serialize());
                data.PutExtra("boInLocalSettingsKey", _storageKey);
                data.PutExtra("primaryKeyColumn", _primaryKeyColumn);
                data.PutExtra("primaryKeyValue", _primaryKeyValue);
            }
        }
        #endregion

        #region Properties 
        protected TBOType FocusedBusObj
        {
            get
            {
                // Returns null until InitHelper has created the helper.
                return (Helper == null) ? null : (TBOType)Helper.NonGenericFBJ;
            }
            set
            {
                if (Helper != null)
                {
                    Helper.NonGenericFBJ = value;
                }
            }
        }    
        
        protected string EditListType {get {return _editListType;} set {_editListType = value;}}
        public string EditTitle {get; protected set;}
        #endregion

        #region Constructors
        protected BOEditListFrag()
        {
        }

        protected BOEditListFrag(string editListType, BusinessObj fbo)
        {                        
            // Loading here runs Init and InitHelper during construction, so the helper exists as
            // soon as the fragment is built.
            InitFromValues(editListType, fbo);
        }

        protected BOEditListFrag(string editListType, TBOType fbo)
        {                       
            InitFromValues(editListType, fbo);
        }
        #endregion

        #region InitHelper
        public override void InitHelper()
        {       
            base.InitHelper();
            
            Helper.Init(EditListType, _tempBO, EditTitle);
            // Each InitHelper call adds another handler; each one only sets the changed flag.
            Helper.SetValueChanged += (object sender, EventArgs args) =>
                {
                    IsValueChanged = true;
                };
        }
        #endregion

        #region Save and Cancel
        public override bool ProcessAccept()
        {
            string missingFields;
            // When the helper's constraint check fails, the missing fields text is shown and the
            // accept is refused by returning false, so the base accept logic never runs.
            if (Helper.PassesConstraintsCheck(out missingFields))
            {
                return base.ProcessAccept();
            }

            MessageBuilder.ShowMessage(this.Activity, ResourceStrings.Error, missingFields);

            return false;
        }
        #endregion
    }
}
