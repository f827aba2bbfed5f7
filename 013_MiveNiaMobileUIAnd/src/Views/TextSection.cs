/*
 * A card section whose caption shows the given text. When that text is null or whitespace, it
 * shows the placeholder in italics instead.
 */
using Android.Content;
using Android.Graphics;

namespace MiveNia.Mobile.UI.And.Views
{
	public class TextSection : CardSection
	{
		private CaptionLabel _lblText;
		private string _placeholderText;

		public string Text
		{
			get { return _lblText.Text; }
			set
			{
				if (string.IsNullOrWhiteSpace(value))
				{
					// After this branch the getter returns the placeholder, not the blank value
					// that was assigned.
					_lblText.Text = _placeholderText;
					_lblText.SetTypeface(null, TypefaceStyle.Italic);
					return;
				}

				_lblText.Text = value;
				_lblText.SetTypeface(null, TypefaceStyle.Normal);
			}
		}

		public TextSection(Context context, string title, string text = null, string placeholderText = null)
			: base(context, title)
		{
			_lblText = new CaptionLabel(context, string.Empty);
			contents.AddView(_lblText);

			_placeholderText = placeholderText;
			// Assigned through the property, so a missing initial text already shows the italic
			// placeholder.
			Text = text;

			this.SetBackgroundResource(Resource.Drawable.Border);
			this.DrawingCacheBackgroundColor = Color.White;
			this.contents.SetBackgroundResource(Resource.Drawable.Border);
		}
	}
}
