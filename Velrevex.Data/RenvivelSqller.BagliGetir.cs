/*
 * Builds sorted, bindable lists of view objects, either for every row of one of several tables or
 * for the Ozellik, Telkod and OdaTemiz rows tied to a single entity. Each method reads its main
 * rows through Interface.Data, wraps each row in a view object built with the caller's
 * IControlRenvivel, fills that object's related records by matching Ids, and returns a new
 * BindingList. Methods come in pairs: the DB form reads its main rows with ReadSrv and the RAM
 * form with ReadRam, while every related-record lookup uses ReadRam in both forms. No state is
 * kept between calls, so each call produces a fresh list that only the caller holds.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Entity;
using System.Linq;
using System.Windows;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        /// <summary>
        /// Builds the Ozellik views linked to an entity, sorted by Adi. TEntity only has to derive
        /// from EnBaseModel, which supplies the Id matched against OdaOzellik.OdaId. entity must
        /// not be null, because the filter reads entity.Id. When no OdaOzellik row matches, the id
        /// list is empty, Contains matches nothing, and an empty BindingList is returned.
        /// </summary>
        public static BindingList<OzellikViewPredicate> BagliOzellikleriGetirDB<TEntity>(TEntity entity, IControlRenvivel cont) where TEntity : Interface.EnBaseModel
        {
            // Only the feature rows come from the database here. The group attached to each one is
            // looked up in the in-memory cache, so a group missing from the cache leaves
            // OzellikGrup null rather than failing.
            // A room's features are the rows OdaOzellik links to it.
            var odaOzellikIdleri = Interface.Data.ReadSrv<OdaOzellik>(o => o.OdaId == entity.Id).Select(o => o.OzellikId).ToList();
            // The filter runs over Ozellik rows, not over the id list, so duplicate links do not
            // duplicate views: if OdaOzellik lists OzellikId 7 twice, Ozellik 7 still appears
            // once.
            List<Velrevex.Data.Model.Ortak.Ozellik> listeOzellik = Interface.Data.ReadSrv<Velrevex.Data.Model.Ortak.Ozellik>(x => odaOzellikIdleri.Contains(x.Id)).ToList();

            // Each Ozellik gets its own ReadRam lookup for its OzellikGrup, so 40 rows mean 40
            // lookups. OrderBy is stable and uses the default string comparer, so rows with equal
            // Adi keep their read order and a null Adi sorts first.
            BindingList<OzellikViewPredicate> listeOzellikView = new BindingList<OzellikViewPredicate>(
                listeOzellik.Select(_Ozellik => new OzellikViewPredicate ( cont ) { 
                    Ozellik = _Ozellik,
                    OzellikGrup = Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.OzellikGrup>(x => x.Id == _Ozellik.OzellikGrupId).FirstOrDefault()
                }).OrderBy(x => x.Ozellik.Adi).ToList());

            return listeOzellikView;
        }

        /// <summary>
        /// Builds the Telkod views whose OdaId equals entity.Id. Unlike most methods here the
        /// result is not sorted, so rows keep whatever order ReadSrv returns. entity must not be
        /// null.
        /// </summary>
        public static BindingList<TelkodViewPredicate> BagliTelkodGetirDB<TEntity>(TEntity entity, IControlRenvivel cont) where TEntity : Interface.EnBaseModel
        {
            List<Telkod> listeTelkod =  Interface.Data.ReadSrv<Telkod>(x => x.OdaId == entity.Id).ToList();
            // The filter keeps only rows whose OdaId equals entity.Id, so each row looks up the
            // same Oda. Three Telkod rows on Id 12 mean three ReadRam lookups of Oda 12. If no Oda
            // has that Id, Oda stays null on every view.
            BindingList<TelkodViewPredicate> listeTelkodView = new BindingList<TelkodViewPredicate>(listeTelkod.Select(_Telkod => new TelkodViewPredicate( cont ) { Telkod = _Telkod, Oda = Interface.Data.ReadRam<Oda>(x => x.Id == _Telkod.OdaId).FirstOrDefault() }).ToList());
            return listeTelkodView;
        }
        /// <summary>
        /// Builds OdaTemiz views from the OdaTemizId stored on the given Oda. oda must not be null,
        /// because the filter reads that property.
        /// </summary>
        public static BindingList<OdaTemizViewPredicate> BagliOdaTemizGetirDB(Oda oda, IControlRenvivel cont) 
        {
            // Every OdaTemiz whose Id equals oda.OdaTemizId is kept. If none matches, the list and
            // the returned BindingList are empty.
            List<OdaTemiz> listeOdaTemiz = Interface.Data.ReadSrv<OdaTemiz>(x => x.Id == oda.OdaTemizId).ToList();
            // No related record is filled and no sort is applied. Each view carries only its
            // OdaTemiz row and cont.
            BindingList<OdaTemizViewPredicate> listeOdaTemizView = new BindingList<OdaTemizViewPredicate>(listeOdaTemiz.Select(_OdaTemiz => new OdaTemizViewPredicate( cont ) { OdaTemiz = _OdaTemiz }).ToList());
            return listeOdaTemizView;
        }
        /// <summary>
        /// Builds a view for every Acenta row, ordered by Acenta.Id.
        /// </summary>
        public static BindingList<AcentaViewPredicate> BagliAcentaGetirDB(IControlRenvivel cont)
        {
            // The predicate x => true keeps every row ReadSrv returns.
            List<Acenta> listeAcenta = Interface.Data.ReadSrv<Acenta>(x => true).ToList(); ;
            // Each Acenta gets three lookups. Formul is matched on FormulId and MerkezAcenta on
            // MerkezAcentaId. AcenteBavelEk is matched on the Acenta's own Id rather than a
            // foreign-key field, so it is the AcenteBavelEk row that shares that Id. A lookup with
            // no match leaves its property null, and the view is still included.
            BindingList<AcentaViewPredicate> listeAcentaView = new BindingList<AcentaViewPredicate>(
                listeAcenta.Select(_Acenta => new AcentaViewPredicate ( cont ) 
                { 
                    Acenta = _Acenta, 
                    Formul = Interface.Data.ReadRam<Formul>(x => x.Id == _Acenta.FormulId).FirstOrDefault(),
                    AcenteBavelEk = Interface.Data.ReadRam<AcenteBavelEk>(x => x.Id == _Acenta.Id).FirstOrDefault(),
                    MerkezAcenta = Interface.Data.ReadRam<MerkezAcenta>(x => x.Id == _Acenta.MerkezAcentaId).FirstOrDefault()

                }).OrderBy(x => x.Acenta.Id).ToList());
            return listeAcentaView;
        }
        /// <summary>
        /// Builds a view for every Doviz row, each paired with the Banka whose Id equals its
        /// BankaId.
        /// </summary>
        public static BindingList<DovizViewPredicate> BagliDovizGetirDB(IControlRenvivel cont)
        {
            List<Velrevex.Data.Model.Ortak.Doviz> listeDoviz = Interface.Data.ReadSrv<Velrevex.Data.Model.Ortak.Doviz>(x => true).ToList();
            // The views are sorted by Doviz.Adi, not by Id. A BankaId with no matching Banka
            // leaves Banka null.
            BindingList<DovizViewPredicate> listeDovizView = new BindingList<DovizViewPredicate>(
                listeDoviz.Select(_Doviz => new DovizViewPredicate ( cont ) 
                { 
                    Doviz = _Doviz, 
                    Banka = Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Banka>(x => x.Id == _Doviz.BankaId).FirstOrDefault() 
                }).OrderBy(x => x.Doviz.Adi).ToList());
            return listeDovizView;
        }
        /// <summary>
        /// Builds a view for every YetkiGrup row, ordered by Adi. No related record is looked up.
        /// </summary>
        public static BindingList<YetkiGrupViewPredicate> BagliYetkiGrupGetirDB(IControlRenvivel cont)
        {
            List<Velrevex.Data.Model.Ortak.YetkiGrup> listeYetkiGrup = Interface.Data.ReadSrv<Velrevex.Data.Model.Ortak.YetkiGrup>(x => true).ToList();
            BindingList<YetkiGrupViewPredicate> listeYetkiGrupView = new BindingList<YetkiGrupViewPredicate>(
                listeYetkiGrup.Select(_YetkiGrup => new YetkiGrupViewPredicate ( cont ) 
                { 
                    YetkiGrup = _YetkiGrup 
                }).OrderBy(x => x.YetkiGrup.Adi).ToList());
            return listeYetkiGrupView;
        }
        /// <summary>
        /// Builds a view for every BavelBilgiTanim row, each with the OnbReferans whose Id equals
        /// its OnbReferansId, ordered by Adi.
        /// </summary>
        public static BindingList<BavelBilgiViewPredicate> BagliBavelBilgiGetirDB( IControlRenvivel cont)
        {
            List<BavelBilgiTanim> listeBavelBilgi = Interface.Data.ReadSrv<BavelBilgiTanim>(x => true).ToList(); 
            // Rows that share an OnbReferansId each run their own lookup. An unmatched id leaves
            // OnbReferans null without dropping the row.
            BindingList<BavelBilgiViewPredicate> listeBavelBilgiView = new BindingList<BavelBilgiViewPredicate>(
                listeBavelBilgi.Select(_BavelBilgi => new BavelBilgiViewPredicate ( cont ) 
                { 
                    BavelBilgiTanim = _BavelBilgi,
                    OnbReferans = Interface.Data.ReadRam<OnbReferans>(x => x.Id == _BavelBilgi.OnbReferansId).FirstOrDefault() 
                }).OrderBy(x => x.BavelBilgiTanim.Adi).ToList());
            return listeBavelBilgiView;
        }
        /// <summary>
        /// Builds a view for every SirketBilgi row in the same way as the BavelBilgiTanim method:
        /// OnbReferans is matched on OnbReferansId and the result is sorted by Adi.
        /// </summary>
        public static BindingList<SirketBilgiViewPredicate> BagliSirketBilgiGetirDB(IControlRenvivel cont)
        {
            List<SirketBilgi> listeSirketBilgi = Interface.Data.ReadSrv<SirketBilgi>(x => true).ToList(); 
            BindingList<SirketBilgiViewPredicate> listeSirketBilgiView = new BindingList<SirketBilgiViewPredicate>(
                listeSirketBilgi.Select(_SirketBilgi => new SirketBilgiViewPredicate ( cont ) 
                { 
                    SirketBilgi = _SirketBilgi,
                    OnbReferans = Interface.Data.ReadRam<OnbReferans>(x => x.Id == _SirketBilgi.OnbReferansId).FirstOrDefault() 
                }).OrderBy(x => x.SirketBilgi.Adi).ToList());
            return listeSirketBilgiView;
        }
        /// <summary>
        /// Builds a view for every Departman row, ordered by Adi, with no related lookup.
        /// </summary>
        public static BindingList<DepartmanViewPredicate> BagliDepartmanGetirDB(IControlRenvivel cont)
        {
            List<Velrevex.Data.Model.Ortak.Departman> listedepartman = Interface.Data.ReadSrv<Velrevex.Data.Model.Ortak.Departman>(x => true).ToList();
            BindingList<DepartmanViewPredicate> listedepartmanView = new BindingList<DepartmanViewPredicate>(
                listedepartman.Select(_departman => new DepartmanViewPredicate ( cont ) 
                { 
                    Departman = _departman 
                }).OrderBy(x => x.Departman.Adi).ToList());
            return listedepartmanView;
        }
        /// <summary>
        /// Builds a view for every UpgradeNedeni row. It is sorted by Id rather than by a name, so
        /// new rows fall at the end when Ids grow.
        /// </summary>
        public static BindingList<UpgradeNedeniPredicate> BagliUpgradeNedeniGetirDB(IControlRenvivel cont)
        {
            List<UpgradeNedeni> listeupneden = Interface.Data.ReadSrv<UpgradeNedeni>(x => true).ToList();
            BindingList<UpgradeNedeniPredicate> listeupnedenView = new BindingList<UpgradeNedeniPredicate>(
                listeupneden.Select(_upneden => new UpgradeNedeniPredicate ( cont ) 
                { 
                    UpgradeNedeni = _upneden
                }).OrderBy(x => x.UpgradeNedeni.Id).ToList());
            return listeupnedenView;
        }
        /// <summary>
        /// Builds a view for every UpgradeOdaFiyat row, ordered by Id, with four related records
        /// per row.
        /// </summary>
        public static BindingList<UpgradeOdaFiyatPredicate> BagliUpgradeOdaFiyatGetirDB(IControlRenvivel cont)
        {
            List<UpgradeOdaFiyat> listeupodafiyat = Interface.Data.ReadSrv<UpgradeOdaFiyat>(x => true).ToList();
            // EskiOdaKonum and YeniOdaKonum both come from the OdaKonum set through different id
            // fields, so a row whose two ids are equal gets the same match in both properties.
            // With 20 rows this method makes 80 ReadRam lookups, four per row.
            BindingList<UpgradeOdaFiyatPredicate> listeupodafiyatView = new BindingList<UpgradeOdaFiyatPredicate>(
                listeupodafiyat.Select(_upodafiyat => new UpgradeOdaFiyatPredicate ( cont ) 
                { 
                    UpgradeOdaFiyat = _upodafiyat,
                    EskiOdaKonum = Interface.Data.ReadRam<OdaKonum>(x => x.Id == _upodafiyat.EskiOdaKonumId).FirstOrDefault(),
                    YeniOdaKonum = Interface.Data.ReadRam<OdaKonum>(x => x.Id == _upodafiyat.YeniOdaKonumId).FirstOrDefault(),
                    Doviz = Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Doviz>(x => x.Id == _upodafiyat.DovizId).FirstOrDefault(),
                    Depkod = Interface.Data.ReadRam<Depkod>(x => x.Id == _upodafiyat.DepkodId).FirstOrDefault()
                }).OrderBy(x => x.UpgradeOdaFiyat.Id).ToList());
            return listeupodafiyatView;
        }
        /// <summary>
        /// Builds a view for every Santral row, ordered by Id. No related record is looked up.
        /// </summary>
        public static BindingList<SantralViewPredicate> BagliSantralGetirDB(IControlRenvivel cont)
        {
            List<Velrevex.Data.Model.Ortak.Santral> listesantral = Interface.Data.ReadSrv<Velrevex.Data.Model.Ortak.Santral>(x => true).ToList();
            BindingList<SantralViewPredicate> listesantralView = new BindingList<SantralViewPredicate>(
                listesantral.Select(_santral => new SantralViewPredicate ( cont ) 
                { 
                    Santral = _santral
                }).OrderBy(x => x.Santral.Id).ToList());
            return listesantralView;
        }
        /// <summary>
        /// Builds a view for every Servisler row, ordered by Id.
        /// </summary>
        public static BindingList<ServisViewPredicate> BagliServisGetirDB(IControlRenvivel cont)
        {
            List<Velrevex.Data.Model.Ortak.Servisler> listeservis = Interface.Data.ReadSrv<Velrevex.Data.Model.Ortak.Servisler>(x => true).ToList();
            // Rapor is the row whose Id equals Servisler.RaporId, or null when none matches.
            BindingList<ServisViewPredicate> listeservisView = new BindingList<ServisViewPredicate>(
                listeservis.Select(_Servisler => new ServisViewPredicate ( cont ) 
                { 
                    Servisler = _Servisler ,
                    Rapor = Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Rapor>(x => x.Id == _Servisler.RaporId).FirstOrDefault() 
                }).OrderBy(x => x.Servisler.Id).ToList());
            return listeservisView;
        }
        /// <summary>
        /// Builds a view for every Carpan row, ordered by Id, with no related lookup.
        /// </summary>
        public static BindingList<CarpanViewPredicate> BagliCarpanGetirDB(IControlRenvivel cont)
        {
            List<Carpan> listecarpan= Interface.Data.ReadSrv<Carpan>(x => true).ToList();
            BindingList<CarpanViewPredicate> listecarpanView = new BindingList<CarpanViewPredicate>(
                listecarpan.Select(_carpan => new CarpanViewPredicate ( cont ) 
                { 
                    Carpan = _carpan
                }).OrderBy(x => x.Carpan.Id).ToList());
            return listecarpanView;
        }
        /// <summary>
        /// Builds a view for every YasKod row, ordered by Id.
        /// </summary>
        public static BindingList<YasKodViewPredicate> BagliYasKodGetirDB(IControlRenvivel cont)
        {
            List<YasKod> listeyaskod = Interface.Data.ReadSrv<YasKod>(x => true).ToList();
            // FiyatKonum is matched on YasKod.FiyatKonumId and is left null when no row has that
            // Id.
            BindingList<YasKodViewPredicate> listeyaskodView = new BindingList<YasKodViewPredicate>(
                listeyaskod.Select(_YasKod => new YasKodViewPredicate ( cont ) 
                { 
                    YasKod = _YasKod,
                    FiyatKonum = Interface.Data.ReadRam<FiyatKonum>(x => x.Id == _YasKod.FiyatKonumId).FirstOrDefault() 
                }).OrderBy(x => x.YasKod.Id).ToList());
            return listeyaskodView;
        }
        /// <summary>
        /// Builds a view for every ExtraDepkod row, ordered by Id. The wrapper type here is
        /// ExtraDepKodPre, and it gets only the row and cont.
        /// </summary>
        public static BindingList<ExtraDepKodPre> BagliExtraDepkodGetirDB(IControlRenvivel cont)
        {
            List<ExtraDepkod> listeExtraDepkod = Interface.Data.ReadSrv<ExtraDepkod>(x => true).ToList();
            BindingList<ExtraDepKodPre> listeExtraDepkodView = new BindingList<ExtraDepKodPre>(
                listeExtraDepkod.Select(_ExtraDepKod => new ExtraDepKodPre ( cont ) 
                { 
                    ExtraDepkod = _ExtraDepKod
                }).OrderBy(x => x.ExtraDepkod.Id).ToList());
            return listeExtraDepkodView;
        }
        /// <summary>
        /// RAM form of BagliOzellikleriGetirDB. Both the OdaOzellik links and the Ozellik rows come
        /// from ReadRam, so the result reflects only what that source holds. The null rule for
        /// entity, the empty-link result and the duplicate-link behaviour are the same as in the DB
        /// form.
        /// </summary>
        public static BindingList<OzellikViewPredicate> BagliOzellikleriGetirRAM<TEntity>(TEntity entity, IControlRenvivel cont) where TEntity : Interface.EnBaseModel
        {
            // A room's features are the rows OdaOzellik links to it.
            var odaOzellikIdleri = Interface.Data.ReadRam<OdaOzellik>(o => o.OdaId == entity.Id).Select(o => o.OzellikId).ToList();
            // As in the DB form, an id list with no entries leaves this list empty.
            List<Velrevex.Data.Model.Ortak.Ozellik> listeOzellik = Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Ozellik>(x => odaOzellikIdleri.Contains(x.Id)).ToList();

            // The group lookup and the Adi ordering match the DB form, so both forms give the same
            // order for the same rows.
            BindingList<OzellikViewPredicate> listeOzellikView = new BindingList<OzellikViewPredicate>(
                listeOzellik.Select(_Ozellik => new OzellikViewPredicate ( cont ) { 
                    Ozellik = _Ozellik,
                    OzellikGrup = Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.OzellikGrup>(x => x.Id == _Ozellik.OzellikGrupId).FirstOrDefault()
                }).OrderBy(x => x.Ozellik.Adi).ToList());

            return listeOzellikView;
        }

        /// <summary>
        /// RAM form of BagliTelkodGetirDB. Rows keep the order ReadRam returns because no sort is
        /// applied, and entity must not be null.
        /// </summary>
        public static BindingList<TelkodViewPredicate> BagliTelkodGetirRAM<TEntity>(TEntity entity, IControlRenvivel cont) where TEntity : Interface.EnBaseModel
        {
            List<Telkod> listeTelkod = Interface.Data.ReadRam<Telkod>(x => x.OdaId == entity.Id).ToList();

            // As in the DB form, every view looks up the one Oda whose Id equals entity.Id.
            BindingList<TelkodViewPredicate> listeTelkodView = new BindingList<TelkodViewPredicate>(
                listeTelkod.Select(_Telkod => new TelkodViewPredicate ( cont ) { 
                    Telkod = _Telkod,
                    Oda = Interface.Data.ReadRam<Oda>(x => x.Id == _Telkod.OdaId).FirstOrDefault()
                }).ToList());

            return listeTelkodView;
        }

        /// <summary>
        /// RAM form of BagliOdaTemizGetirDB: OdaTemiz rows whose Id equals oda.OdaTemizId,
        /// unsorted, and empty when none matches.
        /// </summary>
        public static BindingList<OdaTemizViewPredicate> BagliOdaTemizGetirRAM(Oda oda, IControlRenvivel cont) {

            List<OdaTemiz> listeOdaTemiz = Interface.Data.ReadRam<OdaTemiz>(x => x.Id == oda.OdaTemizId).ToList();
            BindingList<OdaTemizViewPredicate> listeOdaTemizView = new BindingList<OdaTemizViewPredicate>(
                listeOdaTemiz.Select(_OdaTemiz => new OdaTemizViewPredicate ( cont ) { 
                    OdaTemiz = _OdaTemiz
                }).ToList());

            return listeOdaTemizView;
        }
        /// <summary>
        /// RAM form of BagliAcentaGetirDB. It makes the same three lookups, with AcenteBavelEk
        /// again matched on the Acenta's own Id, and it sorts by Acenta.Id.
        /// </summary>
        public static BindingList<AcentaViewPredicate> BagliAcentaGetirRAM(IControlRenvivel cont)
        {
            List<Acenta> listeAcenta =Interface.Data.ReadRam<Acenta>(x => true).ToList();
            BindingList<AcentaViewPredicate> listeAcentaView = new BindingList<AcentaViewPredicate>(
                listeAcenta.Select(_Acenta => new AcentaViewPredicate ( cont ) 
                { 
                    Acenta = _Acenta,
                    Formul = Interface.Data.ReadRam<Formul>(x => x.Id == _Acenta.FormulId).FirstOrDefault(),
                    AcenteBavelEk = Interface.Data.ReadRam<AcenteBavelEk>(x => x.Id == _Acenta.Id).FirstOrDefault(),
                    MerkezAcenta = Interface.Data.ReadRam<MerkezAcenta>(x => x.Id == _Acenta.MerkezAcentaId).FirstOrDefault()
                }).OrderBy(x => x.Acenta.Id).ToList());
            return listeAcentaView;
        }
        /// <summary>
        /// RAM form of BagliDovizGetirDB: each Doviz with its Banka, sorted by Adi.
        /// </summary>
        public static BindingList<DovizViewPredicate> BagliDovizGetirRAM(IControlRenvivel cont) 
        {
            List<Velrevex.Data.Model.Ortak.Doviz> listeDoviz =Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Doviz>(x => true).ToList();
            BindingList<DovizViewPredicate> listeDovizView = new BindingList<DovizViewPredicate>(
                listeDoviz.Select(_Doviz => new DovizViewPredicate ( cont ) 
                { 
                    Doviz = _Doviz,
                    Banka = Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Banka>(x => x.Id == _Doviz.BankaId).FirstOrDefault() 
                }).OrderBy(x => x.Doviz.Adi).ToList());
            return listeDovizView;
        }
        /// <summary>
        /// RAM form of BagliYetkiGrupGetirDB: every YetkiGrup row sorted by Adi, with no lookups.
        /// </summary>
        public static BindingList<YetkiGrupViewPredicate> BagliYetkiGrupGetirRAM( IControlRenvivel cont)
        {
            List<Velrevex.Data.Model.Ortak.YetkiGrup> listeYetkiGrup =  Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.YetkiGrup>(x => true).ToList();
            BindingList<YetkiGrupViewPredicate> listeYetkiGrupView = new BindingList<YetkiGrupViewPredicate>(
                listeYetkiGrup.Select(_YetkiGrup => new YetkiGrupViewPredicate ( cont ) 
                { 
                    YetkiGrup = _YetkiGrup 
                }).OrderBy(x => x.YetkiGrup.Adi).ToList());
            return listeYetkiGrupView;
        }
        /// <summary>
        /// RAM form of BagliBavelBilgiGetirDB: OnbReferans is matched on OnbReferansId and the
        /// result is sorted by Adi.
        /// </summary>
        public static BindingList<BavelBilgiViewPredicate> BagliBavelBilgiGetirRAM( IControlRenvivel cont)
        {
            List<BavelBilgiTanim> listeBavelBilgi = Interface.Data.ReadRam<BavelBilgiTanim>(x => true).ToList();
            BindingList<BavelBilgiViewPredicate> listeBavelBilgiView = new BindingList<BavelBilgiViewPredicate>(
                listeBavelBilgi.Select(_BavelBilgi => new BavelBilgiViewPredicate ( cont ) 
                { 
                    BavelBilgiTanim = _BavelBilgi ,
                    OnbReferans = Interface.Data.ReadRam<OnbReferans>(x => x.Id == _BavelBilgi.OnbReferansId).FirstOrDefault() 
                }).OrderBy(x => x.BavelBilgiTanim.Adi).ToList());
            return listeBavelBilgiView;
        }
        /// <summary>
        /// RAM form of BagliSirketBilgiGetirDB, with the same OnbReferans lookup and the same Adi
        /// ordering.
        /// </summary>
        public static BindingList<SirketBilgiViewPredicate> BagliSirketBilgiGetirRAM(IControlRenvivel cont)
        {
            List<SirketBilgi> listeSirketBilgi = Interface.Data.ReadRam<SirketBilgi>(x => true).ToList(); 
            BindingList<SirketBilgiViewPredicate> listeSirketBilgiView = new BindingList<SirketBilgiViewPredicate>(
                listeSirketBilgi.Select(_SirketBilgi => new SirketBilgiViewPredicate ( cont ) 
                { 
                    SirketBilgi = _SirketBilgi ,
                    OnbReferans = Interface.Data.ReadRam<OnbReferans>(x => x.Id == _SirketBilgi.OnbReferansId).FirstOrDefault() 
                }).OrderBy(x => x.SirketBilgi.Adi).ToList());
            return listeSirketBilgiView;
        }

        /// <summary>
        /// RAM form of BagliDepartmanGetirDB: Departman rows sorted by Adi.
        /// </summary>
        public static BindingList<DepartmanViewPredicate> BagliDepartmanGetirRAM( IControlRenvivel cont)
        {
            List<Velrevex.Data.Model.Ortak.Departman> listedepartman =  Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Departman>(x => true).ToList();
            BindingList<DepartmanViewPredicate> listedepartmanView = new BindingList<DepartmanViewPredicate>(
                listedepartman.Select(_departman => new DepartmanViewPredicate ( cont ) 
                { 
                    Departman = _departman 
                }).OrderBy(x => x.Departman.Adi).ToList());
            return listedepartmanView;
        }
        /// <summary>
        /// RAM form of BagliUpgradeNedeniGetirDB, sorted by Id.
        /// </summary>
        public static BindingList<UpgradeNedeniPredicate> BagliUpgradeNedeniGetirRAM( IControlRenvivel cont)
        {
            List<UpgradeNedeni> listeupneden = Interface.Data.ReadRam<UpgradeNedeni>(x => true).ToList();
            BindingList<UpgradeNedeniPredicate> listeupnedenView = new BindingList<UpgradeNedeniPredicate>(
                listeupneden.Select(_upneden => new UpgradeNedeniPredicate ( cont ) 
                { 
                    UpgradeNedeni = _upneden 
                }).OrderBy(x => x.UpgradeNedeni.Id).ToList());
            return listeupnedenView;
        }
        /// <summary>
        /// RAM form of BagliUpgradeOdaFiyatGetirDB. Each row still makes four lookups: two
        /// OdaKonum, one Doviz and one Depkod.
        /// </summary>
        public static BindingList<UpgradeOdaFiyatPredicate> BagliUpgradeOdaFiyatGetirRAM( IControlRenvivel cont)
        {
            List<UpgradeOdaFiyat> listeupodafiyat = Interface.Data.ReadRam<UpgradeOdaFiyat>(x => true).ToList();
            BindingList<UpgradeOdaFiyatPredicate> listeupodafiyatView = new BindingList<UpgradeOdaFiyatPredicate>(
                listeupodafiyat.Select(_upodafiyat => new UpgradeOdaFiyatPredicate ( cont )
                { 
                    UpgradeOdaFiyat = _upodafiyat,
                    EskiOdaKonum =Interface.Data.ReadRam<OdaKonum>(x => x.Id == _upodafiyat.EskiOdaKonumId).FirstOrDefault(),
                    YeniOdaKonum = Interface.Data.ReadRam<OdaKonum>(x => x.Id == _upodafiyat.YeniOdaKonumId).FirstOrDefault(),
                    Doviz = Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Doviz>(x => x.Id == _upodafiyat.DovizId).FirstOrDefault(),
                    Depkod = Interface.Data.ReadRam<Depkod>(x => x.Id == _upodafiyat.DepkodId).FirstOrDefault()
                }).OrderBy(x => x.UpgradeOdaFiyat.Id).ToList());
            return listeupodafiyatView;
        }
        /// <summary>
        /// RAM form of BagliSantralGetirDB, sorted by Id.
        /// </summary>
        public static BindingList<SantralViewPredicate> BagliSantralGetirRAM( IControlRenvivel cont)
        {
            List<Velrevex.Data.Model.Ortak.Santral> listesantral =  Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Santral>(x => true).ToList();
            BindingList<SantralViewPredicate> listesantralView = new BindingList<SantralViewPredicate>(
                listesantral.Select(_santral => new SantralViewPredicate ( cont ) 
                { 
                    Santral = _santral
                }).OrderBy(x => x.Santral.Id).ToList());
            return listesantralView;
        }
        /// <summary>
        /// RAM form of BagliServisGetirDB: Rapor is matched on RaporId and the result is sorted by
        /// Id.
        /// </summary>
        public static BindingList<ServisViewPredicate> BagliServisGetirRAM(IControlRenvivel cont)
        {
            List<Velrevex.Data.Model.Ortak.Servisler> listeservis = Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Servisler>(x => true).ToList();
            BindingList<ServisViewPredicate> listeservisView = new BindingList<ServisViewPredicate>(
                listeservis.Select(_Servisler => new ServisViewPredicate ( cont ) 
                { 
                    Servisler = _Servisler,
                    Rapor = Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Rapor>(x => x.Id == _Servisler.RaporId).FirstOrDefault() 
                }).OrderBy(x => x.Servisler.Id).ToList());
            return listeservisView;
        }
        /// <summary>
        /// RAM form of BagliCarpanGetirDB, sorted by Id.
        /// </summary>
        public static BindingList<CarpanViewPredicate> BagliCarpanGetirRAM( IControlRenvivel cont)
        {
            List<Carpan> listecarpan= Interface.Data.ReadRam<Carpan>(x => true).ToList();
            BindingList<CarpanViewPredicate> listecarpanView = new BindingList<CarpanViewPredicate>(
                listecarpan.Select(_carpan => new CarpanViewPredicate ( cont ) 
                { 
                    Carpan = _carpan
                }).OrderBy(x => x.Carpan.Id).ToList());
            return listecarpanView;
        }
        /// <summary>
        /// RAM form of BagliYasKodGetirDB: FiyatKonum is matched on FiyatKonumId and the result is
        /// sorted by Id.
        /// </summary>
        public static BindingList<YasKodViewPredicate> BagliYasKodGetirRAM( IControlRenvivel cont)
        {
            List<YasKod> listeyaskod = Interface.Data.ReadRam<YasKod>(x => true).ToList();
            BindingList<YasKodViewPredicate> listeyaskodView = new BindingList<YasKodViewPredicate>(
                listeyaskod.Select(_YasKod => new YasKodViewPredicate ( cont ) 
                { 
                    YasKod = _YasKod,
                    FiyatKonum = Interface.Data.ReadRam<FiyatKonum>(x => x.Id == _YasKod.FiyatKonumId).FirstOrDefault() 
                }).OrderBy(x => x.YasKod.Id).ToList());
            return listeyaskodView;
        }
        /// <summary>
        /// RAM form of BagliExtraDepkodGetirDB, wrapping each row in ExtraDepKodPre and sorting by
        /// Id.
        /// </summary>
        public static BindingList<ExtraDepKodPre> BagliExtraDepkodGetirRAM( IControlRenvivel cont)
        {
            List<ExtraDepkod> listeExtraDepkod = Interface.Data.ReadRam<ExtraDepkod>(x => true).ToList();
            BindingList<ExtraDepKodPre> listeExtraDepkodView = new BindingList<ExtraDepKodPre>(
                listeExtraDepkod.Select(_ExtraDepKod => new ExtraDepKodPre ( cont ) 
                { 
                    ExtraDepkod = _ExtraDepKod
                }).OrderBy(x => x.ExtraDepkod.Id).ToList());
            return listeExtraDepkodView;
        }
    }
}
