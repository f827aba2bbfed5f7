// Stand-in for AndroidX.Fragment.App.FragmentManager: the fragments of one activity. Each follows
// its host's lifecycle: a fragment added to a created host is created; once the host has started,
// its view is made by OnCreateView and put in the container view of the id it was added with, then
// started and resumed with the host. Hide and show switch the view's visibility (OnHiddenChanged
// once after the transaction, for a fragment whose hidden state it changed); remove runs the
// lifecycle down and takes the view out. Transactions added to the back stack are undone by
// PopBackStack, as back does; a fragment such a transaction removes loses only its view and stays
// created until it comes back or its host is destroyed.
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
    public class FragmentManager : Java.Lang.Object
    {
        internal const int Initializing = 0, Created = 1, ViewCreated = 2, Started = 3, Resumed = 4;

        private readonly FragmentActivity _host;
        private readonly List<Fragment> _added = new List<Fragment>();
        private readonly Stack<List<(FragmentTransaction.Op Op, Fragment Fragment, int ContainerId, string Tag)>> _backStack =
            new Stack<List<(FragmentTransaction.Op, Fragment, int, string)>>();
        private int _hostState = Initializing;

        internal FragmentManager(FragmentActivity host) { _host = host; }

        public IList<Fragment> Fragments => _added.ToList();

        public int BackStackEntryCount => _backStack.Count;

        public FragmentTransaction BeginTransaction() { return new Transaction(this); }

        public Fragment FindFragmentByTag(string tag) { return _added.LastOrDefault(f => f.Tag == tag); }

        public Fragment FindFragmentById(int id) { return _added.LastOrDefault(f => f.Id == id); }

        public void PopBackStack() { PopBackStackImmediate(); }

        /// <summary>Undoes the last transaction added to the back stack; false when there is none.</summary>
        public bool PopBackStackImmediate()
        {
            if (_backStack.Count == 0)
                return false;
            var ops = _backStack.Pop();
            var wasHidden = new Dictionary<Fragment, bool>();
            foreach (var op in Enumerable.Reverse(ops))
            {
                switch (op.Op)
                {
                    case FragmentTransaction.Op.Add: RemoveFragment(op.Fragment, false); break;
                    case FragmentTransaction.Op.Remove: AddFragment(op.Fragment, op.ContainerId, op.Tag); break;
                    case FragmentTransaction.Op.Show: SetHidden(op.Fragment, true, wasHidden); break;
                    case FragmentTransaction.Op.Hide: SetHidden(op.Fragment, false, wasHidden); break;
                }
            }
            DispatchHiddenChanged(wasHidden);
            return true;
        }

        private void Run(FragmentTransaction transaction)
        {
            var done = new List<(FragmentTransaction.Op, Fragment, int, string)>();
            var wasHidden = new Dictionary<Fragment, bool>();
            foreach (var op in transaction.Ops)
            {
                switch (op.Op)
                {
                    case FragmentTransaction.Op.Add:
                        if (_added.Contains(op.Fragment))
                            throw new Java.Lang.Exception("Fragment already added: " + op.Fragment);
                        AddFragment(op.Fragment, op.ContainerId, op.Tag);
                        done.Add(op);
                        break;
                    case FragmentTransaction.Op.Remove:
                        // A remove without a fragment comes from Replace: every fragment in the container goes.
                        var removed = op.Fragment != null ? new[] { op.Fragment } : _added.Where(f => f.Id == op.ContainerId).ToArray();
                        foreach (var fragment in removed.Where(_added.Contains))
                        {
                            done.Add((FragmentTransaction.Op.Remove, fragment, fragment.Id, fragment.Tag));
                            RemoveFragment(fragment, transaction.AddedToBackStack);
                        }
                        break;
                    case FragmentTransaction.Op.Show:
                    case FragmentTransaction.Op.Hide:
                        SetHidden(op.Fragment, op.Op == FragmentTransaction.Op.Hide, wasHidden);
                        done.Add(op);
                        break;
                }
            }
            DispatchHiddenChanged(wasHidden);
            if (transaction.AddedToBackStack)
                _backStack.Push(done);
        }

        private void AddFragment(Fragment fragment, int containerId, string tag)
        {
            fragment.Id = containerId;
            fragment.Tag = tag ?? fragment.Tag;
            fragment.IsRemoving = false;
            _added.Add(fragment);
            MoveTo(fragment, _hostState);
        }

        private void RemoveFragment(Fragment fragment, bool kept)
        {
            fragment.IsRemoving = true;
            MoveTo(fragment, kept ? System.Math.Min(_hostState, Created) : Initializing);
            _added.Remove(fragment);
        }

        /// <summary>Hides or shows the fragment's view; wasHidden keeps its state before the transaction.</summary>
        private void SetHidden(Fragment fragment, bool hidden, Dictionary<Fragment, bool> wasHidden)
        {
            if (fragment.IsHidden == hidden)
                return;
            if (!wasHidden.ContainsKey(fragment))
                wasHidden[fragment] = fragment.IsHidden;
            fragment.IsHidden = hidden;
            if (fragment.View != null)
                fragment.View.Visibility = hidden ? ViewStates.Gone : ViewStates.Visible;
        }

        /// <summary>After a transaction's ops: OnHiddenChanged once for each fragment whose hidden state
        /// the transaction changed (a hide and a show that cancel out call none).</summary>
        private static void DispatchHiddenChanged(Dictionary<Fragment, bool> wasHidden)
        {
            foreach (var change in wasHidden.Where(f => f.Key.IsHidden != f.Value))
                change.Key.OnHiddenChanged(change.Key.IsHidden);
        }

        /// <summary>Runs the fragment's lifecycle callbacks up or down to the state.</summary>
        private void MoveTo(Fragment f, int state)
        {
            while (f.State < state)
            {
                switch (f.State)
                {
                    case Initializing:
                        f.Activity = _host;
                        f.OnAttach(_host);
                        f.OnCreate(null);
                        break;
                    case Created:
                        var container = f.Id != 0 ? _host.FindViewById(f.Id) as ViewGroup : null;
                        f.View = f.OnCreateView(_host.LayoutInflater, container, null);
                        if (f.View != null)
                        {
                            if (f.IsHidden)
                                f.View.Visibility = ViewStates.Gone;
                            container?.AddView(f.View);
                            f.OnViewCreated(f.View, null);
                        }
                        f.OnActivityCreated(null);
                        f.OnViewStateRestored(null);
                        break;
                    case ViewCreated: f.OnStart(); break;
                    case Started: f.OnResume(); break;
                }
                f.State++;
            }
            while (f.State > state)
            {
                switch (f.State)
                {
                    case Resumed: f.OnPause(); break;
                    case Started: f.OnStop(); break;
                    case ViewCreated:
                        f.OnDestroyView();
                        (f.View?.Parent as ViewGroup)?.RemoveView(f.View);
                        f.View = null;
                        break;
                    case Created:
                        f.OnDestroy();
                        f.OnDetach();
                        f.Activity = null;
                        break;
                }
                f.State--;
            }
        }

        /// <summary>Moves the host and all its fragments to the state (called by FragmentActivity).</summary>
        internal void DispatchState(int state)
        {
            _hostState = state;
            foreach (var fragment in _added.ToList())
                MoveTo(fragment, state);
            foreach (var op in _backStack.SelectMany(ops => ops).Where(op => op.Op == FragmentTransaction.Op.Remove && !_added.Contains(op.Fragment)))
                MoveTo(op.Fragment, System.Math.Min(state, Created));
        }

        internal void DispatchSaveInstanceState(Android.OS.Bundle outState)
        {
            foreach (var fragment in _added.ToList())
                fragment.OnSaveInstanceState(outState);
        }

        private sealed class Transaction : FragmentTransaction
        {
            private readonly FragmentManager _manager;
            private bool _committed;

            public Transaction(FragmentManager manager) { _manager = manager; }

            public override int Commit()
            {
                if (_committed)
                    throw new Java.Lang.Exception("commit already called");
                _committed = true;
                _manager.Run(this);
                return AddedToBackStack ? _manager._backStack.Count - 1 : -1;
            }
        }
    }
}
