/*
 * Builds a bindable list of reservation view rows for the reservation records passed in, working
 * over whole in-memory table lists fetched from VelrevexDbManager. Each reservation is paired with
 * its Geceleme records, then with optional detail, guest, room and reservation-detail records. A
 * per-Geceleme string of every non-deleted guest name is attached. The rows are filtered, turned
 * into RezViewPredicate objects bound to the given control and sorted by room name.
 */
using Velrevex.Data.Model.Onburo;
using Npgsql;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Interface;
using System.ComponentModel;
using Velrevex.Data.Context;
using System.Data;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        /// <summary>
        /// Reservations with no Geceleme record drop out, since that first join is inner, and an
        /// empty listerez gives an empty list. A reservation listed twice yields its rows twice.
        /// The same cont is handed to every row's constructor.
        /// </summary>
        public static BindingList<RezViewPredicate> GetRezListesi(List<Rez> listerez, IControlRenvivel cont)
        {

            // Only the Geceleme join is inner; the other four are left joins through
            // DefaultIfEmpty, so a missing match leaves null and keeps the row. GecelemeDetayEk is
            // matched on its own Id against the Geceleme Id, and RezDetayEk on its Id against the
            // reservation Id. Each matching GecelemeMusteri produces a separate row.
            return new BindingList<RezViewPredicate>((from r in listerez
                                                      join gecelist in VelrevexDbManager.Instance.GetTableList<Geceleme>() on r.Id equals gecelist.RezId
                                                      join gecedetaylist in VelrevexDbManager.Instance.GetTableList<GecelemeDetayEk>() on gecelist.Id equals gecedetaylist.Id into tekdetay
                                                      from a in tekdetay.DefaultIfEmpty()
                                                      join gecemusteri in VelrevexDbManager.Instance.GetTableList<GecelemeMusteri>() on gecelist.Id equals gecemusteri.GecelemeId into tekgecemusteri
                                                      from gmus in tekgecemusteri.DefaultIfEmpty()
                                                      join odalar in VelrevexDbManager.Instance.GetTableList<Oda>() on gecelist.OdaId equals odalar.Id into tekoda
                                                      from toda in tekoda.DefaultIfEmpty()
                                                      join rezdetayekliste in VelrevexDbManager.Instance.GetTableList<RezDetayEk>() on r.Id equals rezdetayekliste.Id into rezek
                                                      from rez in rezek.DefaultIfEmpty()
                                                      select new
                                                      {
                                                          // The bundled row is then left-joined to guest names
                                                          // grouped by GecelemeId, joined with a backslash and
                                                          // a space. Guests with no matching Musteri are left
                                                          // out of the string. The filter keeps rows whose Gun
                                                          // equals GenelStaticler.NullDay. It also requires
                                                          // either no guest or a non-deleted guest with
                                                          // ColumnOrder below 2, since && binds tighter than
                                                          // ||. For example, three live guests with
                                                          // ColumnOrder 0, 1 and 2 give two rows, and each row
                                                          // carries all three names.
                                                          r,
                                                          gecelist,
                                                          gecedetaylist = a,
                                                          gecemusteri = gmus,
                                                          odalar = toda,
                                                          rezdetayekliste = rez

                                                      } into x
                                                      join g in (from gm in VelrevexDbManager.Instance.GetTableList<GecelemeMusteri>()
                                                                 join musteri in VelrevexDbManager.Instance.GetTableList<Musteri>() on gm.MusteriId equals musteri.Id
                                                                 where !gm.Silinmis
                                                                 select new { GecelemeId = gm.GecelemeId, AdSoyad = musteri.Adsoyad } into str
                                                                 group str by str.GecelemeId into grup
                                                                 select new { GecelemeId = grup.Max(s => s.GecelemeId), AdSoyad = string.Join("\\ ", grup.Select(k => k.AdSoyad)) }) on x.gecelist.Id equals g.GecelemeId into tektumMusIsim
                                                      from tumMusIsim in tektumMusIsim.DefaultIfEmpty()
                                                      where (x.gecelist != null && x.gecelist.Gun == GenelStaticler.NullDay && (x.gecemusteri == null || x.gecemusteri.ColumnOrder < 2 && !x.gecemusteri.Silinmis))
                                                      select new RezViewPredicate(cont)
                                                      {
                                                          // Every lookup id uses ?. and is null when its left
                                                          // join found nothing. Rows are sorted by room name,
                                                          // and rows with no room come first because the
                                                          // default string comparer orders null before any
                                                          // string.
                                                          Rez = x.r,
                                                          Geceleme = x.gecelist,
                                                          Acenta = Velrevex.Interface.Data.ReadRam<Acenta>(x.gecelist?.AcentaId),
                                                          Oda = x.odalar,
                                                          OdaTemiz = Velrevex.Interface.Data.ReadRam<OdaTemiz>(x.odalar?.OdaTemizId),
                                                          OdaKonum = Velrevex.Interface.Data.ReadRam<OdaKonum>(x.gecelist?.OdaKonumId),
                                                          FiyatKonum = Velrevex.Interface.Data.ReadRam<FiyatKonum>(x.gecelist?.FiyatKonumId),
                                                          Pansiyon = Velrevex.Interface.Data.ReadRam<Pansiyon>(x.gecelist?.PansiyonId),
                                                          RezDetayEk = x.rezdetayekliste,
                                                          Ulke = Velrevex.Interface.Data.ReadRam<Ulke>(x.rezdetayekliste?.UlkeId),
                                                          Vip = Velrevex.Interface.Data.ReadRam<Vip>(x.rezdetayekliste?.VipId),
                                                          Odeme = Velrevex.Interface.Data.ReadRam<Odeme>(x.gecedetaylist?.OdemeId),
                                                          Pazar = Velrevex.Interface.Data.ReadRam<Pazar>(x.gecedetaylist?.PazarId),
                                                          Musteri = Velrevex.Interface.Data.ReadRam<Musteri>(x.gecemusteri?.MusteriId),
                                                          TumMisafirler = tumMusIsim?.AdSoyad
                                                      }).OrderBy(p => p.Oda?.Adi).ToList());



        }
    }
}
