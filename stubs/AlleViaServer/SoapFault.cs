// Stand-in for the app's SOAP back end: a fault the server sends back (HTTP 500).
using System;

namespace AlleViaServer
{
    /// <summary>A SOAP fault: Code is the faultcode (e.g. "s:Client", "License"), the message its faultstring.</summary>
    public class SoapFault : Exception
    {
        public string Code { get; }

        public SoapFault(string message, string code = "s:Client") : base(message)
        {
            Code = code;
        }

        /// <summary>What a server answers for an operation it does not have: the client falls back where it can.</summary>
        public static SoapFault ContractMismatch(string op) =>
            new SoapFault("The message with Action 'http://tempuri.org/IAlleViaService/" + op
                + "' cannot be processed at the receiver, due to a ContractFilter mismatch at the EndpointDispatcher.", "s:Client");
    }
}
