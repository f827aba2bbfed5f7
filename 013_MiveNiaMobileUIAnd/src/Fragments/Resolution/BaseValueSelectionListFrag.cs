/*
 * Base for a two-row list from which the user picks one of two values. The subclass draws both
 * rows through GetView and calls TriggerItemSelected after it handles a tap.
 */
using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.Views;
using AndroidX.Fragment.App;

namespace MiveNia.Mobile.UI.And.Fragments.Resolution
{
	public abstract class BaseValueSelectionListFrag : ListFragment
	{
		public event EventHandler OnItemSelected;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var listView = new ListView(Activity) {
				Id = Android.Resource.Id.List,
				LayoutParameters = LayoutParamsFactory.New(hMatch: false, vMatch: false),
				Divider = new ColorDrawable(Color.Black),
				DividerHeight = 1
			};

			return listView;
		}

		public override void OnHiddenChanged(bool hidden)
		{
			if (!hidden) {
				// The count is fixed at 2, so GetView is asked only for positions 0 and 1; the
				// adapter is rebuilt on every reveal.
				ListView.Adapter = new BaseArrayAdapter(Activity, 2, GetView);
			}

			base.OnHiddenChanged(hidden);
		}

		protected void TriggerItemSelected()
		{
			if (OnItemSelected != null) {
				OnItemSelected(this, new EventArgs());
			}
		}

		protected abstract View GetView(int position, View convertView, Android.Views.ViewGroup parent);
	}
}
