/*
 * Contract for accessories that notify subscribers of swipes through an event.
 */
namespace MiveNia.Accessories
{
	public interface ISwiper
	{
		event AccessorySwipeHandler AccessorySwipe;
	}
}
