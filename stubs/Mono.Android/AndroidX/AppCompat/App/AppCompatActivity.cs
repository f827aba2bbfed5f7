// Stand-in for AndroidX.AppCompat.App.AppCompatActivity: a FragmentActivity with an action bar;
// its up button (home) goes back.
using System;
using Android.Runtime;
using Android.Views;
using AndroidX.Fragment.App;

namespace AndroidX.AppCompat.App
{
    [Register("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public class AppCompatActivity : FragmentActivity
    {
        public AppCompatActivity() { }
        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ActionBar SupportActionBar { get; } = new ActionBar();

        public virtual bool OnSupportNavigateUp()
        {
            Finish();
            return true;
        }

        /// <summary>The up button of the action bar (Android.Resource.Id.Home) calls OnSupportNavigateUp.</summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
                return OnSupportNavigateUp();
            return base.OnOptionsItemSelected(item);
        }
    }
}
