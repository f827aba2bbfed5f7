// Stand-in for Mono.Android's GravityFlags: where content sits in its space.
using System;

namespace Android.Views
{
    [Flags]
    public enum GravityFlags
    {
        /// <summary>
        /// Unlike Mono.Android, this stub has no mask, clip or RelativeLayoutDirection members.
        /// </summary>
        NoGravity = 0,
        AxisSpecified = 1,
        AxisPullBefore = 2,
        AxisPullAfter = 4,
        CenterHorizontal = 1,
        Left = 3,
        Right = 5,
        FillHorizontal = 7,
        CenterVertical = 16,
        Top = 48,
        Bottom = 80,
        FillVertical = 112,
        Center = 17,
        Fill = 119,
        Start = 8388611,
        End = 8388613,
    }
}
