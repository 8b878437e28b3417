/*
 * Five kinds numbered 1 to 5; the first four carry Description text, and Telefon, set explicitly
 * to 5, carries none.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum DahiliTelTipi
    {
        [Description("Musteri")]
        Musteri=1,
        [Description("Personel")]
        Personel=2,
        [Description("Ödenmez")]
        Odenmez=3,
        [Description("Diğer")]
        Diger=4,
        Telefon = 5,
    }

}
