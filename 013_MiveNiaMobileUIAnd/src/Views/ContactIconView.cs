/*
 * Shows up to two 25 dp icons, phone then email, aligned to the right of a LinearLayout. The
 * write-only HasPhone and HasEmail setters hide an icon with Gone, so it takes no space and the
 * remaining icon stays at the right edge. Both icons are visible until a setter is called.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.SharedConstants;

namespace MiveNia.Mobile.UI.And.Views
{
    public class ContactIconView : LinearLayout
    {
        ImageView _phone;
        ImageView _email;

        public bool HasPhone
        {
            set
            {
                _phone.Visibility = (value) ? ViewStates.Visible : ViewStates.Gone;
            }
        }
        public bool HasEmail
        {
            set
            {
                _email.Visibility = (value) ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        public ContactIconView(Context c)
            : base(c)
        {
            SetGravity(GravityFlags.Right);
            _phone = new ImageView(c);
            _email = new ImageView(c);
            _phone.SetBackgroundResource(Resource.Drawable.Call);
            _email.SetBackgroundResource(Resource.Drawable.Balloons);

            var size = c.dp_to_px(25);
            _phone.LayoutParameters = new LayoutParams(size, size);
            _email.LayoutParameters = new LayoutParams(size, size);

            AddView(_phone);
            AddView(_email);
        }
    }
}
