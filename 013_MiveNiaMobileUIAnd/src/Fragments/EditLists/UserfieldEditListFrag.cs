/*
 * Shows a record's user-defined fields, with one subclass per record kind that only binds a
 * user-field helper type and a Module title. A fragment whose helper came from InitHelper is the
 * primary tab. A fragment given a helper through SetSharedHelper reuses it without owning it, and
 * only the primary tab saves and restores state. When UdfList is set, only the listed viewable
 * fields are shown, in list order, with the list's labels and edit rights. On restore, the field
 * metadata is cached into the helper in OnViewStateRestored. Values are read back in
 * LoadHoldersFromBundle, and OnStart then redraws once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Newtonsoft.Json;
using MiveNia.Core.Attributes;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.EditLists;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers;
using MiveNia.Mobile.UI.And.Fragments.EditLists.Holders;
using MiveNia.Mobile.UI.And.Misc;
using Android.App;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists
{
    /// <summary>
    /// Each subclass only fixes THelper and its Module title, and inherits all of its behaviour
    /// from UserfieldEditListFrag.
    /// </summary>
    [Module(Title = "CustomerUDFs")]
    public class CustomerUserfieldEditListFrag : UserfieldEditListFrag<CustomerUserFieldEditHelper>
    {
    }

    [Module(Title = "ItemMasterUDFs")]
    public class InventoryUserfieldEditListFrag : UserfieldEditListFrag<ItemMasterUserFieldEditHelper>
    {
    }

    [Module(Title = "SalesLineItemUDFs")]
    public class SalesLineItemUserfieldEditListFrag : UserfieldEditListFrag<SalesLineItemUserFieldEditHelper>
    {
    }

    [Module(Title = "CustomerAddressUDFs")]
    public class ContactUserfieldEditListFrag : UserfieldEditListFrag<CustomerAddrUserFieldEditHelper>
    {
    }

    [Module(Title = "ProspectUDFs")]
    public class ProspectUserfieldEditListFrag : UserfieldEditListFrag<ProspectUserFieldEditHelper>
    {
    }

    [Module(Title = "CRMContactUDFs")]
    public class CRMContactUserfieldEditListFrag : UserfieldEditListFrag<CRMContactUserFieldEditHelper>
    {
    }

    [Module(Title = "OpportunityUDFs")]
    public class OpportunityUserfieldEditListFrag : UserfieldEditListFrag<OpportunityUserFieldEditHelper>
    {
    }

    [Module(Title = "OpportunityLineItemUDFs")]
    public class OpportunityLineItemUserfieldEditListFrag : UserfieldEditListFrag<OpportunityLineItemUserFieldEditHelper>
    {
    }

    [Module(Title = "InteractionUDFs")]
    public class InteractionUserfieldEditListFrag : UserfieldEditListFrag<InteractionUserFieldEditHelper>
    {
    }

    [Module(Title = "Udfs")]
    public class UserfieldEditListFrag<THelper> : EditListFrag<THelper>, IEditable where THelper : UserFieldEditHelper, new()
    {
        /// <summary>
        /// This bundle key holds the names of fields the user changed, so their HasChanged flags
        /// survive a restore.
        /// </summary>
        private const string NAMES_OF_CHANGED_DEFS_TAG = "NAMES_OF_CHANGED_DEFS_TAG";
        /// <summary>
        /// This bundle key holds the helper's UserFields as JSON, compressed by the Zip extension.
        /// </summary>
        private const string UDF_METADATA_TAG = "UDF_METADATA_TAG";

        private bool _isEditing;
        /// <summary>
        /// True after InitHelper and false after SetSharedHelper. It decides whether this fragment
        /// saves and restores bundle state.
        /// </summary>
        private bool _isPrimaryUdfTab;
        /// <summary>
        /// Set in OnViewStateRestored and cleared in OnStart after the one redraw it requests.
        /// </summary>
        private bool _isRestoringViewAndHelperState;
        /// <summary>
        /// When this is null, BuildHolders falls back to the base behaviour.
        /// </summary>
        public List<TabManagerAssignedUDF> UdfList { get; set; }

        /// <summary>
        /// Removing OnDoUpdateUI before adding it keeps the handler from being attached twice when
        /// InitHelper runs again. The read-only flag is taken from IsEditing, which may have been
        /// set before the helper existed.
        /// </summary>
        public override void InitHelper()
        {
            base.InitHelper();
            this.Helper.DoUpdateUI -= this.OnDoUpdateUI;
            this.Helper.DoUpdateUI += this.OnDoUpdateUI;
            this.Helper.ReadOnly = !this._isEditing;
            this._isPrimaryUdfTab = true;
        }

        /// <summary>
        /// The shared helper gets only refresh and DoUpdateUI handlers. Prompts, toasts and busy
        /// events stay with the fragment that created it. Each handler is removed before it is
        /// added, so repeated calls do not stack subscriptions.
        /// </summary>
        public void SetSharedHelper(THelper helper)
        {
            this.Helper = helper;
            this.Helper.PreRefresh -= this.HelperOnPreRefresh;
            this.Helper.PreRefresh += this.HelperOnPreRefresh;
            this.Helper.PostRefresh -= this.SharedHelperOnPostRefresh;
            this.Helper.PostRefresh += this.SharedHelperOnPostRefresh;
            this.Helper.DoUpdateUI -= this.OnDoUpdateUI;
            this.Helper.DoUpdateUI += this.OnDoUpdateUI;
            this._isPrimaryUdfTab = false;
        }

        /// <summary>
        /// Unlike the base PostRefresh handler, this one only clears Loading and does not call
        /// Helper.UpdateUI.
        /// </summary>
        private void SharedHelperOnPostRefresh(object sender, EventArgs eventArgs)
        {
            if (this.Activity != null)
            {
                this.Activity.RunOnUiThread(() =>
                                            {
                    this.Loading = false;
                });
            }
        }

        public bool IsEditing
        {
            get
            {
                return this._isEditing;
            }
            set
            {
                // Kept in step with Helper.ReadOnly, and the cells are drawn again for it. If the
                // helper does not exist yet, InitHelper applies the value later.
                this._isEditing = value;
                if (this.Helper != null)
                {
                    this.Helper.ReadOnly = !this._isEditing;
                    this.Helper.UpdateUI();
                }
            }
        }

        /// <summary>
        /// With a UdfList, the holder dictionary is replaced and holders are built only for listed
        /// fields that are viewable and known to the helper. Unlisted definitions get no cell.
        /// </summary>
        protected override void BuildHolders()
        {
            Dictionary<string, IEditDef> defs;

            if (this.UdfList != null)
            {
                this._holders = new Dictionary<string, IEditHolder>();
                defs = this.Helper.GetDefs();
                // Holders follow UdfList order, not the order of the helper's dictionary.
                this.UdfList.Where(udf => udf.Vals.Can_View && defs.ContainsKey(udf.Vals.Field_Name)).ToList()
                    .ForEach(udf =>
                         {
                             var editDef = defs[udf.Vals.Field_Name];
                             editDef.Caption = udf.Vals.Label;
                             // Fixes the caption to the label from the list.
                             editDef.LockCaption = true;
                             // For example, a field with Can_Edit false stays read-only even while
                             // editing. A read-only fragment makes every field read-only whatever
                             // Can_Edit says.
                             editDef.IsReadOnly = this.ReadOnly || (!udf.Vals.Can_Edit);
                             this.BuildHolder(new KeyValuePair<string, IEditDef>(udf.Vals.Field_Name, editDef));
                         });

                return;
            }

            base.BuildHolders();
        }

        public bool IsReadOnly { get; set; }

        private void OnDoUpdateUI(object sender, EventArgs e)
        {
            // This returns when the content layout does not exist yet, for example before the view
            // is created.
            if (this._llContent == null)
                return;
            this.RebuildCells();

            if (this.IsEditing)
            {
                // The permission check runs only in edit mode, after the cells have been rebuilt.
                this.PromptForPermissionsIfNecessary();
            }
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            if (this._isPrimaryUdfTab)
            {
                // Only the primary tab stores the field metadata, because it is the one that
                // restores it.
                outState.PutByteArray(UDF_METADATA_TAG, JsonConvert.SerializeObject(this.Helper.UserFields).Zip());
            }
        }

        public override void OnViewStateRestored(Bundle savedInstanceState)
        {
            if (this._isPrimaryUdfTab && savedInstanceState != null)
            {
                // This is set whenever a primary tab gets a bundle, even one without metadata, so
                // OnStart still redraws.
                this._isRestoringViewAndHelperState = true;
                var res = savedInstanceState.GetByteArray(UDF_METADATA_TAG);
                if (res != null && res.Length != 0)
                {
                    try
                    {
                        // The metadata is loaded into the helper before base.OnViewStateRestored
                        // runs. A parse failure is shown to the user and does not stop the
                        // restore.
                        var udfResponse = JsonConvert.DeserializeObject<Dictionary<string, PresenterLogic.AlleViaService.UserfieldDTO>>(res.Unzip());
                        this.Helper.InitFromCachedMetadata(udfResponse);
                    }
                    catch (Exception ex)
                    {
                        MessageBuilder.ShowException(this.Activity, ex);
                    }
                }
            }

            base.OnViewStateRestored(savedInstanceState);
        }

        public override void OnStart()
        {
            base.OnStart();
            // Replaces the redraw that the base LoadHoldersFromBundle would do, because the
            // override below does not call it.
            if (this._isRestoringViewAndHelperState)
            {
                this.UpdateUI();
                this._isRestoringViewAndHelperState = false;
            }
        }

        protected override void SaveHoldersToBundle(Bundle outState)
        {
            // A fragment sharing another's helper writes nothing, since the tab that owns the
            // helper saves those values.
            if (!this._isPrimaryUdfTab)
                return;
            // Each definition is matched against the value types in a fixed order, and the first
            // match decides how it is stored. A definition matching none of them is not saved.
            foreach (var altKvp in this.GetDefs())
            {
                var key = altKvp.Key;
                var refDef = altKvp.Value;

                var stringDef = refDef as EditDef<string>;
                if (stringDef != null)
                {
                    outState.PutString(key, stringDef.Value);
                    continue;
                }

                var decimalDef = refDef as EditDef<decimal>;
                if (decimalDef != null)
                {
                    // Decimals are stored as text from ToString and read back with
                    // decimal.TryParse, so 12.5 becomes "12.5" and then 12.5 again.
                    outState.PutString(key, decimalDef.Value.ToString());
                    continue;
                }

                var intDef = refDef as EditDef<int>;
                if (intDef != null)
                {
                    outState.PutInt(key, intDef.Value);
                    continue;
                }

                var dateTimeDef = refDef as EditDef<DateTime>;
                if (dateTimeDef != null)
                {
                    // A DateTime is stored as its Ticks count and rebuilt with new
                    // DateTime(ticks).
                    outState.PutLong(key, dateTimeDef.Value.Ticks);
                    continue;
                }

                var byteArrayDef = refDef as EditDef<byte[]>;
                if (byteArrayDef != null)
                {
                    // Image bytes go to the fragment's image cache, not into the bundle.
                    this.AddImageToCache(key, byteArrayDef.Value);
                    continue;
                }

                var boolDef = refDef as EditDef<bool>;
                if (boolDef != null)
                {
                    outState.PutBoolean(key, boolDef.Value);
                    continue;
                }

                var baseSelectDef = refDef as BaseSelectionDef;
                if (baseSelectDef != null)
                {
                    outState.PutString(key, baseSelectDef.SerializeValue());
                    continue;
                }
            }

            // Stores the keys of the helper's changed user-field values so LoadHoldersFromBundle
            // can mark them changed again.
            outState.PutStringArray(NAMES_OF_CHANGED_DEFS_TAG, this.Helper.ChangedUserFieldValues.Keys.ToArray());
        }

        /// <summary>
        /// This does not call the base version, so the base redraw after loading is skipped, and
        /// OnStart redraws instead.
        /// </summary>
        protected override void LoadHoldersFromBundle(Bundle savedInstanceState)
        {
            if (!this._isPrimaryUdfTab)
                return;
            foreach (var kvp in this.GetDefs())
            {
                var boundKey = kvp.Key;
                var boundDef = kvp.Value;

                var stringDef = boundDef as EditDef<string>;
                if (stringDef != null)
                {
                    // A missing string key becomes an empty string.
                    stringDef.Value = savedInstanceState.GetString(boundKey) ?? string.Empty;
                    continue;
                }

                var decimalDef = boundDef as EditDef<decimal>;
                // If the stored text is missing or does not parse, the value stays unchanged. No
                // later branch matches a decimal definition either.
                if (decimalDef != null && decimal.TryParse(savedInstanceState.GetString(boundKey), out var decVal))
                {
                    decimalDef.Value = decVal;
                    continue;
                }

                var intDef = boundDef as EditDef<int>;
                if (intDef != null)
                {
                    // A missing key reads as 0 for ints, 0 ticks (DateTime.MinValue) for dates and
                    // false for bools.
                    intDef.Value = savedInstanceState.GetInt(boundKey);
                    continue;
                }

                var dateTimeDef = boundDef as EditDef<DateTime>;
                if (dateTimeDef != null)
                {
                    dateTimeDef.Value = new DateTime(savedInstanceState.GetLong(boundKey));
                    continue;
                }

                var byteArrayDef = boundDef as EditDef<byte[]>;
                if (byteArrayDef != null)
                {
                    this.LoadImageFromCache(boundKey, byteArrayDef);
                    continue;
                }

                var boolDef = boundDef as EditDef<bool>;
                if (boolDef != null)
                {
                    boolDef.Value = savedInstanceState.GetBoolean(boundKey);
                    continue;
                }

                var baseSelectDef = boundDef as BaseSelectionDef;
                if (baseSelectDef != null)
                {
                    baseSelectDef.DeserializeValue(savedInstanceState.GetString(boundKey));
                    continue;
                }
            }


            // A null or empty array leaves every HasChanged flag as the value restore left it.
            var arrayOfChangedDefNames = savedInstanceState.GetStringArray(NAMES_OF_CHANGED_DEFS_TAG);

            if (arrayOfChangedDefNames != null && arrayOfChangedDefNames.Length > 0)
            {
                try
                {
                    var changedDefNamesHash = arrayOfChangedDefNames.ToHashSet();
                    foreach (var changedDef in this.Helper.GetDefs().Where(kvp => changedDefNamesHash.Contains(kvp.Key)).Select(kvp => kvp.Value))
                    {
                        // Only names that still exist among the helper's definitions are marked.
                        // Unknown names are ignored.
                        changedDef.HasChanged = true;
                    }
                }
                catch (Exception ex)
                {
                    MessageBuilder.ShowException(this.Activity, ex);
                }
            }
        }
    }
}
