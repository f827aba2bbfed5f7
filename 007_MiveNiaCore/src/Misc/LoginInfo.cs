namespace MiveNia.Core.Misc
{
	/// <summary>
	/// Class to capture all the parameters that are processed as part of login.
	/// </summary>
	public class LoginInfo
	{
		/// <summary>
		/// All properties are plain strings with no validation and stay null until assigned.
		/// </summary>
		public string AppVersion { get; set; }
		public string ServerVersion { get; set; }
		public string SiteName { get; set; }
		public string PhoneID { get; set; }
		public string DeviceOSVersion { get; set; }
		public string DeviceAlias { get; set; }
		public string AppIdentifier { get; set; }
		public string CompanyName { get; set; }
	}
}
