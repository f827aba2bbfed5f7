// Stand-in for AndroidX.Fragment.App.ListFragment: a fragment showing a ListView. Its own view is a
// plain list; a subclass's view must hold a ListView with the id Android.Resource.Id.List. The
// adapter set before the view exists is given to the list when it is made.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/ListFragment", DoNotGenerateAcw = true)]
    public class ListFragment : Fragment
    {
        private IListAdapter _adapter;
        private ListView _list;

        public ListFragment() { }
        protected ListFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public IListAdapter ListAdapter
        {
            get { return _adapter; }
            set
            {
                _adapter = value;
                if (_list != null)
                    _list.Adapter = value;
            }
        }

        public ListView ListView
        {
            get
            {
                if (_list == null && View != null)
                {
                    _list = View as ListView ?? View.FindViewById<ListView>(Android.Resource.Id.List)
                        ?? throw new Java.Lang.Exception("Your content must have a ListView whose id attribute is 'android.R.id.list'");
                    _list.Adapter = _adapter;
                    var list = _list;
                    list.ItemClick += (sender, e) => OnListItemClick(list, e.View, e.Position, e.Id);
                }
                return _list;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return new ListView(Activity) { Id = Android.Resource.Id.List };
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            _list = null;
            var list = ListView;
        }

        public override void OnDestroyView()
        {
            _list = null;
            base.OnDestroyView();
        }

        public void SetSelection(int position) { ListView.SetSelection(position); }

        /// <summary>A tap on a row of the list.</summary>
        public virtual void OnListItemClick(ListView l, View v, int position, long id) { }
    }
}
