// Stand-in for Android.App.ListActivity: an activity showing one ListView, made on first use.
using System;
using Android.Runtime;
using Android.Widget;

namespace Android.App
{
    [Register("android/app/ListActivity", DoNotGenerateAcw = true)]
    public class ListActivity : Activity
    {
        private ListView _list;

        public ListActivity() { }
        protected ListActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ListView ListView
        {
            get
            {
                if (_list == null)
                {
                    _list = FindViewById<ListView>(Android.Resource.Id.List);
                    if (_list == null)
                    {
                        _list = new ListView(this) { Id = Android.Resource.Id.List };
                        SetContentView(_list);
                    }
                }
                return _list;
            }
        }

        public IListAdapter ListAdapter
        {
            get { return ListView.Adapter; }
            set { ListView.Adapter = value; }
        }
    }
}
