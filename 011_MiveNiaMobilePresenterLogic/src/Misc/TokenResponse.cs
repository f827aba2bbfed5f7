/*
 * Data contract for the token service's JSON reply, exposing only Token.
 */
using System.Runtime.Serialization;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    [DataContract]
    public class TokenResponse
    {
        [DataMember]
        public string Token { get; set; }
    }
}
