/*
 * Shows a list of conflicting items for one local business object, with two buttons above it that
 * resolve every item at once, toward either the server or the local side. A subclass fills
 * _investigatableList and _localBO and supplies the three abstract handlers. The base builds the
 * layout and binds each row through GetView. Each time the fragment becomes visible it rebuilds
 * the adapter and, if every item is investigated, asks whether to finish; Yes calls
 * FinishedConflictsManually. Subclasses report completion through TriggerFinished, which raises
 * OnFinished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Sync;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using AndroidX.Fragment.App;

namespace MiveNia.Mobile.UI.And.Fragments.Resolution
{
	public abstract class BaseDiffListFrag<TInvest> : ListFragment where TInvest : InvestigatableBase
	{
		public event EventHandler OnFinished;

		/// <summary>
		/// One row per entry, in list order; the subclass sets it, and it is read on every reveal
		/// and every row bind.
		/// </summary>
		protected List<TInvest> _investigatableList;
		protected BusinessObj _localBO;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var linLay = new LinearLayout(Activity) {
				LayoutParameters = LayoutParamsFactory.New(hMatch: false, vMatch: false),
				Orientation = Orientation.Vertical
			};

			// ListFragment finds its list by Android.Resource.Id.List, so this id is what makes
			// the ListView property resolve to this view.
			var listView = new ListView(Activity) {
				Id = Android.Resource.Id.List,
				LayoutParameters = LayoutParamsFactory.New(hMatch: false, vMatch: false),
				Divider = new ColorDrawable(Color.Black),
				DividerHeight = 1
			};

			var appliesToServerBtn = new SPButton(Activity) {
				SPColor = Color.Orange,
				Text = ResourceControls.TakeServer
			};
			appliesToServerBtn.Click += TakeServerOnClick;

			var appliesToLocalBtn = new SPButton(Activity) {
				SPColor = Color.Orange,
				Text = ResourceControls.TakeLocal
			};
			appliesToLocalBtn.Click += TakeLocalOnClick;

			// The buttons are added before the list, so they sit above it in the vertical layout.
			linLay.AddView(appliesToServerBtn);
			linLay.AddView(appliesToLocalBtn);
			linLay.AddView(listView);

			return linLay;
		}

		public override void OnHiddenChanged(bool hidden)
		{
			if (!hidden) {
				// The adapter is recreated on every reveal, so Investigated flags changed while
				// the fragment was hidden show up as check marks.
				ListView.Adapter = new BaseArrayAdapter(Activity, _investigatableList.Count, GetView);
				// All returns true for an empty list, so an empty list also brings up the finish
				// prompt; answering No does nothing.
				if (_investigatableList.All(col => col.Investigated)) {
					MessageBuilder.ShowMessage(Activity, ResourceMessages.ColumnResolution, string.Format(ResourceStrings.AllConflictingColumnsHaveBeenInvestigated, _localBO.GetType().Name),
						MessageBuilder.MessageType.Question, ResourceControls.Yes, FinishedConflictsManually, ResourceControls.No, () => { });
				}
			}

			base.OnHiddenChanged(hidden);
		}

		protected View GetView(int position, View convertView, Android.Views.ViewGroup parent)
		{
			View view = convertView;
			BaseDiffListFrag<TInvest>.ViewHolder holder;

			// A row is inflated only when no recycled view is offered; the holder kept in Tag
			// spares repeated FindViewById lookups on reuse.
			if (view == null) {
				view = LayoutInflater.From(Activity).Inflate(Resource.Layout.list_delinq_acct_item, parent, false);
				holder = new ViewHolder {
					Col = view.FindViewById<TextView>(Resource.Id.txtAcct),
					CheckMark = view.FindViewById<LinearLayout>(Resource.Id.overdueMark)
				};
				view.Tag = holder;
			}
			else {
				holder = (BaseDiffListFrag<TInvest>.ViewHolder)view.Tag;
			}

			var col = _investigatableList[position];

			// The mark shows only for investigated items; Gone also removes its space from the
			// row.
			holder.CheckMark.Visibility = col.Investigated ? ViewStates.Visible : ViewStates.Gone;
			holder.Col.Text = col.DisplayCaption;

			return view;
		}

		protected void TriggerFinished()
		{
			if (OnFinished != null) {
				OnFinished(this, new EventArgs());
			}
		}

		protected abstract void FinishedConflictsManually();
		protected abstract void TakeLocalOnClick(object sender, EventArgs eventArgs);
		protected abstract void TakeServerOnClick(object sender, EventArgs eventArgs);

		/// <summary>
		/// Derives from Java.Lang.Object so it can be stored in the Java-side View.Tag.
		/// </summary>
		public class ViewHolder : Java.Lang.Object
		{
			public TextView Col { get; set; }
			public LinearLayout CheckMark { get; set; }
		}
	}
}
