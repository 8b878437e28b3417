/*
 * Matches e-invoice line rows (ViewEFaturaUrun) to stored EFaturaTag records for the seller's
 * EFaturaHesapKurumsal settings, and offers lookups for Grup, AltGrup, Envanter, Urun, Hesap,
 * UrunBirim and Birim. ProductsMatch clears every row and then runs ProductMatch on each one.
 * ProductMatch finds the seller settings by VKN. It then collects candidate tags from the database
 * function fuzzysearchefattag, from DirekEslesenEFaturaTag's containment query, or from both, and
 * it accepts a match only when the candidates narrow to one tag or one target. EFaturaTagDoldur
 * fills a tag's Tag1–Tag5 from a row field. UrunBirimBarkodDoldur adds a missing barcode to the
 * matched product. Nothing here calls SaveChanges, so tags and barcodes added through Set.Add or
 * collections stay pending in whichever context was used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using Velrevex.Interface;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Services.OrtakServices.EFaturaViews;
using Velrevex.Data.Model.Stok;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.StokServices;

namespace Velrevex.Data.Model.Services.MuhasebeServices
{

    public class FaturaUrunEslestirmeService : BaseRenvivelService
    {
        public IBaseRepository baseRepository;

        /// <summary>
        /// Context given to the constructor. GetUrunGrup, GetUrunAltGrup, GetUrunEnvanter,
        /// GetUrunBirimsWithUrunId and UrunBirimBarkodDoldur fall back to it when no context is
        /// passed, while most other methods fall back to datastatic._dbContextyeni instead.
        /// </summary>
        IRenvivelDBContext _renvivelDBContext;
        public FaturaUrunEslestirmeService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
        }

        #region UrunGetirTukrler
        /// <summary>
        /// Returns every Grup whose Silinmis flag is false; a null argument means the constructor's
        /// context is queried.
        /// </summary>
        public List<Grup> GetUrunGrup(IRenvivelDBContext renvivelDBContext = null)
        {
            if (renvivelDBContext == null)
                renvivelDBContext = _renvivelDBContext;

            return (renvivelDBContext as DbContext).Set<Grup>().Where(x => x.Silinmis == false).ToList();
        }

        /// <summary>
        /// Returns the non-deleted AltGrup rows whose GrupId equals grupId; an unknown id yields an
        /// empty list.
        /// </summary>
        public List<AltGrup> GetUrunAltGrup(int grupId, IRenvivelDBContext renvivelDBContext = null)
        {
            if (renvivelDBContext == null)
                renvivelDBContext = _renvivelDBContext;

            return (renvivelDBContext as DbContext).Set<AltGrup>().Where(x => x.Silinmis == false && x.GrupId == grupId).ToList();
        }

        /// <summary>
        /// Returns the non-deleted Envanter rows under altGrupId, following the same context
        /// fallback as the two methods above.
        /// </summary>
        public List<Envanter> GetUrunEnvanter(int altGrupId, IRenvivelDBContext renvivelDBContext = null)
        {
            if (renvivelDBContext == null)
                renvivelDBContext = _renvivelDBContext;

            return (renvivelDBContext as DbContext).Set<Envanter>().Where(x => x.Silinmis == false && x.AltGrupId == altGrupId).ToList();
        }

        /// <summary>
        /// Builds one EFaturaTag per product under the chosen Envanter, AltGrup or Grup for a given
        /// kurumsal hesap, tag type and field, creating placeholders where none exist. Example:
        /// products 5, 7 and 9 with an existing tag only for 7 get new Id-0 tags for 5 and 9, each
        /// added to the context, and the result lists tags for 5, 7 and 9 in UrunId order. An
        /// urunFiltreTipi outside the three handled values leaves both lists empty and returns an
        /// empty list.
        /// </summary>
        public List<EFaturaTag> GetUrunsWithEFatTags(int id, SorguUrunTipi urunFiltreTipi, int kurumsalHesapId, EslestirmeKayitTipi kayitTipi, EslestirmeAlani eslenstirmeAlanı, IRenvivelDBContext renvivelDBContextUrun)
        {
            List<Urun> gelenUrunler = new List<Urun>();
            List<EFaturaTag> _eFaturaTags = new List<EFaturaTag>();
            if (renvivelDBContextUrun == null)
                renvivelDBContextUrun = datastatic._dbContextyeni as IRenvivelDBContext;

            if (urunFiltreTipi == SorguUrunTipi.Envanter)
            {
                gelenUrunler = (renvivelDBContextUrun as DbContext).Set<Urun>().Where(x => x.Silinmis == false && x.EnvanterId == id).ToList();
                // Products are filtered by Silinmis but existing tags are not, so a product whose
                // only tag is marked deleted still counts as already tagged and gets no
                // placeholder.
                _eFaturaTags = (renvivelDBContextUrun as DbContext).Set<EFaturaTag>().Where(x => x.EslestirmeKayitTipi == kayitTipi && x.EslestirmeAlani == eslenstirmeAlanı && x.KurumsalHesapId == kurumsalHesapId && x.Urun.EnvanterId == id).ToList();
            }
            if (urunFiltreTipi == SorguUrunTipi.AltGrup)
            {
                gelenUrunler = (renvivelDBContextUrun as DbContext).Set<Urun>().Where(x => x.Silinmis == false).Include(x => x.Envanter).Where(x => x.Envanter.AltGrupId == id).ToList();
                _eFaturaTags = (renvivelDBContextUrun as DbContext).Set<EFaturaTag>().Where(x => x.EslestirmeKayitTipi == kayitTipi && x.EslestirmeAlani == eslenstirmeAlanı && x.KurumsalHesapId == kurumsalHesapId && x.Urun.Envanter.AltGrupId == id).Include(x => x.Urun.Envanter).ToList();
            }
            if (urunFiltreTipi == SorguUrunTipi.Grup)
            {
                gelenUrunler = (renvivelDBContextUrun as DbContext).Set<Urun>().Where(x => x.Silinmis == false).Include(x => x.Envanter).Where(x => x.Envanter.GrupId == id).ToList();
                _eFaturaTags = (renvivelDBContextUrun as DbContext).Set<EFaturaTag>().Where(x => x.EslestirmeKayitTipi == kayitTipi && x.EslestirmeAlani == eslenstirmeAlanı && x.KurumsalHesapId == kurumsalHesapId && x.Urun.Envanter.GrupId == id).Include(x => x.Urun.Envanter).ToList();
            }

            foreach (Urun item in gelenUrunler)
            {
                // Membership is tested against the growing list, so a placeholder added for one
                // product is seen on later iterations.
                if (!_eFaturaTags.Select(x => x.UrunId).Contains(item.Id))
                {
                    EFaturaTag faturaTag = new EFaturaTag()
                    {
                        Id = 0,
                        EslestirmeKayitTipi = kayitTipi,
                        EslestirmeAlani = eslenstirmeAlanı,
                        KurumsalHesapId = kurumsalHesapId,
                        SirketId = OnburoParams.Sid,
                        UrunId = item.Id,
                    };
                    (renvivelDBContextUrun as DbContext).Set<EFaturaTag>().Add(faturaTag);
                    // Adding the placeholder to the local list as well as the context is what
                    // makes it appear in the returned result.
                    _eFaturaTags.Add(faturaTag);
                }
            }
            // Existing and new tags are merged in one list, so the sort by UrunId interleaves them
            // by product rather than by origin.
            var efatTagOrderList = _eFaturaTags.OrderBy(x => x.UrunId).ToList();
            return efatTagOrderList;
        }

        /// <summary>
        /// Loads one non-deleted tag with its product, unit, barcodes, Hesap and KurumsalHesap;
        /// returns null when the id is missing or deleted. With noTraking true the entity is
        /// detached, so edits to it are not persisted by that context; ProductMatch asks for the
        /// tracked form.
        /// </summary>
        public EFaturaTag GetEFatTagWithUrunAndHesap(int id, bool noTraking = false, IRenvivelDBContext renvivelDBContextUrun = null)
        {
            if (renvivelDBContextUrun == null)
                renvivelDBContextUrun = datastatic._dbContextyeni as IRenvivelDBContext;

            if (noTraking)
                return (renvivelDBContextUrun as DbContext).Set<EFaturaTag>().Where(x => x.Silinmis == false && x.Id == id).Include(x => x.Urun).Include(x => x.UrunBirim).Include(x => x.Urun.UrunBarkodlar).Include(x => x.Hesap).Include(x => x.KurumsalHesap).AsNoTracking().FirstOrDefault();
            else
                return (renvivelDBContextUrun as DbContext).Set<EFaturaTag>().Where(x => x.Silinmis == false && x.Id == id).Include(x => x.Urun).Include(x => x.UrunBirim).Include(x => x.Urun.UrunBarkodlar).Include(x => x.Hesap).Include(x => x.KurumsalHesap).FirstOrDefault();
        }

        /// <summary>
        /// Returns every non-deleted tag of a kurumsal hesap with the same navigation properties
        /// that GetEFatTagWithUrunAndHesap loads.
        /// </summary>
        public List<EFaturaTag> GetEFaturaTagsWithUrunAndHesap(int kurumsalHesapId, IRenvivelDBContext renvivelDBContextUrun = null)
        {
            if (renvivelDBContextUrun == null)
                renvivelDBContextUrun = datastatic._dbContextyeni as IRenvivelDBContext;

            return (renvivelDBContextUrun as DbContext).Set<EFaturaTag>().Where(x => x.Silinmis == false && x.KurumsalHesapId == kurumsalHesapId).Include(x => x.Urun).Include(x => x.UrunBirim).Include(x => x.Urun.UrunBarkodlar).Include(x => x.Hesap).Include(x => x.KurumsalHesap).ToList();
        }

        /// <summary>
        /// Same product filtering as GetUrunsWithEFatTags but always against
        /// datastatic._dbContextyeni and without creating tags; an unhandled filter type returns an
        /// empty list.
        /// </summary>
        public List<Urun> GetUruns(int id, SorguUrunTipi urunFiltreTipi)
        {
            List<Urun> gelenUrunler = new List<Urun>();
            DbContext context = datastatic._dbContextyeni;
            if (urunFiltreTipi == SorguUrunTipi.Envanter)
            {
                gelenUrunler = context.Set<Urun>().Where(x => x.Silinmis == false && x.EnvanterId == id).ToList();
            }
            if (urunFiltreTipi == SorguUrunTipi.AltGrup)
            {
                gelenUrunler = context.Set<Urun>().Where(x => x.Silinmis == false).Include(x => x.Envanter).Where(x => x.Envanter.AltGrupId == id).ToList();
            }
            if (urunFiltreTipi == SorguUrunTipi.Grup)
            {
                gelenUrunler = context.Set<Urun>().Where(x => x.Silinmis == false).Include(x => x.Envanter).Where(x => x.Envanter.GrupId == id).ToList();
            }

            return gelenUrunler;
        }

        /// <summary>
        /// Returns all non-deleted Urun rows from datastatic._dbContextyeni.
        /// </summary>
        public List<Urun> GetUruns()
        {
            List<Urun> gelenUrunler = new List<Urun>();
            DbContext context = datastatic._dbContextyeni;
            gelenUrunler = context.Set<Urun>().Where(x => x.Silinmis == false).ToList();

            return gelenUrunler;
        }

        /// <summary>
        /// ToList runs the query inside the using block; returning the unevaluated query would
        /// leave it to run after the context is disposed.
        /// </summary>
        public List<Hesap> GetHesaps()
        {
            using (DbContext context = datastatic._dbContextyeni)
            {
                return context.Set<Hesap>().Where(x => x.Silinmis == false).ToList();
            }
        }

        /// <summary>
        /// Returns the non-deleted product with its Envanter, UrunBirimler and UrunBarkodlar, or
        /// null. UrunBirimBarkodDoldur depends on UrunBarkodlar being loaded here to detect an
        /// existing barcode.
        /// </summary>
        public Urun GetUrunWithFullInclude(int id, IRenvivelDBContext renvivelDBContextUrun = null)
        {
            Urun urun = new Urun();
            if (renvivelDBContextUrun == null)
                renvivelDBContextUrun = datastatic._dbContextyeni as IRenvivelDBContext;

            urun = (renvivelDBContextUrun as DbContext).Set<Urun>().Where(x => x.Silinmis == false && x.Id == id).Include(x => x.Envanter).Include(x => x.UrunBirimler).Include(x => x.UrunBarkodlar).FirstOrDefault();

            return urun;
        }

        public void EFatTagKaydet()
        {

        }
        #endregion


        #region ProductsMatch

        /// <summary>
        /// Matches every row of an invoice against one seller. All rows are cleared first, so a row
        /// that fails keeps no stale tag. Each row then goes through ProductMatch with no context
        /// and ifExistAddNewModelInContext false, so this path never adds new tags. A failing row
        /// only contributes its messages and is skipped, while each successful row adds its tag to
        /// eFaturaTaglar.
        /// </summary>
        public ServiceOperationResult<List<EFaturaTag>> ProductsMatch(string saticiVKN,
            List<ViewEFaturaUrun> urunSatiri,
            EslestirmeKayitTipi eslestirmeTipi,
            decimal tolerans = 0.6m)
        {
            foreach (ViewEFaturaUrun i in urunSatiri)
            {
                i.EFaturaTag = null;
                i.EFaturaTagId = null;
            }
            List<EFaturaTag> eFaturaTaglar = new List<EFaturaTag>();
            ServiceOperationResult<List<EFaturaTag>> sonuc = new ServiceOperationResult<List<EFaturaTag>>(true, false, eFaturaTaglar, new List<string>());
            foreach (ViewEFaturaUrun item in urunSatiri)
            {
                var eslestirme = ProductMatch(saticiVKN, item, eslestirmeTipi, null, false, tolerans);
                if (!eslestirme.OperationResultStatus)
                {
                    sonuc.OperationResultMessages.AddRange(eslestirme.OperationResultMessages);
                    continue;
                }
                eFaturaTaglar.Add(eslestirme.GetData<EFaturaTag>());
            }

            return sonuc;
        }

        /// <summary>
        /// Resolves one row to a single EFaturaTag. When DirektEslesir is false, fuzzy search runs
        /// on Not, Aciklama and Adi, and a containment match runs on the barcode, if
        /// EslesmeUrunBazinda is set; otherwise only the configured StokMuhasebeEslesmeAlani is
        /// searched. When DirektEslesir is true, only the containment match runs on that field. A
        /// failed seller lookup returns failure before the row is touched.
        /// </summary>
        public ServiceOperationResult<EFaturaTag> ProductMatch(string saticiVKN,
            ViewEFaturaUrun urunSatiri,
            EslestirmeKayitTipi eslestirmeTipi,
            IRenvivelDBContext renvivelDBContextUrun = null,
            bool ifExistAddNewModelInContext = false,
            decimal tolerans = 0.6m)
        {
            var kurumsalHesapResult = GetEFaturaHesapKurumsalWithSaticiVKN(saticiVKN);
            if (!kurumsalHesapResult.OperationResultStatus)
                return new ServiceOperationResult<EFaturaTag>(false, false, null, kurumsalHesapResult.OperationResultMessages);

            var EFatKurumsalHesap = kurumsalHesapResult.GetData<EFaturaHesapKurumsal>();
            if (renvivelDBContextUrun == null)
                renvivelDBContextUrun = (datastatic._dbContextyeni as IRenvivelDBContext);


            // The IRenvivelDBContext is used as a DbContext for all entity queries, including the
            // tags that DirekEslesenEFaturaTag adds to gelenTaglar.
            var context = renvivelDBContextUrun as DbContext;
            urunSatiri.EFaturaTagId = null;
            urunSatiri.EFaturaTag = null;
            List<EFaturaTag> gelenTaglar = new List<EFaturaTag>();
            if (!EFatKurumsalHesap.DirektEslesir)
            {
                List<int> gelenIdler = new List<int>();
                DataSet dsGelenTaglarUrun = null;
                DataSet dsGelenTaglarAciklama = null;
                DataSet dsGelenTaglarAdi = null;
                DataSet dsGelenTaglarBarkodu = null;
                if (EFatKurumsalHesap.EslesmeUrunBazinda)
                {
                    // tolerans.ToString() follows the current culture, so under a comma-decimal
                    // culture 0.6 becomes "0,6"; the Replace turns it into "0.6" for the SQL
                    // argument. Enum values are passed as their integer form through
                    // Convert.ToInt32.
                    dsGelenTaglarUrun = datastatic.staticbag.DataSetAl($"Select * from fuzzysearchefattag('{ClearSpecialChar(urunSatiri.Not?.Trim())}',{EFatKurumsalHesap.KurumsalHesapId},{Convert.ToInt32(eslestirmeTipi)},{Convert.ToInt32(EslestirmeAlani.Notu)}, 1," + tolerans.ToString().Replace(",", ".") + ")");
                    dsGelenTaglarAciklama = datastatic.staticbag.DataSetAl($"Select * from fuzzysearchefattag('{ClearSpecialChar(urunSatiri.Aciklama?.Trim())}',{EFatKurumsalHesap.KurumsalHesapId},{Convert.ToInt32(eslestirmeTipi)},{Convert.ToInt32(EslestirmeAlani.Aciklama)}," +
                        "1," + tolerans.ToString().Replace(",", ".") + ")");
                    dsGelenTaglarAdi = datastatic.staticbag.DataSetAl($"Select * from fuzzysearchefattag('{ClearSpecialChar(urunSatiri.Adi?.Trim())}',{EFatKurumsalHesap.KurumsalHesapId},{Convert.ToInt32(eslestirmeTipi)},{Convert.ToInt32(EslestirmeAlani.Adi)}" +
                        ",1," + tolerans.ToString().Replace(",", ".") + ")");
                    DirekEslesenEFaturaTag(EFatKurumsalHesap, urunSatiri, gelenTaglar, context, EslestirmeAlani.Barkodu, eslestirmeTipi);
                }
                else
                {
                    if (!EFatKurumsalHesap.EslesmeUrunBazinda)
                    {
                        // Only the field named by StokMuhasebeEslesmeAlani is searched here; the
                        // other result sets stay null and are skipped by the null checks below.
                        if (EFatKurumsalHesap.StokMuhasebeEslesmeAlani == EslestirmeAlani.Notu)
                            dsGelenTaglarUrun = datastatic.staticbag.DataSetAl($"Select * from fuzzysearchefattag('{ClearSpecialChar(urunSatiri.Not?.Trim())}',{EFatKurumsalHesap.KurumsalHesapId},{Convert.ToInt32(eslestirmeTipi)},{Convert.ToInt32(EslestirmeAlani.Notu)}, 1," + tolerans.ToString().Replace(",", ".") + ")");

                        if (EFatKurumsalHesap.StokMuhasebeEslesmeAlani == EslestirmeAlani.Aciklama)
                            dsGelenTaglarAciklama = datastatic.staticbag.DataSetAl($"Select * from fuzzysearchefattag('{ClearSpecialChar(urunSatiri.Aciklama?.Trim())}',{EFatKurumsalHesap.KurumsalHesapId},{Convert.ToInt32(eslestirmeTipi)},{Convert.ToInt32(EslestirmeAlani.Aciklama)}," +
                            "1," + tolerans.ToString().Replace(",", ".") + ")");

                        if (EFatKurumsalHesap.StokMuhasebeEslesmeAlani == EslestirmeAlani.Adi)
                            //Stok Muhasebe  /StandartAlanı
                            dsGelenTaglarAdi = datastatic.staticbag.DataSetAl($"Select * from fuzzysearchefattag('{ClearSpecialChar(urunSatiri.Adi?.Trim())}',{EFatKurumsalHesap.KurumsalHesapId},{Convert.ToInt32(eslestirmeTipi)}," +
                                    $"{Convert.ToInt32(EslestirmeAlani.Adi)},1," + tolerans.ToString().Replace(",", ".") + ")"); //Sırayla Ad

                        // A barcode setting is matched by containment rather than fuzzy search,
                        // and its tags go straight into gelenTaglar instead of through gelenIdler.
                        if (EFatKurumsalHesap.StokMuhasebeEslesmeAlani == EslestirmeAlani.Barkodu)
                            DirekEslesenEFaturaTag(EFatKurumsalHesap, urunSatiri, gelenTaglar, context, EslestirmeAlani.Barkodu, eslestirmeTipi);
                    }
                }

                // A result set is read only when it was requested and returned at least one table;
                // ids come from the first table's "id" column.
                if (dsGelenTaglarUrun != null && dsGelenTaglarUrun.Tables.Count != 0)
                {
                    foreach (DataRow dataRow in dsGelenTaglarUrun.Tables[0].Rows)
                    {
                        int id = dataRow.Field<int>("id");
                        gelenIdler.Add(id);
                    }
                }

                if (dsGelenTaglarAciklama != null && dsGelenTaglarAciklama.Tables.Count != 0)
                {
                    foreach (DataRow dataRow in dsGelenTaglarAciklama.Tables[0].Rows)
                    {
                        int id = dataRow.Field<int>("id");
                        gelenIdler.Add(id);
                    }
                }

                if (dsGelenTaglarAdi != null && dsGelenTaglarAdi.Tables.Count != 0)
                {
                    foreach (DataRow dataRow in dsGelenTaglarAdi.Tables[0].Rows)
                    {
                        int id = dataRow.Field<int>("id");
                        gelenIdler.Add(id);
                    }
                }

                // Each id is reloaded as a tracked entity with its navigations. Deleted or missing
                // ids return null and are dropped. The same id found by two fields is loaded
                // twice, which the Distinct checks below tolerate.
                foreach (int id in gelenIdler)
                {
                    EFaturaTag eFaturaTag = GetEFatTagWithUrunAndHesap(id, false, renvivelDBContextUrun);
                    if (eFaturaTag != null)
                        gelenTaglar.Add(eFaturaTag);
                }
            }
            else
            {
                // In direct mode, the configured field alone decides which text
                // DirekEslesenEFaturaTag compares; an unhandled field value leaves gelenTaglar
                // empty.
                if(EFatKurumsalHesap.StokMuhasebeEslesmeAlani == EslestirmeAlani.Aciklama)
                {
                    DirekEslesenEFaturaTag(EFatKurumsalHesap, urunSatiri, gelenTaglar, context, EslestirmeAlani.Aciklama, eslestirmeTipi);
                }
                else if (EFatKurumsalHesap.StokMuhasebeEslesmeAlani == EslestirmeAlani.Adi)
                {
                    DirekEslesenEFaturaTag(EFatKurumsalHesap, urunSatiri, gelenTaglar, context, EslestirmeAlani.Adi, eslestirmeTipi);
                }
                else if (EFatKurumsalHesap.StokMuhasebeEslesmeAlani == EslestirmeAlani.Barkodu)
                {
                    DirekEslesenEFaturaTag(EFatKurumsalHesap, urunSatiri, gelenTaglar, context, EslestirmeAlani.Barkodu, eslestirmeTipi);
                }
                else if (EFatKurumsalHesap.StokMuhasebeEslesmeAlani == EslestirmeAlani.Notu)
                {
                    DirekEslesenEFaturaTag(EFatKurumsalHesap, urunSatiri, gelenTaglar, context, EslestirmeAlani.Notu, eslestirmeTipi);
                }
            }

            // A match is accepted when there is exactly one candidate, or when every candidate
            // points to the same HesapId (Hesap type) or UrunId (Urun type). Example: tags with
            // UrunId 12, 12 and 12 are accepted and the first one is returned; UrunId 12 and 15
            // fall to the "multiple" branch.
            if (gelenTaglar.Count() == 1 || (eslestirmeTipi == EslestirmeKayitTipi.Hesap && gelenTaglar.Select(x => x.HesapId).Distinct().Count() == 1) || (eslestirmeTipi == EslestirmeKayitTipi.Urun && gelenTaglar.Select(x => x.UrunId).Distinct().Count() == 1))
            {
                urunSatiri.EFaturaTagId = gelenTaglar.FirstOrDefault().Id;
                urunSatiri.EFaturaTag = gelenTaglar.FirstOrDefault();

                if (eslestirmeTipi == EslestirmeKayitTipi.Hesap)
                    urunSatiri.EFaturaTag.EslesenBilgi = gelenTaglar.FirstOrDefault()?.Hesap?.DetayAd;
                else
                    urunSatiri.EFaturaTag.EslesenBilgi = gelenTaglar.FirstOrDefault()?.Urun?.Adi;

                return new ServiceOperationResult<EFaturaTag>(true, false, gelenTaglar.FirstOrDefault()); ////// Demekki Eşleştirme Bitti Alanlar Doldu. Hasbitti
            }
            else if (gelenTaglar.Count() == 0)
            {
                // When nothing matches, a blank tag is still returned as data. Only with
                // ifExistAddNewModelInContext is it filled with the seller's KurumsalHesapId and
                // the tag type, and added to the context. EslestirmeAlani is copied only in field
                // mode, because in EslesmeUrunBazinda mode several fields are searched.
                EFaturaTag eFaturaTag = new EFaturaTag();
                if (ifExistAddNewModelInContext)
                {
                    //Kriter olusturma
                    eFaturaTag.KurumsalHesapId = EFatKurumsalHesap.KurumsalHesapId;
                    eFaturaTag.EslestirmeKayitTipi = eslestirmeTipi;
                    if (!EFatKurumsalHesap.EslesmeUrunBazinda)
                        eFaturaTag.EslestirmeAlani = EFatKurumsalHesap.StokMuhasebeEslesmeAlani;

                    context.Set<EFaturaTag>().Add(eFaturaTag);
                }

                return new ServiceOperationResult<EFaturaTag>(false, false, eFaturaTag, new List<string> { "Eşleştrime Yapılacailecek Ürün Bulunamdı.Önce Eşleştrime Yapın" + "\nAd : " + urunSatiri.Adi + " \nAçıklama : " + urunSatiri.Aciklama + " \nNot : " + urunSatiri.Not + "\n" });
            }
            else
            {
                // Ambiguous matches return failure with a fresh, untracked EFaturaTag and a
                // message listing the row's Adi, Aciklama and Not.
                return new ServiceOperationResult<EFaturaTag>(false, false, new EFaturaTag(), new List<string> { "Birden Çok Eşleştirilecek Ürün Bulundu. \nAd : " + urunSatiri.Adi + " \nAçıklama : " + urunSatiri.Aciklama + " \nNot : " + urunSatiri.Not + "\n Eşleştrime Yapılamadı" });
            }
        }

        /// <summary>
        /// Removes @ &amp; ' ( ) &lt; &gt; # and lowercases the rest, so a quote in the text cannot
        /// end the quoted SQL literal it is placed in. Example: "Su (5L) #2" becomes "su 5l 2".
        /// Null or empty input is returned unchanged, and a null then prints as an empty string in
        /// the interpolated query.
        /// </summary>
        private static string ClearSpecialChar(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            string[] SpecialChar = new string[] { "@", "&", "'", "(", ")", "<", ">", "#" };

            foreach (string c in SpecialChar)
            {
                if (text.Contains(c))
                    text = text.Replace(c, "");
            }

            return text.ToLower();
        }


        /// <summary>
        /// Finds tags whose every non-empty Tag1–Tag5 appears inside the row's chosen field. Tags
        /// are filtered by Silinmis, type, field and kurumsal hesap, and must have a UrunBirimId or
        /// HesapId. Example: text "ABC Cola 1L " matches Tag1 "Cola", Tag2 "1L" with the rest
        /// empty, but not Tag1 "Fanta". When the field is null, the text is a single space.
        /// </summary>
        private static void DirekEslesenEFaturaTag(EFaturaHesapKurumsal EFatKurumsalHesap,
            ViewEFaturaUrun urunSatiri, List<EFaturaTag> gelenTaglar, DbContext context, EslestirmeAlani alan, EslestirmeKayitTipi tip)
        {
            string aranacakMetin = " ";
            if (alan == EslestirmeAlani.Aciklama)
                aranacakMetin = urunSatiri.Aciklama?.Trim() + " ";
            else if (alan == EslestirmeAlani.Adi)
                aranacakMetin = urunSatiri.Adi?.Trim() + " ";
            else if (alan == EslestirmeAlani.Barkodu)
                aranacakMetin = urunSatiri.Barkod?.Trim() + " ";
            else
                aranacakMetin = urunSatiri.Not?.Trim() + " ";

            // The containment runs backwards compared with EFatIsExistWithSearchTag: here each tag
            // must be contained in the row text, not the search value in each tag.
            var direktEslestirmeTaglar = context.Set<EFaturaTag>().Where(x => x.Silinmis == false && x.EslestirmeKayitTipi == tip && x.EslestirmeAlani == alan && x.KurumsalHesapId == EFatKurumsalHesap.KurumsalHesapId && (aranacakMetin.Contains(x.Tag1.Trim()) || string.IsNullOrEmpty(x.Tag1.Trim())) && (aranacakMetin.Contains(x.Tag2.Trim()) || string.IsNullOrEmpty(x.Tag2.Trim())) && (aranacakMetin.Contains(x.Tag3.Trim()) || string.IsNullOrEmpty(x.Tag3.Trim())) && (aranacakMetin.Contains(x.Tag4.Trim()) || string.IsNullOrEmpty(x.Tag4.Trim())) && (aranacakMetin.Contains(x.Tag5.Trim()) || string.IsNullOrEmpty(x.Tag5.Trim())) && (x.UrunBirimId != null || x.HesapId != null)).Include(x => x.Urun).Include(x => x.UrunBirim).Include(x => x.Urun.UrunBarkodlar).Include(x => x.Hesap).Include(x => x.KurumsalHesap).ToList();
            gelenTaglar.AddRange(direktEslestirmeTaglar);
        }

        /// <summary>
        /// Returns the first EFaturaHesapKurumsal whose KurumsalHesap.Kurumsal.TcknVkn equals the
        /// VKN, with KurumsalHesap, Kurumsal and Hesap eagerly loaded, because the context is
        /// disposed when the using block ends. When none exists, it returns a failure with a
        /// message.
        /// </summary>
        private ServiceOperationResult<EFaturaHesapKurumsal> GetEFaturaHesapKurumsalWithSaticiVKN(string saticiVKN)
        {
            using (DbContext context = datastatic._dbContextyeni)
            {
                var result = context.Set<EFaturaHesapKurumsal>().Where(x => x.KurumsalHesap.Kurumsal.TcknVkn == saticiVKN).Include(x => x.KurumsalHesap).Include(x => x.KurumsalHesap.Kurumsal).Include(x => x.KurumsalHesap.Hesap).FirstOrDefault();
                if (result == null)
                    return new ServiceOperationResult<EFaturaHesapKurumsal>(false, false, null, new List<string> { "Kayıtlı Kurumsal Hesap Bulunamadı..." });

                return new ServiceOperationResult<EFaturaHesapKurumsal>(true, false, result);
            }
        }
        #endregion

        /// <summary>
        /// Maps a UBL unit code to a Birim through EFaturaBirimKodlari.BirimId. Returns null when
        /// the code is unknown or deleted, or when its Birim is deleted; both reads are untracked.
        /// </summary>
        public Birim GetBirim(string ublBirimKodu)
        {
            using (DbContext context = datastatic._dbContextyeni)
            {
                Birim dogruBirim = new Birim();
                EFaturaBirimKodlari efatBirimKodu = context.Set<EFaturaBirimKodlari>().Where(x => x.Kodu == ublBirimKodu && x.Silinmis == false).AsNoTracking().FirstOrDefault();
                if (efatBirimKodu != null)
                    return context.Set<Birim>().Where(x => x.Id == efatBirimKodu.BirimId && x.Silinmis == false).AsNoTracking().FirstOrDefault();

                return null;
            }
        }


        /// <summary>
        /// Finds a tag for a kurumsal hesap and type, first by id (HesapId for Hesap, UrunId
        /// otherwise), then by text. Always reports success: when neither search finds a tag, a new
        /// empty tag is added to the context and returned. Neither query excludes Silinmis rows.
        /// </summary>
        public ServiceOperationResult<EFaturaTag> EFatIsExistWithSearchTag(int kurumsalHesapId, int id, EslestirmeKayitTipi kayitTipi, string eslesmeDegeri, IRenvivelDBContext gelenContext)
        {
            System.Linq.Expressions.Expression<Func<EFaturaTag, bool>> efatTagReturn = null;
            if (kayitTipi == EslestirmeKayitTipi.Hesap)
                efatTagReturn = x => x.KurumsalHesapId == kurumsalHesapId && x.EslestirmeKayitTipi == kayitTipi && x.HesapId == id;
            else
                efatTagReturn = x => x.KurumsalHesapId == kurumsalHesapId && x.EslestirmeKayitTipi == kayitTipi && x.UrunId == id;

            EFaturaTag efatTag = (gelenContext as DbContext).Set<EFaturaTag>().Where(efatTagReturn).FirstOrDefault();
            if (efatTag == null)
            {
                // Text search is case-insensitive through ToLower and needs Tag1 to contain the
                // value, and each of Tag2–Tag5 to contain it or be empty. Example: "cola" matches
                // Tag1 "Coca Cola" with Tag2–Tag5 empty.
                efatTag = (gelenContext as DbContext).Set<EFaturaTag>().Where(x => x.KurumsalHesapId == kurumsalHesapId && x.EslestirmeKayitTipi == kayitTipi && x.Tag1.ToLower().Contains(eslesmeDegeri.ToLower()) && (x.Tag2.ToLower().Contains(eslesmeDegeri.ToLower()) || string.IsNullOrEmpty(x.Tag2)) && (x.Tag3.ToLower().Contains(eslesmeDegeri.ToLower()) || string.IsNullOrEmpty(x.Tag3)) && (x.Tag4.ToLower().Contains(eslesmeDegeri.ToLower()) || string.IsNullOrEmpty(x.Tag4)) && (x.Tag5.ToLower().Contains(eslesmeDegeri.ToLower()) || string.IsNullOrEmpty(x.Tag5))).FirstOrDefault();
                if (efatTag == null)
                {
                    efatTag = new EFaturaTag();
                    (gelenContext as DbContext).Set<EFaturaTag>().Add(efatTag);
                }
            }

            return new ServiceOperationResult<EFaturaTag>(true, false, efatTag);
        }

        /// <summary>
        /// Id-only lookup with the branch order reversed from EFatIsExistWithSearchTag: Urun tests
        /// UrunId and any other type tests HesapId. It loads the product's units, and returns
        /// failure with the enum name plus " Bulunamadı" when no tag exists.
        /// </summary>
        public ServiceOperationResult<EFaturaTag> EFatIsExistWithProductOrAccountId(int kurumsalHesapId, int id, EslestirmeKayitTipi kayitTipi, IRenvivelDBContext gelenContext = null)
        {
            System.Linq.Expressions.Expression<Func<EFaturaTag, bool>> efatTagReturn = null;
            if (kayitTipi == EslestirmeKayitTipi.Urun)
                efatTagReturn = x => x.KurumsalHesapId == kurumsalHesapId && x.EslestirmeKayitTipi == kayitTipi && x.UrunId == id;
            else
                efatTagReturn = x => x.KurumsalHesapId == kurumsalHesapId && x.EslestirmeKayitTipi == kayitTipi && x.HesapId == id;

            if (gelenContext == null)
                gelenContext = datastatic._dbContextyeni as IRenvivelDBContext;

            EFaturaTag efatTag = (gelenContext as DbContext).Set<EFaturaTag>().Where(efatTagReturn).Include(x => x.Urun.UrunBirimler).FirstOrDefault();
            if (efatTag == null)
            {
                return new ServiceOperationResult<EFaturaTag>(false, false, null, new List<string> { kayitTipi.ToString() + " Bulunamadı" });
            }
            return new ServiceOperationResult<EFaturaTag>(true, false, efatTag);
        }

        /// <summary>
        /// Returns the non-deleted units of a product with Urun and Birim loaded, defaulting to the
        /// constructor's context.
        /// </summary>
        public List<UrunBirim> GetUrunBirimsWithUrunId(int urunId, IRenvivelDBContext gelenContext = null)
        {
            if (gelenContext == null)
                gelenContext = _renvivelDBContext as IRenvivelDBContext;
            return (gelenContext as DbContext).Set<UrunBirim>().Where(x => x.UrunID == urunId && x.Silinmis == false).Include(x => x.Urun).Include(x => x.Birim).ToList();
        }

        /// <summary>
        /// Returns all non-deleted Birim rows; ToList runs before the context is disposed.
        /// </summary>
        public List<Birim> GetBirims()
        {
            using (DbContext context = datastatic._dbContextyeni)
            {
                return context.Set<Birim>().Where(x => x.Silinmis == false).ToList();
            }
        }


        #region EFaturaTagDoldur ve ParsString
        /// <summary>
        /// Chooses the row's Adi, Not, Aciklama or Barkod by alan and splits it into
        /// gelenSatir.EFaturaTag's Tag1–Tag5. The row must already carry a non-null EFaturaTag
        /// whenever the chosen text is non-empty.
        /// </summary>
        public void EFaturaTagDoldur(ViewEFaturaUrun gelenSatir, EslestirmeAlani alan)
        {

            #region ParsString
            string metin = "";
            if (alan == EslestirmeAlani.Adi)
            {
                metin = gelenSatir.Adi;
                ParsStringForUrun(gelenSatir, metin);
            }
            if (alan == EslestirmeAlani.Notu)
            {
                metin = gelenSatir.Not;
                ParsStringForUrun(gelenSatir, metin);
            }
            if (alan == EslestirmeAlani.Aciklama)
            {
                metin = gelenSatir.Aciklama;
                ParsStringForUrun(gelenSatir, metin);
            }

            if (alan == EslestirmeAlani.Barkodu)
            {
                metin = gelenSatir.Barkod;
                ParsStringForUrun(gelenSatir, metin);
            }
            #endregion

        }

        /// <summary>
        /// Splits on single spaces: the first four pieces go to Tag1–Tag4 and every later piece is
        /// appended to Tag5. Example: "a b c d e f" with Tag5 null gives Tag5 " e f", with a
        /// leading space that DirekEslesenEFaturaTag's Trim removes. Double spaces yield empty
        /// pieces that take a position, so "a  b" sets Tag2 to "" and Tag3 to "b". Tags past the
        /// word count keep any earlier values.
        /// </summary>
        private static void ParsStringForUrun(ViewEFaturaUrun gelenSatir, string text)
        {

            if (!string.IsNullOrEmpty(text))
            {
                string[] taglist = text.Split(' ');
                int sayac = 0;
                foreach (string item in taglist)
                {
                    if (sayac == 0)
                        gelenSatir.EFaturaTag.Tag1 = item;
                    if (sayac == 1)
                        gelenSatir.EFaturaTag.Tag2 = item;
                    if (sayac == 2)
                        gelenSatir.EFaturaTag.Tag3 = item;
                    if (sayac == 3)
                        gelenSatir.EFaturaTag.Tag4 = item;
                    if (sayac >= 4)
                        gelenSatir.EFaturaTag.Tag5 = gelenSatir.EFaturaTag.Tag5 + " " + item;

                    sayac += 1;
                }
            }
        }

        /// <summary>
        /// Adds the row's barcode to the matched product when the product lacks that
        /// UrunBarkodKodu. This happens only when the row has a barcode and the tag has both a
        /// UrunId and a UrunBirimId. The product is loaded through the constructor's context, so
        /// the new UrunBarkod stays pending there until that context is saved.
        /// </summary>
        public void UrunBirimBarkodDoldur(ViewEFaturaUrun urun)
        {

            #region ürünün Birim veya Barkod bilgisi yoksa urune ekleniyor

            if (!string.IsNullOrEmpty(urun.Barkod))
            {
                Urun dogruUrun = null;
                if (urun.EFaturaTag?.UrunId != null)
                    dogruUrun = GetUrunWithFullInclude(urun.EFaturaTag.UrunId.Value, _renvivelDBContext);

                if (dogruUrun != null)
                {
                    if (dogruUrun.UrunBarkodlar.Where(x => x.UrunBarkodKodu == urun.Barkod).Count() == 0 && urun.EFaturaTag.UrunBirimId != null)
                    {
                        dogruUrun.UrunBarkodlar.Add(new UrunBarkod()
                        {
                            Adi = dogruUrun.Adi,
                            SirketId = OnburoParams.Sid,
                            Kodu = urun.Barkod,
                            UrunID = dogruUrun.Id,
                            UrunBarkodBirimID = urun.EFaturaTag.UrunBirimId.Value,
                            UrunBarkodKodu = urun.Barkod
                        });
                    }
                }
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Selects the column GetUrunsWithEFatTags and GetUruns filter products by: Envanter
        /// compares EnvanterId, while Grup and AltGrup compare the product's Envanter.GrupId or
        /// Envanter.AltGrupId.
        /// </summary>
        public enum SorguUrunTipi
        {
            Envanter = 0,
            Grup = 1,
            AltGrup = 2,
        }
    }
}
