/*
 * Builds a bindable list of room view rows from a given list of Oda by joining it with the
 * varOdaKonum, varKat, varMaid, vargece, varPansiyon, varAcenta, status, varrez, varrezdetayek,
 * vargecemusteri and varMusteri sequences. A room stays in the result only if it matches both a
 * varOdaKonum row and a varKat row. All later links are left joins, so a missing link gives zero,
 * an empty string, false or default in the row. The rows are built all at once with ToList and
 * wrapped in a BindingList, so the result is a fixed list and not a live query.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions.Converter;
using Velrevex.Interface;
using Npgsql;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        /// <summary>
        /// Returns one OdaViewPredicate per surviving combination of joined rows, not one per room.
        /// listeOda must not be null, because a LINQ join throws on a null source. cont supplies
        /// the status id whose rez rows are excluded, and turns a guest's DurumMaid value into text
        /// through ReturnMaidStatus.
        /// </summary>
        private static BindingList<OdaViewPredicate> CManageBookingData(List<Oda> listeOda, IControlRenvivel cont)
        {
            // The chain runs from varKat to maid, then geceleme, pansiyon and acenta, each keyed
            // on the row before it. Ok, Temiz and Servis rows are keyed on the room id, and rez,
            // rezdetayek, gecemusteri and musteri follow from the Servis row. When an earlier
            // left-joined row is null, its key is taken as 0 so the next join still runs. Every
            // extra match multiplies the rows: a room with two matching geceleme rows and three
            // matching Servis rows gives 2 × 3 = 6 rows before the later joins. Rez rows with the
            // excluded status are removed before the join, so only the rest can link a customer to
            // the room.
            return new BindingList<OdaViewPredicate>(
                   (from oda in listeOda
                    join odaDetay in varOdaKonum
                        on oda.Id equals odaDetay.OdaId
                    join gla2 in varKat
                        on odaDetay.KatId equals gla2.Id
                    join maid in varMaid
                        on gla2.MaidId equals maid.Id into gjmaid
                    from gla3 in gjmaid.DefaultIfEmpty()
                    join geceleme in vargece
                        on (gla3 == null ? 0 : gla3.Id) equals geceleme.MaidId into gjgeceleme
                    from gla4 in gjgeceleme.DefaultIfEmpty()
                    join pansiyon in varPansiyon
                        on (gla4 == null ? 0 : gla4.PansiyonId) equals pansiyon.Id into pansiyonJoin
                    from pjoin in pansiyonJoin.DefaultIfEmpty()
                    join acenta in varAcenta
                        on (pjoin == null ? 0 : pjoin.AcentaId) equals acenta.Id into acentaJoin
                    from acentaj in acentaJoin.DefaultIfEmpty()
                    join odaOk in varOdaOk
                        on oda.Id equals odaOk.OdaId into odaOkJoin
                    from odaOkw in odaOkJoin.DefaultIfEmpty()
                    join odaTemiz in varOdaTemiz
                        on oda.Id equals odaTemiz.OdaId into odaTemizJoin
                    from odaTemizW in odaTemizJoin.DefaultIfEmpty()
                    join odaServis in varOdaServis
                        on oda.Id equals odaServis.OdaId into odaServisJoin
                    from odaServisx in odaServisJoin.DefaultIfEmpty()
                    join rez in varrez.Where(a => a.StatusId != cont.cons.INT_IPTALID)
                        on (odaServisx == null ? 0 : odaServisx.Id) equals rez.OdaServisId into rezjoin
                    from rezw in rezjoin.DefaultIfEmpty()
                    join rezdetayek in varrezdetayek 
                        on (rezw == null ? 0 : rezw.Id) equals rezdetayek.RezId into rezdetayekJoin
                    from rezdetayekLeft in rezdetayekJoin.DefaultIfEmpty()
                    join gecemusteri in vargecemusteri
                        on (rezdetayekLeft == null ? 0 : rezdetayekLeft.GecelemeId) equals gecemusteri.GecelemeId into gecemusteriJoin
                    from gecemusteriLeft in gecemusteriJoin.DefaultIfEmpty()
                    join musteri in varMusteri
                        on (gecemusteriLeft == null ? 0 : gecemusteriLeft.MusteriId) equals musteri.Id into musteriJoin
                    from musteriW in musteriJoin.DefaultIfEmpty()
                    select new OdaViewPredicate
                    {
                        // Room and floor values come straight from oda, odaDetay and gla2. Every
                        // other field checks its source for null first. Paid casts RoomPrice to
                        // decimal. MusteriAdi uses AdiSoyadi and falls back to Adi when AdiSoyadi
                        // is null or empty. MusteriDurumu is empty when there is no gecemusteri
                        // row and otherwise comes from cont.ReturnMaidStatus.
                        OdaId = oda.Id,
                        OdaNo = oda.OdaNo,
                        OdaTipiId = gla2.OdaTipiId,
                        PansiyonId = pjoin == null ? 0 : pjoin.Id,
                        GecelemeId = gla4 == null ? 0 : gla4.Id,
                        AcentaId = acentaj == null ? 0 : acentaj.Id,
                        MuhasebeKodu = acentaj == null ? "" : acentaj.MuhasebeKodu,
                        OdaKonumlari = odaDetay.DetayText,
                        Ok = gla2.Ok,
                        Temiz = gla2.Temiz,
                        Servis = gla2.Servis,
                        OdaOkw = odaOkw == null ? false : odaOkw.OkId,
                        OdaTemizW =odaTemizW == null ? false : odaTemizW.TemizId,
                        OdaServisx = odaServisx == null ? false : odaServisx.OdaServisId,
                        KisiSayisi = gla4 == null ? 0 : gla4.KisiSayisi,
                        CocukSayisi = gla4 == null ? 0 : gla4.CocukSayisi,
                        BebekSayisi = gla4 == null ? 0 : gla4.BebekSayisi,
                        GecelemeNo = gla4 == null ? "" : gla4.GecelemeNo,
                        AcentaKodu = acentaj == null ? "" : acentaj.AcentaKodu,
                        AcentaAdi = acentaj == null ? "" : acentaj.AcentaAdi,
                        PansiyonKodu = pjoin == null ? "" : pjoin.PansiyonKodu,
                        PansiyonAdi = pjoin == null ? "" : pjoin.PansiyonAdi,
                        Odano = odaOkw == null ? false : odaOkw.OkId,
                        OdaTemizNo = odaTemizW == null ? false : odaTemizW.TemizId,
                        OdaServisNo = odaServisx == null ? false : odaServisx.OdaServisId,
                        MaidId = gla3 == null ? 0 : gla3.Id,
                        MaidAdi = gla3 == null ? "" : gla3.MaidAdi,
                        GirisTarihi = gla4 == null ? default : gla4.GirisTarihi,
                        CikisTarihi = gla4 == null ? default : gla4.CikisTarihi,
                        HeapNo = gla3 == null ? default : gla3.HeapNo,
                        IsoKodu = acentaj == null ? "" : acentaj.IsoKodu,
                        CountryCode = pjoin == null ? "" : pjoin.CountryCode,
                        Paid = gla4 == null ? 0 : (decimal)gla4.RoomPrice,
                        EvrakNo = gla4 == null ? "" : gla4.GecelemeNo,
                        Voucher = gla4 == null ? "" : gla4.Note,
                        MusteriAdi = musteriW == null ? "" : (string.IsNullOrEmpty(musteriW.AdiSoyadi) ? musteriW.Adi : musteriW.AdiSoyadi),
                        MusteriId = musteriW == null ? 0 : musteriW.Id,
                        MusteriDurumu = gecemusteriLeft == null ? "" : cont.ReturnMaidStatus(gecemusteriLeft.DurumMaid),
                        GecelemeStatu = gla4 == null ? 0 : gla4.GecelemeStatusId,
                        Stoktakip = gla2 == null ? false : gla2.StokTakip,
                    }).ToList());
          
        }
    }
}
