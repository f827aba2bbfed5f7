/*
 * Static Android helpers shared by the app's activities: image scaling and decoding, dp/pixel
 * conversion, view IDs, launching screens, the dialer, mail and the browser, and packing
 * user-defined field (UDF) values into a Bundle. The module type lists are built lazily from
 * Mappings.IsDispatchOnlyMode and cached in static fields. DetermineAccessibleMenuItems registers
 * those lists with Mappings and then has it compute the accessible items. The launch helpers check
 * access through IsTypeMappedAndAccessible and show messages through MessageBuilder. UDF values
 * are written by AddUDFData and read back by ReadUDFData under matching "key:FieldName" entries,
 * with the field metadata stored beside them as XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.Content.PM;
using MiveNia.Mobile.PresenterLogic.Misc;
using Android.Graphics;
using Android.Graphics.Drawables;
using MiveNia.Mobile.PresenterLogic;
using Android.App;
using Android.Content;
using MiveNia.Mobile.UI.And.Activities.AlleVia;
using Android.Widget;
using Java.Net;
using Android.Net;
using SYS = MiveNia.Mobile.Localization.Device.PCL.ResourceStrings;
using MSG = MiveNia.Mobile.Localization.Device.PCL.ResourceMessages;
using CON = MiveNia.Mobile.Localization.Device.PCL.ResourceControls;
using static MiveNia.Mobile.PresenterLogic.Misc.Mappings;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using System.Net.NetworkInformation;
using MiveNia.Mobile.UI.And.Activities.Customers;
using Android.OS;
using System.IO;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using MiveNia.Core.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using Android.Runtime;
using System.Diagnostics;
using Debug = System.Diagnostics.Debug;

namespace MiveNia.Mobile.UI.And.Misc
{
    public static class AndroidUtils
    {
        /// <summary>
        /// Combined configuration-change flags; an activity that declares these handles rotation,
        /// keyboard and screen-size changes itself instead of being recreated.
        /// </summary>
        public const ConfigChanges SupportedConfigChanges = ConfigChanges.Orientation
                                                            | ConfigChanges.KeyboardHidden
                                                            | ConfigChanges.ScreenSize
                                                            | ConfigChanges.SmallestScreenSize
                                                            | ConfigChanges.ScreenLayout;
        /// <summary>
        /// Lazily filled caches behind the module list properties below; they are null until first
        /// read and are set back to null by ClearCachedMappings.
        /// </summary>
        static List<Type> _navigationModules;
        static List<Type> _entryModules;
        static List<Type> _detailModules;
        static Dictionary<string, byte[]> _imageUDFBundle;

        /// <summary>
        /// Shrinks a bitmap to fit inside maxWidth by maxHeight while keeping its aspect ratio, but
        /// never enlarges it: when both limits are larger than the source, the original size is
        /// kept. Filtering is off in the final scale.
        /// </summary>
        public static Bitmap MinResizeImage(Bitmap source, int maxWidth, int maxHeight)
        {
            var width = source.Width;
            var height = source.Height;

            // The smaller of the two ratios decides, so both sides fit. Example: 1000x500 into
            // 500x500 gives ratios 0.5 and 1.0, so scale 0.5 and a 500x250 result.
            double scaleWidth = (double)maxWidth / (double)width;
            double scaleHeight = (double)maxHeight / (double)height;

            var scale = Math.Min(scaleWidth, scaleHeight);

            // A scale above 1 would enlarge, so width and height stay as they are and
            // CreateScaledBitmap returns a same-size bitmap.
            if (scale <= 1)
            {
                width = (int)(scale * width);
                height = (int)(scale * height);
            }

            return Bitmap.CreateScaledBitmap(source, width, height, false);
        }

        public static int BrightButtonID
        {
            get
            {
                return Resource.Id.Controls_Buttons_Bright;
            }
        }

        public static int LeftButtonID
        {
            get
            {
                return Resource.Id.Controls_Buttons_Left;
            }
        }

        public static int RightButtonID
        {
            get
            {
                return Resource.Id.Controls_Buttons_Right;
            }
        }

        public static Color GrayTextColorForButtons
        {
            get
            {
                return Color.ParseColor("#aba5a5");
            }
        }

        /// <summary>
        /// Returns true when Mappings allows the type for the given mapping kind; otherwise shows a
        /// "page not available" message, but only when the context is an Activity. A null or
        /// non-Activity context just yields false with no message.
        /// </summary>
        public static bool IsTypeMappedAndAccessible(Type target, MappingType mappingsType, Context activityForErrorMessage = null)
        {
            if (Mappings.IsTypeAccessible(target, mappingsType))
            {
                return true;
            }
            
            // MessageBuilder needs an Activity, so other Context kinds are skipped silently.
            var activity = activityForErrorMessage as Activity;
            if (activity != null)
                MessageBuilder.ShowMessage(activity, MSG.PageNotAvailable, Mappings.GetFailureMessage(target), default(MessageBuilder.MessageType), null, null, null, null, null, null, true, true);

            return false;
        }

        /// <summary>
        /// Same as the overload above, but the type passes if it is accessible as any of the
        /// navigation, entry or detail mappings.
        /// </summary>
        public static bool IsTypeMappedAndAccessible(Type target, Context activityForErrorMessage = null)
        {
            if (Mappings.IsTypeAccessible(target, MappingType.Navigation)
                || Mappings.IsTypeAccessible(target, MappingType.Entry)
                || Mappings.IsTypeAccessible(target, MappingType.Detail))
            {
                return true;
            }

            var activity = activityForErrorMessage as Activity;
            if (activity != null)
                MessageBuilder.ShowMessage(activity, MSG.PageNotAvailable, Mappings.GetFailureMessage(target), default(MessageBuilder.MessageType), null, null, null, null, null, null, true, true);

            return false;
        }

        /// <summary>
        /// Opens the activity of the given type, passing the ids and the edit flag as the "IDs" and
        /// "IsEditing" extras. It does nothing when the type is not accessible. The source must be
        /// an Activity, because it is cast to one for the slide transition.
        /// </summary>
        public static void LaunchCard(this Context source, Type type, bool isEditing, params string[] ids)
        {
            if (!IsTypeMappedAndAccessible(type, source))
            {
                return;
            }

            var launchIntent = new Intent(source, type);
            launchIntent.PutExtra("IDs", ids);
            launchIntent.PutExtra("IsEditing", isEditing);

            // The transition override has to follow StartActivity to apply to this launch.
            source.StartActivity(launchIntent);
            ((Activity)source).OverridePendingTransition(Resource.Animation.slide_to_right_in, Resource.Animation.slide_to_right_out); // new form enters by slide to right, current form exits by slide to right
        }

		/// <summary>
		/// Converts density-independent pixels to whole pixels, rounding to nearest by adding 0.5
		/// before truncation. Example: density 2.0 and 10.3 dp would give 21.1, so 10 dp gives 20.5
		/// and truncates to 20.
		/// </summary>
		public static int dp_to_px(this Context c, int dp) { 
			return (int)(dp * c.Resources.DisplayMetrics.Density + 0.5f);
		}

		public static float dp_to_px(this Context c, float dp) { 
			return dp * c.Resources.DisplayMetrics.Density;
		}

		/// <summary>
		/// Truncates rather than rounds: 25 px at density 2.0 gives 12.5 and returns 12.
		/// </summary>
		public static int px_to_dp(Context c, int px) { 
			return (int)(px / c.Resources.DisplayMetrics.Density);
		}

        /// <summary>
        /// Builds a state drawable that shows the selected image while pressed and the normal one
        /// otherwise; a null focused image falls back to normal.
        /// </summary>
        public static StateListDrawable GenMultiStateImageDrawable(Drawable normal, Drawable selected, Drawable focused = null)
        {
            var results = new StateListDrawable();
            // States are matched in the order they are added, so the pressed entry is tested
            // before the empty state set, which matches any state.
            results.AddState(new int[]{Android.Resource.Attribute.StatePressed}, selected);
            results.AddState(new int[]{}, normal);
            results.AddState(new int[]{Android.Resource.Attribute.StateFocused}, focused ?? normal);
            return results;
        }

        /// <summary>
        /// The order matters: module types must be registered with Mappings before it computes
        /// which menu items are accessible.
        /// </summary>
        public static void DetermineAccessibleMenuItems()
        {
            Mappings.RegisterModuleTypes(NavigationModules, EntryModules, DetailModules);
            Mappings.CalculateAccessibleMenuItems();
        }

        static int _viewID = int.MaxValue;
        /// <summary>
        /// If running on Jelly Bean MR1 or above, you should call GenerateViewId().  This method is intended to use anywhere the compiler does
        /// not allow the use of View.GenerateViewId().
        /// </summary>
        /// <returns>The view ID.</returns>
        public static int GetViewId()
        {
            // Each call hands out the next lower value, starting at int.MaxValue, from one counter
            // shared by the whole process.
            return _viewID--;
        }

        /// <summary>
        /// Uses the platform generator on Jelly Bean MR1 (API 17) and later, otherwise the local
        /// countdown.
        /// </summary>
        public static int SafeGenerateViewId()
        {
            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.JellyBeanMr1)
            {
                return Android.Views.View.GenerateViewId();
            }
            return GetViewId();
        }

        /// <summary>
        /// Built once and cached; the content depends on Mappings.IsDispatchOnlyMode at the moment
        /// of the first read, so a later mode change needs ClearCachedMappings.
        /// </summary>
        public static List<Type> NavigationModules
        {
            get
            {
                if (_navigationModules != null) return _navigationModules;

                // In dispatch-only mode the dispatch screen is the only navigation module.
                if (Mappings.IsDispatchOnlyMode)
                {
                    _navigationModules = new List<Type>()
                    { 
                        typeof(UI.And.Activities.Dispatch.DispatchActivity)
                    };
                }
                else
                {
                    _navigationModules = new List<Type>()
                    { 
                        typeof(UI.And.Activities.Customers.CustomerListActivity),
                        typeof(UI.And.Activities.Contacts.ContactLookupCard),
                        typeof(UI.And.Activities.Inventory.InventoryLookupCard),
                        typeof(UI.And.Activities.SalesDocuments.SalesDocumentListActivity),
                        typeof(UI.And.Activities.AlleVia.WorkflowListActivity),
                        typeof(UI.And.Activities.Prospects.ProspectListActivity),
                        typeof(UI.And.Activities.Dispatch.DispatchActivity),
                        typeof(UI.And.Activities.Opportunities.OpportunityListActivity),
                    };
                }

                return _navigationModules;
            }
        }

        /// <summary>
        /// Cached like NavigationModules; in dispatch-only mode this is an empty list, so no entry
        /// wizards get registered.
        /// </summary>
        public static List<Type> EntryModules
        {
            get
            {
                if (_entryModules != null) return _entryModules;
                
                if (Mappings.IsDispatchOnlyMode)
                {
                    _entryModules = new List<Type>();
                }
                else
                {
                    _entryModules = new List<Type>()
                    { 
                        typeof(UI.And.Activities.Customers.CustomerEntryWizard),
                        typeof(UI.And.Activities.Contacts.ContactEntryWizard),
                        typeof(UI.And.Activities.SalesDocuments.SalesDocumentEntryWizard),
                        typeof(UI.And.Activities.Prospects.ProspectEntryWizard),
                        typeof(UI.And.Activities.Opportunities.OpportunityEntryWizard)
                    };
                }

                return _entryModules;
            }
        }

        /// <summary>
        /// Unlike the other two lists, the detail modules do not depend on dispatch-only mode.
        /// </summary>
        public static List<Type> DetailModules
        {
            get
            {
                if (_detailModules != null) return _detailModules;

                _detailModules = new List<Type>()
                { 
                    typeof(UI.And.Activities.Customers.CustomerCard),
                    typeof(UI.And.Activities.Contacts.ContactCard),
                    typeof(UI.And.Activities.Inventory.InventoryCard),
                    typeof(UI.And.Activities.SalesDocuments.SalesDocumentCard),
                    typeof(UI.And.Activities.AlleVia.AlleViaBatchListActivity),
                    typeof(UI.And.Activities.AlleVia.SalesDocByBatchListActivity),
                    typeof(UI.And.Activities.Prospects.ProspectCard),
                    typeof(UI.And.Activities.CRMContacts.CRMContactCard),
                    typeof(UI.And.Activities.Opportunities.OpportunityCard)
                };

                return _detailModules;
            }
        }

        /// <summary>
        /// Forces the three module lists to be rebuilt on their next read, for example after the
        /// dispatch-only mode changes. ImageUDFBundle is not reset here.
        /// </summary>
        public static void ClearCachedMappings()
        {
            _navigationModules = null;
            _entryModules = null;
            _detailModules = null;
        }

        /// <summary>
        /// Reads the "enabledfeatures" setting, a semicolon-separated list of feature names, and
        /// returns the ones that parse as CompatibleFeature. A missing setting, or any exception
        /// while reading it, gives an empty list or the features parsed so far.
        /// </summary>
        public static List<CompatibleFeature> GetCompatibilityList(Context context = null)
        {
            if (context == null)
            {
                context = Application.Context;
            }

            var list = new List<CompatibleFeature>();

            //Extract the compatible features from the key string
            try
            {
                var stringifiedFeatures = LocalSettingsController.GetString("enabledfeatures", null);

                if (stringifiedFeatures != null)
                {
                    // Example: "a;b" with only "a" naming an enum member yields just that member;
                    // empty segments and unknown names are skipped, and duplicates are kept.
                    var parsedFeatures = stringifiedFeatures.Split(';');
                    foreach (var featureStringRep in parsedFeatures)
                    {
                        CompatibleFeature feature;
                        // Parsing ignores case, and numeric text is also accepted by
                        // Enum.TryParse.
                        if (Enum.TryParse<CompatibleFeature>(featureStringRep, true, out feature))
                        {
                            list.Add(feature);
                        }
                    }
                }

            }
            catch { }

            return list;
        }

        public static void ShowNetworkingError(Context context)
        {
        }

        /// <summary>
        /// Decodes the drawable resource into a bitmap and hands it to the overload below.
        /// </summary>
        public static Bitmap GetImageDropShadow(Android.Content.Res.Resources resources, int resourceID)
        {
            return GetImageDropShadow(BitmapFactory.DecodeResource(resources, resourceID));
        }

        /// <summary>
        /// Produces a shadow image: the source's alpha channel, blurred with radius 5 in solid
        /// mode, copied into a mutable ARGB_8888 bitmap so it can be drawn or changed.
        /// </summary>
        public static Bitmap GetImageDropShadow(Bitmap originalImage)
        {
            BlurMaskFilter blurFilter = new BlurMaskFilter(5, BlurMaskFilter.Blur.Solid);
            Paint shadowPaint = new Paint();
            shadowPaint.SetMaskFilter(blurFilter);

            int[] offsetXY = new int[2];
            // offsetXY receives how far the blurred alpha extends past the original bounds; it is
            // not returned to the caller.
            return originalImage.ExtractAlpha(shadowPaint, offsetXY).Copy(Bitmap.Config.Argb8888, true);
        }

        /// <summary>
        /// A smallest screen width of at least 600 dp counts as a tablet, whatever the current
        /// orientation.
        /// </summary>
        public static bool IsTablet(Context context)
        {
            return (context.Resources.Configuration.SmallestScreenWidthDp >=600);
        }

        /// <summary>
        /// Compares current pixel size, so a square display counts as not landscape.
        /// </summary>
        public static bool IsLandscape(Android.Content.Res.Resources resources)
        {
            return resources.DisplayMetrics.WidthPixels > resources.DisplayMetrics.HeightPixels;
        }

        /// <summary>
        /// Writes each UDF value into the bundle under "key:FieldName", picking the bundle type
        /// from the field type. With the default empty key, a field "Color" is stored as ":Color".
        /// Field types not listed in the switch are not written. ReadUDFData must be called with
        /// the same key to read them back.
        /// </summary>
        public static void AddUDFData(Bundle bundle, List<UserfieldValueDTO> udfs, string key = "")
        {
            foreach (var aUDF in udfs)
            {
                switch (aUDF.FieldType)
                {
                    case (UserFieldDataType.ufBool):
                        // Casts the boxed value directly, so the value must already be a bool; a
                        // null value would fail the cast.
                        bundle.PutBoolean(string.Format("{0}:{1}", key, aUDF.FieldName), (bool)aUDF.Value);
                        break;
                    case (UserFieldDataType.ufByteArray):
                        // An empty string stands for "no data" and is stored as a zero-length
                        // array.
                        if (aUDF.Value is string && ((aUDF.Value as string).Equals(string.Empty)))
                        {
                            bundle.PutByteArray(string.Format("{0}:{1}", key, aUDF.FieldName), new byte[0]);
                        }
                        else
                        {
                            bundle.PutByteArray(string.Format("{0}:{1}", key, aUDF.FieldName), (byte[])aUDF.Value);
                        }
                        break;
                    case (UserFieldDataType.ufDateTime):
                        // A missing date is stored as 1 January 1900, and the date is stored as
                        // its tick count.
                        var dateVal = (aUDF.Value as DateTime?).GetValueOrDefault(new DateTime(1900,1,1));
                        bundle.PutLong(string.Format("{0}:{1}", key, aUDF.FieldName), dateVal.Ticks);
                        break;
                    case (UserFieldDataType.ufDecimal):
                        //Store with five decimal places of precision, which reads back exactly as long as the range of a long is not exceeded
                        bundle.PutLong(string.Format("{0}:{1}", key, aUDF.FieldName), (long)((decimal)aUDF.Value * 100000));
                        break;
                    case (UserFieldDataType.ufInteger):
                        bundle.PutInt(string.Format("{0}:{1}", key, aUDF.FieldName), (int)aUDF.Value);
                        break;
                    case (UserFieldDataType.ufString):
                        bundle.PutString(string.Format("{0}:{1}", key, aUDF.FieldName), (string) aUDF.Value);
                        break;
                    case (UserFieldDataType.ufQuickReport):
						bundle.PutString(string.Format("{0}:{1}", key, aUDF.FieldName), aUDF.Value as string);
						break;
                }
            }
        }

        public static void AddUDFMetaData(this Bundle bundle, List<UserfieldDTO> udfs)
        {
            var serial = new XmlSerializer(typeof(List<UserfieldDTO>));
            using (var tw = new StringWriter())
            {
                serial.Serialize(tw, udfs);
                bundle.PutString("UDFmetadata", tw.ToString());
            }
        }

        /// <summary>
        /// Returns null when no metadata string is stored or it is blank; otherwise the list is
        /// rebuilt from the XML that AddUDFMetaData wrote.
        /// </summary>
        public static List<UserfieldDTO> ReadUDFMetadata(this Bundle bundle)
        {
            var serializedArray = bundle.GetString("UDFmetadata");
            if (string.IsNullOrWhiteSpace(serializedArray)) return null;

            var serial = new XmlSerializer(typeof(List<UserfieldDTO>));
            using (var tr = new StringReader(serializedArray))
            {
                return serial.Deserialize(tr) as List<UserfieldDTO>;
            }
        }

        /// <summary>
        /// Rebuilds a dictionary of UDF values keyed by field name, from the "key:FieldName"
        /// entries that AddUDFData wrote. Fields absent from the bundle get their default value (or
        /// blank value when there is no default) only when fillIn is true; otherwise they are left
        /// out. Two metadata entries with the same field name make Add throw.
        /// </summary>
        public static Dictionary<string, UserfieldValueDTO> ReadUDFData(Bundle bundle, IEnumerable<UserfieldDTO> metadata, string key = "", bool fillIn = true)
        {
            var uData = new Dictionary<string, UserfieldValueDTO>();
            foreach (var aUDF in metadata)
            {
                UserfieldValueDTO value;
                // Presence is checked first so that a stored false, 0 or empty value is told apart
                // from a missing field.
                if (bundle.ContainsKey(string.Format("{0}:{1}", key, aUDF.FieldName)))
                {
                    value = new UserfieldValueDTO();
                    value.FieldName = aUDF.FieldName;
                    value.FieldType = aUDF.FieldType;
                    switch (aUDF.FieldType)
                    {
                        case (UserFieldDataType.ufBool):
                            value.Value = bundle.GetBoolean(string.Format("{0}:{1}", key, aUDF.FieldName), false);
                            break;
                        case (UserFieldDataType.ufByteArray):
                            value.Value = bundle.GetByteArray(string.Format("{0}:{1}", key, aUDF.FieldName));
                            break;
                        case (UserFieldDataType.ufDateTime):
                            value.Value = new DateTime(bundle.GetLong(string.Format("{0}:{1}", key, aUDF.FieldName), 0));
                            break;
                        case (UserFieldDataType.ufDecimal):
                            //Stored with five decimal places of precision, which reads back exactly as long as the range of a long is not exceeded
                            value.Value = (decimal)bundle.GetLong(string.Format("{0}:{1}", key, aUDF.FieldName), 0) / 100000;
                            break;
                        case (UserFieldDataType.ufInteger):
                            value.Value = bundle.GetInt(string.Format("{0}:{1}", key, aUDF.FieldName), 0);
                            break;
                        case (UserFieldDataType.ufString):
                            value.Value = bundle.GetString(string.Format("{0}:{1}", key, aUDF.FieldName));
                            break;
                        case (UserFieldDataType.ufQuickReport):
						    value.Value = bundle.GetString(string.Format("{0}:{1}", key, aUDF.FieldName));
						    break;
                    }
                    // A field type that is not listed in the switch is still added here, with a
                    // null Value.
                    uData.Add(value.FieldName, value);
                }
                else if (fillIn)
                {
                    value = new UserfieldValueDTO();
                    value.FieldName = aUDF.FieldName;
                    value.FieldType = aUDF.FieldType;
                    // The default value takes priority; the blank value is used only when the
                    // default is null.
                    value.Value = aUDF.DefaultValue ?? aUDF.BlankValue;
                    uData.Add(value.FieldName, value);
                }
            }

            return uData;
        }

        /// <summary>
        /// Opens the dialer with the phone number, unless the app runs in demo mode or the device
        /// has no telephony feature, in which case a message is shown instead. When a customer
        /// number is given, a CRM note with the user, contact, number and time is added after the
        /// dialer starts.
        /// </summary>
        public static void LaunchCallActivity(Activity activity, string phone, string custnum = null, string contactName = null)
        {
            if (Core.Framework.App.IsDemo)
            {
                MessageBuilder.ShowMessage(SYS.DemoMode, SYS.PhoneCallNotAvailableInDemoMode, activity, default(MessageBuilder.MessageType), null, null, null, null, null, true, true);
                return;
            }

            if (!activity.PackageManager.HasSystemFeature(PackageManager.FeatureTelephony))
            {
                new MessageBuilder(MSG.CouldNotPlacePhoneCall, MSG.DeviceCannotPlacePhoneCall, activity, default(MessageBuilder.MessageType), null, null, null, null, null).Show(true, true);
            }
            else
            {
                // Every non-digit is removed, so "(555) 123-4567" becomes "5551234567".
                var adjustedNumber = Regex.Replace(phone, @"[^0-9]*", "");
                if (adjustedNumber.Length > 10)
                {
                    // Digits past the tenth are split off after a ';' and the result is
                    // URL-encoded, so "555123456789" becomes "5551234567;89" and then
                    // "5551234567%3B89".
                    adjustedNumber = URLEncoder.Encode(adjustedNumber.Substring(0, 10) + ";" + adjustedNumber.Substring(10), "UTF-8");
                }
                // ActionDial only fills in the dialer; the user still has to place the call.
                var callIntent = new Intent(Intent.ActionDial, Android.Net.Uri.Parse("tel:" + adjustedNumber));

                try
                {
                    activity.StartActivity(callIntent);
                    // The CRM note is logged only once StartActivity has returned without an
                    // exception.
                    if (custnum != null)
                    {
                        WrapAddCrm(custnum, string.Format(Localization.Device.PCL.ResourceStrings.CRM_LOG_CALLED, MiveNia.Mobile.PresenterLogic.Misc.Utils.GetCurrentUserName(), contactName, phone, DateTime.Now.ToString("h:mm tt")));
                    }
                }
                catch (Exception e)
                {
                    new MessageBuilder(MSG.CouldNotPlacePhoneCall, string.Format("{0}: {1}", MSG.Error, e.Message), activity, default(MessageBuilder.MessageType), null, null, null, null, null).Show(true, true);
                }
            }
        }

        /// <summary>
        /// Opens a send intent addressed to the single recipient, adding subject and body only when
        /// they are not blank. Demo mode shows a message and stops. A CRM note is added for the
        /// customer number after a successful start, just like LaunchCallActivity.
        /// </summary>
        public static void LaunchEmailActivity(Activity activity, string recipient, string custnum = null, string contactName = null, string subject = null, string message = null)
        {
            if (Core.Framework.App.IsDemo)
            {
                MessageBuilder.ShowMessage(SYS.DemoMode, SYS.EmailNotAvailableInDemoMode, activity, default(MessageBuilder.MessageType), null, null, null, null, null, true, true);
                return;
            }

            Intent emailIntent = new Intent(Intent.ActionSend);
            emailIntent.PutExtra(Android.Content.Intent.ExtraEmail, new String[] { recipient });
            if (!string.IsNullOrWhiteSpace(subject))
            {
                emailIntent.PutExtra(Android.Content.Intent.ExtraSubject, subject);
            }
            if (!string.IsNullOrWhiteSpace(message))
            {
                emailIntent.PutExtra(Android.Content.Intent.ExtraText, message);
            }
            // The MIME type set here decides which installed apps are offered to handle the send.
            emailIntent.SetType("plain/text");
            try
            {
                activity.StartActivity(emailIntent);
                if (custnum != null)
                {
                    WrapAddCrm(custnum, string.Format(Localization.Device.PCL.ResourceStrings.CRM_LOG_EMAILED, MiveNia.Mobile.PresenterLogic.Misc.Utils.GetCurrentUserName(), contactName, recipient, DateTime.Now.ToString("h:mm tt")));
                }
            }
            catch (Exception e)
            {
                new MessageBuilder(MSG.CouldNotSendEmail, string.Format("{0}: {1}", SYS.Error, e.Message), activity, default(MessageBuilder.MessageType), null, null, null, null, null).Show(true, true);
            }
        }

        /// <summary>
        /// Files the note against the customer under the "contact" category through CustomerHelper.
        /// </summary>
        public static void WrapAddCrm(string custnum, string note)
        {
            CustomerHelper.AddCRM(custnum, note, "contact", null);
        }

        /// <summary>
        /// Returns the free bytes on the /data partition as available blocks times block size.
        /// </summary>
        public static long GetInternalAvailableSpace()
        {
            StatFs stat = new StatFs("/data");

            long availableSpace = 0;
            // The long-valued block getters exist from API 18; older versions only have the int
            // versions.
            if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.JellyBeanMr2)
            {
                availableSpace = stat.AvailableBlocksLong * stat.BlockSizeLong;
            }
            else
            {
                // Both factors are widened to long before multiplying, so 1,000,000 blocks of 4096
                // bytes gives 4,096,000,000 rather than an int overflow.
                availableSpace = (long)stat.AvailableBlocks * (long)stat.BlockSize;
            }

            return availableSpace;
        }

        /// <summary>
        /// Sets the view background through the property on Jelly Bean (API 16) and later,
        /// otherwise through the older SetBackgroundDrawable call.
        /// </summary>
        public static void SafeSetBackground(this Android.Views.View targetView, Drawable background)
        {
            if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.JellyBean)
            {
                targetView.Background = background;
            }
            else
            {
                targetView.SetBackgroundDrawable(background);
            }
        }

        /// <summary>
        /// Starts the intent when an app on the device can handle it; false when none can.
        /// </summary>
        public static bool TryStartActivity(this Activity activity, Intent intent)
        {
            try
            {
                activity.StartActivity(intent);
                return true;
            }
            catch (ActivityNotFoundException)
            {
                // Only a missing handler is caught; other exceptions from StartActivity reach the
                // caller.
                return false;
            }
        }

        public static void ShowToast(this Context context, string message)
        {
            Android.Widget.Toast.MakeText(context, message, ToastLength.Long).Show();
        }

        /// <summary>
        /// Opens the URL in a browser after making sure it has a scheme; nothing happens, and
        /// nothing is shown, when no app can handle it.
        /// </summary>
        public static void LaunchBrowser(Activity activity, string url)
        {
            var sanitizedURL = string.Copy(url);
            if (!sanitizedURL.StartsWith("http"))
            {
                sanitizedURL = string.Format("http://" + sanitizedURL);
            }

            var browserIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(sanitizedURL));

            // Resolving first avoids the ActivityNotFoundException that StartActivity raises when
            // nothing handles the intent.
            if(browserIntent.ResolveActivity(activity.PackageManager)!=null)
                activity.StartActivity(browserIntent);
        }

        public static void ShowCantEditWhileSyncingMessage(this Activity activity)
        {
            MessageBuilder.ShowMessage(activity, MSG.SyncInProgress, MSG.EditNotAllowedWhileSync, default(MessageBuilder.MessageType), CON.OK, null, null, null, null, null, true, true);
        }

        /// <summary>
        /// Uses the weighted brightness formula, with weights of 299, 587 and 114 per thousand, and
        /// calls a color dark below 125.
        /// </summary>
        public static bool IsDarkColor(Color color)
        {
            // Assume that fully transparent colors should be considered light.
            if (color.A == 0)
            {
                return false;
            }

            // Example: pure red (255, 0, 0) gives 255 * 299 / 1000 = 76, so it is dark; white
            // gives 255 and is light.
            int brightness = (color.R * 299 + color.G * 587 + color.B * 114) / 1000;
            return brightness < 125;
        }

        /// <summary>
        /// Scales the bitmap to fit within maxX by maxY, keeping its aspect ratio; unlike
        /// MinResizeImage it also enlarges small images, and it filters while scaling.
        /// </summary>
        public static Bitmap ResizeImage(this Bitmap bmp, float maxX, float maxY)
        {
            double maxWidth = 0, maxHeight = 0;
            double ratioX = maxX / bmp.Width;
            maxWidth = maxX;

            maxHeight = maxY;
            double ratioY = maxY / bmp.Height;

            // Example: 800x600 into 400x400 gives ratios 0.5 and about 0.667, so 0.5 and a 400x300
            // result, with sizes rounded down.
            var ratio = Math.Min(ratioX, ratioY);
            var newWidth = (int)Math.Floor(bmp.Width * ratio);
            var newHeight = (int)Math.Floor(bmp.Height * ratio);

            return Bitmap.CreateScaledBitmap(bmp, newWidth, newHeight, true);
        }

        /// <summary>
        /// Decodes in two passes: first only the image bounds, then the full image at a sample size
        /// picked to come near targetResolution. This limits the memory used for large photos.
        /// </summary>
        public async static Task<Bitmap> LoadScaledImageAsync(this byte[] bytes, double targetResolution = 500)
        {
            // The returned options carry OutWidth and OutHeight from the bounds-only pass;
            // InJustDecodeBounds must then be cleared, or the second decode would also return no
            // bitmap.
            BitmapFactory.Options options = await GetBitmapOptionsAsync(bytes);
            options.InSampleSize = CalculateSampleSize(options, targetResolution);
            options.InJustDecodeBounds = false;

            var result = await BitmapFactory.DecodeByteArrayAsync(bytes, 0, bytes.Length, options);
            // The options wrap a Java object, so they are disposed once the decode has finished.
            options.Dispose();
            return result;
        }

        /// <summary>
        /// With InJustDecodeBounds set, the decode only fills in the image size on the options; its
        /// bitmap result is discarded.
        /// </summary>
        private static async Task<BitmapFactory.Options> GetBitmapOptionsAsync(byte[] bytes)
        {
            BitmapFactory.Options options = new BitmapFactory.Options()
            {
                InJustDecodeBounds = true,
            };
            await BitmapFactory.DecodeByteArrayAsync(bytes, 0, bytes.Length, options);
            return options;
        }

        /// <summary>
        /// Picks the sample size as the larger of half the width and half the height divided by the
        /// target, truncated to an int. Images within the target on both sides get 1.
        /// </summary>
        private static int CalculateSampleSize(BitmapFactory.Options options, double targetResolution)
        {
            double height = options.OutHeight;
            double width = options.OutWidth;

            // Example: 2000x1000 with target 500 gives 1000/500 = 2 and 500/500 = 1, so 2. For
            // 600x400 the ratios are 0.6 and 0.4, which truncate to 0.
            if (height > targetResolution || width > targetResolution)
            {
                double halfHeight = height / 2;
                double halfWidth = width / 2;
                var widthTargetLog = (halfWidth / targetResolution);
                var heightTargetLog = (halfHeight / targetResolution);

                return (int)(widthTargetLog > heightTargetLog ? widthTargetLog : heightTargetLog);
            }

            return 1;
        }

        /// <summary>
        /// Replaces pixels whose whole ARGB value is 0 (fully transparent black) with opaque white.
        /// Partly transparent pixels and other transparent colors are left as they are.
        /// </summary>
        public static void RemoveTransparency(Bitmap bitmap)
        {
            int[] allpixels = new int[bitmap.Width * bitmap.Height];

            bitmap.GetPixels(allpixels, 0, bitmap.Width, 0, 0, bitmap.Width, bitmap.Height);


            for (int i = 0; i < allpixels.Length; i++)
            {
                // The pixels are read into an array and changed there, because that is far cheaper
                // than reading and writing each pixel on the bitmap.
                if (allpixels[i] == 0)
                    allpixels[i] = (int)Android.Graphics.Color.White;
            }

            // Writing the pixels back requires a mutable bitmap.
            bitmap.SetPixels(allpixels, 0, bitmap.Width, 0, 0, bitmap.Width, bitmap.Height);
        }

        /// <summary>
        /// Shared dictionary of byte arrays keyed by string, created on first read and kept for the
        /// life of the process, since ClearCachedMappings does not reset it.
        /// </summary>
        public static Dictionary<string, byte[]> ImageUDFBundle
        {
            get
            {
                return _imageUDFBundle ?? (_imageUDFBundle = new Dictionary<string, byte[]>());
            }
        }
    }
}
