using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using System.Xml.Serialization;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    /// <summary>
    /// Holds settings serialized as XML.
    /// </summary>
    public class GPMobileSettings
    {
        /// <summary>
        /// No longer used, remaining for backwards compatability
        /// </summary>
        public bool TrackUserAnalytics { get; set; }
    }
}
