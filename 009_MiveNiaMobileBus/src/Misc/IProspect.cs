/*
 * Exposes one integer, ProspectId, so callers can refer to a prospect by id.
 */
namespace MiveNia.Mobile.Bus.Misc
{
	public interface IProspect
	{
		int ProspectId { get; }
	}
}
