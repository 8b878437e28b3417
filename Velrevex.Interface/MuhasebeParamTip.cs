/*
 * Numbers four parameter keys from 1 to 4. Only MUHASEBE_ENTEGRATOR_TIPI carries Display metadata
 * and a DefaultValue that names the EFaturaEntegratorTipi type.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Interface
{
    public enum MuhasebeParamTip : int
    {
        [DefaultValue(typeof(EFaturaEntegratorTipi), null)]
        [Display(GroupName = "GENEL", Description = "E-Fatura Entegratör Tipi")]
        MUHASEBE_ENTEGRATOR_TIPI = 1,
        EFaturaEntegratorTipi = 2,
        EntegrasyonTipi = 3,
        FaturaEntegratorTipi = 4,
    }
}
