using System.Collections.Generic;
using System.Linq;
using AndroidX.Fragment.App;
using MiveNia.Mobile.UI.And.Fragments;

namespace MiveNia.Mobile.UI.And.Activities
{
    /// <summary>
    /// A screen that steps through pages: each registered fragment is added hidden, PushFragment
    /// shows one over the page before it and back returns to that page. The title is the shown
    /// page's own (ITitledFrag) or else DefaultTitle.
    /// </summary>
    public abstract class FragmentStackActivity : SPFragmentActivity
    {
        private readonly List<Fragment> _registered = new List<Fragment>();
        private readonly Stack<Fragment> _stack = new Stack<Fragment>();

        protected abstract string DefaultTitle { get; }

        protected void RegisterFragment(Fragment frag)
        {
            _registered.Add(frag);
            var tx = SupportFragmentManager.BeginTransaction();
            tx.Add(_mainContents.Id, frag);
            tx.Hide(frag);
            tx.Commit();
        }

        /// <summary>
        /// Shows the page and ends the loading state that covers the screen until the first page.
        /// </summary>
        protected void PushFragment(Fragment frag)
        {
            _stack.Push(frag);
            ShowTop();
            Loading = false;
        }

        protected override bool OnBack()
        {
            if (_stack.Count <= 1)
                return base.OnBack();

            _stack.Pop();
            ShowTop();
            return true;
        }

        private void ShowTop()
        {
            var top = _stack.Peek();
            var tx = SupportFragmentManager.BeginTransaction();
            foreach (var frag in _registered.Where(frag => frag != top))
                tx.Hide(frag);
            tx.Show(top);
            tx.Commit();

            var title = (top as ITitledFrag)?.Title;
            Title = string.IsNullOrEmpty(title) ? DefaultTitle : title;
        }
    }
}
