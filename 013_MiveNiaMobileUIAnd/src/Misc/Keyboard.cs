/*
 * Wraps the input method service, fetched once from the context given, to raise or dismiss the
 * on-screen keyboard for a given view.
 */
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;

namespace MiveNia.Mobile.UI.And.Misc
{
    /// <summary>
    /// Shows and hides the soft keyboard for a view.
    /// </summary>
    public class Keyboard
    {
        private readonly InputMethodManager _imm;

        public Keyboard(Context context)
        {
            _imm = (InputMethodManager)context.GetSystemService(Context.InputMethodService);
        }

        public void Show(View view)
        {
            // The view takes focus first so that the keyboard asked for attaches to it.
            view.RequestFocus();
            _imm.ShowSoftInput(view, ShowFlags.Implicit);
        }

        public void Hide(View view)
        {
            _imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
        }
    }
}
