/*
 * Builds a scrolling edit form from a keyed set of edit definitions by turning each visible
 * definition into a holder view, and keeps those values across activity recreation. GetDefs
 * supplies the definitions, and BuildHolder picks a holder type for each one. OnCreateView and
 * RebuildCells stack header, holders with dividers, and footer into _llContent. Image fields start
 * a gallery or camera activity; the static _editImageKey and ImageUri carry the pending edit into
 * OnActivityResult. Save and restore write each holder's value into the Bundle, except image
 * bytes, which go to a shared static cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using AndroidX.Fragment.App;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MiveNia.Core.EditLists;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.Misc;
using Android.Graphics;
using MiveNia.Mobile.Localization.Device.PCL;
using Android.Content;
using Android.Provider;
using Java.IO;
using MiveNia.Mobile.UI.And.Fragments.EditLists.Holders;
using MiveNia.Mobile.SharedConstants;
using MiveNia.Core.Misc;
using MiveNia.Mobile.PresenterLogic.EditLists.EditDefs;
using static MiveNia.Core.EditLists.EditDefs.BaseSelectionDef;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Mobile.UI.And.Activities.EditLists;
using MiveNia.Mobile.UI.And.Views;
using AndroidX.Core.Content;
using static MiveNia.Mobile.PresenterLogic.EditLists.EditDefs.SelectionDefCreator;
using Android.Graphics.Drawables;
using MiveNia.Mobile.PresenterLogic;
using Android.Content.PM;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists
{
    /// <summary>
    /// Subclasses supply the title, the definitions and the read-only flag; everything else here
    /// works off the _holders dictionary, which is rebuilt from scratch on each BuildHolders call.
    /// </summary>
    public abstract class EditListFrag : Fragment, IEditListFrag
    {
        public const string TAB_TITLE = "Title";
        protected CancellationTokenSource _CancellationTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Request code that OnActivityResult matches to recognise the image picker or camera
        /// result.
        /// </summary>
        public const int EDIT_IMAGE_ID = 1000;
        /// <summary>
        /// Static so the camera output URI set before launching the capture intent is still
        /// available when the result comes back.
        /// </summary>
        public static Android.Net.Uri ImageUri;
        public static string EDIT_LIST_TYPE_TAG = "EditListType";
        /// <summary>
        /// Chooses the result source in OnActivityResult: true reads the URI from the returned
        /// intent, false reads ImageUri.
        /// </summary>
        public static bool IsGalleryImage = true;
        /// <summary>
        /// Holder key of the image field being edited; static so it can still be read in
        /// OnActivityResult and LoadImageFromCache after the fragment is recreated.
        /// </summary>
        private static string _editImageKey;
        private bool _shouldLoadUIOnCreation = true;

        protected ScrollView _scrlWrapper;
        protected LinearLayout _llContent;
        protected LoadingFrame _loadingFrame;
        private bool _isEditListContainerActivity;

        public abstract string Title { get; }
        protected abstract Dictionary<string, IEditDef> GetDefs();
        protected Dictionary<string, IEditHolder> _holders;

        /// <summary>
        /// Routes the loading state to the hosting EditListContainerActivity when there is one,
        /// otherwise to this fragment's own LoadingFrame; reads false and ignores writes while the
        /// frame has not been created.
        /// </summary>
        public bool Loading
        {
            get
            {
                if (_isEditListContainerActivity)
                {
                    return ((EditListContainerActivity)Activity).Loading;

                }
                else
                {
                    return (_loadingFrame != null ? _loadingFrame.Loading : false);
                }

            }
            set
            {
                if (_isEditListContainerActivity)
                {
                    ((EditListContainerActivity)Activity).Loading = value;
                }
                else
                {
                    if (_loadingFrame != null)
                    {
                        _loadingFrame.Loading = value;
                    }
                }

            }
        }

        public bool ShouldLoadUIOnCreation
        {
            get { return _shouldLoadUIOnCreation; }
            set { _shouldLoadUIOnCreation = value; }
        }


        public abstract bool ReadOnly { get; set; }
        public bool IsValueChanged { get; set; }
        protected virtual bool CanShowWatermark => true;

        /// <summary>
        /// Pass intent to custom fragment
        /// </summary>
        public virtual void ActivityResult(int requestCode, Intent data) { }

        private void AddHeader()
        {
            var header = BuildHeader();

            if (header != null)
            {
                _llContent.AddView(header);
            }
        }

        private void AddFooter()
        {
            var footer = BuildFooter();

            if (footer != null)
            {
                _llContent.AddView(footer);
            }
        }


        protected virtual View BuildHeader() => null;
        protected virtual View BuildFooter() => null;

        public delegate void FullSelectionClickHandler(int selectionHandler);

        /// <summary>
        /// Returns a vertical stack holding the inflated text row and a 1 pixel black line under
        /// it; tapping either the value text or the copy button calls clickHandler with the same
        /// selectionHandler value.
        /// </summary>
        protected View BuildFullSelectionView(string title, FullSelectionClickHandler clickHandler, int selectionHandler)
        {
            var inf = LayoutInflater.From(Activity);

            var stack = new LinearLayout(Activity)
            {
                Orientation = Android.Widget.Orientation.Vertical,
                LayoutParameters = LayoutParamsFactory.New(true, false, -1)
            };

            var parent = (LinearLayout)inf.Inflate(Resource.Layout.EditListTextHolder, _llContent, false);
            parent.FindViewById<TextView>(Resource.Id.tvTextDef).Text = title;

            var btn = parent.FindViewById<Button>(Resource.Id.copyBtn);
            // The button takes the row's background so it looks like part of the row.
            btn.Background = parent.Background;

            parent.FindViewById<TextView>(Resource.Id.tvValue).Click += (sender, args) => clickHandler.Invoke(selectionHandler);

            btn.Click += (a, b) => clickHandler.Invoke(selectionHandler);

            View line = new View(Activity);
            line.SetBackgroundColor(Color.Black);
            line.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, 1);

            stack.AddView(parent);
            stack.AddView(line);

            return stack;
        }

        /// <summary>
        /// Repeats the layout steps of OnCreateView on the existing _llContent, so views from the
        /// previous holders are removed first and new holders are built from a fresh GetDefs call.
        /// </summary>
        protected void RebuildCells()
        {
            _llContent.RemoveAllViews();
            AddHeader();
            BuildHolders();

            if (_holders.Any())
            {
                // Each holder view is followed by a divider, so the last holder is also followed
                // by one before the footer.
                _holders.Values.ToList().ForEach(holder =>
                {
                    _llContent.AddView(holder.GetView(Activity, _llContent));
                    _llContent.AddView(GetDividerView(_llContent.Context));
                });
            }
            else if (CanShowWatermark)
                _llContent.AddView(GetWatermark());

            LinkTabbableHolders();
            AddFooter();
        }

        /// <summary>
        /// The leading newline moves the message one line down from the top of the content.
        /// </summary>
        private TextView GetWatermark() =>
            new TextView(Activity)
            {
                Text = System.Environment.NewLine + ResourceStrings.NoColumnsAvailableToEdit,
                Gravity = GravityFlags.Center
            }.Apply(tv => tv.SetTextColor(Color.Gray));

        /// <summary>
        /// Sets the keyboard action for linkable holders in _holders order: every one gets Next
        /// except the last, which gets Done; with three such holders the result is Next, Next,
        /// Done.
        /// </summary>
        private void LinkTabbableHolders()
        {
            var tabbables = _holders.Values.Where(h => h is ILinkableHolder).Cast<ILinkableHolder>().ToList();
            for (int i = 0; i < tabbables.Count; i++)
                tabbables[i].TextValue.ImeOptions = (i < tabbables.Count - 1) ? ImeAction.Next : ImeAction.Done;
        }

        protected virtual void BuildHolders()
        {
            _holders = new Dictionary<string, IEditHolder>();
            GetDefs().ToList().ForEach(kvp => BuildHolder(kvp));
        }

        /// <summary>
        /// The type tests run top to bottom and the first match wins, so the order decides the
        /// holder. Image definitions are tested before the read-only check and keep an
        /// ImageEditHolder even in read-only mode. Any other definition that is read-only, or shown
        /// in a read-only fragment, gets a MemoEditHolder for memo text and a DisplayHolder for
        /// everything else. Definitions matching no test also get a DisplayHolder.
        /// </summary>
        protected void BuildHolder(KeyValuePair<string, IEditDef> kvp)
        {
            IEditHolder holder;
            var def = kvp.Value;

            // Hidden definitions get no holder, so they are left out of the layout, CommitChanges
            // and state saving.
            if (def.IsHidden) return;

            if (def is ImageEditDef)
            {
                holder = new ImageEditHolder();
                // This handler is what clears Loading and shows the save button again after an
                // image change; the picker actions below set Loading and hide the button.
                def.RefreshUI += (x, y) =>
                {
                    Loading = false;
                    (Activity as BOCard)?.ToggleSaveButtonVisibility(true);
                };
            }
            else if (ReadOnly || def.IsReadOnly)
            {
                if(def is TextEditDef && (def as TextEditDef).IsMemo)
                {
                    holder = new MemoEditHolder();
                }else holder = new DisplayHolder();
            }
            else if (def is EditDef<bool>)
                holder = new BoolEditHolder();

            else if (def is DateAndTimeEditDef)
                holder = new DateAndTimeEditHolder();

            else if (def is EditDef<DateTime>)
                holder = new DateEditHolder();

            else if (def is IntegerEditDef)
                holder = new IntegerEditHolder();

            else if (def is DecimalEditDef)
                holder = new DecimalEditHolder();

            // Custom Defs

            else if (def is CustomerSelectionDef)
                holder = new DisplayHolder();

            else if (def is SimpleTextSelectionDef)
            {
                // Removing the handler before adding it keeps one subscription per definition when
                // the same definition object goes through BuildHolder again, for example in
                // RebuildCells; the selection branches below do the same.
                holder = new TextEditSelectionHolder();
                (def as SimpleTextSelectionDef).SelectionRequested -= OnSelectionRequested;
                (def as SimpleTextSelectionDef).SelectionRequested += OnSelectionRequested;

            }
            else if (def is MultiSelectionDef)
            {
                holder = new SelectionHolder();
                (def as MultiSelectionDef).SelectionRequested -= OnSelectionRequested;
                (def as MultiSelectionDef).SelectionRequested += OnSelectionRequested;
            }
            else if (def is SimpleSelectionDef)
            {
                holder = new SelectionHolder();
                (def as SimpleSelectionDef).SelectionRequested -= OnSelectionRequested;
                (def as SimpleSelectionDef).SelectionRequested += OnSelectionRequested;
            }
            else if (def is MemoSelectionDef)
            {
                holder = new MemoEditSelectionHolder();
                (def as MemoSelectionDef).SelectionRequested -= OnSelectionRequested;
                (def as MemoSelectionDef).SelectionRequested += OnSelectionRequested;
            }
            else if (def is BaseSelectionDef)
            {
                holder = new SelectionHolder();
                (def as BaseSelectionDef).SelectionRequested -= OnSelectionRequested;
                (def as BaseSelectionDef).SelectionRequested += OnSelectionRequested;
            }
            else if (def is TextEditDef)
            {
                if ((def as TextEditDef).IsMemo)
                    holder = new MemoEditHolder();
                else
                    holder = new TextEditHolder();
            }
            else
                holder = new DisplayHolder();

            // The holder must be initialised with its definition before its view is requested or
            // its events are wired.
            holder.Init(def);

            if (MobileService.CurrentSqlProduct == SqlProduct.GP)
            {
                // Image editing through a popup menu is wired only for the GP product and only for
                // editable image holders; other products get the image holder with no click action
                // here.
                if (holder is ImageEditHolder && !(holder as ImageEditHolder).IsReadOnly)
                {
                    (holder as ImageEditHolder).GetView(Activity, _llContent).Click += (sender, e) =>
                    {
                        // Stored before any activity is started so OnActivityResult can find this
                        // holder by key.
                        _editImageKey = kvp.Key;

                        var editImage = holder as ImageEditHolder;


                        System.GC.Collect();

                        // Builds the popup entries: the photo library entry is always added, the
                        // camera entry only when all three permissions are already granted, and
                        // the delete entry only when the holder allows deletion.
                        var actions = new Dictionary<string, Action>();
                        actions.Add(ResourceStrings.PhotoLibrary, () =>
                        {
                            // Loading is turned on and the save button hidden until the picked
                            // image is handled; the RefreshUI handler or OnActivityResult turns
                            // Loading off again.
                            Loading = true;
                            (Activity as BOCard)?.ToggleSaveButtonVisibility(false);

                            var intent = new Intent();
                            intent.SetType("image/*");
                            intent.SetAction(Intent.ActionGetContent);
                            IsGalleryImage = true;
                            StartActivityForResult(Intent.CreateChooser(intent, "Select Picture"), EDIT_IMAGE_ID);
                        });

                        var permissionsStatus = PermissionUtils.GetPermissionStatus(Activity, new[] { "android.permission.CAMERA", "android.permission.WRITE_EXTERNAL_STORAGE", "android.permission.READ_EXTERNAL_STORAGE" });
                        if (permissionsStatus.All(status => status == Permission.Granted)) //If all permissions are granted
                        {
                            actions.Add(ResourceStrings.Camera, () =>
                            {
                                Loading = true;
                                (Activity as BOCard)?.ToggleSaveButtonVisibility(false);

                                var intent = new Intent(MediaStore.ActionImageCapture);
                                // The camera writes into this file through the app's file provider
                                // URI, so OnActivityResult reads the image from ImageUri and not
                                // from the returned intent.
                                ImageUri = FileProvider.GetUriForFile(Activity, Activity.ApplicationContext.PackageName + ".fileprovider", CreateImageFile());
                                intent.PutExtra(MediaStore.ExtraOutput, ImageUri);
                                IsGalleryImage = false;
                                StartActivityForResult(intent, EDIT_IMAGE_ID);
                            });
                        }

                        if (editImage.CanDelete)
                        {
                            actions.Add(ResourceStrings.DeleteImage, () =>
                            {
                                editImage.DeleteImage();
                            });
                        }


                        ActionBasedPopupMenu.ShowPopupMenu(Activity, editImage.GetView(Activity, _llContent), actions, GravityFlags.CenterHorizontal);
                    };
                }
            }

            _holders.Add(kvp.Key, holder);
        }

        /// <summary>
        /// Names the capture file from the current local time down to the second, inside the shared
        /// public pictures directory.
        /// </summary>
        private Java.IO.File CreateImageFile()
        {
            var timestamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            var fileName = "JPEG_" + timestamp + "_" + ".jpg";

            return new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures), fileName);
        }

        /// <summary>
        /// A result code of 0 is Android's cancelled result: it only clears Loading. Any other
        /// result for the image request decodes the bitmap and hands it to the holder stored under
        /// _editImageKey.
        /// </summary>
        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == EDIT_IMAGE_ID
                 && resultCode != 0
                 && Activity != null)
            {
                Loading = true;

                try
                {
                    Bitmap returnedImage;
                    // Gallery results carry the chosen URI in the returned intent; camera results
                    // use the URI prepared before launch.
                    var selectedImage = IsGalleryImage ? data.Data : ImageUri;

                    // Android 9 (API 28) and later decode through ImageDecoder; older versions use
                    // MediaStore.Images.Media.GetBitmap.
                    if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.P)
                    {
                        returnedImage = ImageDecoder.DecodeBitmap(ImageDecoder.CreateSource(Activity.ContentResolver, selectedImage));


                    }
                    else
                    {
                        returnedImage = MediaStore.Images.Media.GetBitmap(Activity.ContentResolver, selectedImage);

                    }


                    IEditHolder holder;
                    if (!string.IsNullOrWhiteSpace(_editImageKey) && _holders.TryGetValue(_editImageKey, out holder))
                    {
                        var imgEditHolder = holder as ImageEditHolder;
                        if (imgEditHolder != null)
                        {
                            // Loading stays on along this path; for image definitions the
                            // RefreshUI handler wired in BuildHolder turns it off.
                            imgEditHolder.ModifyAndCommit(returnedImage);
                            _editImageKey = null; // So that we don't assume its a new image in the future (app being restored after termination, etc)
                            return;
                        }
                    }
                    // Reached when the key was cleared or no longer maps to an image holder, for
                    // example after the holders were rebuilt without that field.
                    Loading = false;

                    MessageBuilder.ShowMessage(Activity, ResourceMessages.Error, ResourceMessages.FailedToUpdateImageBecauseAppLostImageCell);
                }
                catch (Exception ex)
                {
                    Loading = false;

                    MessageBuilder.ShowException(Activity, ex, title: ResourceMessages.FailedToUpdateImage);
                }
            }
            else if (requestCode == EDIT_IMAGE_ID
                  && resultCode == 0)
            {
                Loading = false;
            }
        }

        /// <summary>
        /// Forwards selection requests from every selection definition to this fragment's own
        /// SelectionRequested event, so the host handles a single event.
        /// </summary>
        private void OnSelectionRequested(object sender, SelectionRequestedEventArgs selectionRequestedEventArgs)
        {
            TriggerSelectionRequest(selectionRequestedEventArgs.SelectionDefinition);
        }

        /// <summary>
        /// Commits only the holders that exist, so hidden definitions are not committed here.
        /// </summary>
        public virtual void CommitChanges() =>
            _holders.Values.ToList().ForEach(holder => holder.CommitChanges());

        public event EventHandler<SelectionRequestedEventArgs> SelectionRequested;
        protected void TriggerSelectionRequest(BaseSelectionDef def)
        {
            if (SelectionRequested != null)
                SelectionRequested(this, new SelectionRequestedEventArgs(def));
        }

        /// <summary>
        /// Definitions displayed by description receive both the selected value and its
        /// description; all others receive only the value.
        /// </summary>
        public void UpdateForSelection(BaseSelectionDef def, string selectedValue, string selectedDescription)
        {
            if (def.DisplayType == SelectionColumnDisplayType.Description)
                def.ModifyValue(selectedValue, selectedDescription);
            else
                def.ModifyValue(selectedValue);
        }

        public virtual bool ProcessAccept() => true;

        /// <summary>
        /// The content id and the container flag are saved so OnCreateView can restore them before
        /// OnActivityCreated has run again.
        /// </summary>
        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutInt("llContent", _llContent.Id);
            outState.PutBoolean(nameof(_isEditListContainerActivity), _isEditListContainerActivity);
            SaveHoldersToBundle(outState);
        }

        /// <summary>
        /// Holders are built in OnCreateView, which the fragment lifecycle runs before this
        /// callback, so the restored values overwrite the freshly built definition values.
        /// </summary>
        public override void OnViewStateRestored(Bundle savedInstanceState)
        {
            base.OnViewStateRestored(savedInstanceState);

            if (_holders.Any() && savedInstanceState != null)
                LoadHoldersFromBundle(savedInstanceState);
        }

        /// <summary>
        /// Image bytes go into a static shared cache keyed by holder key instead of the Bundle;
        /// empty arrays are not cached, and an existing entry for the key is replaced.
        /// </summary>
        protected void AddImageToCache(string key, byte[] value)
        {
            if (!value.Any()) return;

            if (AndroidUtils.ImageUDFBundle.ContainsKey(key))
                AndroidUtils.ImageUDFBundle[key] = value;
            else
                AndroidUtils.ImageUDFBundle.Add(key, value);
        }

        /// <summary>
        /// The cached bytes are skipped while an image edit is pending for this key, so the new
        /// image from OnActivityResult is not overwritten by the old one. An entry is removed once
        /// it is loaded, so each cached image is restored only once.
        /// </summary>
        protected void LoadImageFromCache(string key, EditDef<byte[]> def)
        {
            if (!AndroidUtils.ImageUDFBundle.ContainsKey(key) || key.Equals(_editImageKey)) return;

            def.Value = AndroidUtils.ImageUDFBundle[key];

            AndroidUtils.ImageUDFBundle.Remove(key);
        }

        /// <summary>
        /// Picks the Bundle format from the holder's DefType, testing value types before the
        /// selection-definition test: decimals as strings, DateTime as ticks, images through the
        /// static cache, and selections through SerializeValue.
        /// </summary>
        protected virtual void SaveHoldersToBundle(Bundle outState)
        {
            _holders.ToList().ForEach(kvp =>
            {
                var keyType = kvp.Value.DefType;
                var def = kvp.Value;

                if (keyType == typeof(string))
                    outState.PutString(kvp.Key, (def.Def as EditDef<string>).Value);

                else if (keyType == typeof(decimal))
                    outState.PutString(kvp.Key, (def.Def as EditDef<decimal>).Value.ToString());

                else if (keyType == typeof(int))
                    outState.PutInt(kvp.Key, (def.Def as EditDef<int>).Value);

                else if (keyType == typeof(DateTime))
                    outState.PutLong(kvp.Key, (def.Def as EditDef<DateTime>).Value.Ticks);

                else if (keyType == typeof(byte[]))
                    AddImageToCache(kvp.Key, (def.Def as EditDef<byte[]>).Value);

                else if (keyType == typeof(bool))
                    outState.PutBoolean(kvp.Key, (def.Def as EditDef<bool>).Value);

                else if (def.Def is BaseSelectionDef)
                    outState.PutString(kvp.Key, (def.Def as BaseSelectionDef).SerializeValue());
            });
        }

        /// <summary>
        /// Mirrors SaveHoldersToBundle branch for branch. A missing string becomes empty, an
        /// unparsable decimal leaves the current value unchanged, and missing int, bool and tick
        /// values fall back to 0, false and DateTime.MinValue.
        /// </summary>
        protected virtual void LoadHoldersFromBundle(Bundle savedInstanceState)
        {
            _holders.ToList().ForEach(kvp =>
            {
                var keyType = kvp.Value.DefType;
                var def = kvp.Value;

                if (keyType == typeof(string))
                    (def.Def as EditDef<string>).Value = savedInstanceState.GetString(kvp.Key) ?? String.Empty;

                else if (keyType == typeof(decimal))
                {
                    decimal outVal;
                    if (decimal.TryParse(savedInstanceState.GetString(kvp.Key), out outVal))
                        (def.Def as EditDef<decimal>).Value = outVal;
                }

                else if (keyType == typeof(int))
                    (def.Def as EditDef<int>).Value = savedInstanceState.GetInt(kvp.Key);

                else if (keyType == typeof(DateTime))
                    (def.Def as EditDef<DateTime>).Value = new DateTime(savedInstanceState.GetLong(kvp.Key));

                else if (keyType == typeof(byte[]))
                    LoadImageFromCache(kvp.Key, def.Def as EditDef<byte[]>);

                else if (keyType == typeof(bool))
                    (def.Def as EditDef<bool>).Value = savedInstanceState.GetBoolean(kvp.Key);

                else if (def.Def is BaseSelectionDef)
                    (def.Def as BaseSelectionDef).DeserializeValue(savedInstanceState.GetString(kvp.Key));
            });
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            // Loading reads this flag, so it is set once the activity is attached; OnCreateView
            // may already have restored it from saved state.
            _isEditListContainerActivity = Activity is EditListContainerActivity;
        }

        /// <summary>
        /// Reuses the saved content id when there is one, so Android can restore child view state
        /// under the same id; otherwise a new id is generated. The content goes inside a
        /// ScrollView, which goes inside the LoadingFrame that is returned as the root view.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var llContentId = 0;
            if (savedInstanceState != null)
            {
                llContentId = savedInstanceState.GetInt("llContent");
                _isEditListContainerActivity = savedInstanceState.GetBoolean(nameof(_isEditListContainerActivity));
            }

            _llContent = new LinearLayout(Activity)
            {
                Id = ((llContentId > 0) ? llContentId : AndroidUtils.GetViewId()),
                Orientation = Android.Widget.Orientation.Vertical,
                LayoutParameters = LayoutParamsFactory.New(true, false, -1)
            };

            AddHeader();
            BuildHolders();

            if (_holders.Any())
            {

                _holders.Values.ToList().ForEach(holder =>
                {
                    _llContent.AddView(holder.GetView(Activity, _llContent));
                    _llContent.AddView(GetDividerView(_llContent.Context));
                });
            }
            else if (CanShowWatermark)
                _llContent.AddView(GetWatermark());
            LinkTabbableHolders();

            AddFooter();

            _scrlWrapper = new ScrollView(Activity)
            {
                LayoutParameters = LayoutParamsFactory.New(true, true, -1)
            };
            _scrlWrapper.AddView(_llContent);


            _loadingFrame = new LoadingFrame(Activity, _scrlWrapper);


            return _loadingFrame;
        }

        /// <summary>
        /// A full-width dark gray bar at least 2 pixels tall, placed after each holder view.
        /// </summary>
        protected View GetDividerView(Android.Content.Context c)
        {
            return new View(c)
            {
                LayoutParameters = LayoutParamsFactory.New(true, false, -1)
            }.Apply(v => v.SetMinimumHeight(2)).Apply(v => v.SetBackgroundColor(Color.DarkGray));
        }

        /// <summary>
        /// Clears every holder's event subscriptions when the fragment stops.
        /// </summary>
        public override void OnStop()
        {
            base.OnStop();

            foreach (var holder in _holders.Values)
            {
                holder.ClearEvents();
            }
        }

        /// <summary>
        /// Asks for the same three permissions the image popup checks, but only when at least one
        /// editable image holder exists.
        /// </summary>
        public void PromptForPermissionsIfNecessary()
        {
            if (_holders.Values.Any(holder => holder is ImageEditHolder && !(holder as ImageEditHolder).IsReadOnly))
            {
                PermissionUtils.RequestPermissionsIfNecessary(Activity, ResourceStrings.ImageFieldsCameraPermission, new List<string> { "android.permission.CAMERA", "android.permission.WRITE_EXTERNAL_STORAGE", "android.permission.READ_EXTERNAL_STORAGE" }, PermissionCallbacks.None);
            }
        }
    }
}
