// Stand-in for AndroidX.Fragment.App.FragmentTransaction: a list of fragment operations that
// Commit hands to the FragmentManager. Here a commit runs at once (Android runs it on the next turn
// of the main loop); with AddToBackStack, back undoes it.
using System.Collections.Generic;
using Android.Runtime;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
    public abstract class FragmentTransaction : Java.Lang.Object
    {
        internal enum Op { Add, Remove, Show, Hide }

        internal readonly List<(Op Op, Fragment Fragment, int ContainerId, string Tag)> Ops = new List<(Op, Fragment, int, string)>();
        internal bool AddedToBackStack;
        internal string Name;

        public FragmentTransaction Add(Fragment fragment, string tag) { return Add(0, fragment, tag); }
        public FragmentTransaction Add(int containerViewId, Fragment fragment) { return Add(containerViewId, fragment, null); }

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            Ops.Add((Op.Add, fragment, containerViewId, tag));
            return this;
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment) { return Replace(containerViewId, fragment, null); }

        /// <summary>Removes the fragments in the container when the transaction runs, then adds this one.</summary>
        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            Ops.Add((Op.Remove, null, containerViewId, null));
            return Add(containerViewId, fragment, tag);
        }

        public FragmentTransaction Remove(Fragment fragment) { Ops.Add((Op.Remove, fragment, 0, null)); return this; }
        public FragmentTransaction Show(Fragment fragment) { Ops.Add((Op.Show, fragment, 0, null)); return this; }
        public FragmentTransaction Hide(Fragment fragment) { Ops.Add((Op.Hide, fragment, 0, null)); return this; }

        public FragmentTransaction AddToBackStack(string name)
        {
            AddedToBackStack = true;
            Name = name;
            return this;
        }

        public abstract int Commit();
        public int CommitAllowingStateLoss() { return Commit(); }
        public void CommitNow() { Commit(); }
    }
}
