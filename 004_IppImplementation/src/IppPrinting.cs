using System.IO;
using System.Net;
using System.Threading;

namespace IppImplementation
{
	/**
     * Printing on a network printer with IPP's Print-Job operation, sent over HTTP to the IPP port.
     */
	public static class IppPrinting
	{
		private const int IPP_PORT = 631;

		// The print queue IPP Everywhere printers answer at.
		private const string IPP_PATH = "/ipp/print";

		private static int _lastRequestId;

		/// <summary>
		/// Sends the PDF to the printer at the address (host, or host:port as discovery gives it) as
		/// one Print-Job request and returns the printer's response; a failed connection throws.
		/// </summary>
		public static IppPacket Print(string address, byte[] pdf, int copies)
		{
			var host = address.Contains(":") ? address : address + ":" + IPP_PORT;
			var request = new IppPacket(OperationId.IPP_PRINT_JOB, Interlocked.Increment(ref _lastRequestId));
			request.BeginGroup(IppPacket.OperationAttributesTag);
			request.Add(IppPacket.CharsetTag, "attributes-charset", "utf-8");
			request.Add(IppPacket.NaturalLanguageTag, "attributes-natural-language", "en");
			request.Add(IppPacket.UriTag, "printer-uri", string.Format("ipp://{0}{1}", host, IPP_PATH));
			request.Add(IppPacket.MimeMediaTypeTag, "document-format", "application/pdf");
			request.BeginGroup(IppPacket.JobAttributesTag);
			request.Add(IppPacket.IntegerTag, "copies", copies);
			request.Data = pdf;

			var body = request.ToArray();
			var http = (HttpWebRequest)WebRequest.Create(string.Format("http://{0}{1}", host, IPP_PATH));
			http.Method = "POST";
			http.ContentType = "application/ipp";
			http.ContentLength = body.Length;
			using (var stream = http.GetRequestStream())
				stream.Write(body, 0, body.Length);

			using (var response = http.GetResponse())
			using (var stream = response.GetResponseStream())
			using (var bytes = new MemoryStream())
			{
				stream.CopyTo(bytes);
				return IppPacket.ReadResponse(bytes.ToArray());
			}
		}
	}
}
