using System;

namespace MiveNia.Core.Misc
{
	/// <summary>
	/// Tells the user interface modules about an exception.
	/// </summary>
	public class UserInterfaceExceptionMessage
	{
		public Exception Ex { get; private set; }

		public UserInterfaceExceptionMessage(Exception ex)
		{
			Ex = ex;
		}
	}
}
