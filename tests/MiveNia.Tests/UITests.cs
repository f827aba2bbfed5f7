using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using AndroidX.Fragment.App;
using MiveNia.Core.Misc;
using MiveNia.Mobile.UI.And.Fragments.Generic;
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
    }
}
