/*
 * Five kinds, 0 to 4; Onemsiz is 0, so an unset field reads as Onemsiz, and only the first three
 * carry Description text.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum EnumFaturaOnburoTipi
    {
        [Description("Onemsiz")]
        Onemsiz = 0,
        [Description("AcentaFaturasi")]
        AcentaFaturasi = 1,
        [Description("FolioFaturasi")]
        FolioFaturasi = 2,
        FaturaToplu = 3,
        Online = 4,
    }
}
