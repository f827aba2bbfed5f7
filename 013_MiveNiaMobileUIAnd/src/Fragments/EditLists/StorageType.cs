/*
 * Enum with two values, Xml and LocalSettings, selecting a storage kind.
 */
using System.Xml;
using Android.Content;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists
{
	public enum StorageType { Xml, LocalSettings };
}
