/*
 * Keeps a device's descriptive text and type, and reports each change through events. Every
 * AccessoryInfo setter raises OnInfoChanged with the property name, the old value and the new
 * value before it stores the value. Accessory creates its own AccessoryInfo, subscribes to it, and
 * passes a change on as AccessoryInfoChanged only when the two values differ. Connect and
 * Disconnect do nothing here; subclasses call Connected or Disconnected to set IsConnected and
 * raise the matching event.
 */
using System;

namespace MiveNia.Accessories {
    public class AccessoryInfo {
        public delegate void DeviceInfoChanged(string propertyName, object oldValue, object newValue);

        public event DeviceInfoChanged OnInfoChanged;

        private string _deviceName = string.Empty;
        public string DeviceName {
            get { return _deviceName; }
            set {
                // The event fires before the field is stored, so a handler that reads DeviceName
                // still sees the old value; the new value is only in the arguments.
                OnInfoChanged(nameof(DeviceName), _deviceName, value);
                _deviceName = value;
            }
        }

        private string _deviceSerial = string.Empty;
        public string DeviceSerial {
            get { return _deviceSerial; }
            set {
                OnInfoChanged(nameof(DeviceSerial), _deviceSerial, value);
                _deviceSerial = value;
            }
        }

        private string _devicePopupInfo = string.Empty;
        public string DevicePopupInfo {
            get { return _devicePopupInfo; }
            set {
                OnInfoChanged(nameof(DevicePopupInfo), _devicePopupInfo, value);
                _devicePopupInfo = value;
            }
        }

        private string _deviceConnectedText = string.Empty;
        public string DeviceConnectedText {
            get { return _deviceConnectedText; }
            set {
                OnInfoChanged(nameof(DeviceConnectedText), _deviceConnectedText, value);
                _deviceConnectedText = value;
            }
        }

        private string _deviceNotConnectedText = string.Empty;
        public string DeviceNotConnectedText {
            get { return _deviceNotConnectedText; }
            set {
                OnInfoChanged(nameof(DeviceNotConnectedText), _deviceNotConnectedText, value);
                _deviceNotConnectedText = value;
            }
        }

        /// <summary>
        /// Defaults to Physical, so a new info object reports a physical device until this is set.
        /// </summary>
        private AccessoryType _deviceType = AccessoryType.Physical;
        public AccessoryType DeviceType {
            get { return _deviceType; }
            set {
                OnInfoChanged(nameof(DeviceType), _deviceType, value);
                _deviceType = value;
            }
        }
    }

    public class Accessory {
        public bool IsConnected = false;
        public AccessoryInfo Info;

        public event AccessoryConnectedHandler AccessoryConnected;
        public event AccessoryDisconnectedHandler AccessoryDisconnected;
        public event AccessoryInfoChangedHandler AccessoryInfoChanged;

        public Accessory() {
            Info = new AccessoryInfo();
            // This subscription lets each AccessoryInfo setter call become an AccessoryInfoChanged
            // event on this accessory.
            Info.OnInfoChanged += HandleOnInfoChanged;
        }

        ~Accessory() {
            Info.OnInfoChanged -= HandleOnInfoChanged;
        }

        public virtual void Connect() { }

        public virtual void Disconnect() { }

        public virtual void HandleOnInfoChanged(string propertyName, object oldValue, object newValue) {
            // Equals filters out writes that change nothing: setting DeviceName to "A" when it is
            // already "A" raises no event, and boxed DeviceType values are compared by value.
            if (!oldValue.Equals(newValue) && AccessoryInfoChanged != null) {
                AccessoryInfoChanged(this, propertyName, oldValue, newValue);
            }
        }

        /// <summary>
        /// Matches the EventHandler signature, so a subclass can attach it to a connection event;
        /// IsConnected is set before subscribers are told, so they see true.
        /// </summary>
        protected void Connected(object sender, EventArgs args) {
            IsConnected = true;
            if (AccessoryConnected != null) {
                AccessoryConnected(this);
            }
        }

        /// <summary>
        /// Clears IsConnected before raising AccessoryDisconnected, so handlers already see the
        /// accessory as disconnected.
        /// </summary>
        protected void Disconnected(object sender, EventArgs args) {
            IsConnected = false;
            if (AccessoryDisconnected != null) {
                AccessoryDisconnected(this);
            }
        }
    }
}
