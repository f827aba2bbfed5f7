/*
 * Internal contract that exposes a single Android EditText through a read-only property.
 */
using Android.Widget;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists.Holders
{
	internal interface ILinkableHolder
	{
		EditText TextValue { get; }
	}
}
