using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.Views;
using AndroidX.Fragment.App;

namespace MiveNia.Mobile.UI.And.Fragments.Resolution
{
	/// <summary>
	/// The records the last sync could not push, one row each with its error; a tapped record goes
	/// to the page that resolves it, and rows already looked at carry a check mark.
	/// </summary>
	public class ResolutionListFrag : ListFragment
	{
		public event EventHandler<ResolvableItemSelectedEventArgs> OnResolvableBOSelected;

		/// <summary>
		/// The rows as shown. A sync run meanwhile replaces MobileService.ResolvableBOList, so a row
		/// no longer in it has been resynchronized.
		/// </summary>
		private List<ResolvableBO> _resolvableBOs = new List<ResolvableBO>();

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			return new ListView(Activity) {
				Id = Android.Resource.Id.List,
				LayoutParameters = LayoutParamsFactory.New(true, true),
				Divider = new ColorDrawable(Color.Black),
				DividerHeight = 1
			};
		}

		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			base.OnActivityCreated(savedInstanceState);
			FillList();
		}

		public override void OnHiddenChanged(bool hidden)
		{
			// Shown again after a resolution page: the check marks and the rows are read anew.
			if (!hidden)
				FillList();

			base.OnHiddenChanged(hidden);
		}

		private void FillList()
		{
			_resolvableBOs = MobileService.ResolvableBOList.ToList();
			ListView.Adapter = new BaseArrayAdapter(Activity, _resolvableBOs.Count, GetView);
		}

		public override void OnListItemClick(ListView l, View v, int position, long id)
		{
			var bo = _resolvableBOs[position];

			if (MobileService.ResolvableBOList.Contains(bo))
				bo.Investigated = true;
			else
				bo = null;

			OnResolvableBOSelected?.Invoke(this, new ResolvableItemSelectedEventArgs(bo));
		}

		private View GetView(int position, View convertView, ViewGroup parent)
		{
			var view = convertView ?? LayoutInflater.From(Activity).Inflate(Resource.Layout.list_delinq_acct_item, parent, false);
			var bo = _resolvableBOs[position];

			view.FindViewById<TextView>(Resource.Id.txtAcct).Text = $"{bo.ReferenceBO.GetType().Name} {bo.IDColVal}{System.Environment.NewLine}{bo.Error}";
			view.FindViewById<LinearLayout>(Resource.Id.overdueMark).Visibility = bo.Investigated ? ViewStates.Visible : ViewStates.Gone;

			return view;
		}
	}
}
