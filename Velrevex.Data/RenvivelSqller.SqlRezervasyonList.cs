/*
 * Builds the view rows for a set of Rez records on the day held in OnburoParams.OnburoTarihi.
 * SqlRezervasyonList reads temp lists of Geceleme, GecelemeDetayEk, GecelemeMusteri, RezDetayEk,
 * Folio, Hrk and Doviz. It joins them in memory against the given reservations and turns each
 * surviving match into a RezViewPredicate bound to the passed control. Entities such as Acenta,
 * Oda and Pansiyon are resolved per row through ReadRam. Price fields are sums over the Hrk rows
 * of the reservation's type-1 folio for that Gun.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using Oda = Velrevex.Data.Model.Onburo.Oda;
using Rezervasyon = Velrevex.Data.Model.Onburo.Rez;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        /* ONBURO */


        public static BindingList<RezViewPredicate> SqlRezervasyonList(List<Rezervasyon> listerez, IControlRenvivel cont)
        {
            // Every related table is read once here into a local list, before the query runs. The
            // joins below are LINQ to Objects over listerez, so each join builds its key lookup
            // over these lists once instead of searching them per reservation.
            var varHrk = VelrevexDbManager.Instance.GetAndReadTempList<Velrevex.Data.Model.Onburo.Hrk>();
            var vargece = VelrevexDbManager.Instance.GetAndReadTempList<Geceleme>();
            var vargecedetay = VelrevexDbManager.Instance.GetAndReadTempList<GecelemeDetayEk>();
            var vargecemusteri = VelrevexDbManager.Instance.GetAndReadTempList<GecelemeMusteri>();
            var varrezdetayek = VelrevexDbManager.Instance.GetAndReadTempList<RezDetayEk>();
            var varfolio = VelrevexDbManager.Instance.GetAndReadTempList<Velrevex.Data.Model.Onburo.Folio>();
            var varDoviz = VelrevexDbManager.Instance.GetAndReadTempList<Velrevex.Data.Model.Ortak.Doviz>();

            // Geceleme and GecelemeDetayEk are inner joins, so a reservation missing either drops
            // out; the guest, RezDetayEk and type-1 Folio joins are left joins. The three Hrk
            // group joins take the folio's non-deleted OdaSatis rows for that Gun: matched by
            // KaynakFolioId for OdaFiyat, by FolioId with IslemTipi Islemsiz for the Basilacak
            // amounts, and by FolioId alone for Basilan. All rows in a group share one
            // IslemKaynakTipi, so GroupBy gives one group and one row per night. An empty group
            // holds a single null from DefaultIfEmpty, giving Sum 0 and Max null, so the Doviz
            // join finds no match. The where keeps guests with ColumnOrder below 2 that are not
            // deleted: guests 0 and 1 give two rows, and a night whose guests all fail drops out.
            return new BindingList<RezViewPredicate>((
                from r in listerez join gecelist in vargece on r.Id equals gecelist.RezId
                join gecedetaylist in vargecedetay on gecelist.Id equals gecedetaylist.Id
                join gecemusteri in vargecemusteri on gecelist.Id equals gecemusteri.GecelemeId
                into tekgecemusteri
                from gecemusteri in tekgecemusteri.DefaultIfEmpty()
                join rezdetayekliste in varrezdetayek on r.Id equals rezdetayekliste.Id
                into rezek from rezdetayekliste in rezek.DefaultIfEmpty()
                join rezfolio in varfolio on new { Rez = (int?)r.Id, Tipi = 1 } equals new { Rez = rezfolio.RezId, Tipi = (int)rezfolio.Tipi.Value }
                into rezfol from rezfolio in rezfol.DefaultIfEmpty()
                join rezodafiyat in varHrk on new { Folio = rezfolio?.Id, Gun = gecelist.Gun, Tip = (int)Velrevex.Interface.IslemKaynakTipi.OdaSatis, Silinmis = false }
                equals new { Folio = rezodafiyat.KaynakFolioId, Gun = rezodafiyat.Tarih, Tip = Convert.ToInt32(rezodafiyat.IslemKaynakTipi), Silinmis = rezodafiyat.Silinmis }
                into hrkodafiyat
                from rezodafiyat in hrkodafiyat.DefaultIfEmpty().GroupBy(s => s?.IslemKaynakTipi).Select(s =>
                new { DovizId = s.Max(g => g?.DovizId), TutarDv = s.Sum(g => g?.TutarDv), Tutar = s.Sum(g => g?.Tutar) })
                join rezhrkbasilacak in varHrk on new { Folio = rezfolio?.Id, Gun = gecelist.Gun, Tip = (int)Velrevex.Interface.IslemKaynakTipi.OdaSatis, IslemTipi = Velrevex.Interface.IslemTipi.Islemsiz, Silinmis = false }
                equals new { Folio = rezhrkbasilacak.FolioId, Gun = rezhrkbasilacak.Tarih, Tip = Convert.ToInt32(rezhrkbasilacak.IslemKaynakTipi), IslemTipi = rezhrkbasilacak.IslemTipi, Silinmis = rezhrkbasilacak.Silinmis }
                into hrkbasilacak
                from rezhrkbasilacak in hrkbasilacak.DefaultIfEmpty().GroupBy(s => s?.IslemKaynakTipi).Select(s =>
                new { DepkodId = s.Max(g => g?.DepkodId), DovizId = s.Max(g => g?.DovizId), TutarDv = s.Sum(g => g?.TutarDv), Tutar = s.Sum(g => g?.Tutar) })
                join rezhrkbasilan in varHrk on new { Folio = rezfolio?.Id, Gun = gecelist.Gun, Tip = (int)Velrevex.Interface.IslemKaynakTipi.OdaSatis, Silinmis = false }
                equals new { Folio = rezhrkbasilan.FolioId, Gun = rezhrkbasilan.Tarih, Tip = Convert.ToInt32(rezhrkbasilan.IslemKaynakTipi), Silinmis = rezhrkbasilan.Silinmis }
                into hrkbasilan
                from rezhrkbasilan in hrkbasilan.DefaultIfEmpty().GroupBy(s => s?.IslemKaynakTipi).Select(s =>
                new { DepkodId = s.Max(g => g?.DepkodId), IslemTipi = s.Max(g => g?.IslemTipi), DovizId = s.Max(g => g?.DovizId), TutarDv = s.Sum(g => g?.TutarDv), Tutar = s.Sum(g => g?.Tutar) })
                join rezdoviz in varDoviz on rezodafiyat.DovizId equals rezdoviz.Id

                into rezdov
                from rezdoviz in rezdov.DefaultIfEmpty()
                join odalar in VelrevexDbManager.Instance.GetTableList<Oda>(false) on gecelist.OdaId equals odalar.Id into tekoda from odalar in tekoda.DefaultIfEmpty()
                where gecelist != null && gecelist.Gun == OnburoParams.OnburoTarihi
                                       && (gecemusteri == null || 
                                           (gecemusteri.ColumnOrder < 2 && !gecemusteri.Silinmis))
                select new RezViewPredicate(cont)
                {
                    // ReadRam turns each id into its entity. Odeme and Pazar fall back to new
                    // empty instances, so neither is ever null. A missing OdaId becomes 0 through
                    // Convert.ToInt32 before the lookup. BasilanOdaFiyat and BasilanOdaFiyatDv
                    // read the raw hrkbasilan group rather than its aggregate: they drop Islemsiz
                    // rows, group by DepkodId and keep only the first group's sum, or null when
                    // none remain. Example: rows Islemsiz 100, DepkodId 5 with 80 and DepkodId 7
                    // with 20 give BasilacakOdaFiyat 100 and BasilanOdaFiyat 80.
                    Rez = r
                    ,
                    Geceleme = gecelist
                    ,
                    Acenta = gecelist?.AcentaId.ReadRam<Velrevex.Data.Model.Onburo.Acenta>()
                    ,
                    Oda = Convert.ToInt32(gecelist?.OdaId).ReadRam<Velrevex.Data.Model.Onburo.Oda>()
                    ,
                    OdaKonum = gecelist?.OdaKonumId.ReadRam<Velrevex.Data.Model.Onburo.OdaKonum>()
                    ,
                    FiyatKonum = gecelist?.FiyatKonumId.ReadRam<Velrevex.Data.Model.Onburo.FiyatKonum>()
                    ,
                    Pansiyon = gecelist?.PansiyonId.ReadRam<Velrevex.Data.Model.Onburo.Pansiyon>()
                    ,
                    RezDetayEk = rezdetayekliste
                    ,
                    Ulke = (rezdetayekliste?.UlkeId).ReadRam<Velrevex.Data.Model.Onburo.Ulke>()
                    ,
                    Vip = (rezdetayekliste?.VipId).ReadRam<Velrevex.Data.Model.Onburo.Vip>()
                    ,
                    Odeme = gecedetaylist?.OdemeId.ReadRam<Velrevex.Data.Model.Onburo.Odeme>() ??
                            new Velrevex.Data.Model.Onburo.Odeme()
                    ,
                    Pazar = gecedetaylist?.PazarId.ReadRam<Velrevex.Data.Model.Onburo.Pazar>() ??
                            new Velrevex.Data.Model.Onburo.Pazar()
                    ,
                    Musteri = (gecemusteri?.MusteriId).ReadRam<Velrevex.Data.Model.Ortak.Musteri>()
                    ,
                    OdaTemiz = (odalar?.OdaTemizId).ReadRam<Velrevex.Data.Model.Onburo.OdaTemiz>()
                    ,
                    OdaFiyat = rezodafiyat.Tutar
                    ,
                    OdaFiyatDv = rezodafiyat.TutarDv
                    ,
                    BasilacakOdaFiyat = rezhrkbasilacak.Tutar
                    ,
                    BasilacakOdaFiyatDv = rezhrkbasilacak.TutarDv
                    ,
                    BasilanOdaFiyat = hrkbasilan.
                        Where(s => s.IslemTipi != Velrevex.Interface.IslemTipi.Islemsiz).GroupBy(s => s.DepkodId).Select(s =>
                new { Tutar = s.Sum(g => g?.Tutar) }).FirstOrDefault()?.Tutar
                    ,
                    BasilanOdaFiyatDv = hrkbasilan.
                        Where(s => s.IslemTipi != Velrevex.Interface.IslemTipi.Islemsiz).GroupBy(s => s.DepkodId).Select(s =>
                new { TutarDv = s.Sum(g => g?.TutarDv) }).FirstOrDefault()?.TutarDv
                    ,
                    Doviz = rezdoviz
                }).ToList());
        }



    }
}
