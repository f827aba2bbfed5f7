/*
 * Shared helpers: prompts and error dialogs on the current activity, a lazily created logger and a
 * retry wrapper for network calls. Extension methods cover phone formatting, sequence chunking,
 * color brightness, dates, time spans, string splitting and gzip compression of UTF-8 text.
 * FormatPhone builds on UnformatPhone, and Zip and Unzip are inverses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using Android.Content;
using MiveNia.Core.Framework;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Core.Misc
{
	public static class Utils
	{
		public static readonly DateTime DEFAULT_DATE = new DateTime(1900, 1, 1);

		/// <summary>
		/// Always shows a Question-type message; isCancelable is passed twice, so both related
		/// MessageBuilder settings take the same value.
		/// </summary>
		public static void ShowPrompt(string title, string message
			, string positiveTitle = "", Action positiveAction = null
			, string negativeTitle = "", Action negativeAction = null
			, string neutralTitle = null, Action neutralAction = null
			, bool isCancelable = true)
		{
			MessageBuilder.ShowMessage(GlobalApplication.CurrentActivity, title, message, MessageBuilder.MessageType.Question
				, positiveTitle, positiveAction, negativeTitle, negativeAction, neutralTitle, neutralAction, isCancelable, isCancelable);
		}

		public static void ShowException(Exception ex, string title
			, string supplementalMessage = null, string overrideMessage = null
			, Action closePromptAction = null, bool isCancelable = true)
		{
			MessageBuilder.ShowException(GlobalApplication.CurrentActivity, ex, title, supplementalMessage
				, overrideMessage, closePromptAction, isCancelable, isCancelable);
		}

		public static Platform GetCurrentPlatform()
		{
			return Platform.Android;
		}

		public static LoginInfo LoginInfo { get; set; }

		/// <summary>
		/// Creates LoggerController.Instance on first use if nothing has set it.
		/// </summary>
		public static LoggerController GrayLogger
		{
			get
			{
				if (LoggerController.Instance == null)
				{
					LoggerController.Instance = new LoggerController();
				}

				return LoggerController.Instance;
			}
		}

		public static void WrapCall(Action act)
		{
			WrapCall(act, CancellationToken.None);
		}

		/// <summary>
		/// Runs act up to three times while it throws WebException or ObjectDisposedException. The
		/// finally block counts every attempt, so the third failure (retryCount 3) is rethrown.
		/// Other exceptions escape at once, and a cancelled token skips act and ends the loop.
		/// </summary>
		public static void WrapCall(Action act, CancellationToken token)
		{
			int retryCount = 1;
			int maxRetry = 3;
			while (true)
			{
				try
				{
					if (token == CancellationToken.None || !token.IsCancellationRequested)
					{
						act();
					}
				}
				catch (WebException)
				{
					//something not right over network. can we try again.
					if (retryCount == maxRetry)
					{
						throw;
					}
					continue;
				}
				catch (ObjectDisposedException)
				{
					//force quit may end up here.
					if (retryCount == maxRetry)
					{
						throw;
					}
					continue;
				}
				finally
				{ retryCount++; }
				break;
			}
		}

		public static bool IsContractMismatch(this Exception ex)
		{
			return ex is SoapException && ex.Message.Contains("ContractFilter mismatch");
		}

		/// <summary>
		/// Blank input is returned as is, and a number starting with + is only trimmed. Otherwise
		/// brackets, dashes, dots, spaces and x markers are removed, merging any extension digits
		/// into the number.
		/// </summary>
		public static string UnformatPhone(string phone)
		{
			if (string.IsNullOrWhiteSpace(phone))
			{
				return phone;
			}

			if (phone.Trim().StartsWith("+"))
			{
				return phone.Trim();
			}

			return phone.Replace("(", string.Empty).Replace(")", string.Empty).Replace("-", string.Empty)
				.Replace(".", string.Empty).Replace(" ", string.Empty).Replace("X", string.Empty)
				.Replace("x", string.Empty).Replace("]", string.Empty).Replace("[", string.Empty);
		}

		/// <summary>
		/// Examples: 5551234 becomes (   ) 555-1234 with a blank area code; 5551234567 becomes
		/// (555) 123-4567 plus a padding space; 55512345671234 becomes (555) 123-4567 x1234. Fewer
		/// than 7 characters come back unformatted, and all zeros give an empty string.
		/// </summary>
		public static string FormatPhone(this string phone)
		{
			if (phone.StartsWith("+"))
			{
				return phone;
			}

			phone = UnformatPhone(phone);

			if (phone.Length < 7)
			{
				return phone; //included the fax as bogus date sometimes. need to give it back if not the right length.
			}
			if (phone.Length == 7) //no area code only 7 digits lead with blanks so can pull out.
			{
				phone = string.Format("   {0}", phone);
			}
			else if (phone.Length > 10)//has a ext but might be because why not. so assuming 1 right now.
			{
				phone = string.Format("{0} x{1}", phone.Substring(0, 10), phone.Substring(10));
			}
			else
			{
				phone = phone.PadRight(11, ' '); //should be the perfect number of digits now.
			}

			if (string.IsNullOrWhiteSpace(phone.Trim(new char[] { 'x', ' ', '0' })))
			{
				return string.Empty;
			}

			phone = string.Format("({0}) {1}-{2}", phone.Substring(0, 3), phone.Substring(3, 3), phone.Substring(6, 4))
				+ phone.Substring(10);

			// Drops an all-zero extension: (555) 123-4567 x000 becomes (555) 123-4567 with a
			// trailing space.
			if (phone.TrimEnd('0').EndsWith("x"))
			{
				phone = phone.TrimEnd('0', 'x');
			}

			return phone;
		}

		public static string FormatPhone(string prefix, string p)
		{
			return string.Format("{0}{1}", prefix, FormatPhone(p));
		}

		/// <summary>
		/// Yields read-only chunks, the last possibly shorter: five items with length 2 give 2, 2
		/// and 1. A new list after each yield keeps earlier chunks unchanged. Being an iterator,
		/// the length check fires on first enumeration, not at the call.
		/// </summary>
		public static IEnumerable<IEnumerable<T>> Section<T>(this IEnumerable<T> source, int length)
		{
			if (length <= 0)
				throw new ArgumentOutOfRangeException("length");

			var section = new List<T>(length);

			foreach (var item in source)
			{
				section.Add(item);

				if (section.Count == length)
				{
					yield return section.AsReadOnly();
					section = new List<T>(length);
				}
			}

			if (section.Count > 0)
				yield return section.AsReadOnly();
		}

		public static string StripNonNumeric(this string text)
		{
			char[] characters = text.ToCharArray();
			List<char> newChars = new List<char>();
			foreach (char c in characters)
			{
				if (c >= '0' && c <= '9')
					newChars.Add(c);
			}

			return new string(newChars.ToArray());
		}

		/// <summary>
		/// Weighted root mean square of the channels; the weights sum to 1, so white gives 255 and
		/// black gives 0.
		/// </summary>
		private static int PerceivedBrightness(byte r, byte g, byte b)
		{
			return (int)Math.Sqrt(
				r * r * .299d +
				g * g * .587d +
				b * b * .114d);
		}

		/// <summary>
		/// Returns true if the color is closer to Black, false if closer to White
		/// </summary>
		public static bool IsColorCloserToBlack(byte r, byte g, byte b)
		{
			return Utils.PerceivedBrightness(r, g, b) <= 130;
		}

		/// <summary>
		/// True only for an exact match with 1900-01-01 at midnight.
		/// </summary>
		public static bool IsDefaultDate(this DateTime date)
		{
			return DateTime.Compare(date, DEFAULT_DATE) == 0;
		}

		/// <summary>
		/// Reports only the largest nonzero unit: 14 days gives 2 weeks, 10 days gives 10 days, and
		/// 1 day 5 hours gives 1 day. Spans under an hour, or negative ones, use the minutes
		/// component.
		/// </summary>
		public static string ConvertTimeSpanToString(this TimeSpan span)
		{
			if (span.Days > 0)
			{
				if (span.Days % 7 == 0)
				{
					return string.Format("{0} {1}", (span.Days / 7), span.Days == 7 ? ResourceStrings.WeekLowercase : ResourceStrings.WeeksLowercase);
				}
				else
				{
					return string.Format("{0} {1}", (span.Days), span.Days == 1 ? ResourceStrings.DayLowercase : ResourceStrings.DaysLowercase);
				}
			}
			else if (span.Hours > 0)
			{
				return string.Format("{0} {1}", (span.Hours), span.Hours == 1 ? ResourceStrings.HourLowercase : ResourceStrings.HoursLowercase);
			}
			else
			{
				return string.Format("{0} {1}", (span.Minutes), span.Minutes == 1 ? ResourceStrings.MinuteLowercase : ResourceStrings.MinutesLowercase);
			}
		}

		public static List<string> SplitSemicolonDelimitedString(string str)
		{
			var list = new List<string>();
			
			// Entries are trimmed and blank ones dropped, so " a;;b " gives a and b.
			list.AddRange(str.Split(';')
			             		.Select(s => s.Trim())
			             		.Where(s => !string.IsNullOrWhiteSpace(s)));
			return list;
		}

		public static string[] SplitLineBreakDelimitedString(string str)
		{
			var text = new StringBuilder(str);
			//make all line breaks the same character so can split on them.
			text.Replace("\r\n", "\r");
			// CRLF is collapsed first; replacing lone CR first would turn each CRLF into two
			// breaks and add empty lines.
			text.Replace("\r", "\n");
			return text.ToString().Split('\n');
		}

		public static byte[] Zip(this string str)
		{
			using (var msi = new MemoryStream(Encoding.UTF8.GetBytes(str)))
			using (var mso = new MemoryStream())
			{
				// The GZipStream must be disposed before ToArray so that its final block reaches
				// mso; MemoryStream.ToArray still works once the stream is closed.
				using (var gs = new GZipStream(mso, CompressionMode.Compress)) msi.CopyTo(gs);

				return mso.ToArray();
			}
		}

		public static string Unzip(this byte[] bytes)
		{
			using (var msi = new MemoryStream(bytes))
			using (var mso = new MemoryStream())
			{
				using (var gs = new GZipStream(msi, CompressionMode.Decompress)) gs.CopyTo(mso);

				return Encoding.UTF8.GetString(mso.ToArray());
			}
		}
	}
}
