/*
 * Pairs a success flag with a response message string, both set through the constructor.
 */
namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public class WebResponse
    {
        public bool Succeeded { get; set; }
        public string Response { get; set; }
        public WebResponse(bool success, string message)
        {
            Succeeded = success;
            Response = message;
        }
    }
}
