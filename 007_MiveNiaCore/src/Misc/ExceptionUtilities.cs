/*
 * Lazily created singleton that turns exceptions into user-facing messages and decides which ones
 * should force a logout. Both methods unwrap AggregateException recursively. A SOAP fault whose
 * code name is License, ignoring case, drives both the license message and the logout decision.
 */
using System;
using System.Linq;
using System.Net;
using System.Web.Services.Protocols;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Core.Misc
{
	public class ExceptionUtilities
	{
		private static object _syncRoot = new object();
		private static volatile ExceptionUtilities _instance;

		/// <summary>
		/// Double-checked locking: the volatile field lets the unlocked check skip the lock once
		/// the instance exists, and the second check inside the lock stops two threads from each
		/// creating one.
		/// </summary>
		public static ExceptionUtilities Instance
		{
			get
			{
				if (_instance == null)
				{
					lock (_syncRoot)
					{
						if (_instance == null)
						{ _instance = new ExceptionUtilities(); }
					}
				}

				return _instance;
			}
		}

		private ExceptionUtilities() { }

		public string GetHumanReadableErrorForException(Exception ex)
		{
			if (ex is WebException)
			{
				var webEx = ex as WebException;
				var response = webEx.Response as HttpWebResponse;
				if (response != null && response.StatusCode == HttpStatusCode.Forbidden)
				{
					return ResourceMessages.InvalidUserNameOrPassword;
				}
			}
			else if (ex is SoapException)
			{
				var soapEx = ex as SoapException;
				if (soapEx.Code.Name.Equals("License", StringComparison.CurrentCultureIgnoreCase))
				{
					return ResourceStrings.YourLicenseHasBeenInvalidated;
				}
			}
			else if (ex is AggregateException)
			{
				var aggrEx = ex as AggregateException;
				// Each inner exception is mapped by this same method, and the results are joined
				// one per line.
				return string.Join(Environment.NewLine, aggrEx.InnerExceptions.Select(GetHumanReadableErrorForException));
			}
			else
			{
				// Message checks run only for types other than the three above; a WebException
				// without a 403 response returns its raw message.
				if (ex.Message.Contains("ConnectFailure"))
				{
					return ResourceMessages.CouldNotReachSpecifiedServer;
				}
				else if (ex is InvalidOperationException && ex.Message.Contains("<!DOCTYPE html>"))
				{
					return ResourceMessages.CouldNotConnectToRemoteServer;
				}
			}

			return ex.Message;
		}

		public bool ExceptionWarrantsForcedLogOut(Exception ex)
		{
			if (ex is SoapException)
			{
				var soapEx = ex as SoapException;
				return soapEx.Code.Name.Equals("License", StringComparison.CurrentCultureIgnoreCase);
			}
			else if (ex is AggregateException)
			{
				var aggrEx = ex as AggregateException;
				return aggrEx.InnerExceptions.Any(ExceptionWarrantsForcedLogOut);
			}

			return false;
		}
	}
}
