using Android.Views;
using Android.Widget;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Sync;

namespace MiveNia.Mobile.UI.And.Fragments.Resolution
{
	/// <summary>
	/// Shows the local and server values of one user-defined field. Tapping one records the choice
	/// on the field; the list of fields applies it when all are settled.
	/// </summary>
	public class UdfValueSelectionListFrag : BaseValueSelectionListFrag
	{
		private InvestigatableUDF _udf;

		public UdfValueSelectionListFrag()
		{
			Reset(null);
		}

		public void Reset(InvestigatableUDF udf)
		{
			_udf = udf ?? new InvestigatableUDF("", "", "");
		}

		public override void OnListItemClick(ListView l, View v, int position, long id)
		{
			_udf.Investigated = true;
			// Row 0 is the local value and row 1 the server value, as drawn in GetView.
			_udf.LocalSelected = position == 0;
			TriggerItemSelected();
		}

		protected override View GetView(int position, View convertView, ViewGroup parent)
		{
			var view = convertView ?? LayoutInflater.From(Activity).Inflate(Resource.Layout.val_choice_item, parent, false);

			view.FindViewById<TextView>(Resource.Id.txtChoice).Text = (position == 0 ? _udf.LocalValue : _udf.RemoteValue)?.ToString();
			view.FindViewById<TextView>(Resource.Id.markChoice).Text = position == 0 ? $"{ResourceStrings.Local} :" : $"{ResourceStrings.Server} :";

			return view;
		}
	}
}
