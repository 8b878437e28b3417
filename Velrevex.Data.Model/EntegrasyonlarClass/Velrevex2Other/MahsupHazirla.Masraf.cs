/*
 * Extends Masraf with a step that composes Entity Framework queries, each yielding pairs of an
 * AcentaId or DepkodId and a HesapPlani Kodu, then returns the same Masraf it received. Every
 * query starts from AcenteHeskod or DepkodHeskod rows whose MasrafParaBirimiId equals the
 * expense's. It inner-joins active, undeleted Heskod rows with no MatrahHesapId, VergiTipid or
 * KdvHesapId, and left-joins active, undeleted HesapPlani rows whose Aktarildi is true. Most
 * queries resolve ToplamHesapId and split on HesapTuru: HizmetSatis for the Kt sets and HizmetAlis
 * for the Bc sets. Two chain through MatrahHesapId and then KdvHesapId instead. The queries are
 * deferred IQueryable values, and the method only reads masraf and _context.
 */
using Velrevex.Data.Model.Ortak;
using System;
using System.CodeDom.Compiler;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public static partial class MahsupHazirla
    {
        /// <summary>
        /// Because the method is an extension, it can be called on a null reference, which the
        /// first line handles. _context supplies every set the queries are rooted in. masraf is
        /// captured by each Where lambda, so its MasrafParaBirimiId is read when a query is
        /// translated, not when it is declared.
        /// </summary>
        public static Masraf MasrafMahsupHazirla(this Masraf masraf, VelrevexDBContext _context)
        {
            // A null expense returns null before any query is composed, so the filters below never
            // dereference a null masraf.
            if (masraf == null) return null;
            // The Join keeps only link rows whose HeskodId matches a qualifying Heskod. GroupJoin
            // followed by SelectMany over DefaultIfEmpty is the LINQ left-join idiom, so a Heskod
            // whose ToplamHesapId finds no matching HesapPlani row still produces a pair. The
            // (int?) cast on b.Id makes the inner key type match the nullable ToplamHesapId, which
            // GroupJoin needs to infer one key type. Example: an AcenteHeskod row with AcentaId 7
            // points to a HizmetSatis Heskod whose ToplamHesapId is 40; HesapPlani row 40 then
            // yields the pair (7, Kodu of row 40).
            var H_Kt_heskodlar = _context.AcenteHeskod.Where(q => q.MasrafParaBirimiId == masraf.MasrafParaBirimiId).Join(
                _context.Heskod.Where(q =>
                !q.Silindi && q.Durum == Durum.Aktif && q.MatrahHesapId == null && q.VergiTipid == null && q.KdvHesapId == null),
                a => a.HeskodId, b => b.Id, (aceheskod, heskodum) => new { aceheskod, heskodum })
    .Where(q => q.heskodum.ToplamHesapId != null && q.heskodum.HesapTuru == HesapTuru.HizmetSatis)
    .GroupJoin(
                _context.HesapPlani.Where(q => !q.Silindi && q.Durum == Durum.Aktif && q.Aktarildi == true),
                a => a.heskodum.ToplamHesapId, b => (int?)b.Id, (a, hestoplam) => new { a, hestoplam })
    .SelectMany(a => a.hestoplam.DefaultIfEmpty(), (a, hestoplamkodum) => new { a.a.aceheskod.AcentaId, hestoplamkodum.Kodu });


            // This is the same chain as H_Kt_heskodlar, rooted in DepkodHeskod, so each pair
            // carries DepkodId instead of AcentaId.
            var H_Kt_heskodlar1 = _context.DepkodHeskod.Where(q => q.MasrafParaBirimiId == masraf.MasrafParaBirimiId).Join(
                _context.Heskod.Where(q =>
                !q.Silindi && q.Durum == Durum.Aktif && q.MatrahHesapId == null && q.VergiTipid == null && q.KdvHesapId == null),
                a => a.HeskodId, b => b.Id, (depheskod, heskodum) => new { depheskod, heskodum })
    .Where(q => q.heskodum.ToplamHesapId != null && q.heskodum.HesapTuru == HesapTuru.HizmetSatis)
    .GroupJoin(
                _context.HesapPlani.Where(q => !q.Silindi && q.Durum == Durum.Aktif && q.Aktarildi == true),
                a => a.heskodum.ToplamHesapId, b => (int?)b.Id, (a, hestoplam) => new { a, hestoplam })
    .SelectMany(a => a.hestoplam.DefaultIfEmpty(), (a, hestoplamkodum) => new { a.a.depheskod.DepkodId, hestoplamkodum.Kodu });

            // This mirrors H_Kt_heskodlar but filters on HesapTuru.HizmetAlis. A Heskod row has a
            // single HesapTuru, so the Kt and Bc sets built from the same link table never contain
            // the same Heskod.
            var H_Bc_heskodlar = _context.AcenteHeskod.Where(q => q.MasrafParaBirimiId == masraf.MasrafParaBirimiId).Join(
                _context.Heskod.Where(q =>
                !q.Silindi && q.Durum == Durum.Aktif && q.MatrahHesapId == null && q.VergiTipid == null && q.KdvHesapId == null),
                a => a.HeskodId, b => b.Id, (aceheskod, heskodum) => new { aceheskod, heskodum })
    .Where(q => q.heskodum.ToplamHesapId != null && q.heskodum.HesapTuru == HesapTuru.HizmetAlis)
    .GroupJoin(
                _context.HesapPlani.Where(q => !q.Silindi && q.Durum == Durum.Aktif && q.Aktarildi == true),
                a => a.heskodum.ToplamHesapId, b => (int?)b.Id, (a, hestoplam) => new { a, hestoplam })
    .SelectMany(a => a.hestoplam.DefaultIfEmpty(), (a, hestoplamkodum) => new { a.a.aceheskod.AcentaId, hestoplamkodum.Kodu });


            // This is the HizmetAlis counterpart of H_Kt_heskodlar1, rooted in DepkodHeskod and
            // projecting DepkodId.
            var H_Bc_heskodlar1 = _context.DepkodHeskod.Where(q => q.MasrafParaBirimiId == masraf.MasrafParaBirimiId).Join(
                _context.Heskod.Where(q =>
                !q.Silindi && q.Durum == Durum.Aktif && q.MatrahHesapId == null && q.VergiTipid == null && q.KdvHesapId == null),
                a => a.HeskodId, b => b.Id, (depheskod, heskodum) => new { depheskod, heskodum })
    .Where(q => q.heskodum.ToplamHesapId != null && q.heskodum.HesapTuru == HesapTuru.HizmetAlis)
    .GroupJoin(
                _context.HesapPlani.Where(q => !q.Silindi && q.Durum == Durum.Aktif && q.Aktarildi == true),
                a => a.heskodum.ToplamHesapId, b => (int?)b.Id, (a, hestoplam) => new { a, hestoplam })
    .SelectMany(a => a.hestoplam.DefaultIfEmpty(), (a, hestoplamkodum) => new { a.a.depheskod.DepkodId, hestoplamkodum.Kodu });

            // Here HesapTuru and ToplamHesapId are not filtered. The first left join looks up
            // HesapPlani by MatrahHesapId, and the Where then keeps only matches whose KdvTipiTur
            // is IndirNetSatKod and Silindi is false. Filtering on the matched row drops link rows
            // that had no match, so that step acts as an inner join. The second left join resolves
            // KdvHesapId, and the projection takes the Kodu of that KDV account. The a.a.a chains
            // walk back through the nested anonymous wrappers to reach heskodum and depheskod.
            var H_Kt_heskodlar2 = _context.DepkodHeskod.Where(q => q.MasrafParaBirimiId == masraf.MasrafParaBirimiId).Join(
                    _context.Heskod.Where(q =>
                    !q.Silindi && q.Durum == Durum.Aktif && q.MatrahHesapId == null && q.VergiTipid == null && q.KdvHesapId == null),
                    a => a.HeskodId, b => b.Id, (depheskod, heskodum) => new { depheskod, heskodum })
                .GroupJoin(
                    _context.HesapPlani.Where(q => !q.Silindi && q.Durum == Durum.Aktif && q.Aktarildi == true),
                    a => a.heskodum.MatrahHesapId, b => (int?)b.Id, (a, hesmatrah) => new { a, hesmatrah })
                .SelectMany(a => a.hesmatrah.DefaultIfEmpty(), (a, hesmatrahkodum) => new { a, hesmatrahkodum })
                .Where(q => q.hesmatrahkodum.KdvTipiTur == KdvTipiTur.IndirNetSatKod && q.hesmatrahkodum.Silindi == false)
                .GroupJoin(
                    _context.HesapPlani.Where(q => !q.Silindi && q.Durum == Durum.Aktif && q.Aktarildi == true),
                    a => a.a.a.heskodum.KdvHesapId, b => (int?)b.Id, (a, heskdv) => new { a, heskdv })
                .SelectMany(a => a.heskdv.DefaultIfEmpty(), (a, heskdvkodum) => new { a.a.a.a.depheskod.DepkodId, heskdvkodum.Kodu });


            // This is built the same way as H_Kt_heskodlar, with the same filters, link table and
            // projection.
            var H_Kt_heskodlar3 = _context.AcenteHeskod.Where(q => q.MasrafParaBirimiId == masraf.MasrafParaBirimiId).Join(
                _context.Heskod.Where(q =>
                !q.Silindi && q.Durum == Durum.Aktif && q.MatrahHesapId == null && q.VergiTipid == null && q.KdvHesapId == null),
                a => a.HeskodId, b => b.Id, (aceheskod, heskodum) => new { aceheskod, heskodum })
    .Where(q => q.heskodum.ToplamHesapId != null && q.heskodum.HesapTuru == HesapTuru.HizmetSatis)
    .GroupJoin(
                _context.HesapPlani.Where(q => !q.Silindi && q.Durum == Durum.Aktif && q.Aktarildi == true),
                a => a.heskodum.ToplamHesapId, b => (int?)b.Id, (a, hestoplam) => new { a, hestoplam })
    .SelectMany(a => a.hestoplam.DefaultIfEmpty(), (a, hestoplamkodum) => new { a.a.aceheskod.AcentaId, hestoplamkodum.Kodu });


            // This is built the same way as H_Kt_heskodlar1: DepkodHeskod, HizmetSatis and
            // ToplamHesapId, projecting DepkodId.
            var H_Kt_heskodlar4 = _context.DepkodHeskod.Where(q => q.MasrafParaBirimiId == masraf.MasrafParaBirimiId).Join(
                _context.Heskod.Where(q =>
                !q.Silindi && q.Durum == Durum.Aktif && q.MatrahHesapId == null && q.VergiTipid == null && q.KdvHesapId == null),
                a => a.HeskodId, b => b.Id, (depheskod, heskodum) => new { depheskod, heskodum })
    .Where(q => q.heskodum.ToplamHesapId != null && q.heskodum.HesapTuru == HesapTuru.HizmetSatis)
    .GroupJoin(
                _context.HesapPlani.Where(q => !q.Silindi && q.Durum == Durum.Aktif && q.Aktarildi == true),
                a => a.heskodum.ToplamHesapId, b => (int?)b.Id, (a, hestoplam) => new { a, hestoplam })
    .SelectMany(a => a.hestoplam.DefaultIfEmpty(), (a, hestoplamkodum) => new { a.a.depheskod.DepkodId, hestoplamkodum.Kodu });

            // This repeats the H_Kt_heskodlar2 chain step for step: MatrahHesapId match with the
            // IndirNetSatKod filter, then the KdvHesapId lookup, projecting DepkodId.
            var H_Bc_heskodlar2 = _context.DepkodHeskod.Where(q => q.MasrafParaBirimiId == masraf.MasrafParaBirimiId).Join(
                    _context.Heskod.Where(q =>
                    !q.Silindi && q.Durum == Durum.Aktif && q.MatrahHesapId == null && q.VergiTipid == null && q.KdvHesapId == null),
                    a => a.HeskodId, b => b.Id, (depheskod, heskodum) => new { depheskod, heskodum })
                .GroupJoin(
                    _context.HesapPlani.Where(q => !q.Silindi && q.Durum == Durum.Aktif && q.Aktarildi == true),
                    a => a.heskodum.MatrahHesapId, b => (int?)b.Id, (a, hesmatrah) => new { a, hesmatrah })
                .SelectMany(a => a.hesmatrah.DefaultIfEmpty(), (a, hesmatrahkodum) => new { a, hesmatrahkodum })
                .Where(q => q.hesmatrahkodum.KdvTipiTur == KdvTipiTur.IndirNetSatKod && q.hesmatrahkodum.Silindi == false)
                .GroupJoin(
                    _context.HesapPlani.Where(q => !q.Silindi && q.Durum == Durum.Aktif && q.Aktarildi == true),
                    a => a.a.a.heskodum.KdvHesapId, b => (int?)b.Id, (a, heskdv) => new { a, heskdv })
                .SelectMany(a => a.heskdv.DefaultIfEmpty(), (a, heskdvkodum) => new { a.a.a.a.depheskod.DepkodId, heskdvkodum.Kodu });
            // This is built the same way as H_Bc_heskodlar: AcenteHeskod, HizmetAlis and
            // ToplamHesapId, projecting AcentaId.
            var H_Kt_heskodlar5 = _context.AcenteHeskod.Where(q => q.MasrafParaBirimiId == masraf.MasrafParaBirimiId).Join(
                _context.Heskod.Where(q =>
                !q.Silindi && q.Durum == Durum.Aktif && q.MatrahHesapId == null && q.VergiTipid == null && q.KdvHesapId == null),
                a => a.HeskodId, b => b.Id, (aceheskod, heskodum) => new { aceheskod, heskodum })
    .Where(q => q.heskodum.ToplamHesapId != null && q.heskodum.HesapTuru == HesapTuru.HizmetAlis)
    .GroupJoin(
                _context.HesapPlani.Where(q => !q.Silindi && q.Durum == Durum.Aktif && q.Aktarildi == true),
                a => a.heskodum.ToplamHesapId, b => (int?)b.Id, (a, hestoplam) => new { a, hestoplam })
    .SelectMany(a => a.hestoplam.DefaultIfEmpty(), (a, hestoplamkodum) => new { a.a.aceheskod.AcentaId, hestoplamkodum.Kodu });


            // This is built the same way as H_Bc_heskodlar1: DepkodHeskod, HizmetAlis and
            // ToplamHesapId, projecting DepkodId.
            var H_Bc_heskodlar3 = _context.DepkodHeskod.Where(q => q.MasrafParaBirimiId == masraf.MasrafParaBirimiId).Join(
                _context.Heskod.Where(q =>
                !q.Silindi && q.Durum == Durum.Aktif && q.MatrahHesapId == null && q.VergiTipid == null && q.KdvHesapId == null),
                a => a.HeskodId, b => b.Id, (depheskod, heskodum) => new { depheskod, heskodum })
    .Where(q => q.heskodum.ToplamHesapId != null && q.heskodum.HesapTuru == HesapTuru.HizmetAlis)
    .GroupJoin(
                _context.HesapPlani.Where(q => !q.Silindi && q.Durum == Durum.Aktif && q.Aktarildi == true),
                a => a.heskodum.ToplamHesapId, b => (int?)b.Id, (a, hestoplam) => new { a, hestoplam })
    .SelectMany(a => a.hestoplam.DefaultIfEmpty(), (a, hestoplamkodum) => new { a.a.depheskod.DepkodId, hestoplamkodum.Kodu });

            // This is the same chain again as H_Bc_heskodlar1 and H_Bc_heskodlar3.
            var H_Bc_heskodlar4 = _context.DepkodHeskod.Where(q => q.MasrafParaBirimiId == masraf.MasrafParaBirimiId).Join(
                _context.Heskod.Where(q =>
                !q.Silindi && q.Durum == Durum.Aktif && q.MatrahHesapId == null && q.VergiTipid == null && q.KdvHesapId == null),
                a => a.HeskodId, b => b.Id, (depheskod, heskodum) => new { depheskod, heskodum })
    .Where(q => q.heskodum.ToplamHesapId != null && q.heskodum.HesapTuru == HesapTuru.HizmetAlis)
    .GroupJoin(
                _context.HesapPlani.Where(q => !q.Silindi && q.Durum == Durum.Aktif && q.Aktarildi == true),
                a => a.heskodum.ToplamHesapId, b => (int?)b.Id, (a, hestoplam) => new { a, hestoplam })
    .SelectMany(a => a.hestoplam.DefaultIfEmpty(), (a, hestoplamkodum) => new { a.a.depheskod.DepkodId, hestoplamkodum.Kodu });
            // The caller gets back its own instance. Nothing above assigns to masraf or calls
            // SaveChanges on _context, so the expense leaves this method with the values it came
            // in with.
            return masraf;
        }
    }
}
