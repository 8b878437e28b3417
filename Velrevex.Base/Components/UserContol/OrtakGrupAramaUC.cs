using Velrevex.Base.Components.UserContol.PersonelUc;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// The search panel of the group picker; "apart from the search panel it follows the
    /// employee-company picker", and its callers use it as that panel.
    /// </summary>
    public class OrtakGrupAramaUC : PersonelAramaUC
    {
    }
}
