/*
 * Shows one horizontal row with a title label and a right-aligned caption value. The row can be
 * shaded gray and set to bold. The value is trimmed when passed to the constructor, but later
 * assignments through Value are stored as given.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Views
{
	public class PropertyRow : LinearLayout, IPropertyView
	{
		TitleLabel _label;
		CaptionLabel _value;

		public string Label {
			get {
				return _label.Text;
			}
			set {
				_label.Text = value;
			}
		}

		public string Value {
			get {
				return _value.Text;
			}
			set {
				_value.Text = value;
			}
		}

		/// <summary>
		/// Sets both labels together, so the label and the value always share the same weight.
		/// There is no getter.
		/// </summary>
		public bool IsBold {
			set {
				if (value) {
					_label.SetTypeface (Typeface.Default, TypefaceStyle.Bold);
					_value.SetTypeface(Typeface.Default, TypefaceStyle.Bold);
					return;
				}

				_label.SetTypeface(Typeface.Default, TypefaceStyle.Normal);
				_value.SetTypeface (Typeface.Default, TypefaceStyle.Normal);
			}
		}

		public PropertyRow(Context c, string label = null, string val = null, bool gray = false) 
			: base(c)
		{
			// The light background is set first and then replaced when gray is requested, so the
			// last call decides the color.
			SetBackgroundResource (Resource.Color.background_floating_material_light);
			if (gray) {
				SetBackgroundResource (Resource.Color.colorPrimaryLightGray);
			}

			int _sidePadding = AndroidUtils.dp_to_px (c, 5);

			// Only the sides get 5 dp of padding. The top and bottom keep their current padding.
			SetPadding(_sidePadding, PaddingTop, _sidePadding, PaddingBottom);

			LayoutParameters = LayoutParamsFactory.New(true, false, LayoutParams.MatchParent);

			_label = new TitleLabel (c, label) {
				LayoutParameters = LayoutParamsFactory.New(true, false, 1)
			};

			// The null-conditional Trim keeps a null value null instead of throwing.
			_value = new CaptionLabel (c, val?.Trim()) {
				LayoutParameters = LayoutParamsFactory.New(true, false, 1),
				Gravity = GravityFlags.Right
			};

			IsBold = false;

			this.AddView (_label);
			this.AddView (_value);
		}
	}
}
