using System;

namespace MiveNia.Mobile.UI.And.Misc
{
    /// <summary>
    /// Marks an activity property that holds one of its fragments. After the activity is
    /// recreated, FragPreserver sets the property to the fragment the framework restored.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class FragPropAttribute : Attribute
    {
    }
}
