/*
 * Exposes one integer, OpportunityId, so callers can refer to an opportunity by id.
 */
namespace MiveNia.Mobile.Bus.Misc
{
	public interface IOpportunity
	{
		int OpportunityId { get; }
	}
}
