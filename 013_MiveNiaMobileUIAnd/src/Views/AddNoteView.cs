/*
 * Inflates the add-note layout into a frame and localizes its hint and button text. The close
 * button only clears the text box. The add button hides the keyboard, passes the current text to
 * the AddNote callback and then clears the box.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.UI.And.Misc;
using S = MiveNia.Mobile.Localization.Device.PCL.ResourceControls;


namespace MiveNia.Mobile.UI.And.Views
{
	internal class AddNoteView : FrameLayout
	{
		public AddNoteView(Context c, Action<string> AddNote, Keyboard keyboard)
			: base(c)
		{
			AddView(LayoutInflater.From(c).Inflate(Resource.Layout.AddNoteView, null));

			var dp15 = AndroidUtils.dp_to_px(c, 10);
			SetPadding(dp15, PaddingTop, dp15, PaddingBottom);

			var _addtxt = this.FindViewById<EditText>(Resource.Id.AddNoteText);
			_addtxt.Hint = S.NewNote;

			var close =	this.FindViewById<ImageButton>(Resource.Id.CloseImageHost);
			var add = FindViewById<Button>(Resource.Id.AddButton);
			add.Text = S.AddNote;

			close.Click += (a, b) => {
				_addtxt.Text = string.Empty;
			};

			add.Click += (a, b) => {
				keyboard.Hide(_addtxt);
				// The text is passed as typed with no emptiness check, so an empty string can
				// reach AddNote.
				AddNote(_addtxt.Text);
				_addtxt.Text = string.Empty;
			};
        }
	}
}
