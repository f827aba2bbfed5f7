using System;
using MiveNia.Mobile.PresenterLogic.Sync;

namespace MiveNia.Mobile.UI.And.Fragments.Resolution
{
    /// <summary>
    /// The user-defined field tapped in the list of conflicting fields.
    /// </summary>
    public class InvestigatableUdfSelectedEventArgs : EventArgs
    {
        public InvestigatableUDF Udf { get; set; }

        public InvestigatableUdfSelectedEventArgs(InvestigatableUDF udf)
        {
            Udf = udf;
        }
    }
}
