/*
 * Describes one saved server connection: display name, credentials, address, port, server type and
 * flags, with defaults from the field initializers. GetFullConnectionString builds a normalized
 * URL from the stored address, port, suffix and SSL flag, using the two case-insensitive strip
 * helpers. The custom XML serialization writes and reads a fixed sequence of child elements.
 * Credentials are written only when RememberCredentials is true, and EndpointSuffix, UseSSL,
 * IsReachable and PendingDelete are not part of the XML.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Core
{
	public class BaseConnection : IXmlSerializable
	{
		private string _name = "Demo Server";
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		private string _username = "demo user";
		public string Username
		{
			get { return _username; }
			set { _username = value; }
		}

		private string _password = "demo password";
		public string Password
		{
			get { return _password; }
			set { _password = value; }
		}

		public bool RememberCredentials { get; set; }
		
		private string _port = "5501";

		public BaseConnection()
		{
			RememberCredentials = false;
		}

		/// <summary>
		/// Builds a new list on each call, holding the localized Windows and IIS labels in that
		/// order.
		/// </summary>
		public static List<string> TypeNames
		{
			get
			{
				var names = new List<string>();
				names.Add(ResourceStrings.Windows);
				names.Add(ResourceStrings.IIS);
				return names;
			}
		}

		/// <summary>
		/// Copies nine settings from another instance; EndpointSuffix, IsReachable and
		/// PendingDelete keep their current values.
		/// </summary>
		public void CopyFrom(BaseConnection connection)
		{
			Name = connection.Name;
			ServerAddress = connection.ServerAddress;
			ServerType = connection.ServerType;
			PortNumber = connection.PortNumber;
			UseSSL = connection.UseSSL;
			AutomaticLogin = connection.AutomaticLogin;
			RememberCredentials = connection.RememberCredentials;
			Username = connection.Username;
			Password = connection.Password;
		}

		public string PortNumber
		{
			get { return _port; }
			set { _port = value; }
		}

		public string ServerAddress { get; set; }

		public ServerType ServerType { get; set; }

		public string EndpointSuffix { get; set; }

		public bool AutomaticLogin { get; set; }

		public bool IsReachable { get; set; }

		public bool PendingDelete { get; set; }
		
		public bool UseSSL { get; set; }

		public override string ToString()
		{
			return string.Format("{0} - {1}:{2}", Name, ServerAddress, PortNumber);
		}

		private const string NonSSLPrefix = "http://";
		private const string SSLPrefix = "https://";
		private string ProtocolPrefix
		{
			get
			{
				return UseSSL ? SSLPrefix : NonSSLPrefix;
			}
		}

		public string GetFullConnectionString()
		{
			var s = ServerAddress;
			s = StripBeginning(s, NonSSLPrefix);
			s = StripBeginning(s, SSLPrefix);
			s = StripEnd(s, "/");
			s = StripEnd(s, EndpointSuffix);
			// A trailing slash is stripped both before and after the suffix.
			s = StripEnd(s, "/");
			s = StripEnd(s, PortNumber);
			s = StripEnd(s, ":");
			return string.Format("{0}{1}:{2}/{3}", ProtocolPrefix, s, PortNumber, EndpointSuffix);
		}

		/// <summary>
		/// Removes strippedText once from the end when it matches ignoring case; otherwise returns
		/// the input unchanged.
		/// </summary>
		static string StripEnd(string connectionString, string strippedText)
		{
			if (connectionString.ToLower().EndsWith(strippedText.ToLower()))
			{
				return connectionString.Substring(0, connectionString.Length - strippedText.Length);
			}
			return connectionString;
		}

		static string StripBeginning(string connectionString, string strippedText)
		{
			if (connectionString.ToLower().StartsWith(strippedText.ToLower()))
			{
				return connectionString.Substring(strippedText.Length);
			}
			return connectionString;
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		/// <summary>
		/// Unlike WriteXml, consumes the enclosing BaseConnection element itself, then reads the
		/// children in exactly the order WriteXml writes them. A flag is true only for the text
		/// True in any case, and any ServerType other than Windows maps to IIS.
		/// </summary>
		public void ReadXml(XmlReader reader)
		{
			reader.ReadStartElement("BaseConnection");
			Name = reader.ReadElementString("Name");
			Username = reader.ReadElementString("Username");
			Password = reader.ReadElementString("Password");
			ServerAddress = reader.ReadElementString("ServerAddress");
			PortNumber = reader.ReadElementString("PortNumber");
			AutomaticLogin = reader.ReadElementString("AutomaticLogin").Equals("True", System.StringComparison.InvariantCultureIgnoreCase);
			RememberCredentials = reader.ReadElementString("SavePassword").Equals("True", System.StringComparison.InvariantCultureIgnoreCase);

			var serverType = reader.ReadElementString("ServerType");
			ServerType = serverType.Equals("Windows", System.StringComparison.InvariantCultureIgnoreCase) ? ServerType.Windows : ServerType.IIS;
			reader.ReadEndElement();
		}

		public void WriteXml(XmlWriter writer)
		{
			writer.WriteElementString("Name", Name);
			// Blank credentials are written when they are not to be remembered, so a reload yields
			// an empty Username and Password.
			writer.WriteElementString("Username", RememberCredentials ? Username : string.Empty);
			writer.WriteElementString("Password", RememberCredentials ? Password : string.Empty);
			writer.WriteElementString("ServerAddress", ServerAddress);
			writer.WriteElementString("PortNumber", PortNumber);
			writer.WriteElementString("AutomaticLogin", AutomaticLogin.ToString());
			writer.WriteElementString("SavePassword", RememberCredentials.ToString());
			writer.WriteElementString("ServerType", ServerType.ToString());
		}
		
	}
}
