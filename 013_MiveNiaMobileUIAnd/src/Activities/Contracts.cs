/*
 * Delegate that builds or reuses a view for an item position.
 */
namespace MiveNia.Mobile.UI.And.Activities {
    using Android.Views;

    public delegate View GetViewHandler(int position, View convertView, ViewGroup parent);
}
