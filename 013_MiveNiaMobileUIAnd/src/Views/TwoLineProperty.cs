/*
 * A vertical two-line view for IPropertyView: a title on top and its value below, both centred
 * horizontally. Label and Value read and write the two texts directly.
 */
using Android.Content;
using Android.Widget;

namespace MiveNia.Mobile.UI.And.Views
{
    public class TwoLineProperty : LinearLayout, IPropertyView
    {
        TitleLabel _label;
        CaptionLabel _value;
        public string Value
        {
            get { return _value.Text; }
            set { _value.Text = value; }
        }

        public string Label
        {
            get { return _label.Text; }
            set { _label.Text = value; }
        }

        public TwoLineProperty(Context c, string caption, string value = null)
            : base(c)
        {
            Orientation = Orientation.Vertical;
            _label = new TitleLabel(c, caption)
            {
                Gravity = Android.Views.GravityFlags.CenterHorizontal
            };
            // A null value becomes an empty caption, so the second line starts blank.
            _value = new CaptionLabel(c, value ?? string.Empty)
            {
                Gravity = Android.Views.GravityFlags.CenterHorizontal
            };

            AddView(_label);
            AddView(_value);
        }
    }

}
