// Stand-in for NLog.Targets.GraylogHttp's GraylogHttpTarget: posts each log event as a GELF 1.1
// message (JSON) to GraylogServer:GraylogPort/gelf, with the context properties as "_" fields.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace NLog.Targets.GraylogHttp
{
    [Target("GraylogHttp")]
    public class GraylogHttpTarget : TargetWithContext
    {
        private static readonly HttpClient _client = new HttpClient();

        public string GraylogServer { get; set; }
        public string GraylogPort { get; set; }
        public string Facility { get; set; }

        protected override void Write(LogEventInfo logEvent)
        {
            var message = new Dictionary<string, object>
            {
                { "version", "1.1" },
                { "host", Environment.MachineName },
                { "short_message", logEvent.FormattedMessage },
                { "full_message", logEvent.Exception?.ToString() ?? logEvent.FormattedMessage },
                { "timestamp", (logEvent.TimeStamp.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalSeconds },
                { "level", Math.Max(0, 7 - logEvent.Level.Ordinal) },
                { "_facility", Facility },
                { "_logger", logEvent.LoggerName },
            };
            foreach (var property in GetAllProperties(logEvent))
                message["_" + property.Key] = property.Value;

            var uri = new UriBuilder(GraylogServer) { Path = "gelf" };
            if (!string.IsNullOrEmpty(GraylogPort))
                uri.Port = int.Parse(GraylogPort);
            var content = new StringContent(JsonConvert.SerializeObject(message), Encoding.UTF8, "application/json");
            _client.PostAsync(uri.Uri, content).GetAwaiter().GetResult().EnsureSuccessStatusCode();
        }
    }
}
