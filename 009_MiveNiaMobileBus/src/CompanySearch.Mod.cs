using System;

namespace MiveNia.Mobile.Bus
{
    public partial class CompanySearch
    {
    }
}
