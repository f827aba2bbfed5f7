/*
 * Card section that shows an address as a title line (the name) above a caption line (the rest),
 * both taken from one string by BusinessObjectUtils.SplitAddress. Name, Addr and Text all write
 * the two backing fields and then call UpdateView. UpdateView redraws the labels, switches to
 * italic placeholders when both parts are blank, and shows a tap hint only while editing.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using System.Linq;
using MiveNia.Mobile.UI.And.Misc;
using S = MiveNia.Mobile.Localization.Device.PCL.ResourceStrings;
using System.Runtime.CompilerServices;

namespace MiveNia.Mobile.UI.And.Views
{
	public class AddressView : CardSection
	{
		private TitleLabel _lblName;
		private CaptionLabel _lblAddr;
		private string _name;
		private string _addr;


		public string Name
		{
			get { return _name; }
			set
			{
				_name = value;
				UpdateView();
			}
		}

		public string Addr
		{
			get { return _addr; }
			set
			{
				_addr = value;
				UpdateView();
			}
		}

		public string Text
		{
			set
			{
				// Null or whitespace clears both parts. Otherwise the first split part becomes the
				// name and the second, if present, the address, so a one-part split leaves Addr
				// empty.
				if (!string.IsNullOrWhiteSpace(value))
				{
					var split = BusinessObjectUtils.SplitAddress(value);
					if (split.Any())
					{
						_name = split[0];
						if (split.Count() > 1)
						{
							_addr = split[1];
						}
						else
						{
							_addr = string.Empty;
						}
					}
					else
					{
						_name = _addr = string.Empty;
					}
				}
				else
				{
					_name = _addr = string.Empty;
				}
				UpdateView();
			}
		}

		public override bool IsEditing
		{
			get
			{
				return base.IsEditing;
			}
			set
			{
				HeaderViewEditing = value;
				// Removing the handler before adding it keeps a single OnEditClick subscription,
				// however often IsEditing is set.
				if (EditClickCallback != null)
				{
					contents.Click -= OnEditClick;
					contents.Click += OnEditClick;
				}
				UpdateView();
			}
		}

		private void UpdateView()
		{
			// Example: Name "" and Addr null count as empty, so the name label shows S.NoAddress
			// in italics and the address label shows S.TapToSelect, but only while editing.
			var isEmpty = string.IsNullOrWhiteSpace(Name) && string.IsNullOrWhiteSpace(Addr);
			_lblName.Text = isEmpty ? S.NoAddress : Name;
			_lblAddr.Text = IsEditing && isEmpty ? S.TapToSelect : Addr;
			_lblName.SetTypeface(null, isEmpty ? TypefaceStyle.Italic : TypefaceStyle.Normal);
			_lblAddr.SetTypeface(null, isEmpty ? TypefaceStyle.Italic : TypefaceStyle.Normal);

            this.SetBackgroundResource(Resource.Drawable.ListBackgroundPressedState);
			this.DrawingCacheBackgroundColor = Color.White;
			contents.SetBackgroundResource(Resource.Drawable.ListBackgroundPressedState);
        }

		public AddressView(Context context, string title = "Address", string text = null) : base(context, title)
		{
			// The labels must exist before Name or Addr is set below, because each setter calls
			// UpdateView, which writes to them.
			_lblName = new TitleLabel(context, string.Empty);
			_lblAddr = new CaptionLabel(context, string.Empty);
			contents.AddView(_lblName);
			contents.AddView(_lblAddr);

			if (text != null)
			{
				var split = BusinessObjectUtils.SplitAddress(text);
				if (split.Any())
				{
					Name = split[0];
				}
				if (split.Count() > 1)
				{
					Addr = split[1];
				}
			}

			UpdateView();
		}
	}
}
