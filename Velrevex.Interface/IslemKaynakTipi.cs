/*
 * Kinds numbered 1 to 8; a default zero value names none of them.
 */
namespace Velrevex.Interface
{
    public enum IslemKaynakTipi
    {
        Normal=1,
        OdaPosting=2,
        Cekgir = 3,
        Folio = 4,
        GeceRun = 5,
        OdaSatis = 6,
        Rezervasyon = 7,
        CheckIn = 8,
    }
}
