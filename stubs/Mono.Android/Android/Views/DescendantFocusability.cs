// Stand-in for Android.Views.DescendantFocusability: whether a group's children may take focus.
namespace Android.Views
{
    public enum DescendantFocusability
    {
        BeforeDescendants = 131072,
        AfterDescendants = 262144,
        BlockDescendants = 393216,
    }
}
