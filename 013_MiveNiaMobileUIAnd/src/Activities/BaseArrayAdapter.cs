/*
 * Backs an Android list with a placeholder array of size chars, so the base ArrayAdapter reports
 * that many rows, while each row's view comes from the supplied delegate whenever one is set.
 * Dispose clears the context and delegate after the base disposal.
 */
using Android.Content;
using Android.Views;
using Android.Widget;

namespace MiveNia.Mobile.UI.And.Activities
{
    public class BaseArrayAdapter : ArrayAdapter<char>
    {
        protected Context _context;

        protected GetViewHandler _getViewMethod;

        public BaseArrayAdapter(Context context, int size, GetViewHandler getViewMethod)
            : base(context, Resource.Layout.SimpleListItem2, new char[size])
        {
            _context = context;

            _getViewMethod = getViewMethod;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // check for null because the base constructor calls this method
            if (_getViewMethod != null)
            {
                return _getViewMethod(position, convertView, parent);
            }

            return base.GetView(position, convertView, parent);
        }

        public override void NotifyDataSetChanged()
        {
            try
            {
                // Adding and then removing a blank entry changes the underlying list. Any
                // exception from that is swallowed, so the base notification below always runs.
                this.Add(' ');
                this.Remove(' ');
            }
            // ReSharper disable once EmptyGeneralCatchClause
            catch
            {
                //keep it silence for now
            }
            base.NotifyDataSetChanged();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            _context = null;
            _getViewMethod = null;
        }
    }
}
