/*
 * Provides TextView subclasses that each apply a fixed style resource, and some also a gravity,
 * padding, font or colour, so screens can create consistent labels in one call. All of them pass
 * the optional text through CustomLabel, which sets it only when it is given.
 */
using System;
using Android.Content;
using Android.Text;
using Android.Text.Method;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Graphics;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Views
{
    public class CustomLabel : TextView
    {
        public CustomLabel(Context c, string text = null)
            : base(c)
        {
            // With a null text the TextView keeps its default text.
            if (text != null)
            {
                Text = text;
            }
        }
    }

    public class HeaderLabel : CustomLabel
    {
        public HeaderLabel(Context c, string text = null)
            : base(c, (text != null) ? text.ToUpper() : null)
        {
            SetTextAppearance(Context, Resource.Style.AppLabel_HeaderStyle);
            Gravity = Android.Views.GravityFlags.Top | Android.Views.GravityFlags.CenterHorizontal;

            var padding = c.dp_to_px(5);
            SetPadding(padding, padding, padding, padding);
        }
    }

    public class TitleLabel : CustomLabel
    {
        public TitleLabel(Context c, string text = null)
            : base(c, text)
        {
            SetTextAppearance(Context, Resource.Style.AppLabel_TitleStyle);
        }
    }

    public class CaptionLabel : CustomLabel
    {
        public CaptionLabel(Context c, string text = null)
            : base(c, text)
        {
            SetTextAppearance(Context, Resource.Style.AppLabel_CaptionStyle);
        }
    }

    public class MonoLabel : CustomLabel
    {
        public MonoLabel(Context c, string text = null)
            : base(c, text)
        {
            SetTextAppearance(Context, Resource.Style.AppLabel_Mono);
            // The font is loaded from the app's assets each time a label is built.
            Typeface = Typeface.CreateFromAsset(c.Assets, "Fonts/texgyrecursorbold.ttf");
        }
    }

    public class BBLabel : CustomLabel
    {
        public BBLabel(Context c, string text = null)
            : base(c, text)
        {
            SetTextAppearance(Context, Resource.Style.AppLabel_BBStyle);
            Typeface = Typeface.CreateFromAsset(c.Assets, "Fonts/texgyrecursorbold.ttf");
            Gravity = Android.Views.GravityFlags.Center;
        }
    }

    public class BBCaptionLabel : CustomLabel
    {
        public BBCaptionLabel(Context c, string text = null)
            : base(c, (text != null) ? text.ToUpper() : null)
        {
            SetTextAppearance(Context, Resource.Style.AppLabel_BBCaptionStyle);
            Typeface = Typeface.CreateFromAsset(c.Assets, "Fonts/texgyrecursorregular.ttf");
            Gravity = Android.Views.GravityFlags.Center;
        }
    }

    public class StatusLabel : CustomLabel
    {
        public StatusLabel(Context c, string text = null)
            : base(c, text)
        {
            SetTextAppearance(Context, Resource.Style.AppLabel_CaptionStyle);
            // These calls come after SetTextAppearance so that the 12 pt size and red colour
            // override the style's values.
            SetTextSize(Android.Util.ComplexUnitType.Pt, 12);
            SetTextColor(Color.Red);
            Gravity = Android.Views.GravityFlags.Center;
        }
    }

    public class CenteredInfoLabel : CustomLabel
    {
        public CenteredInfoLabel(Context c, string text = null)
            : base(c, text)
        {
            SetTextAppearance(Context, Resource.Style.AppLabel_TitleStyle);
            Gravity = Android.Views.GravityFlags.Top | Android.Views.GravityFlags.CenterHorizontal;

            var padding = c.dp_to_px(5);
            SetPadding(padding, padding, padding, padding);
        }
    }

    public class CenteredCaptionLabel : CustomLabel
    {
        public CenteredCaptionLabel(Context c, string text = null)
            : base(c, text)
        {
            SetTextAppearance(Context, Resource.Style.AppLabel_CaptionStyle);
            Gravity = Android.Views.GravityFlags.Top | Android.Views.GravityFlags.CenterHorizontal;
        }
    }
}
