using System;
using MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs;

namespace MiveNia.Mobile.UI.And.Fragments.Resolution
{
    /// <summary>
    /// The item tapped in the list of items to resolve; BO is null for an item being resynchronized.
    /// </summary>
    public class ResolvableItemSelectedEventArgs : EventArgs
    {
        public ResolvableBO BO { get; set; }

        public ResolvableItemSelectedEventArgs(ResolvableBO bo)
        {
            BO = bo;
        }
    }
}
