/*
 * Builds view rows for room and reservation screens by joining a room or reservation source with
 * related sets from Context.db, then filling OdaViewPredicate or RezViewPredicate objects tied to
 * the caller's IControlRenvivel. The room queries use group joins and keep only the first match of
 * each, so they give one row per room. Most reservation queries use flattened left joins, so a
 * reservation appears once for every combination of matching child rows. Several related entities
 * are fetched through Data.ReadRam by ids taken from the joined rows, and a missing side passes a
 * null id. Each method materializes its result with ToList.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Interface.Db;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Velrevex.Data
{
    using Data = Velrevex.Interface.Data;

    public static partial class RenvivelSqller
    {

        /// <summary>
        /// Builds one row per room in odaList, in the list's order. Each group join gathers the
        /// matching rows of one related set, and only the first element is kept. A room with
        /// several reservations or geceleme rows therefore shows whichever comes first, and a
        /// missing relation leaves that property null. The geceleme-customer and agency joins are
        /// keyed on the first geceleme's ids, so the key is null when the room has none. RezDetayEk
        /// rows whose Pasif is true are left out, and a null Pasif counts as active.
        /// </summary>
        public static List<OdaViewPredicate> OdaSorgu(this List<Oda> odaList, Musteri odaMusteri, DateTime onbDate, IControlRenvivel cont)
        {
            return (from oda in odaList
                    join okList in Context.db.OdaOksets on oda.OdaOkId equals okList.Id into odaOk
                    join temizlikList in Context.db.OdaTemizsets on oda.OdaTemizId equals temizlikList.Id into odaOdaTemiz 
                    join servisList in Context.db.OdaServissets on oda.OdaServisId equals servisList.Id into odaOdaServis
                    join _odaKonum in Context.db.OdaKonumlarsets on oda.OdaKonumId equals _odaKonum.Id into odaKonumList
                    join _kat in Context.db.Katsets on oda.KatId equals _kat.Id into odaKat
                    join _maidList in Context.db.Maidlersets on oda.MaidId equals _maidList.Id into odaMaid
                    join rezz in Context.db.Rezsets on oda.Id equals rezz.OdaId into odaRez
                    join rezdetayekk in Context.db.RezDetayEksets.Where(r => r.Pasif != true) on oda.Id equals rezdetayekk.OdaId into odaRezDetayEk
                    join _geceList in Context.db.Gecelemelersets on oda.Id equals _geceList.OdaId into odaGeceleme
                    join geceMusteriList in Context.db.GecelemeMusterilersets on odaGeceleme.FirstOrDefault()?.Id equals geceMusteriList.GecelemeId into odaGeceMusteri
                    join musteriList in Context.db.Musterisets on odaMusteri.Id equals musteriList.Id into odaMusteriler                                      
                    join acentaList in Context.db.Acentasets on odaGeceleme.FirstOrDefault()?.AcentaId equals acentaList.Id into odaAcenta
                    select new OdaViewPredicate(cont)
                    {
                        // Durum checks the first reservation against onbDate with exact DateTime
                        // equality, so the time part must match too. If CoutTarih equals onbDate
                        // and the status is Rez_Sahibi_Konakliyor, the result is ÇIKIŞ. Otherwise,
                        // if CinTarih equals onbDate and the status is Rez_Sahibi_Henuz_Gelmedi,
                        // the result is GİRİŞ. Any other case, including no reservation, gives an
                        // empty string. Musteri is the same odaMusteri on every row.
                        Oda = oda,
                        OdaOK = odaOk.FirstOrDefault(),
                        OdaTemiz = odaOdaTemiz.FirstOrDefault(),
                        OdaServis = odaOdaServis.FirstOrDefault(),
                        OdaKonum = odaKonumList.FirstOrDefault(),
                        Kat = odaKat.FirstOrDefault(),
                        Maid = odaMaid.FirstOrDefault(),
                        Rez = odaRez.FirstOrDefault(),
                        RezDetayEk = odaRezDetayEk.FirstOrDefault(),
                        Pansiyon = Data.ReadRam<Pansiyon>(odaGeceleme.FirstOrDefault()?.PansiyonId),
                        Geceleme = odaGeceleme.FirstOrDefault(),
                        Musteri = odaMusteri,
                        Acenta = odaAcenta.FirstOrDefault(),
                        Durum = odaRez.FirstOrDefault() != null ? odaRez.FirstOrDefault().CoutTarih == onbDate && odaRez.FirstOrDefault().Status == TipRezStatus.Rez_Sahibi_Konakliyor ? "ÇIKIŞ" : odaRez.FirstOrDefault().CinTarih == onbDate && odaRez.FirstOrDefault().Status == TipRezStatus.Rez_Sahibi_Henuz_Gelmedi ? "GİRİŞ" : "" : ""
                    }).ToList();
        }

        /// <summary>
        /// Uses the same projection as the list overload, but over every room in
        /// Context.db.Odasets, with odaMusteri as the extension receiver. Durum and the first-match
        /// rules work identically, so the two overloads must change together to keep room views
        /// alike.
        /// </summary>
        public static List<OdaViewPredicate> OdaSorgu(this Musteri odaMusteri, DateTime onbDate, IControlRenvivel cont)
        {
          return  (from oda in Context.db.Odasets
                     join okList in Context.db.OdaOksets on oda.OdaOkId equals okList.Id into odaOk
                     join temizlikList in Context.db.OdaTemizsets on oda.OdaTemizId equals temizlikList.Id into odaOdaTemiz
                     join servisList in Context.db.OdaServissets on oda.OdaServisId equals servisList.Id into odaOdaServis
                     join _odaKonum in Context.db.OdaKonumlarsets on oda.OdaKonumId equals _odaKonum.Id into odaKonumList
                     join _kat in Context.db.Katsets on oda.KatId equals _kat.Id into odaKat
                     join _maidList in Context.db.Maidlersets on oda.MaidId equals _maidList.Id into odaMaid
                     join rezz in Context.db.Rezsets on oda.Id equals rezz.OdaId into odaRez
                     join rezdetayekk in Context.db.RezDetayEksets.Where(r => r.Pasif != true) on oda.Id equals rezdetayekk.OdaId into odaRezDetayEk
                     join _geceList in Context.db.Gecelemelersets on oda.Id equals _geceList.OdaId into odaGeceleme
                     join geceMusteriList in Context.db.GecelemeMusterilersets on odaGeceleme.FirstOrDefault()?.Id equals geceMusteriList.GecelemeId into odaGeceMusteri
                     join musteriList in Context.db.Musterisets on odaMusteri.Id equals musteriList.Id into odaMusteriler
                     join acentaList in Context.db.Acentasets on odaGeceleme.FirstOrDefault()?.AcentaId equals acentaList.Id into odaAcenta
                     select new OdaViewPredicate(cont)
                     {
                         // Pansiyon is not joined here; it is read through Data.ReadRam with the
                         // first geceleme's PansiyonId, which is null when the room has no
                         // geceleme row.
                         Oda = oda,
                         OdaOK = odaOk.FirstOrDefault(),
                         OdaTemiz = odaOdaTemiz.FirstOrDefault(),
                         OdaServis = odaOdaServis.FirstOrDefault(),
                         OdaKonum = odaKonumList.FirstOrDefault(),
                         Kat = odaKat.FirstOrDefault(),
                         Maid = odaMaid.FirstOrDefault(),
                         Rez = odaRez.FirstOrDefault(),
                         RezDetayEk = odaRezDetayEk.FirstOrDefault(),
                         Pansiyon = Data.ReadRam<Pansiyon>(odaGeceleme.FirstOrDefault()?.PansiyonId),
                         Geceleme = odaGeceleme.FirstOrDefault(),
                         Musteri = odaMusteri,
                         Acenta = odaAcenta.FirstOrDefault(),
                         Durum = odaRez.FirstOrDefault() != null ? odaRez.FirstOrDefault().CoutTarih == onbDate && odaRez.FirstOrDefault().Status == TipRezStatus.Rez_Sahibi_Konakliyor ? "ÇIKIŞ" : odaRez.FirstOrDefault().CinTarih == onbDate && odaRez.FirstOrDefault().Status == TipRezStatus.Rez_Sahibi_Henuz_Gelmedi ? "GİRİŞ" : "" : ""
                     }).ToList();
        }

        /// <summary>
        /// Builds rows from the reservations in Context.db.Rezsets. The inner join with Unvansets
        /// drops reservations that have no Unvan and repeats a reservation once per Unvan, and the
        /// left joins then multiply rows further. For example, a reservation with 2 Unvan rows, 3
        /// geceleme rows, no RezDetayEk row and 2 price rows yields 2 × 3 × 1 × 2 = 12 rows, each
        /// with a null RezDetayEk.
        /// </summary>
        public static List<RezViewPredicate> RezSorgusu(this BindingList<Rez> rez, IControlRenvivel cont)
        {

          return  (from rezref in Context.db.Rezsets
                        join unvan in Context.db.Unvansets on rezref.Id equals unvan.RezId
                        join _geceList in Context.db.Gecelemelersets on rezref.Id equals _geceList.RezId into gecelist
                        from geceleme in gecelist.DefaultIfEmpty()
                        join _rezDetayEkList in Context.db.RezDetayEksets on rezref.Id equals _rezDetayEkList.RezId_Fk into rezdetayekliste
                        from rezdetayek in rezdetayekliste.DefaultIfEmpty()
                        join _rezOdaFiyatList in Context.db.RezOdaFiyatsets on rezref.Id equals _rezOdaFiyatList.RezId into rezodafiyat
                        from _rezodafiyat in rezodafiyat.DefaultIfEmpty()
                        select new RezViewPredicate(cont)
                        {
                            // Odeme and Pazar come from the matched Unvan and fall back to new
                            // objects, so they are never null. With no geceleme, Convert.ToInt32
                            // turns the null OdaId into 0, so the room lookup uses id 0 while the
                            // other geceleme lookups get null. OdaFiyat and OdaFiyatDv take their
                            // type's default when no price row matched.
                            Rez = rezref,
                            Geceleme = geceleme,
                            Acenta = Data.ReadRam<Acenta>(geceleme?.AcentaId),
                            Oda = Data.ReadRam<Oda>(Convert.ToInt32(geceleme?.OdaId)),
                            OdaKonum = Data.ReadRam<OdaKonum>(geceleme?.OdaKonumId),
                            FiyatKonum = Data.ReadRam<FiyatKonum>(geceleme?.FiyatKonumId),
                            Pansiyon = Data.ReadRam<Pansiyon>(geceleme?.PansiyonId),
                            RezDetayEk = rezdetayek,
                            Ulke = Data.ReadRam<Ulke>(rezdetayek?.UlkeId),
                            Vip = Data.ReadRam<Vip>(rezdetayek?.VipId),
                            Odeme = Data.ReadRam<Odeme>(unvan?.OdemeId) ?? new Odeme(),
                            Pazar = Data.ReadRam<Pazar>(unvan?.PazarId) ?? new Pazar(),
                            Musteri = Data.ReadRam<Musteri>(unvan?.MusteriId),
                            OdaTemiz = Data.ReadRam<OdaTemiz>(geceleme?.OdaTemizId),
                            OdaFiyat = _rezodafiyat != null ? _rezodafiyat.Tutar : default,
                            OdaFiyatDv = _rezodafiyat != null ? _rezodafiyat.TutarDv : default
                        }).ToList();      
        }

        /// <summary>
        /// As in the collection overload, the inner join with Unvansets keeps only reservations
        /// that have an Unvan and repeats rows once per match. Here, however, customer, payment and
        /// market come from the geceleme's customer and detail rows, and OdaTemiz comes from the
        /// joined room record rather than from the geceleme.
        /// </summary>
        public static List<RezViewPredicate> RezSorgusu(this Rez rez, IControlRenvivel cont)
        {
            // Every extra child row multiplies the output. For example, one geceleme with 2
            // customer rows, 2 detail rows and 1 price row yields 2 × 2 × 1 = 4 rows for that
            // geceleme, each with its own Musteri, Odeme and Pazar.
            return (from rezref in Context.db.Rezsets
                    join unvan in Context.db.Unvansets on rezref.Id equals unvan.RezId
                    join _geceList in Context.db.Gecelemelersets on rezref.Id equals _geceList.RezId into gecelist
                    from geceleme in gecelist.DefaultIfEmpty()
                    join _rezDetayEkList in Context.db.RezDetayEksets on rezref.Id equals _rezDetayEkList.RezId_Fk into rezdetayekliste
                    from rezdetayek in rezdetayekliste.DefaultIfEmpty()
                    join gecemusteri in Context.db.GecelemeMusterilersets on geceleme?.Id equals gecemusteri.GecelemeId into geceMusterileri
                    from gecemusteri in geceMusterileri.DefaultIfEmpty()
                    join _gecedetaylist in Context.db.GecelemeDetaysets on geceleme?.Id equals _gecedetaylist.GecelemeId into gecedetaylist
                    from _gecedetaylist in gecedetaylist.DefaultIfEmpty()
                    
                    join odalar in Context.db.Odasets on geceleme?.OdaId equals odalar.Id into odadet
                    from odalar in odadet.DefaultIfEmpty()
                    join _rezOdaFiyatList in Context.db.RezOdaFiyatsets on rezref.Id equals _rezOdaFiyatList.RezId into rezodafiyat
                    from _rezodafiyat in rezodafiyat.DefaultIfEmpty()
                    select new RezViewPredicate(cont)
                    {
                        // geceleme can be null here, so the later joins read geceleme?.Id and
                        // geceleme?.OdaId.
                        Rez = rezref,
                        Geceleme = geceleme,
                        Acenta = Data.ReadRam<Acenta>(geceleme?.AcentaId),
                        Oda = Data.ReadRam<Oda>(Convert.ToInt32(geceleme?.OdaId)),
                        OdaKonum = Data.ReadRam<OdaKonum>(geceleme?.OdaKonumId),
                        FiyatKonum = Data.ReadRam<FiyatKonum>(geceleme?.FiyatKonumId),
                        Pansiyon = Data.ReadRam<Pansiyon>(geceleme?.PansiyonId),
                        RezDetayEk = rezdetayek,
                        Ulke = Data.ReadRam<Ulke>(rezdetayek?.UlkeId),
                        Vip = Data.ReadRam<Vip>(rezdetayek?.VipId),
                        Odeme = Data.ReadRam<Odeme>(_gecedetaylist?.OdemeId) ?? new Odeme(),
                        Pazar = Data.ReadRam<Pazar>(_gecedetaylist?.PazarId) ?? new Pazar(),
                        Musteri = Data.ReadRam<Musteri>(gecemusteri?.MusteriId),
                        OdaTemiz = Data.ReadRam<OdaTemiz>(odalar?.OdaTemizId),
                        OdaFiyat = _rezodafiyat != null ? _rezodafiyat.Tutar : default,
                        OdaFiyatDv = _rezodafiyat != null ? _rezodafiyat.TutarDv : default
                    }).ToList();         
        }

        /// <summary>
        /// Uses the same joins and projection as the single-reservation overload but without the
        /// Unvan join. Reservations with no Unvan therefore also appear, once for every combination
        /// of geceleme, customer, detail, room and price rows.
        /// </summary>
        public static List<RezViewPredicate> RezSorgusu(this Unvan unvan, IControlRenvivel cont)
        {
          return  (from rezref in Context.db.Rezsets
                     join _geceList in Context.db.Gecelemelersets on rezref.Id equals _geceList.RezId into gecelist
                     from geceleme in gecelist.DefaultIfEmpty()
                     join _rezDetayEkList in Context.db.RezDetayEksets on rezref.Id equals _rezDetayEkList.RezId_Fk into rezdetayekliste
                     from rezdetayek in rezdetayekliste.DefaultIfEmpty()
                     join gecemusteri in Context.db.GecelemeMusterilersets on geceleme?.Id equals gecemusteri.GecelemeId into geceMusterileri
                     from gecemusteri in geceMusterileri.DefaultIfEmpty()
                     join _gecedetaylist in Context.db.GecelemeDetaysets on geceleme?.Id equals _gecedetaylist.GecelemeId into gecedetaylist
                     from _gecedetaylist in gecedetaylist.DefaultIfEmpty()
                     join odalar in Context.db.Odasets on geceleme?.OdaId equals odalar.Id into odadet
                     from odalar in odadet.DefaultIfEmpty()
                     join _rezOdaFiyatList in Context.db.RezOdaFiyatsets on rezref.Id equals _rezOdaFiyatList.RezId into rezodafiyat
                     from _rezodafiyat in rezodafiyat.DefaultIfEmpty()

                     select new RezViewPredicate(cont)
                     {
                         // Odeme and Pazar fall back to new objects when no detail row matched.
                         // Musteri and OdaTemiz come from the geceleme's customer row and from the
                         // room record, not from the geceleme itself.
                         Rez = rezref,
                         Geceleme = geceleme,
                         Acenta = Data.ReadRam<Acenta>(geceleme?.AcentaId),
                         Oda = Data.ReadRam<Oda>(Convert.ToInt32(geceleme?.OdaId)),
                         OdaKonum = Data.ReadRam<OdaKonum>(geceleme?.OdaKonumId),
                         FiyatKonum = Data.ReadRam<FiyatKonum>(geceleme?.FiyatKonumId),
                         Pansiyon = Data.ReadRam<Pansiyon>(geceleme?.PansiyonId),
                         RezDetayEk = rezdetayek,
                         Ulke = Data.ReadRam<Ulke>(rezdetayek?.UlkeId),
                         Vip = Data.ReadRam<Vip>(rezdetayek?.VipId),
                         Odeme = Data.ReadRam<Odeme>(_gecedetaylist?.OdemeId) ?? new Odeme(),
                         Pazar = Data.ReadRam<Pazar>(_gecedetaylist?.PazarId) ?? new Pazar(),
                         Musteri = Data.ReadRam<Musteri>(gecemusteri?.MusteriId),
                         OdaTemiz = Data.ReadRam<OdaTemiz>(odalar?.OdaTemizId),
                         OdaFiyat = _rezodafiyat != null ? _rezodafiyat.Tutar : default,
                         OdaFiyatDv = _rezodafiyat != null ? _rezodafiyat.TutarDv : default
                     }).ToList();
        }


        /// <summary>
        /// Works on an in-memory copy of rezlist and gives one row per reservation, using only the
        /// first geceleme found for it. Properties not assigned here, such as RezDetayEk, Vip,
        /// Odeme and Musteri, keep the initial values RezViewPredicate gives them.
        /// </summary>
        public static List<RezViewPredicate> RezSorguCikma(this BindingList<Rez> rezlist, IControlRenvivel cont)
        {
            return (from r in rezlist.ToList()
                    join geceleme in Context.db.Gecelemelersets on r.Id equals geceleme.RezId into gecelist
                    select new RezViewPredicate(cont)
                    {
                        // Ulke is read from the list entry found by IndexOf, which is a linear
                        // search per row and returns the first entry equal to r.
                        Rez = r,
                        Geceleme = gecelist.FirstOrDefault(),
                        Acenta = Data.ReadRam<Acenta>(gecelist.FirstOrDefault()?.AcentaId),
                        Oda = Data.ReadRam<Oda>(Convert.ToInt32(gecelist.FirstOrDefault()?.OdaId)),
                        OdaKonum = Data.ReadRam<OdaKonum>(gecelist.FirstOrDefault()?.OdaKonumId),
                        FiyatKonum = Data.ReadRam<FiyatKonum>(gecelist.FirstOrDefault()?.FiyatKonumId),
                        Pansiyon = Data.ReadRam<Pansiyon>(gecelist.FirstOrDefault()?.PansiyonId),
                        Ulke = Data.ReadRam<Ulke>(rezlist?[rezlist.IndexOf(r)]?.Ulke),
                    }).ToList();

        }

        /// <summary>
        /// The reservation-side join key is musteri.Id, which is constant for every reservation, so
        /// every reservation in Context.db.Rezsets is paired with each geceleme of this customer.
        /// For example, 5 reservations and 2 such gecelemes give 10 rows, while a customer with no
        /// geceleme gives 5 rows with a null Geceleme. Musteri is read again by musteri.Id on every
        /// row.
        /// </summary>
        public static List<RezViewPredicate> RezSorgusu(this Musteri musteri, IControlRenvivel cont, DateTime yedi)
        {
          return  (from rez in Context.db.Rezsets
                    join _geceList in Context.db.Gecelemelersets on musteri.Id equals _geceList.MusteriId into gecelist
                    from geceleme in gecelist.DefaultIfEmpty()
                    join _rezDetayEkList in Context.db.RezDetayEksets on rez.Id equals _rezDetayEkList.RezId_Fk into rezdetayekliste
                    from rezdetayek in rezdetayekliste.DefaultIfEmpty()
                    
                    select new RezViewPredicate(cont)
                    {
                        // R takes its reference id based on Kullanici.RefNereden. For
                        // ReferansNereden.Konum it uses the OnbReferansId of the geceleme's room
                        // location; otherwise it uses the room's, looked up with id 0 when there
                        // is no geceleme. In either branch, ?. gives null if the lookup returns
                        // null.
                        Rez = rez,
                        Geceleme = geceleme,
                        Acenta = Data.ReadRam<Acenta>(geceleme?.AcentaId),
                        Oda = Data.ReadRam<Oda>(Convert.ToInt32(geceleme?.OdaId)),
                        OdaKonum = Data.ReadRam<OdaKonum>(geceleme?.OdaKonumId),
                        FiyatKonum = Data.ReadRam<FiyatKonum>(geceleme?.FiyatKonumId),
                        Pansiyon = Data.ReadRam<Pansiyon>(geceleme?.PansiyonId),
                        RezDetayEk = rezdetayek,
                        Ulke = Data.ReadRam<Ulke>(rezdetayek?.UlkeId),
                        Vip = Data.ReadRam<Vip>(rezdetayek?.VipId),
                        Musteri = Data.ReadRam<Musteri>(musteri.Id),
                        R = Kullanici.RefNereden == ReferansNereden.Konum ? Data.ReadRam<OdaKonum>(geceleme?.OdaKonumId)?.OnbReferansId : Data.ReadRam<Oda>(Convert.ToInt32(geceleme?.OdaId))?.OnbReferansId
                    }).ToList();
        }
    }
    
}
