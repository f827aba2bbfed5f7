/*
 * Edits an opportunity using only the inherited single-tab container with OpportunityEditFrag,
 * handling keyboard, orientation and screen-size changes itself rather than being restarted.
 */
using Android.App;
using Android.Content.PM;
using MiveNia.Mobile.UI.And.Fragments.Opportunities;

namespace MiveNia.Mobile.UI.And.Activities.EditLists
{
    [Activity(Label="Edit Opportunity", Theme="@android:style/Theme.Black.NoTitleBar", ConfigurationChanges=(ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize))]
    public class OpportunityEditActivity : SingleTabEditListContainerActivity<OpportunityEditFrag>
    {
        public OpportunityEditActivity()
        {
        }
    }
}
