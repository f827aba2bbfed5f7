/*
 * Comment-list screen whose behavior comes entirely from BOListActivity hosting
 * SalesCommentListFrag; it handles orientation and screen-size changes itself, so Android does not
 * recreate it on rotation.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using MiveNia.Mobile.UI.And.Fragments.SalesDocuments;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Localization.Device.PCL;
     
namespace MiveNia.Mobile.UI.And.Activities.SalesDocuments
{
    [Module(Title = "AddAComment")]
    [Activity(Label = "Add A Comment",
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class SalesCommentListActivity : BOListActivity<SalesCommentListFrag>
    {
    }
}
