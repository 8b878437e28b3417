/*
 * Builds the lookup registry for the POS screens. It maps a table name to a RenvivelPredicate that
 * bundles three things: a row filter for that table, a projection that wraps each surviving row in
 * a predicate object, and the list of column paths handed to RamKolInfo.CreKolInfoList. The
 * projection receives the filtered rows as liste and an opaque cont value, which is passed
 * unchanged to every wrapper constructor. Foreign keys on each row are resolved by LINQ-to-Objects
 * joins against whole table lists from VelrevexDbManager.Instance. Whether a row survives a
 * missing reference depends on whether that join is a left join or an inner join.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        #region FormPredicate

        /// <summary>
        /// Returns a new dictionary on every call, so callers do not share wrapper instances
        /// between calls. The keys match the entity type names, and a lookup with any other key
        /// throws KeyNotFoundException in the usual dictionary way. Only the main table is filtered
        /// by Id and Silinmis. The joined lookup tables are used exactly as GetTableList returns
        /// them, so a deleted category or code can still be matched and shown. Because each join
        /// scans its inner list to build a key lookup, running a projection costs one pass over
        /// every joined table, not just the matching rows.
        /// </summary>
        public static Dictionary<string, IRenvivelPredicate> CreateprelerPos()
        {
            // Every filter keeps only rows with Id > 0 that are not marked Silinmis, so rows with
            // zero or negative ids never reach a list. Each projection joins against full
            // in-memory table lists from VelrevexDbManager.Instance and calls ToList inside a
            // BindingList, which takes a snapshot. Records loaded after that are not reflected
            // until the projection runs again.
            return new Dictionary<string, IRenvivelPredicate>
            {
                {
                    "PosDepBaglanti", new RenvivelPredicate<PosDepBaglanti, PosDepBaglantiPredicate>(
                        s => s.Id > 0 && s.Silinmis == false, (liste, cont) => new BindingList<PosDepBaglantiPredicate>(
                            (from posDepBaglantiList in liste
                             join posSatKodList in VelrevexDbManager.Instance.GetTableList<PosSatKod>()
                                 on posDepBaglantiList.PosSatKodId equals posSatKodList.Id into lJoin
                             from lJoinP in lJoin.DefaultIfEmpty()
                             join posDepKodList in VelrevexDbManager.Instance.GetTableList<PosDep>() on posDepBaglantiList.PosDepId equals posDepKodList.Id
                             into lJoinPosDepKodInto
                             from lJoinPosDepKodFrom in lJoinPosDepKodInto.DefaultIfEmpty()
                             join posAltKategoriList in VelrevexDbManager.Instance.GetTableList<PosAltKategoriler>()
                                 on posDepBaglantiList.PosAltKategorilerId equals posAltKategoriList.Id into
                                 lJoinPosAltKategoriKodInto
                             from lJoinPosAltKategoriKodFrom in lJoinPosAltKategoriKodInto.DefaultIfEmpty()
                             join posKdvTipiList in VelrevexDbManager.Instance.GetTableList<PosKdvTipi>()
                                 on posDepBaglantiList.PosKdvTipiId equals posKdvTipiList.Id into lJoinPosKdvTipiInto
                             from lJoinPosKdvTipiFrom in lJoinPosKdvTipiInto.DefaultIfEmpty()
                             join depKodList in VelrevexDbManager.Instance.GetTableList<Model.Onburo.Depkod>() on posDepBaglantiList.DepkodId
                                 equals depKodList.Id into lJoinDepKodInto
                             from lJoinDepKodFrom in lJoinDepKodInto.DefaultIfEmpty()
                             select new PosDepBaglantiPredicate(cont)
                             {
                                 // All five joins above go through "into … DefaultIfEmpty", so
                                 // they are left joins. A link row whose PosSatKodId, PosDepId,
                                 // PosAltKategorilerId, PosKdvTipiId or DepkodId has no matching
                                 // Id is still listed, and the unmatched property is left null
                                 // here. A link row is emitted more than once only if a lookup
                                 // table holds duplicate Ids. For example, two PosSatKod rows
                                 // sharing Id 7 turn one link row pointing at 7 into two wrappers.
                                 // Output order follows the order of liste.
                                 PosSatKod = lJoinP,
                                 PosAltKategoriler = lJoinPosAltKategoriKodFrom,
                                 PosKdvTipi = lJoinPosKdvTipiFrom,
                                 Depkod = lJoinDepKodFrom,
                                 PosDep = lJoinPosDepKodFrom,
                                 PosDepBaglanti = posDepBaglantiList
                             }).ToList()) ,
                        RamKolInfo.CreKolInfoList(
                            "PosDep.Adi",
                            "PosDepBaglanti.Id",
                            "PosSatKod.Id",
                            "PosSatKod.Adi",
                            "PosAltKategoriler.Id",
                            "PosAltKategoriler.Adi",
                            "PosKdvTipi.Id",
                            "PosKdvTipi.Adi",
                            "DepKod.Kodu",
                            "Depkod.Adi","Depkod.Id","PosDep.Id"), isCheck: false) },

                {
                    "PosSatKod", new RenvivelPredicate<PosSatKod, PosSatKodPredicate>(
                        s => s.Id > 0 && s.Silinmis == false, (liste, cont) => new BindingList<PosSatKodPredicate>(
                            (from posSatKodList in liste
                             join _posAltKategorilerList in VelrevexDbManager.Instance.GetTableList<PosAltKategoriler>()
                                 on posSatKodList.PosAltKategorilerId equals _posAltKategorilerList.Id
                             select new PosSatKodPredicate(cont)
                             {
                                 // This is a plain inner join, unlike the link-table entry above.
                                 // A sales code whose PosAltKategorilerId matches no category row
                                 // is silently dropped from the list rather than shown with an
                                 // empty category. As a result, PosAltKategoriler is never null in
                                 // these wrappers. With three codes, where one points at a missing
                                 // category Id, the grid gets two rows. The PosKategoriTip column
                                 // is read through the joined category, not from the sales code
                                 // itself.
                                 PosSatKod = posSatKodList,
                                 PosAltKategoriler = _posAltKategorilerList,
                             }).ToList()) ,
                        RamKolInfo.CreKolInfoList(
                            "PosSatKod.Id",
                            "PosAltKategoriler.Id",
                            "PosSatKod.Adi",
                            "PosAltKategoriler.Adi","PosAltKategoriler.PosKategoriTip"), isCheck: false) },

                {
                    "PosYaziciBaglanti", new RenvivelPredicate<PosYaziciBaglanti, PosYaziciBaglantiPredicate>(
                        s => s.Id > 0 && s.Silinmis == false, (liste, cont) => new BindingList<PosYaziciBaglantiPredicate>(
                            (from posYaziciBaglanti in liste
                             join posSatKodList in VelrevexDbManager.Instance.GetTableList<PosSatKod>()
                                 on posYaziciBaglanti.PosSatKodId equals posSatKodList.Id into lJoin
                             from lJoinP in lJoin.DefaultIfEmpty()
                             join posAltKategoriList in VelrevexDbManager.Instance.GetTableList<PosAltKategoriler>()
                                 on posYaziciBaglanti.PosAltKategorilerId equals posAltKategoriList.Id into lJoinPosAltKategoriKodInto
                             from lJoinPosAltKategoriKodFrom in lJoinPosAltKategoriKodInto.DefaultIfEmpty()
                             join posYazicilar in VelrevexDbManager.Instance.GetTableList<PosYazicilar>()
                                 on posYaziciBaglanti.PosYazicilarId equals
                                 posYazicilar.Id
                             join posYaziciDizayn in VelrevexDbManager.Instance.GetTableList<PosYaziciDizayn>()
                                 on posYaziciBaglanti.PosYaziciDizaynId equals posYaziciDizayn.Id
                             select new PosYaziciBaglantiPredicate(cont)
                             {
                                 // The joins are mixed here. Sales code and category are left
                                 // joins, so either may be null, which lets a printer link target
                                 // a whole category or a single code. The printer and design joins
                                 // have no "into", so they are inner joins. A link whose
                                 // PosYazicilarId or PosYaziciDizaynId has no match is dropped
                                 // entirely. The PosYazicilar and PosYaziciDizayn properties are
                                 // therefore never null in the result. PosKategoriTip and KasaFisi
                                 // are read from the link row itself.
                                 PosSatKod = lJoinP,
                                 PosAltKategoriler = lJoinPosAltKategoriKodFrom,
                                 PosYazicilar = posYazicilar,
                                 PosYaziciBaglanti = posYaziciBaglanti,
                                 PosYaziciDizayn = posYaziciDizayn
                             }).ToList()) ,
                        RamKolInfo.CreKolInfoList(
                            "PosSatKod.Adi",
                            "PosAltKategoriler.Adi",
                            "PosYaziciBaglanti.PosKategoriTip",
                            "PosYaziciBaglanti.Id",
                            "PosYaziciBaglanti.Adi",
                            "PosYazicilar.Adi",
                            "PosYaziciDizayn.Adi",
                            "PosYaziciBaglanti.KasaFisi"), isCheck: false) },

                {
                    "PosDep",
                    new RenvivelPredicate<PosDep, PosDepPredicate>(
                        s => s.Id > 0 && s.Silinmis == false,
                        (liste, cont) => new BindingList<PosDepPredicate>((from posDep in liste
                                                                           select new PosDepPredicate(cont)
                                                                           {
                                                                               // No joins are made, so exactly one wrapper is
                                                                               // created per filtered department row, in the same
                                                                               // order. An empty liste gives an empty BindingList
                                                                               // rather than null. The column list is positional
                                                                               // only through the strings passed, and the last
                                                                               // argument is passed positionally as isCheck.
                                                                               PosDep = posDep
                                                                           }).ToList()) ,
                        RamKolInfo.CreKolInfoList(
                            "PosDep.Id",
                            "PosDep.Kodu",
                            "PosDep.Adi"), false) },

                { "PosMasa", new RenvivelPredicate<PosMasa, PosMasaPredicate>(
                    s => s.Id > 0 && s.Silinmis == false,

                    (liste, cont) => new BindingList<PosMasaPredicate>(
                        (from posMasa in liste
                         join posDep in VelrevexDbManager.Instance.GetTableList<PosDep>()
                             on posMasa.PosDepId equals posDep.Id
                         select new PosMasaPredicate(cont)
                         {
                             // Inner join on PosDepId, so a table whose department Id is absent
                             // from the PosDep list disappears from the result instead of showing
                             // a blank department name. Department rows are not checked for
                             // Silinmis here. A table attached to a deleted department is
                             // therefore still listed, as long as that department row is still in
                             // the list returned by GetTableList.
                             PosMasa = posMasa,
                             PosDep = posDep
                         }).ToList()) , RamKolInfo.CreKolInfoList("PosMasa.Id","PosMasa.Kodu","PosMasa.Adi","PosDep.Adi")
                        , isCheck: false) },
                { "PosAltKategoriler",
                            new RenvivelPredicate<PosAltKategoriler, PosAltKategorilerPredicate>(
                                s => s.Id > 0 && s.Silinmis == false,
                                (liste, cont) => new BindingList<PosAltKategorilerPredicate>((from posAltKategoriler in liste
                                                                                              select new PosAltKategorilerPredicate(cont)
                                                                                              {
                                                                                                  // This is a projection with no joins, like the
                                                                                                  // PosDep entry. Every category that passes the Id
                                                                                                  // and Silinmis filter yields exactly one wrapper,
                                                                                                  // including categories that no sales code
                                                                                                  // references.
                                                                                                  PosAltKategoriler = posAltKategoriler
                                                                                              })
                                    .ToList()) ,
                                RamKolInfo.CreKolInfoList("PosAltKategoriler.Id","PosAltKategoriler.Kodu","PosAltKategoriler.Adi","PosAltKategoriler.PosKategoriTip"), false) },
            {
                "PosOdemeTipi",
                        new RenvivelPredicate<PosOdemeTipi, PosOdemeTipiPredicate>(
                            s => s.Id > 0 && s.Silinmis == false,(liste, cont) => new BindingList<PosOdemeTipiPredicate>((from posOdemeTipi in liste
                                                                                              join depKod in VelrevexDbManager.Instance.GetTableList<Model.Onburo.Depkod>()
                                                                                                  on posOdemeTipi.DepkodId equals depKod.Id into lJoin
                                                                                              from lJoinP in lJoin.DefaultIfEmpty()
                                                                                              select new PosOdemeTipiPredicate(cont)
                                                                                              {
                                                                                                  // Left join on DepkodId, so every filtered payment
                                                                                                  // type is kept. Depkod stays null when no Depkod row
                                                                                                  // has the matching Id, and the "Depkod.Adi" column
                                                                                                  // then has no value to read for that row. Duplicate
                                                                                                  // Depkod Ids would repeat the payment type once per
                                                                                                  // match.
                                                                                                  Depkod = lJoinP,
                                                                                                  PosOdemeTipi = posOdemeTipi
                                                                                              }).ToList()) ,
                            RamKolInfo.CreKolInfoList(
                            "PosOdemeTipi.Id",
                            "PosOdemeTipi.Kodu",
                            "PosOdemeTipi.Adi",
                            "PosOdemeTipi.PosOdemeTipiEnum",
                            "Depkod.Adi"), isCheck: false) },

                { "PosYaziciDizayn",
                            new RenvivelPredicate<PosYaziciDizayn, PosYaziciDizaynPredicate>(
                                s => s.Id > 0 && s.Silinmis == false,
                                (liste, cont) => new BindingList<PosYaziciDizaynPredicate>((from posYaziciDizayn in liste
                                                                                            select new PosYaziciDizaynPredicate(cont)
                                                                                            {
                                                                                                // This is a direct one-to-one wrap with no lookups.
                                                                                                // The result has the same count and order as the
                                                                                                // filtered design rows.
                                                                                                PosYaziciDizayn = posYaziciDizayn
                                                                                            }).ToList()) ,
                                RamKolInfo.CreKolInfoList(
                                    "PosYaziciDizayn.Id",
                                    "PosYaziciDizayn.Kodu",
                                    "PosYaziciDizayn.Adi"), isCheck: false)}
                ,                {
                    "PosKdvTipi", new RenvivelPredicate<PosKdvTipi, PosKdvTipiPredicate>(
                        s => s.Id > 0 && s.Silinmis == false, (liste, cont) => new BindingList<PosKdvTipiPredicate>(
                            (from posKdvTipi in liste
                             join kdv in VelrevexDbManager.Instance.GetTableList<Kdv>()
                                 on posKdvTipi.KdvId equals kdv.Id
                             select new PosKdvTipiPredicate(cont)
                             {
                                 // Inner join on KdvId, so a VAT type whose KdvId matches no Kdv
                                 // row is excluded from the list. Kdv is never null in the
                                 // wrappers, and the "Kdv.Oran" column always has a source row to
                                 // read from. With two VAT types, where one points at a missing
                                 // Kdv Id, only one row appears.
                                 PosKdvTipi = posKdvTipi,
                                 Kdv = kdv
                             }).ToList()),
                        RamKolInfo.CreKolInfoList(
                            "PosKdvTipi.Id",
                            "PosKdvTipi.Kodu",
                            "PosKdvTipi.Adi",
                            "Kdv.Adi",
                            "Kdv.Oran"), isCheck: false) }
             };
        }
        #endregion
    }

}
