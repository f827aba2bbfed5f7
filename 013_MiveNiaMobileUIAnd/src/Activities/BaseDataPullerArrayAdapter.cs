using Android.Content;
using Android.Views;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.UI.And.Activities
{
    public class BaseDataPullerArrayAdapter : BaseArrayAdapter
    {
        /// <summary>
        /// With no data puller the count falls back to 1, so the list still has one row.
        /// </summary>
        public BaseDataPullerArrayAdapter(Context context, IDataPuller ds, GetViewHandler getViewMethod)
            : base(context, ds != null ? ds.TotalSize : 1, getViewMethod)
        {
        }

        /// <summary>
        /// Overrides GetView from base and returns the result of its GetView method or an empty View instead.
        /// Prevents Data Container method calls on a View when none exists
        /// </summary>
        /// <param name="position"></param>
        /// <param name="convertView"></param>
        /// <param name="parent"></param>
        /// <returns></returns>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A handler can return null when the data container has no item. An empty view is
            // returned so the list never gets null.
            return base.GetView(position, convertView, parent) ?? new View(_context);
        }
    }
}
