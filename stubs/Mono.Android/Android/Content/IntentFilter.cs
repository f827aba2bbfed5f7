// Stand-in for Android.Content.IntentFilter: the actions a receiver hears.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
    /// <summary>
    /// Holds actions only; Android's filter also keeps categories and data.
    /// </summary>
    [Register("android/content/IntentFilter", DoNotGenerateAcw = true)]
    public class IntentFilter : Java.Lang.Object
    {
        private readonly List<string> _actions = new List<string>();

        public IntentFilter() { }
        public IntentFilter(string action) { AddAction(action); }

        public void AddAction(string action) { if (!_actions.Contains(action)) _actions.Add(action); }
        public bool HasAction(string action) { return _actions.Contains(action); }
        public int CountActions() { return _actions.Count; }
        public string GetAction(int index) { return _actions[index]; }
    }
}
