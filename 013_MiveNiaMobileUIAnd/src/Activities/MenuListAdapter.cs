/*
 * Shows the children of one slide-menu category as list rows. The base ArrayAdapter gets an empty
 * char array sized to the child count, which only tells the list how many rows exist. GetView then
 * reads each row's title and icon from the category's Children at the same position.
 */
using Android.Content;
using Android.Views;
using Android.Widget;

using MiveNia.Mobile.UI.And.App;
using Android.Graphics.Drawables;

namespace MiveNia.Mobile.UI.And.Activities
{
	public class MenuListAdapter : ArrayAdapter<char>
	{
		protected Context _context;
		protected SlideMenuCategory _cat;

		public SlideMenuCategory Category
		{
			get { return this._cat; }
		}

		/// <summary>
		/// GetView does not read the char elements; only the array's length matters. A category
		/// with no children gives zero rows.
		/// </summary>
		public MenuListAdapter(Context context, SlideMenuCategory cat)
			: base(context, Resource.Layout.MenuDrawerListRow, (cat.Children.Count > 0) ? new char[cat.Children.Count] : new char[0])
		{
			this._context = context;
			this._cat = cat;
		}

		public class ViewHolder : Java.Lang.Object
		{
			public TextView Title
			{
				get;
				set;
			}

			public ImageView Icon
			{
				get;
				set;
			}
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			View view = convertView;
			ViewHolder viewHolder;

			// Only a new row is inflated and has its title and icon views looked up. The holder is
			// stored in Tag, so recycled rows skip FindViewById.
			if (view == null)
			{
				view = LayoutInflater.From(this._context).Inflate(Resource.Layout.MenuDrawerListRowValue, parent, false);

				viewHolder = new ViewHolder();

				viewHolder.Title = (TextView) view.FindViewById(Resource.Id.val_TextView);
				viewHolder.Icon = (ImageView) view.FindViewById(Resource.Id.cellIcon);

				view.Tag = viewHolder;
			}
			else viewHolder = (ViewHolder) view.Tag;

			viewHolder.Title.Text = this._cat.Children[position].CellTitle;

			var iconResID = this._cat.Children[position].IconResID;
			// An icon resource ID of zero means no drawable is set for this row.
			if (iconResID != 0)
			{
				viewHolder.Icon.SetImageDrawable(this._context.Resources.GetDrawable(iconResID));
			}

			return view;
		}
	}
}
