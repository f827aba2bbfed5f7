// Stand-in for a Wi-Fi printer (a device): `IppPrinter.exe PORT FOLDER` listens for IPP over HTTP on
// 127.0.0.1:PORT, takes Print-Job requests (RFC 8010 encoding), keeps each job's document as
// job-N.pdf in FOLDER and answers successful-ok with the request's id. Other operations are answered
// server-error-operation-not-supported. It prints "ready" once it listens and runs until stopped.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace IppPrinter
{
    public static class Program
    {
        private const int PrintJob = 0x0002;
        private const int SuccessfulOk = 0x0000;
        private const int OperationNotSupported = 0x0501;

        public static void Main(string[] args)
        {
            var folder = Directory.CreateDirectory(args[1]).FullName;
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("ready");
            for (var jobs = 0; ; )
            {
                var context = listener.GetContext();
                byte[] request;
                using (var body = new MemoryStream())
                {
                    context.Request.InputStream.CopyTo(body);
                    request = body.ToArray();
                }

                // Header: version (2 bytes), operation id (2), request id (4); then the attribute
                // groups up to the end-of-attributes tag (0x03); the document follows.
                var operation = request[2] << 8 | request[3];
                var status = SuccessfulOk;
                if (operation == PrintJob)
                {
                    var position = 8;
                    for (byte tag; (tag = request[position++]) != 0x03; )
                    {
                        if (tag < 0x10)
                            continue;
                        position += 2 + (request[position] << 8 | request[position + 1]);
                        position += 2 + (request[position] << 8 | request[position + 1]);
                    }
                    var path = Path.Combine(folder, "job-" + ++jobs + ".pdf");
                    using (var file = File.Create(path))
                        file.Write(request, position, request.Length - position);
                    Console.WriteLine("printed " + path);
                }
                else
                    status = OperationNotSupported;

                var response = new MemoryStream();
                response.Write(new byte[] { 1, 1, (byte)(status >> 8), (byte)status, request[4], request[5], request[6], request[7], 0x01 }, 0, 9);
                WriteAttribute(response, 0x47, "attributes-charset", "utf-8");
                WriteAttribute(response, 0x48, "attributes-natural-language", "en");
                response.WriteByte(0x03);
                context.Response.ContentType = "application/ipp";
                context.Response.ContentLength64 = response.Length;
                response.WriteTo(context.Response.OutputStream);
                context.Response.Close();
            }
        }

        private static void WriteAttribute(Stream stream, byte valueTag, string name, string value)
        {
            stream.WriteByte(valueTag);
            foreach (var bytes in new[] { Encoding.UTF8.GetBytes(name), Encoding.UTF8.GetBytes(value) })
            {
                stream.WriteByte((byte)(bytes.Length >> 8));
                stream.WriteByte((byte)bytes.Length);
                stream.Write(bytes, 0, bytes.Length);
            }
        }
    }
}
