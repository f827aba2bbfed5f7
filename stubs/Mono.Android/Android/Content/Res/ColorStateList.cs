// Stand-in for Android.Content.Res.ColorStateList: colours for view states; the colour of a state
// set is that of the first entry whose states all hold.
using System.Linq;
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
    public class ColorStateList : Java.Lang.Object
    {
        private readonly int[][] _states;
        private readonly int[] _colors;

        public ColorStateList(int[][] states, int[] colors)
        {
            _states = states;
            _colors = colors;
        }

        public int DefaultColor => _colors.Length > 0 ? _colors[_colors.Length - 1] : 0;

        public int GetColorForState(int[] stateSet, int defaultColor)
        {
            for (var i = 0; i < _states.Length; i++)
                if (_states[i].All(s => s < 0 ? !stateSet.Contains(-s) : stateSet.Contains(s)))
                    return _colors[i];
            return defaultColor;
        }
    }
}
