/*
 * Resolves one conflicting column: the user taps either its local value (row 0) or its server
 * value (row 1). The tap writes the chosen value into the local object, saves it and raises
 * OnItemSelected. Reset reloads the fragment with another column and object pair.
 */
using Android.Views;
using Android.Widget;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Sync;

namespace MiveNia.Mobile.UI.And.Fragments.Resolution
{
	public class ColValueSelectionListFrag : BaseValueSelectionListFrag
	{
		private BusinessObj _localBO;
		private BusinessObj _serverBO;
		private InvestigatableColumn _column;

		public ColValueSelectionListFrag(InvestigatableColumn column = null, BusinessObj localBO = null, BusinessObj serverBO = null)
		{
			Reset(column, localBO, serverBO);
		}

		public override void OnListItemClick(ListView l, View v, int position, long id)
		{
			_column.Investigated = true;
			// Position 0 is the local row and any other position is the server row, so tapping row
			// 1 sets LocalSelected false and writes RemoteValue.
			_column.LocalSelected = position == 0;
			_localBO[_column.ColumnName] = _column.LocalSelected ? _column.LocalValue : _column.RemoteValue;
			_localBO.Save();
			TriggerItemSelected();
		}

		public void Reset(InvestigatableColumn column, BusinessObj localBO, BusinessObj serverBO)
		{
			// A null column becomes an empty placeholder, so GetView can bind rows before a real
			// column is set.
			_column = column ?? new InvestigatableColumn("", "", "", "");
			_localBO = localBO;
			_serverBO = serverBO;
		}

		protected override View GetView(int position, View convertView, Android.Views.ViewGroup parent)
		{
			View view = convertView;
			ColValueSelectionListFrag.ViewHolder holder;

			if (view == null) {
				view = LayoutInflater.From(Activity).Inflate(Resource.Layout.val_choice_item, parent, false);
				holder = new ViewHolder {
					Choice = view.FindViewById<TextView>(Resource.Id.txtChoice),
					MarkChoice = view.FindViewById<TextView>(Resource.Id.markChoice)
				};
				view.Tag = holder;
			}
			else {
				holder = (ColValueSelectionListFrag.ViewHolder)view.Tag;
			}

			// ToString is called on both values; a null local or remote value is shown as empty text
			// in the row.
			holder.Choice.Text = (position == 0 ? _column.LocalValue?.ToString() : _column.RemoteValue?.ToString()) ?? "";
			// The label tells the two rows apart, because the value text alone does not show which
			// side it came from.
			holder.MarkChoice.Text = position == 0 ? $"{ResourceStrings.Local} :" : $"{ResourceStrings.Server} :";

			return view;
		}

		/// <summary>
		/// Java.Lang.Object base lets the holder live in View.Tag.
		/// </summary>
		public class ViewHolder : Java.Lang.Object
		{
			public TextView Choice { get; set; }
			public TextView MarkChoice { get; set; }
		}
	}
}
