using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Holders;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Activities.SalesDocuments;
using MiveNia.Mobile.UI.And.Fragments.Generic;
using MiveNia.Mobile.UI.And.Fragments.Opportunities;
using Xunit;

namespace MiveNia.Tests
{
    // The screens of 013 that run without the device stand-in's start.
    public class UITests
    {
        public class HostActivity : FragmentActivity
        {
            public const int ContainerId = 7;

            protected override void OnCreate(Bundle savedInstanceState)
            {
                base.OnCreate(savedInstanceState);
                SetContentView(new FrameLayout(this) { Id = ContainerId });
            }
        }

        private static HostActivity Start()
        {
            Application.Context.StartActivity(new Intent(Application.Context, typeof(HostActivity)));
            return (HostActivity)Activity.Current;
        }

        // Offline on a copy of the demo database, with the app's layouts, as the demo login leaves it.
        private static void OnDemo(Action body)
        {
            DemoDatabaseTests.WithDemoCopy(() =>
            {
                Resources.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources"), typeof(MiveNia.Mobile.UI.And.Resource));
                AnalyticsController.Instance = AnalyticsController.Instance ?? new MiveNia.Mobile.UI.And.Misc.AndroidFirebaseAnalyticsController(true);
                App.IsOffline = true;
                try
                {
                    body();
                }
                finally
                {
                    App.IsOffline = false;
                }
            });
        }

        private static Button FindButton(ViewGroup group, string text)
        {
            for (var i = 0; i < group.ChildCount; i++)
            {
                var child = group.GetChildAt(i);
                var found = child as Button != null && ((Button)child).Text == text ? (Button)child : child is ViewGroup inner ? FindButton(inner, text) : null;
                if (found != null)
                    return found;
            }
            return null;
        }

        // A pick list of an edit list shows the values and a tap hands back the row's value
        // and description (TabCard and Wizard put them into the edited field).
        [Fact]
        public void SelectionListTapGivesTheRowsValueAndDescription()
        {
            var host = Start();
            var list = new SelectionListFrag();
            SelectionFragValueSelectedEventArgs selected = null;
            list.ValueSelected += (sender, e) => selected = e;
            list.Reset(new List<string> { "NET30", "COD" }, new List<string> { "Net 30 days", "Cash on delivery" }, SelectionColumnDisplayType.ValueAndDescription);

            var tx = host.SupportFragmentManager.BeginTransaction();
            tx.Add(HostActivity.ContainerId, list);
            tx.Commit();

            Assert.Equal(2, list.ListView.Count);
            Assert.Equal("COD - Cash on delivery", ((TextView)list.ListView.GetRowView(1)).Text);
            list.ListView.PerformItemClick(null, 1, 1);
            Assert.Equal(1, selected.Index);
            Assert.Equal("COD", selected.Value);
            Assert.Equal("Cash on delivery", selected.Description);
            host.Finish();
        }

        // A multi-select pick list: a tap adds the value or, when chosen already, takes it out;
        // the chosen values keep the order of the list.
        [Fact]
        public void MultiSelectionTogglesValuesInListOrder()
        {
            var list = new MultiSelectionListFrag();
            list.Reset(new List<string> { "Red", "Green", "Blue" });
            list.CurrentValue = "Blue";

            Assert.Equal("Red,Blue", list.GetNewValue("Red"));
            Assert.Equal("Red,Green,Blue", list.GetNewValue("Green"));
            Assert.Equal("Red,Green", list.GetNewValue("Blue"));
        }

        // The quick pick grid opens at the category its caller names: Tools (1) shows Tools'
        // items, not the top-level categories.
        [Fact]
        public void QuickPickGridOpensAtTheGivenCategory()
        {
            OnDemo(() =>
            {
                var intent = new Intent(Application.Context, typeof(QuickPickGridViewActivity));
                intent.PutExtra("PricingData", "<PricingArgs />");
                intent.PutExtra("Category", "1");
                Application.Context.StartActivity(intent);
                var grid = (QuickPickGridViewActivity)Activity.Current;
                var rows = grid.Adapter.ListContainer;
                for (var i = 0; i < 100 && rows.Count == 0; i++)
                    Thread.Sleep(100);

                Assert.Equal(new[] { "Cordless drill 18V", "Drill bit set, 20 pieces" }, Enumerable.Range(0, rows.Count).Select(i => ((QuickPickHolder)rows.GetObjectAt(i)).Name));
                grid.Finish();
            });
        }

        // The par quantity screen of a catalog opens without section names or counts in its
        // intent, with no sections.
        [Fact]
        public void CatalogDefinitionScreenOpensWithoutSections()
        {
            OnDemo(() =>
            {
                var intent = new Intent(Application.Context, typeof(CatalogItemDefinitionGridViewActivity));
                intent.PutExtra(CatalogItemListViewActivity.CATALOG_ID_TAG, 1);
                Application.Context.StartActivity(intent);
                var screen = Assert.IsType<CatalogItemDefinitionGridViewActivity>(Activity.Current);
                for (var i = 0; i < 100 && screen.Loading; i++)
                    Thread.Sleep(100);

                Assert.False(screen.Loading);
                screen.Finish();
            });
        }

        // A customer's or a prospect's opportunity list put into editing before its header is
        // built hides the Create opportunity button, as it does when editing starts later.
        [Fact]
        public void OpportunityListsMadeWhileEditingHideCreate()
        {
            OnDemo(() =>
            {
                PermissionsController.SetSecurityPermission("Can_Create_Opportunities", true);
                try
                {
                    var host = Start();
                    var customers = new OpportunityCustomerListFrag { CurrentDisplayType = OpportunityCustomerListFrag.DisplayType.FromCustomer, IsEditing = true };
                    var prospects = new OpportunityProspectListFrag { CurrentDisplayType = OpportunityProspectListFrag.DisplayType.FromProspect, IsEditing = true };
                    var tx = host.SupportFragmentManager.BeginTransaction();
                    tx.Add(HostActivity.ContainerId, customers);
                    tx.Add(HostActivity.ContainerId, prospects);
                    tx.Commit();

                    Assert.Equal(ViewStates.Gone, FindButton(customers.Header, ResourceControls.CreateOpportunity).Visibility);
                    Assert.Equal(ViewStates.Gone, FindButton(prospects.Header, ResourceControls.CreateOpportunity).Visibility);
                    host.Finish();
                }
                finally
                {
                    PermissionsController.SetSecurityPermission("Can_Create_Opportunities", false);
                }
            });
        }
    }
}
