/*
 * Shows a value above a caption in a vertical stack and exposes both texts as Value and Label for
 * IPropertyView. A null value starts as an empty string, while the caption is passed through
 * unchanged.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Orientation = Android.Widget.Orientation;

namespace MiveNia.Mobile.UI.And.Views
{
	public class BBProperty : LinearLayout, IPropertyView
	{
		private BBLabel _value;
		private BBCaptionLabel _label;

		public string Value { get { return _value.Text; } set { _value.Text = value; } }
		public string Label { get { return _label.Text; } set { _label.Text = value; } }

		public BBProperty(Context context, string caption = null, string value = null) : base(context)
		{
			Orientation = Orientation.Vertical;

			_value = new BBLabel(context, value ?? string.Empty);
			_label = new BBCaptionLabel(context, caption);

			AddView(_value);
			AddView(_label);
		}
	}
}
