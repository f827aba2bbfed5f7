/*
 * Opportunity list screen whose behaviour comes entirely from BOListActivity with
 * OpportunityListFrag as its list fragment; the class adds no members of its own.
 */
using Android.App;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.UI.And.Fragments.Opportunities;
using MiveNia.Mobile.UI.And.Fragments.Prospects;

namespace MiveNia.Mobile.UI.And.Activities.Opportunities
{
	/// <summary>
	/// The Module attribute records this screen's license names, security setting name and icon
	/// resources.
	/// </summary>
	[Module(Title = "Opportunities",
		LicenseNames = new[] { "SalesDocumentEntry", "SUB_CRM" },
		SecuritySettingName = "Can_View_Opportunities", SlideMenuIconResourceID = Resource.Drawable.ic_fa_opportunities,
		ListIconResourceID = Resource.Drawable.ic_opportunity, SelectedListIconResourceID = Resource.Drawable.ic_opportunity_selected,
		RequiresMiveNiaInstall = true)]
	[Activity(Label ="Opportunity List",
		ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.ScreenLayout | Android.Content.PM.ConfigChanges.SmallestScreenSize)]
	public class OpportunityListActivity : BOListActivity<OpportunityListFrag>
	{
	}
}
