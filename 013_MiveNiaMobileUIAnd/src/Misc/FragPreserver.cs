using System.Linq;
using System.Reflection;
using MiveNia.Mobile.UI.And.Activities;

namespace MiveNia.Mobile.UI.And.Misc
{
    /// <summary>
    /// Reconnects an activity's [FragProp] properties to the fragments restored with it. Each tab
    /// fragment is added under the tag "UID:propertyName" (TabCard.AddTab), and the UID is kept in
    /// the saved state, so the same tag finds the restored fragment again.
    /// </summary>
    public static class FragPreserver
    {
        public static void FixFragReferences(SPFragmentActivity activity)
        {
            var props = activity.GetType()
                .GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(prop => prop.CanWrite && prop.GetCustomAttributes(typeof(FragPropAttribute), true).Any());

            foreach (var prop in props)
            {
                var frag = activity.SupportFragmentManager.FindFragmentByTag($"{activity.UID}:{prop.Name}");

                // A fragment of another type under the same tag is left alone.
                if (frag != null && prop.PropertyType.IsInstanceOfType(frag))
                    prop.SetValue(activity, frag);
            }
        }
    }
}
