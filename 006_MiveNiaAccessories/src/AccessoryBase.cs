/*
 * Declares the shared accessory contracts: a Bluetooth-or-physical type flag, delegate signatures
 * for scan, swipe, error, connect, disconnect and info-change notifications, and small interfaces
 * a device implements to raise scan or error events or to receive an Android activity.
 */
using System;

namespace MiveNia.Accessories
{
	/// <summary>
	/// This indicates whether an accessory is of physical nature or a bluetooth accessory
	/// </summary>
	public enum AccessoryType
	{
		Bluetooth,
		Physical
	}
		
	public delegate void AccessoryScanHandler (object device, string decodedData);

	public delegate void AccessorySwipeHandler (object device, SwipeDataEventArgs args);

	public delegate void AccessoryExceptionHandler (object device, Exception e);

	public delegate void AccessoryConnectedHandler (Accessory device);

	public delegate void AccessoryDisconnectedHandler (Accessory device);

	/// <summary>
	/// Passes the changed property's name with its previous and new values, so a handler can
	/// compare them without keeping its own copy.
	/// </summary>
	public delegate void AccessoryInfoChangedHandler (Accessory device, string propertyName, object oldValue, object newValue);

	public interface IScanner
	{
		event AccessoryScanHandler AccessoryScan;
	}

	public interface IErrorableDevice
	{
		event AccessoryExceptionHandler AccessoryException;
	}

	public interface IRegisterActivity
	{
		void RegisterActivity(Android.App.Activity activity);
	}
}
