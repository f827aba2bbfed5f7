/*
 * A card section with an empty title that shows one StatusLabel, and gives both the card and its
 * contents a bordered background. That background is applied again each time the editing state
 * changes.
 */
using MiveNia.Mobile.UI.And.Misc;
using Android.Content;
using Android.Widget;
using Android.Graphics;

namespace MiveNia.Mobile.UI.And.Views
{
	public class StatusView : CardSection
	{
	    private StatusLabel _lblStatus;

	    public StatusView(Context context, string status)
			: base(context, string.Empty)
	    {
		    _lblStatus = new StatusLabel(context, status);
		    contents.AddView(_lblStatus);

            UpdateView();
	    }

		public override bool IsEditing
		{
			get { return base.IsEditing; }
			set
			{
				base.IsEditing = value;
                // UpdateView runs after the base setter, so the border is the last background
                // applied in either editing state.
                UpdateView();
			}
		}

        private void UpdateView()
        {
            this.SetBackgroundResource(Resource.Drawable.Border);
            this.DrawingCacheBackgroundColor = Color.White;
            this.contents.SetBackgroundResource(Resource.Drawable.Border);
        }
	}
}
