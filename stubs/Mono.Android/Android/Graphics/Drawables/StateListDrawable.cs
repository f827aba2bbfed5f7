// Stand-in for Android.Graphics.Drawables.StateListDrawable: drawables for view states (pressed,
// focused...); the current one is the first whose states all hold.
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/StateListDrawable", DoNotGenerateAcw = true)]
    public class StateListDrawable : Drawable
    {
        private readonly List<KeyValuePair<int[], Drawable>> _states = new List<KeyValuePair<int[], Drawable>>();

        public void AddState(int[] stateSet, Drawable drawable)
        {
            _states.Add(new KeyValuePair<int[], Drawable>(stateSet ?? new int[0], drawable));
        }

        public int StateCount => _states.Count;

        /// <summary>The drawable for the states now set (SetState).</summary>
        public Drawable Current
        {
            get
            {
                var state = GetState();
                return _states.FirstOrDefault(s => s.Key.All(state.Contains)).Value;
            }
        }
    }
}
