/*
 * Gets a token by sending a GET to "token/create" under PayFabricUtils.ApiUrl with device
 * credentials, reading the whole body, deserializing it into TokenResponse and returning its
 * Token; CreateAsync runs the same blocking call on a task.
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public class RESTToken
    {
        #region Methods
        public static string Create()
        {
            var response = string.Empty;

            var request = WebRequest.Create(PayFabricUtils.ApiUrl + "token/create") as HttpWebRequest;

            request.ContentType = "application/json; charset=utf-8";
            request.Method = "GET";
            // The authorization header joins the device key and password with a pipe character.
            request.Headers["authorization"] = PayFabricUtils.DeviceKey + "|" + PayFabricUtils.DevicePassword;

            var httpResponse = request.GetResponse() as HttpWebResponse;

            var stream = httpResponse.GetResponseStream();

            using (var strm = new StreamReader(httpResponse.GetResponseStream()))
            {
                response = strm.ReadToEnd();
                strm.Close();
                stream.Close();
                request.Abort();
                httpResponse.Close();
            }

            // Exceptions from GetResponse or from JSON deserialization are not caught here and
            // reach the caller.
            return JsonConvert.DeserializeObject<TokenResponse>(response).Token;
        }

        public static async Task<string> CreateAsync()
        {
            return await Task.Factory.StartNew(() => { return Create(); });
        } 
        #endregion
    }
}
