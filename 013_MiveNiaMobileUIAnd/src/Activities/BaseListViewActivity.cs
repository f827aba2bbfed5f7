/*
 * Puts a single ListView, bound to the base class Adapter, into the activity's main_holder layout
 * after the base OnCreate has run; unlike the grid variant it adds no header or footer.
 */
namespace MiveNia.Mobile.UI.And.Activities {
    using MiveNia.Data.Ares.ListContainers;

    using global::Android.App;
    using global::Android.Widget;
    using MiveNia.Mobile.UI.And.Views;
    using global::Android.OS;

    public abstract class BaseListViewActivity<TViewAdapter> : BaseAdapterViewActivity<TViewAdapter>
        where TViewAdapter : BaseViewAdapter {

        protected override void OnCreate(Bundle bundle) {
            base.OnCreate(bundle);

            LinearLayout linearLayout = FindViewById<LinearLayout>(Resource.Id.main_holder);
            var listView = new ListView(this)
            {
                LayoutParameters = LayoutParamsFactory.New(true, true, 1)
            };
            listView.Adapter = Adapter;

            linearLayout.AddView(listView);
        }
    }
}
