using System;

namespace MiveNia.Mobile.UI.And.Misc
{
    /// <summary>
    /// Lets a view made in an object initializer be set up further in the same expression.
    /// </summary>
    public static class ApplyExtensions
    {
        public static T Apply<T>(this T target, Action<T> action)
        {
            action(target);
            return target;
        }
    }
}
