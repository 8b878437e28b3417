/*
 * Turns front-office model rows into flat values and BindingList view rows for display, filling in
 * related records through Data.ReadRam lookups by id. Onbfolioview flattens a nested join tuple of
 * reservation, folio, night stay and guest into one display tuple. ViewIstipiDepKontrol decides
 * whether an operation's work type is allowed by the permitted department, section and work type
 * id lists it carries. The other extension methods map a list one-to-one into view predicates
 * built with the same IControlRenvivel, keeping input order except UyrukView, which sorts by name.
 */
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Npgsql;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using Rez = Velrevex.Data.Model.Onburo.Rez;

namespace Velrevex.Data
{
    using Data = Velrevex.Interface.Data;

    public static partial class RenvivelSqller
    {
        /// <summary>
        /// Onburo viewlerdan string calarken de null stringe drop et
        /// </summary>
        public static (string oda, FolioTipi? folioTipi, string MusteriAdsoyad, DateTime rezcintarih, DateTime rezcouttarih,
            int folioId, int rezid, string resMusteriAdsoyad) Onbfolioview(
            (((((Rez rez, Folio folio), Geceleme gecelist), GecelemeDetayEk), IEnumerable<GecelemeMusteri>),
                GecelemeMusteri gecemusteri)
            geceusteri)
        {
            // Each Item1 removes one join level of the nested tuple. A null room id or guest is
            // not skipped: Convert.ToInt32 turns a null string or a null boxed int? into 0, and 0
            // is then the id passed to ReadRam. A lookup with no result gives null through ?.
            // instead of throwing. The last element joins room code and guest name, and a null
            // part becomes empty text, so room "204" with no guest gives "204-".
            return (
                Data.ReadRam<Oda>(Convert.ToInt32(geceusteri.Item1.Item1.Item1.gecelist.OdaId?.ToString()))?.Kodu,
                geceusteri.Item1.Item1.Item1.Item1.folio.Tipi,
                (Data.ReadRam<Musteri>(Convert.ToInt32((geceusteri.gecemusteri == null
                    ? (int?) null
                    : geceusteri.gecemusteri.MusteriId))))?.Adsoyad,
                geceusteri.Item1.Item1.Item1.Item1.rez.CinTarih,
                geceusteri.Item1.Item1.Item1.Item1.rez.CoutTarih,
                geceusteri.Item1.Item1.Item1.Item1.folio.Id,
                geceusteri.Item1.Item1.Item1.Item1.rez.Id
                ,
                Data.ReadRam<Oda>(Convert.ToInt32(geceusteri.Item1.Item1.Item1.gecelist.OdaId?.ToString()))?.Kodu + "-" +
                Data.ReadRam<Musteri>(Convert.ToInt32(
                        (geceusteri.gecemusteri == null
                            ? (int?) null
                            : geceusteri.gecemusteri.MusteriId)))
                    ?.Adsoyad);
        }

        /// <summary>
        /// Returns whether the operation's work type may be handled, using the allowed id lists on
        /// the predicate; every list holds ids as strings, so each id is turned into a string
        /// before Contains.
        /// </summary>
        public static bool ViewIstipiDepKontrol(this OperasyonPredicate x)
        {
            // The first branch is taken only when Departman and BolumYer are set, the department
            // id is in IzinliBildirenDepIdleri and the section id is in IzinliBolumIdleri; the
            // Contains or its negation is always true, so it does not change the result. That
            // branch checks the work type's own id against IzinliSorumluIstipIdleri. Otherwise the
            // work type is climbed to its top level: an Ust type uses its own id, an Orta type its
            // parent's id, any other type its grandparent's id. For example, a lower type under
            // Orta 12, whose parent is Ust 5, is checked as "5".
            return x.Departman != null && x.BolumYer != null
                   && ((x.IzinliBildirenDepIdleri.Contains(x.Departman.Id.ToString())
                        || !x.IzinliBildirenDepIdleri.Contains(x.Departman.Id.ToString()))
                       && x.IzinliBolumIdleri.Contains(x.BolumYer.Id.ToString()) &&
                       x.IzinliBildirenDepIdleri.Contains(x.Departman.Id.ToString()))
                ? x.IzinliSorumluIstipIdleri.Contains(x.IstipiTum.Id.ToString())
                : x.IzinliSorumluIsTipDepIdleri.Contains(Data.ReadRam<IstipiTum>(x.IstipiTum.Id).Istipi == Istipi.Ust
                    ? Data.ReadRam<IstipiTum>(x.IstipiTum.Id).Id.ToString()
                    : Data.ReadRam<IstipiTum>(x.IstipiTum.Id).Istipi == Istipi.Orta
                        ? Data.ReadRam<IstipiTum>(Data.ReadRam<IstipiTum>(x.IstipiTum.Id)?.UstIstipiTumId)?.Id
                            .ToString()
                        : Data.ReadRam<IstipiTum>(Data.ReadRam<IstipiTum>(Data.ReadRam<IstipiTum>(x.IstipiTum.Id).UstIstipiTumId)?.UstIstipiTumId)?.Id
                            .ToString());
        }

        /// <summary>
        /// Pairs each board type with its Breakdown found by BreakdownId; Breakdown is null when no
        /// record matches.
        /// </summary>
        public static BindingList<PansiyonViewPredicate> Onbpansiyonview(this List<Pansiyon> listepansiyon,
            IControlRenvivel cont)
        {
            return new BindingList<PansiyonViewPredicate>(listepansiyon.Select(p => new PansiyonViewPredicate(cont)
            {
                Pansiyon = p,
                Breakdown = Data.ReadRam<Breakdown>(x => x.Id == p.BreakdownId).FirstOrDefault()
            }).ToList());
        }

        /// <summary>
        /// Pairs each user with the customer record read by MusteriId. The conditional returns
        /// MusteriId in both cases, so the value passed to ReadRam does not change.
        /// </summary>
        public static BindingList<KullaniciViewPredicate> KullaniciView(this List<Kullanici> listeKullanici,
            IControlRenvivel cont)
        {
            return new BindingList<KullaniciViewPredicate>(listeKullanici.Select(kullanici =>
                new KullaniciViewPredicate(cont)
                {
                    Kullanici = kullanici,
                    Musteri = Data.ReadRam<Musteri>(kullanici.MusteriId == null
                        ? (int?) null
                        : kullanici.MusteriId)
                }).ToList());
        }

        public static BindingList<PazarViewPredicate> PazarView(this List<Pazar> listePazar, IControlRenvivel cont)
        {
            return new BindingList<PazarViewPredicate>(listePazar.Select(pazar => new PazarViewPredicate(cont)
                { Pazar = pazar }).ToList());
        }

        /// <summary>
        /// Tipi is an empty string when no wristband type id is set. When an id is set, Adi is read
        /// without a null check, so the type record must exist in memory.
        /// </summary>
        public static BindingList<KolBandiSeriViewPredicate> KolBandiSeriView(this List<KolBandiSeri> listeKolBandi,
            IControlRenvivel cont)
        {
            return new BindingList<KolBandiSeriViewPredicate>(listeKolBandi.Select(kolBandiSeri =>
                new KolBandiSeriViewPredicate(cont)
                {
                    KolBandiSeri = kolBandiSeri,
                    Tipi = kolBandiSeri.KolbanditipiId == null
                        ? ""
                        : Data.ReadRam<Kolbanditipi>(
                            Convert.ToInt32(kolBandiSeri.KolbanditipiId)).Adi
                }).ToList());
        }

        /// <summary>
        /// Only wraps each report row; no related records are looked up.
        /// </summary>
        public static BindingList<RaporKVKKViewPredicate> RaporKVKKView(this List<RaporKVKK> liste,
            IControlRenvivel cont)
        {
            return new BindingList<RaporKVKKViewPredicate>(liste.Select(p => new RaporKVKKViewPredicate(cont)
                {RaporKVKK = p}).ToList());
        }

        public static BindingList<LoyalityCardViewPredicate> LoyalityCardView(this List<LoyalityCard> liste,
            IControlRenvivel cont)
        {
            return new BindingList<LoyalityCardViewPredicate>(liste.Select(p => new LoyalityCardViewPredicate(cont)
                {LoyalityCard = p}).ToList());
        }

        public static BindingList<KategoriViewPredicate> KategoriView(this List<Kategori> listeKategori,
            IControlRenvivel cont)
        {
            return new BindingList<KategoriViewPredicate>(listeKategori.Select(_kategori =>
                new KategoriViewPredicate(cont)
                {
                    Kategori = _kategori
                }).ToList());
        }

        /// <summary>
        /// Adds the Kdv and DepkodGrup records matching each department code's ids; either one is
        /// null when no record matches.
        /// </summary>
        public static BindingList<DepKodViewPredicate> DepKodView(this List<Depkod> listeDepartman, IControlRenvivel cont)
        {
            return new BindingList<DepKodViewPredicate>(listeDepartman.Select(_DepKod => new DepKodViewPredicate(cont)
            {
                Depkod = _DepKod,
                Kdv = Data.ReadRam<Kdv>(x => x.Id == _DepKod.KdvId).FirstOrDefault(),
                DepkodGrup = Data.ReadRam<DepkodGrup>(x => x.Id == _DepKod.DepkodGrupId).FirstOrDefault()
            }).ToList());
        }

        public static BindingList<UyrukViewPredicate> UyrukView(this List<Uyruk> listeUyruk, IControlRenvivel cont)
        {
            // Each nationality gets its Ulke record. The rows are then sorted by nationality name,
            // so the result does not follow the input order.
            return new BindingList<UyrukViewPredicate>(listeUyruk.Select(_Uyruk => new UyrukViewPredicate(cont)
                {
                    Uyruk = _Uyruk,
                    Ulke = Data.ReadRam<Ulke>(x => x.Id == _Uyruk.UlkeId).FirstOrDefault()
                })
                .OrderBy(x => x.Uyruk.Adi).ToList());
        }

        public static BindingList<OdaKonumViewPredicate> OdaKonumView(this List<OdaKonum> listeOdaKonum, IControlRenvivel cont)
        {
            // Referans is the OnbReferans record with the location's OnbReferansId, or null when
            // none matches.
            return new BindingList<OdaKonumViewPredicate>(listeOdaKonum.Select(_OdaKonum =>
                new OdaKonumViewPredicate(cont)
                {
                    OdaKonum = _OdaKonum
                    ,Referans = Data.ReadRam<OnbReferans>(x => x.Id == _OdaKonum.OnbReferansId).FirstOrDefault()
                }).ToList());
        }

        public static BindingList<OdaViewPredicate> OdaView(this List<Oda> listeOda2, IControlRenvivel cont)
        {
            // Adds floor, maid, location, OK, cleaning, service and reference records for each
            // room. R is decided by the static Kullanici.RefNereden setting: the default value
            // gives null, and OdaTipi gives the room's own OnbReferansId, read again from memory
            // by room id. Any other value gives the OnbReferansId of the room's OdaKonum. If a
            // lookup misses, the chain gives null.
            return new BindingList<OdaViewPredicate>(listeOda2.Select(_Oda =>
                new OdaViewPredicate(cont)
                {
                    Oda = _Oda,
                    Kat = Data.ReadRam<Kat>(x => x.Id == _Oda.KatId).FirstOrDefault(),
                    Maid = Data.ReadRam<Maid>(x => x.Id == _Oda.MaidId).FirstOrDefault(),
                    OdaKonum = Data.ReadRam<OdaKonum>(x => x.Id == _Oda.OdaKonumId).FirstOrDefault(),
                    OdaOK = Data.ReadRam<OdaOK>(x => x.Id == _Oda.OdaOkId).FirstOrDefault(),
                    OdaTemiz = Data.ReadRam<OdaTemiz>(x => x.Id == _Oda.OdaTemizId).FirstOrDefault(),
                    OdaServis = Data.ReadRam<OdaServis>(x => x.Id == _Oda.OdaServisId).FirstOrDefault(),
                    OnbReferans = Data.ReadRam<OnbReferans>(x => x.Id == _Oda.OnbReferansId).FirstOrDefault(),
                    R = Model.Ortak.Kullanici.RefNereden == default(ReferansNereden)
                        ? (int?) null
                        : Model.Ortak.Kullanici.RefNereden == ReferansNereden.OdaTipi
                            ? Data.ReadRam<Oda>(_Oda.Id)?.OnbReferansId
                            : Data.ReadRam<OdaKonum>(Data.ReadRam<Oda>(_Oda.Id)?.OdaKonumId)?.OnbReferansId
                }).ToList());
        }

        public static BindingList<OdemeViewPredicate> OdemeView(this List<Odeme> listeOdeme, IControlRenvivel cont)
        {
            // Only wraps each payment row; no related records are looked up.
            return new BindingList<OdemeViewPredicate>(listeOdeme.Select(_Odeme =>
                new OdemeViewPredicate(cont)
                {
                    Odeme = _Odeme
                }).ToList());
        }

        public static BindingList<KatViewPredicate> KatView(this List<Kat> listeKat, IControlRenvivel cont)
        {
            return new BindingList<KatViewPredicate>(listeKat.Select(_Kat => new KatViewPredicate(cont)
            {
                Kat = _Kat
            }).ToList());
        }

        public static BindingList<MaidViewPredicate> MaidView(this List<Maid> listeMaid, IControlRenvivel cont)
        {
            // Adds each maid's MaidSef record found by MaidSefId; it is null when no record
            // matches.
            return new BindingList<MaidViewPredicate>(listeMaid.Select(_Maid => new MaidViewPredicate(cont)
            {
                Maid = _Maid,
                MaidSef = Data.ReadRam<MaidSef>(x => x.Id == _Maid.MaidSefId).FirstOrDefault()
            }).ToList());
        }
    }
}
