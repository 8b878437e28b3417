/*
 * Builds the display rows for a set of nights. Each night is matched to its active reservation.
 * Optional details, the reservation's folio, that folio's room-price postings for the night's date
 * and the room are added through left joins. The rows are returned as a bindable list. Every row
 * is created with the same `cont` passed into each `RezViewPredicate`.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using static Velrevex.Interface.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        
        /// <summary>
        /// Rows come only from `geceList`. A night appears once for each matching reservation and
        /// folio, and is dropped when the reservation is cancelled, the night falls on the
        /// check-out date, or `RezId` is empty.
        /// </summary>
        public static System.ComponentModel.BindingList<RezViewPredicate> GunSonuRezOduRezerVasyonList(List<Geceleme> geceList, IControlRenvivel cont)
        {
            // The postings join groups the night's postings by source type and sums them. A night
            // with no postings still yields one group from the null from `DefaultIfEmpty`. The
            // nullable `Sum` then gives 0 and `Max` gives null for `DovizId`. For example,
            // postings of 100 and 50 give an `OdaFiyat` of 150.
            var rezOduGunSonu = (from gece in geceList
                                 join rezlist in varrez on new { q = Convert.ToInt32(gece.RezId), w = 1, x = false } equals new { q = rezlist.Id, w = (int)rezlist.Turu, x = rezlist.Silinmis }
                                 join gecedetaylist in vargecedetay on gece.Id equals gecedetaylist.Id into sb
                                 from gecedetaylist in sb.DefaultIfEmpty()
                                 join rezdetayekliste in varrezdetayek on rezlist.Id equals rezdetayekliste.Id into rezek
                                 from rezdetayekliste in rezek.DefaultIfEmpty()
                                 join rezfolio in varfolio on new { q = (int?)rezlist.Id, w = 1 } equals new { q = rezfolio.RezId, w = (int)rezfolio.Tipi } into rezfol
                                 from rezfolio in rezfol.DefaultIfEmpty()
                                 join rezodafiyat in varHrk on new { q = (int?)rezfolio?.Id, w = gece.Gun, x = 2, Tur = false } equals new { q = rezodafiyat.KaynakFolioId, w = rezodafiyat.Tarih, x = Convert.ToInt32(rezodafiyat.IslemKaynakTipi), Tur = rezodafiyat.Silinmis }
                                 into hrkodafiyat
                                 from rezodafiyat in hrkodafiyat.DefaultIfEmpty().GroupBy(s => s?.IslemKaynakTipi).Select(s => new { DovizId = s.Max(g => g?.DovizId), TutarDv = s.Sum(g => g?.TutarDv), Tutar = s.Sum(g => g?.Tutar) })
                                 join odalar in VelrevexDbManager.Instance.GetTableList<Oda>(false) on gece.OdaId equals odalar.Id into tekoda
                                 from odalar in tekoda.DefaultIfEmpty()
                                 where  rezlist.Status != TipRezStatus.Iptal && rezlist.CoutTarih != gece.Gun && gece.RezId.HasValue
                                 select new RezViewPredicate(cont)
                                 {
                                     // When the night detail is missing or its lookup returns
                                     // null, `Odeme` and `Pazar` are set to new empty instances
                                     // instead of null.
                                     Rez = rezlist,
                                     Geceleme = gece,
                                     Acenta = ReadRam<Acenta>(gece?.AcentaId),
                                     Oda = odalar,
                                     OdaKonum = ReadRam<OdaKonum>(gece?.OdaKonumId),
                                     FiyatKonum = ReadRam<FiyatKonum>(gece?.FiyatKonumId),
                                     Pansiyon = ReadRam<Pansiyon>(gece?.PansiyonId),
                                     RezDetayEk = rezdetayekliste,
                                     Ulke = ReadRam<Ulke>(rezdetayekliste?.UlkeId),
                                     Vip = ReadRam<Vip>(rezdetayekliste?.VipId),
                                     Odeme = ReadRam<Odeme>(gecedetaylist?.OdemeId) ?? new Odeme(),
                                     Pazar = ReadRam<Pazar>(gecedetaylist?.PazarId) ?? new Pazar(),
                                     OdaFiyat = rezodafiyat.Tutar,
                                     OdaFiyatDv = rezodafiyat.TutarDv
                                 });
            // `ToList` runs the joined query once, and the binding list wraps those results.
            return new System.ComponentModel.BindingList<RezViewPredicate>(rezOduGunSonu.ToList());
        }
    }
}
