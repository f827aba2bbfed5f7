/*
 * Abstract resolvable business object that resolves itself through ResolveBO; only subclasses can
 * set its Resolved flag.
 */
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs
{
    public abstract class AutoResolvingBO : ResolvableBO
    {
        public AutoResolvingBO(BusinessObj referenceBO, string idColValue) : base(referenceBO, idColValue)
        {
        }

        public bool Resolved { get; protected set; }

        public abstract void ResolveBO();
    }
}
