/*
 * Declares this integration's enums: Ok (0) or Hata (1) as a result code, and room-status,
 * price-basis and occupancy categories set by hand from 1, so their numbers hold if members are
 * reordered.
 */
using ExpressMapper.Extensions;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public enum ReturnServiceKodu
    {
        Ok,
        Hata
    }

    public enum OdaDurumTip
    {
        BosTemiz = 1,
        BosKirli = 2,
        ArizaliOda = 3,
        BlokajliTemiz = 4,
        BlokajliKirli = 5,
        BlokajlsizGiris = 6,
        DoluKirli = 7,
        ToplamOda = 8,
        DoluTemiz = 9,
        ToplamDolu = 10
    }


    public enum FiyatTip
    {
        Toplam=1,
        OdaOrt,
        PaxOrt
    }

    public enum Doluluktip
    {
        GunBaslangic = 1,
        GerceklesenCin,
        GerceklesenCout,
        Inhouse,
        BeklenenCin,
        BeklenenCout,
        Gunsonu
    }
}
