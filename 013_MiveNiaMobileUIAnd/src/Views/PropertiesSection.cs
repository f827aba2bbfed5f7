/*
 * Shows a card of label/value rows that can be updated by key. An existing key changes that row's
 * value in place. A new key appends a row, and rows alternate between gray and plain backgrounds
 * starting with gray.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace MiveNia.Mobile.UI.And.Views
{
	public class PropertiesSection : CardSection
	{
		bool _gray = true;

		Dictionary<string, PropertyRow> _properties = new Dictionary<string, PropertyRow>();

		public bool HasContents
		{
			get
			{
				return contents.ChildCount != 0;
			}
		}

		public PropertiesSection(Context c, string title = "Properties") : base(c, title)
		{
		}

		/// <summary>
		/// Uses the label itself as the key, so two calls with the same label update one row.
		/// </summary>
		public new void SetProperty (string field, string val)
		{
			this.SetProperty (field, val, field);
		}

		public void SetProperty (string field, string val, string key)
		{
			// The field label of an existing row is never changed here. Only its value is
			// replaced.
			if (_properties.ContainsKey (key)) {
				_properties [key].Value = val;
				return;
			}

			_properties [key] = new PropertyRow (Context, field, val, _gray);
			contents.AddView (_properties [key]);
			// The shading toggles only when a row is added, so updates never break the
			// alternation.
			_gray = !_gray;
		}
	}
}
