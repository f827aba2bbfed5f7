/*
 * Supplies the mobile defaults for new connections, the built-in demo connection and the endpoint
 * suffix used by the login code.
 */
using MiveNia.Core;
using MiveNia.Core.Login;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.PresenterLogic.Login
{
	/// <summary>
	/// A class that can create new <see cref="BaseConnection"/>s.
	/// </summary>
	public class MobileConnectionFactory : ConnectionFactory {
		/// <summary>
		/// Returns an empty <see cref="BaseConnection"/> with mobile default values.
		/// </summary>
		public override BaseConnection GetDefaultConnection() {
			var conn = new BaseConnection();
			conn.Name = ResourceStrings.New;
			conn.ServerAddress = "";
            // New connections start as Windows servers on port 5501, with an empty address, empty
            // credentials and remember-me off.
            conn.PortNumber = "5501";
			conn.Username = "";
			conn.Password = "";
			conn.EndpointSuffix = string.Empty;
            conn.ServerType = ServerType.Windows;
			conn.RememberCredentials = false;

			return conn;
		}

		public override BaseConnection GetDemoConnection() {
			// Built anew on every call. IsDemoConnection matches it by name, address and port, so
			// those values identify the demo.
			var conn = new BaseConnection();
			conn.Name = ResourceStrings.Demo;
			conn.ServerAddress = ResourceStrings.Demo.ToLower();
			conn.PortNumber = "1";
			conn.Username = ResourceStrings.Demo.ToLower();
			conn.Password = "password";
			conn.EndpointSuffix = string.Empty;
			conn.ServerType = ServerType.Windows;
			conn.RememberCredentials = true;

			return conn;
		}

		public override string GetDefaultEndpointSuffix() {
			return "MiveNia.Mobile/Version1.0.0.1";
		}
	}
}
