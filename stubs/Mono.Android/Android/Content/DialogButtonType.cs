// Stand-in for Mono.Android's DialogButtonType: the ids of a dialog's three buttons.
namespace Android.Content
{
    public enum DialogButtonType
    {
        Positive = -1,
        Negative = -2,
        Neutral = -3,
    }
}
