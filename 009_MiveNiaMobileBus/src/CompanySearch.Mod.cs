using System;

namespace MiveNia.Mobile.Bus
{
    [Serializable]
    public partial class CompanySearch
    {
    }
}
