using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Favorites;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Fragments;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Activities
{
    /// <summary>
    /// A card of one business object in tabs. The intent brings the object's ids ("IDs") or the
    /// object itself ("xml"), and "IsEditing" to open it for editing. The first tab loads the object
    /// through THelper; then the card takes its title, goes into the recent cards and loads the
    /// other tabs. The card's menu group offers editing when CanEditCard allows it; while editing,
    /// Save saves through the helper and back asks whether to keep the changes.
    /// </summary>
    public abstract class BOCard<THelper> : BOCard where THelper : class, ICardHelper, new()
    {
        protected THelper _helper;
        protected bool _isEditing;

        /// <summary>
        /// False when the object came back from saved state, where the user fields were loaded
        /// before.
        /// </summary>
        protected bool _shouldLoadUDFs = true;

        private bool _saveButtonVisible;

        public override string[] Ids => _helper.Ids;

        public override bool IsEditing
        {
            get { return _isEditing; }
            set
            {
                _isEditing = value;
                foreach (var editable in CardTabs.Select(tab => tab.Contents).OfType<IEditable>())
                    editable.IsEditing = value;
                ToggleSaveButtonVisibility(value);
            }
        }

        public abstract bool CanEditCard();

        protected override Favorite Fav
        {
            get
            {
                var target = GetType();
                return ViewTargetsController.ViewTargets.ContainsBackward(target)
                    ? new CardFavorite(ViewTargetsController.ViewTargets.GetBackward(target), Title, Ids)
                    : null;
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            // The token source and the helper exist before base.OnCreate, where the tabs that use
            // them are made.
            _cancellationTokenSource = new CancellationTokenSource();
            _helper = new THelper { CancelToken = _cancellationTokenSource.Token };
            _helper.PostSave += HelperOnPostSave;
            _helper.SaveError += HelperOnError;
            _helper.ShowErrorPrompt += HelperOnError;
            _helper.ShowSaveResult += HelperOnSaveResult;

            PassedIds = Intent.GetStringArrayExtra("IDs") ?? Intent.GetStringArrayListExtra("IDs")?.ToArray();
            if (bundle != null)
            {
                _helper.LoadBOFromBundle(bundle);
                _shouldLoadUDFs = false;
            }
            else if (Intent.HasExtra(SharedTags.XML_TAG))
            {
                _helper.InitBOWithXML(Intent.GetStringExtra(SharedTags.XML_TAG));
            }
            else if (PassedIds != null)
            {
                _helper.InitBOWithIds(PassedIds);
            }
            _isEditing = bundle?.GetBoolean("IsEditing") ?? Intent.GetBooleanExtra("IsEditing", false);

            base.OnCreate(bundle);

            UpdateScreen();
            if (!CardTabs.Any())
                return;

            _selectedTabIndex = Math.Min(bundle?.GetInt("lastTab") ?? 0, CardTabs.Count - 1);
            SelectTab(CardTabs[_selectedTabIndex]);
            LoadCardAsync();
        }

        /// <summary>
        /// Waits for the selected tab, which loads the object, then loads the other tabs.
        /// </summary>
        private async void LoadCardAsync()
        {
            try
            {
                await (_selectedTab.LoadTask ?? Task.CompletedTask);

                // The tab that found no object has closed the card already.
                if (_helper.NonGenericBO == null)
                    return;

                Title = _helper.GetValue(_helper.TitleColumn);
                var target = GetType();
                if (ViewTargetsController.ViewTargets.ContainsBackward(target))
                    RecentsController.AddRecent(ViewTargetsController.ViewTargets.GetBackward(target), Title, Ids);

                if (_isEditing)
                    IsEditing = true;

                await LoadAllTabsAsync();
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => MessageBuilder.ShowException(this, ex, ResourceMessages.TabHostRefreshError));
            }
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            _helper.SaveBOToBundle(ref outState);
            outState.PutBoolean("IsEditing", _isEditing);
        }

        protected override void OnDestroy()
        {
            _cancellationTokenSource.Cancel();
            _helper.PostSave -= HelperOnPostSave;
            _helper.SaveError -= HelperOnError;
            _helper.ShowErrorPrompt -= HelperOnError;
            _helper.ShowSaveResult -= HelperOnSaveResult;
            _helper.ModuleClosed();
            base.OnDestroy();
        }

        #region Menu

        /// <summary>
        /// The card's own slide menu group; it offers editing when the card may be edited.
        /// </summary>
        public virtual MenuItemGroup CardMenuCategory()
        {
            var category = new MenuItemGroup(ResourceControls.Actions);
            var module = ModuleAttribute.Get(GetType());
            if (!_isEditing && CanEditCard())
                category.AddItem(GetEditMenuItemName(module), module.EditMenuIconResourceID, () => IsEditing = true);
            return category;
        }

        protected virtual string GetEditMenuItemName(ModuleAttribute moduleAttribute)
        {
            return $"{ResourceControls.Edit} {moduleAttribute.GetDisplayName(null)}";
        }

        /// <summary>
        /// The card's group comes first; nothing is offered before the object has loaded.
        /// </summary>
        public override List<MenuItemGroup> GetMenuCategories()
        {
            var categories = base.GetMenuCategories();
            if (_helper.NonGenericBO != null)
                categories.Insert(0, CardMenuCategory());
            return categories;
        }

        public override void ToggleSaveButtonVisibility(bool isVisible)
        {
            _saveButtonVisible = isVisible;
            ResetActionBar();
        }

        protected override void ConfigureActionBarItems(IMenu menu)
        {
            if (!_saveButtonVisible || CheckIfInSelectionDef())
            {
                base.ConfigureActionBarItems(menu);
                return;
            }

            RegisterActionBarItems(ActionBarCallbacks.Save);
            AddMenuButton(menu, ActionBarCallbacks.Save, ResourceControls.Save, -1, true);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (IsRegisteredCallback(item, ActionBarCallbacks.Save))
            {
                PerformSave();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        #endregion Menu

        #region Save and cancel

        /// <summary>
        /// Starts saving through the helper; PostSave or SaveError ends it.
        /// </summary>
        public override bool PerformSave()
        {
            Loading = true;
            _helper.SaveBO();
            return true;
        }

        /// <summary>
        /// Runs on the thread the save ran on. Leaves editing; a card opened to edit one object and
        /// be done ("FinishOnDone") returns the saved object and closes.
        /// </summary>
        protected virtual void HelperOnPostSave()
        {
            RunOnUiThread(() =>
            {
                Loading = false;
                IsEditing = false;
                Title = _helper.GetValue(_helper.TitleColumn);

                if (Intent.GetBooleanExtra(FINISH_ON_DONE, false))
                {
                    var data = new Intent();
                    data.PutExtra(SharedTags.XML_TAG, _helper.NonGenericBO.Serialize());
                    SetResult(Result.Ok, data);
                    Finish();
                    return;
                }

                CardTabs.Select(tab => tab.Contents).OfType<ITab>().ToList().ForEach(tab => tab.RefreshUI());
            });
        }

        private void HelperOnError(Exception ex)
        {
            RunOnUiThread(() =>
            {
                Loading = false;
                MessageBuilder.ShowException(this, ex);
            });
        }

        /// <summary>
        /// Shows what the save answered; a failed save ends the loading.
        /// </summary>
        private void HelperOnSaveResult(SaveResult result)
        {
            RunOnUiThread(() =>
            {
                if (!result.Succeeded)
                    Loading = false;
                PresenterLogic.Misc.Utils.ShowSaveResultMessage(result);
            });
        }

        /// <summary>
        /// Puts the object back as it was before editing and leaves editing.
        /// </summary>
        public override async Task CancelChangesAsync()
        {
            await _helper.RollbackEditAsync();
            RunOnUiThread(() =>
            {
                IsEditing = false;
                CardTabs.Select(tab => tab.Contents).OfType<ITab>().ToList().ForEach(tab => tab.RefreshUI());
            });
        }

        /// <summary>
        /// While editing, back asks whether to save the changes first.
        /// </summary>
        protected override bool OnBack()
        {
            if (!_isEditing)
                return base.OnBack();

            MessageBuilder.ShowMessage(this, ResourceMessages.FinishedEditing, ResourceMessages.PromtToSaveChanges, MessageBuilder.MessageType.Question,
                ResourceControls.Yes, () => PerformSave(),
                ResourceControls.No, async () => await CancelChangesAsync());
            return true;
        }

        /// <summary>
        /// Tells the user why the card cannot be shown, then closes it.
        /// </summary>
        protected void FinishWithMessage(string message)
        {
            MessageBuilder.ShowMessage(this, ResourceControls.Error, message, MessageBuilder.MessageType.Message,
                ResourceControls.OK, Finish, CancelOnTouchOutside: false, cancelable: false);
        }

        #endregion Save and cancel
    }
}
