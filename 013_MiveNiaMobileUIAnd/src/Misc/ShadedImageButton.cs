namespace MiveNia.Mobile.UI.And.Misc
{
    /// <summary>
    /// The background the list cells give their buttons: white, shaded while pressed.
    /// </summary>
    public static class ShadedImageButton
    {
        public const int Background = Resource.Drawable.white_button_selector;
    }
}
