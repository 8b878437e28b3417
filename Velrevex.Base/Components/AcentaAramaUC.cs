using Velrevex.Base.Components.UserContol.PersonelUc;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// The search panel of PopupContainerAcentaSecim: its callers use it as the company search
    /// panel it copies (same GridDoubleClick, CokluSecim, getSeciliStringBuilder).
    /// </summary>
    public class AcentaAramaUC : PersonelAramaUC
    {
    }
}
