/*
 * Payload for AccessorySwipe: the parsed swipe, an optional message and a success flag.
 */
namespace MiveNia.Accessories
{
    public class SwipeDataEventArgs
    {
        public SwipeData Data { get; set; }
        public string Message { get; set; }
        public bool Succeeded { get; set; }
    }
}
