/*
 * Class attribute that tells a list container which activity its rows forward to and which icons
 * to use for the list and the menu. Get reads the attribute from a type, including declarations
 * inherited from its base types. If the type has none, Get falls back to a default instance with
 * the customer card activity and folder icons.
 */
using System;

namespace MiveNia.Mobile.UI.And.App.ListContainersAndroid
{
    [AttributeUsage(AttributeTargets.Class)]
    public class AndroidListContainerAttribute : Attribute
    {
        private Type _forwardIntentType;

        public AndroidListContainerAttribute()
        {
        }

        public Type ForwardIntentType
        {
            get
            {
                // When unset, this falls back to CustomerCard, so an attribute that sets only
                // icons still forwards there; icon properties left unset stay 0.
                return _forwardIntentType ?? typeof(Activities.Customers.CustomerCard);
            }
            set
            {
                _forwardIntentType = value;
            }
        }

        public int ListIconResourceID { get; set; }
        public int MenuDarkGrayIconResource { get; set; }
        public int MenuLightGrayIconResource { get; set; }

        public static AndroidListContainerAttribute Get(Type type)
        {
            var instances = type.GetCustomAttributes(typeof(AndroidListContainerAttribute), true);
            if (instances.Length == 0)
            {
                return new AndroidListContainerAttribute
                {
                    ForwardIntentType = typeof(Activities.Customers.CustomerCard),
                    ListIconResourceID = Resource.Drawable.generic_folder,
                    MenuDarkGrayIconResource = Resource.Drawable.menu_folder_darkgray,
                    MenuLightGrayIconResource = Resource.Drawable.menu_folder_lightgray
                };
            }

            return instances[0] as AndroidListContainerAttribute;
        }
    }
}
