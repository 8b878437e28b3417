/*
 * Reads, reports on, updates and maps CrmYorumAna records together with their CrmYorumSira detail
 * rows. Some methods go through the constructor's repository dbSet or the
 * Data.ReadRam/ReadSrv/ReadWrite helpers, while others open datastatic._dbContextyeni or run raw
 * SQL. Paging runs GetCrmYorumAnaByDateTotal for one page of ids, then Map, which reloads those
 * ids through GetDataWithIdFullInclude and builds view rows; GetRecordSize counts with the same
 * filter. When its CrmParam flag is on, MGBMailGonder gathers a record's detail ids, builds report
 * rows through MGBRaporSatirOlustur (which calls MusteriFromDb per row) and mails them. Helper
 * services come from one lazily created CrmCommonWorks per instance.
 */
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.DotnetcoreParametreClass;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.Services.CrmServices
{
    using Data = Velrevex.Interface.Data;
    using Views = Velrevex.Data.Model.Crm.Views;

    public class CrmYorumAnaService
    {
        public IBaseRepository baseRepository;
        /// <summary>
        /// Set taken from the repository's own context; YorumSiralarTumu and GetAllCrmYorumAna
        /// query through it rather than through a datastatic context.
        /// </summary>
        public DbSet<CrmYorumAna> dbSet;
        IRenvivelDBContext _renvivelDBContext;
        private CrmCommonWorks CrmCommonWorks;
        public CrmYorumAnaService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            // The injected context is cast to DbContext for the repository, so the repository and
            // dbSet share that one context.
            baseRepository = new Repository<CrmYorumAna>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<CrmYorumAna>();
        }

        /// <summary>
        /// Creates the CrmCommonWorks on first access and returns the same instance on every later
        /// call, so all helper calls in one service share it.
        /// </summary>
        private CrmCommonWorks _CrmCommonWorks
        {
            get
            {
                if (CrmCommonWorks == null)
                {
                    CrmCommonWorks = new CrmCommonWorks();
                }

                return CrmCommonWorks;
            }
        }

        #region Misafir Anketleri

        /// <summary>
        /// Reads the main record and one detail row, both restricted to the same customer, and
        /// returns the main record with that detail row added to its CrmYorumSiralar collection.
        /// </summary>
        public CrmYorumAna GetYorumTekSatir(int anaId, int siraId, int musteriId)
        {
            CrmYorumAna cr = new CrmYorumAna();

            CrmYorumSira sira = new CrmYorumSira();

            cr = Data.ReadRam<CrmYorumAna>(x => x.Id == anaId && x.MusteriId == musteriId).FirstOrDefault();

            // The customer check goes through the detail row's parent, so a detail row of another
            // customer's record is not returned.
            sira = Data.ReadRam<CrmYorumSira>(x => x.Id == siraId && x.CrmYorumAna.MusteriId == musteriId).FirstOrDefault();

            cr.CrmYorumSiralar.Add(sira);

            return cr;
        }

        /// <summary>
        /// Builds one report row per CrmYorumSira id in idler, stamped with the current user's
        /// name, the first non-deleted company name and the date range. An empty idler gives an
        /// empty list.
        /// </summary>
        public List<MGBRaporView> MGBRaporSatirOlustur(List<int> idler, DateTime? ilkTarih = null, DateTime? sonTarih = null)
        {
            #region Parametreler

            List<CrmYorumSira> crmYorumSiralar = new List<CrmYorumSira>();

            List<MGBRaporView> raporList = new List<MGBRaporView>();

            #region Kullanıcı Adı Soyadını Bul

            string kullaniciAdi;

            // Looks up the logged-in user by OnburoParams.KullaniciId with Musteri included; the
            // name falls back to "" when no user is found.
            var kullanici = Data.ReadSrv<Ortak.Kullanici>(x => x.Id == OnburoParams.KullaniciId, new string[] { "Musteri" }).FirstOrDefault();

            if (kullanici != null)
                kullaniciAdi = kullanici.Musteri.Adsoyad;
            else
                kullaniciAdi = "";

            #endregion

            #region Isletmeyi Getir

            string SirketAdi;

            var sirket = Data.ReadRam<Ortak.Sirket>(x => x.Silinmis == false).FirstOrDefault();

            if (sirket != null)
                SirketAdi = sirket.Adi;
            else
                SirketAdi = "";

            #endregion

            #endregion

            #region Printa Baslarken Eger Tarih Null İse Bugünün Tarihini Ekle

            // Only ilkTarih is tested: when it is null, both bounds become the current time, even
            // if sonTarih was passed.
            if (ilkTarih == null)
            {
                ilkTarih = DateTime.Now;
                sonTarih = DateTime.Now;
            }

            #endregion

            // The query runs only for a non-empty id list, so crmYorumSiralar stays empty and the
            // loop below does nothing otherwise.
            if (idler.Count() != 0)
            {
                var ctx = datastatic._dbContextyeni;
                // Eager-loads the parent record, its customer, stay, reservation and agency chain
                // plus the lookup tables the report needs, filtered to the given detail ids.
                crmYorumSiralar = ctx.Set<CrmYorumSira>().Include("CrmYorumAna").Include("CrmYorumAna.CrmPersonel")
                    .Include("Sirket")
                    .Include("CrmYorumAna.CrmOda")
                     .Include("CrmYorumAna.Oda")
                     .Include("CrmYorumAna.Rez")
                     .Include("CrmYorumAna.Musteri")
                     .Include("CrmYorumAna.Musteri.MusteriKonaklamaEk")
                     .Include("CrmYorumAna.Musteri.MusteriKonaklamaEk.Uyruk")
                     .Include("CrmYorumAna.Rez.Gecelemeler")
                     .Include("CrmYorumAna.Rez.Gecelemeler.Acenta")
                     .Include("CrmYorumKaynak")
                    .Include("CrmDepartman")
                    .Include("CrmBildirimTur")
                    .Include("CrmBilOnemTuru").Where(x => idler.Contains(x.Id)).ToList();


            }

            foreach (var item in crmYorumSiralar)
            {
                int toplamkalis = 0;

                // The stay total is looked up only when the parent has a customer; otherwise it
                // stays 0.
                if (item.CrmYorumAna.MusteriId != null)
                {
                    toplamkalis = MusteriFromDb(item.CrmYorumAna.MusteriId.Value);
                }


                #region PersonelId Kontrolü

                // Writes 0 onto the loaded entity so that CrmPersonelId.Value below cannot hit a
                // null.
                if (item.CrmPersonelId == null)
                {
                    item.CrmPersonelId = 0;
                }

                #endregion

                // Convert.ToDateTime on a null boxed value gives DateTime.MinValue, so a given
                // ilkTarih with a null sonTarih yields MinValue as SonTarih.
                raporList.Add(new MGBRaporView()
                {
                    Data = item,
                    TarihSaat = DateTime.Now,
                    IlkTarih = Convert.ToDateTime(ilkTarih),
                    SonTarih = Convert.ToDateTime(sonTarih),
                    KullaniciAdi = kullaniciAdi,
                    OtelAdi = SirketAdi,
                    Goster = true,


                    KirilimliDep = _CrmCommonWorks.CrmHelperService.UstKirilimVer(item.CrmDepartmanId),
                    GeriDonusPersonel = _CrmCommonWorks.CrmHelperService.GeriDonusPersonelVer(item.CrmPersonelId.Value),
                    ToplamKalisGun = toplamkalis
                });
            }

            // Rows come out sorted by the detail row's GirisTarih, ascending, not in the order of
            // idler.
            raporList = raporList.OrderBy(x => x.Data.GirisTarih).ToList();

            return raporList;
        }

        /// <summary>
        /// Runs the SQL function getmusterikalis for the customer id and returns the integer in the
        /// first row's "getmusterikalis" column, or 0 when the query returns no table.
        /// </summary>
        public int MusteriFromDb(int musteriId)
        {
            int sonuc = 0;
            var ds = datastatic.staticbag.DataSetAl($"select getmusterikalis({musteriId.ToString()})");
            if (ds.Tables.Count > 0)
            {
                sonuc = ds.Tables[0].AsEnumerable().FirstOrDefault().Field<int>("getmusterikalis");
            }
            else
            {
                sonuc = 0;
            }
            return sonuc;
        }

        /// <summary>
        /// Returns true without sending anything when the CrmParam flag is missing or false;
        /// otherwise it returns MailGonder's result.
        /// </summary>
        public bool MGBMailGonder(CrmYorumAna model)
        {
            if (CrmParam.GetParam(CrmParamTip.SistemAktifMiMGBAnketYanitlarindaMailGonderilsin) != null)
            {
                if (Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.SistemAktifMiMGBAnketYanitlarindaMailGonderilsin)))
                {
                    // Loads the non-deleted record with its detail rows again and keeps only the
                    // detail ids for the report.
                    List<int> idler = Data.ReadSrv<CrmYorumAna>(x => x.Silinmis == false && x.Id == model.Id, new string[] { "CrmYorumSiralar" }).FirstOrDefault().CrmYorumSiralar.Select(x => x.Id).ToList();

                    // No dates are passed, so the report range becomes the current time.
                    List<MGBRaporView> list = MGBRaporSatirOlustur(idler);

                    string bodyData = _CrmCommonWorks.CrmHelperService.MailBodySablonOlustur(model.MusteriId, model.OdaId, model.CrmOdaId, model.KullaniciId, "MGB Kaydı");

                    // The subject is "MGB Anket Kaydı - " followed by the current date and time.
                    return _CrmCommonWorks.CrmHelperService.MailGonder(list, "MGB Anket Kaydı - " + DateTime.Now, bodyData, MailIslemTipi.MGBAnketleri);
                }
                else
                    return true;
            }
            return true;
        }

        /// <summary>
        /// Returns one page of five non-deleted records of a customer, ordered by Id with detail
        /// rows and their status loaded. Page 1 skips 0 rows, and page 3 skips 5*3-5 = 10 and takes
        /// the next 5.
        /// </summary>
        public List<CrmYorumAna> YorumSiralarTumu(int musteriId, int page = 1)
        {
            return dbSet
        .Where(x => x.Silinmis == false && x.MusteriId == musteriId)
        .Include("CrmYorumSiralar")
        .Include("CrmYorumSiralar.CrmDurumTip")
        .OrderBy(x => x.Id)
        .Skip(5 * page - 5)
        .Take(5)
        .ToList();
        }

        /// <summary>
        /// Returns the non-deleted Anket rows that share the given record's RezId.
        /// </summary>
        public List<Anket> MisafirAnketleri(CrmYorumAna anaModel)
        {
            List<Anket> crmAnkets = Data.ReadWrite<Anket>(x => x.RezId == anaModel.RezId && x.Silinmis == false).DataList.ToList();
            return crmAnkets;
        }
        #endregion
        #region Validate

        /// <summary>
        /// Runs the model's own validation, then fails only when some entry in Tumhatalar is a
        /// FormValidate with sonuc false. Entries of any other type give a null sonuc and are
        /// ignored, and the model is returned either way.
        /// </summary>
        public ServiceOperationResult<CrmYorumAna> Validate(CrmYorumAna model)
        {
            model.ModelValidate("");

            if (model.ModelResultList.Tumhatalar.Where(x => (x as FormValidate)?.sonuc == false).Count() != 0)
                return new ServiceOperationResult<CrmYorumAna>(false, false, model, new List<string>() { "Validasyon Hatası Var" });
            else
                return new ServiceOperationResult<CrmYorumAna>(true, false, model, new List<string>() { "Validasyon Başarılı" });
        }

        #endregion

        #region GetAllYorumAna

        /// <summary>
        /// Returns one page of view rows for non-deleted records matching the DevExtreme filter,
        /// with Limit and Offset taken from the parameter.
        /// </summary>
        public ServiceOperationResult<List<Views.CrmYorumAnaView>> GetCrmYorumAnaByDateTotal(GetMGBByDateParametre parameter)
        {
            using (var ctx = datastatic._dbContextyeni)
            {

                string limitsqlnew = "";
                if (parameter.parametre != null && parameter.parametre.Length > 0)
                    limitsqlnew = "and " + parameter.parametre;

                // With Limit 20 and Offset 40, this adds " limit  20 offset 40" to the end of the
                // query.
                limitsqlnew = limitsqlnew + " limit  " + parameter.Limit.ToString() + " offset " + parameter.Offset.ToString();

                // Turns the DevExtreme filter into a SQL fragment; a non-empty fragment is
                // prefixed with "and" and placed after the fixed conditions.
                string FilterValues = DevextremeFilterParse.ArrayParseEt(new parsedonus(parameter.devexpresfilter)).sqlstr;
                if (FilterValues.Length > 0)
                    FilterValues = "and" + FilterValues;

                // Only the id column is selected, so these models carry just Id; Map reloads the
                // full records from these ids.
                var ilkIdler = Ortak.SQL2Model.readQueryToModel<CrmYorumAna>(
                "Select id from crmyorumana   where 1=1 and silinmis=false " +
               FilterValues + "order by kayittarih desc " + limitsqlnew);


                List<Views.CrmYorumAnaView> viewList = Map(ilkIdler);

                // The database returns the page ordered by kayittarih, but Map's reload does not
                // keep that order, so the list is re-sorted by Id, descending.
                return new ServiceOperationResult<List<Views.CrmYorumAnaView>>(true, false, viewList.OrderByDescending(x => x.Id).ToList());
            }
        }

        /// <summary>
        /// Counts non-deleted records under the same DevExtreme filter as
        /// GetCrmYorumAnaByDateTotal, without the extra parametre condition or paging, and returns
        /// the count as the result data.
        /// </summary>
        public OperationResult GetRecordSize(GetMGBByDateParametre parameter)
        {
            string FilterValues = DevextremeFilterParse.ArrayParseEt(new parsedonus(parameter.devexpresfilter)).sqlstr;
            if (FilterValues.Length > 0)
                FilterValues = "and" + FilterValues;


            var dataset = Ortak.SQLRezIslemler.readQueryToDataset(
                $@"select count(id)  from crmyorumana c where c.silinmis = false " + FilterValues);

            int crmYorumAnaCount = 0;

            // Reads the single count value from the first cell of the first row.
            if (dataset.Tables != null && dataset.Tables[0].Rows != null && dataset.Tables[0].Rows[0].ItemArray != null)
                crmYorumAnaCount = Convert.ToInt32(dataset.Tables[0].Rows[0].ItemArray[0]);

            return new OperationResult(true, false, crmYorumAnaCount);
        }


        /// <summary>
        /// tüm bilgilerle bir liste getir
        /// </summary>
        public List<CrmYorumAna> GetDataWithIdFullInclude(List<int> idler)
        {
            using (var ctx = datastatic._dbContextyeni)
            {
                // Loads the records whose Id is in idler with their detail rows, customer, staff,
                // room, user and CrmOda.
                var query = ctx.Set<CrmYorumAna>().Where(x => idler.Contains(x.Id)).Include(x => x.CrmYorumSiralar)
                    .Include(x => x.Musteri)
                    .Include(x => x.CrmPersonel)
                    .Include(x => x.Oda)
                    .Include(x => x.Kullanici)
                    .Include(x => x.CrmOda);
                // ToList runs inside the using block, so the query executes before the context is
                // disposed.
                return query.ToList();
            }
        }

        #endregion

        #region UpdateRecord

        /// <summary>
        /// Loads the record with its detail rows, copies the header fields from yorum, updates the
        /// matching detail rows and adds new ones, then saves once. Any early return skips
        /// SaveChanges, so nothing from the partial changes is written.
        /// </summary>
        public ServiceOperationResult<bool> UpdateRecord(int id, CrmYorumAna yorum)
        {
            var result = new ServiceOperationResult<bool>(false, false, false, new List<string>());

            using (var ctx = datastatic._dbContextyeni)
            {
                try
                {
                    var model = ctx.Set<CrmYorumAna>().Where(x => x.Id == id).Include(x => x.CrmYorumSiralar).FirstOrDefault();

                    // An unknown id returns the initial failure result with only this message
                    // added.
                    if (model == null)
                    {
                        result.OperationResultMessages.Add("Yorum Kaydı Bulunamadı");
                        return result;
                    }

                    //rez id
                    //oda id
                    //müşteri id

                    model.MusteriId = yorum.MusteriId;
                    model.KullaniciId = yorum.KullaniciId;
                    model.OdaId = yorum.OdaId;
                    model.RezId = yorum.RezId;
                    model.KayitTipi = yorum.KayitTipi;
                    model.WebdeKaydedenId = yorum.WebdeKaydedenId;

                    // A record with no detail rows is refused; the header fields set above are not
                    // saved because SaveChanges is never reached.
                    if (yorum.CrmYorumSiralar.Count() == 0)
                    {
                        return new ServiceOperationResult<bool>(false, false, false, new List<string>() { "Detay Girilmeden Yorum Kaydı Yapılamaz" });
                    }

                    // Rows with a positive Id update existing children, and rows with Id 0 are
                    // added by the next loop. Rows with a negative Id are in neither group, and
                    // loaded children absent from yorum are left as they are.
                    foreach (var item in yorum.CrmYorumSiralar.Where(x => x.Id > 0).ToList())
                    {
                        var detail = model.CrmYorumSiralar.Where(x => x.Id == item.Id).FirstOrDefault();

                        // The row must already belong to this record; an Id from another record
                        // stops the whole update.
                        if (detail == null)
                        {
                            return new ServiceOperationResult<bool>(false, false, false, new List<string>() { $"Güncellenecek {item.Id} Idli Detay Bilgisi Bulunamadı" });
                        }

                        detail.Id = item.Id;
                        detail.BildirimAciklama = item.BildirimAciklama;
                        detail.BildirimTarih = item.BildirimTarih;
                        detail.BildirimZaman = item.BildirimZaman;
                        detail.CrmBildirimTurId = item.CrmBildirimTurId;
                        detail.CrmBilOnemTuruId = item.CrmBilOnemTuruId;
                        detail.CrmDepartmanId = item.CrmDepartmanId;
                        detail.CrmDurumTipId = item.CrmDurumTipId;
                        detail.CrmGeriDonusAciklama = item.CrmGeriDonusAciklama;
                        detail.CrmPersonelId = item.CrmPersonelId;
                        detail.SonuclanmaZaman = item.SonuclanmaZaman;
                        detail.CrmSonucAciklama = item.CrmSonucAciklama;
                        detail.CrmSonucTipId = item.CrmSonucTipId;
                        detail.CrmYorumKaynakId = item.CrmYorumKaynakId;
                        detail.GeriDonusTarih = item.GeriDonusTarih;
                        detail.GeriDonusZaman = item.GeriDonusZaman;
                        // Ties the detail to the record being updated, whatever parent id the
                        // incoming row carries.
                        detail.CrmYorumAnaId = model.Id;
                        detail.CrmYorumSiraNo = item.CrmYorumSiraNo;
                        detail.GirisTarih = item.GirisTarih;
                        detail.GirisZaman = item.GirisZaman;
                        detail.DurumTarih = item.DurumTarih;
                        detail.DurumZaman = item.DurumZaman;
                        detail.Silinmis = item.Silinmis;
                        // SirketId always comes from OnburoParams.Sid, not from the incoming row.
                        detail.SirketId = OnburoParams.Sid;
                        detail.SonuclanmaTarih = item.SonuclanmaTarih;

                    }

                    // New rows are built field by field instead of attaching the incoming objects,
                    // and are then added to the tracked collection so SaveChanges inserts them.
                    foreach (var item in yorum.CrmYorumSiralar.Where(x => x.Id == 0).ToList())
                    {
                        CrmYorumSira sira = new CrmYorumSira();

                        sira.Id = item.Id;
                        sira.BildirimAciklama = item.BildirimAciklama;
                        sira.BildirimTarih = item.BildirimTarih;
                        sira.BildirimZaman = item.BildirimZaman;
                        sira.CrmBildirimTurId = item.CrmBildirimTurId;
                        sira.CrmBilOnemTuruId = item.CrmBilOnemTuruId;
                        sira.CrmDepartmanId = item.CrmDepartmanId;
                        sira.CrmDurumTipId = item.CrmDurumTipId;
                        sira.CrmGeriDonusAciklama = item.CrmGeriDonusAciklama;
                        sira.CrmPersonelId = item.CrmPersonelId;
                        sira.SonuclanmaZaman = item.SonuclanmaZaman;
                        sira.CrmSonucAciklama = item.CrmSonucAciklama;
                        sira.CrmSonucTipId = item.CrmSonucTipId;
                        sira.CrmYorumKaynakId = item.CrmYorumKaynakId;
                        sira.GeriDonusTarih = item.GeriDonusTarih;
                        sira.GeriDonusZaman = item.GeriDonusZaman;
                        sira.CrmYorumAnaId = model.Id;
                        sira.CrmYorumSiraNo = item.CrmYorumSiraNo;
                        sira.GirisTarih = item.GirisTarih;
                        sira.GirisZaman = item.GirisZaman;
                        sira.DurumTarih = item.DurumTarih;
                        sira.DurumZaman = item.DurumZaman;
                        sira.Silinmis = item.Silinmis;
                        sira.SirketId = OnburoParams.Sid;
                        sira.SonuclanmaTarih = item.SonuclanmaTarih;

                        model.CrmYorumSiralar.Add(sira);
                    }

                    int durum = 0;

                    // SaveChanges returns the number of rows written, which is 0 when nothing
                    // changed.
                    durum = ctx.SaveChanges();

                    if (durum >= 0)
                    {
                        result = new ServiceOperationResult<bool>(true, false, false);
                    }
                    else
                    {
                        result = new ServiceOperationResult<bool>(false, false, false, new List<string>() { "Kayıt İşlemi Başarısız" });
                    }
                }
                catch (Exception)
                {
                    // Any exception while loading or saving is turned into the same generic
                    // failure message.
                    result = new ServiceOperationResult<bool>(false, false, false, new List<string>() { "Kayıt İşlemi Başarısız" });
                }
            }

            return result;
        }

        #endregion

        #region GetByIdMethod

        /// <summary>
        /// Returns the record with its detail rows, or a failed result with null data and an
        /// invalid-id message when no record has that id.
        /// </summary>
        public ServiceOperationResult<CrmYorumAna> GetById(int id)
        {
            using (var ctx = datastatic._dbContextyeni)
            {
                var data = ctx.Set<CrmYorumAna>().Where(x => x.Id == id).Include(x => x.CrmYorumSiralar).FirstOrDefault();

                if (data == null)
                {
                    return new ServiceOperationResult<CrmYorumAna>(false, false, null, new List<string>() { "Geçersiz Id Bilgisi" });
                }
                else
                {
                    return new ServiceOperationResult<CrmYorumAna>(true, false, data);
                }
            }
        }
        #endregion

        #region GetAllCrmYorumAna

        /// <summary>
        /// Checks the filter first and returns failure on the first rule broken: a nonzero
        /// DurumTipi, a DurumTipi known to CrmMGBDurumService, both dates or neither, and Baslangic
        /// not after Bitis. It then returns records that have at least one detail row with that
        /// status.
        /// </summary>
        public ServiceOperationResult<List<CrmYorumAna>> GetAllCrmYorumAna(Views.GetAllMGBWithParamView data)
        {
            if (data.DurumTipi == 0)
            {
                return new ServiceOperationResult<List<CrmYorumAna>>(false, false, null, new List<string> { "Durum tipi boş geçilemez." });
            }

            List<CrmDurumTip> crmDurumTips = _CrmCommonWorks.CrmMGBDurumService.GetAll();
            if (crmDurumTips.Where(x => x.Id == data.DurumTipi).Count() == 0)
            {
                return new ServiceOperationResult<List<CrmYorumAna>>(false, false, null, new List<string> { "Geçersiz durum tipi." });
            }

            if (data.Baslangic != null && data.Bitis == null)
            {
                return new ServiceOperationResult<List<CrmYorumAna>>(false, false, null, new List<string> { "Başlangıç tarihi girilen filtrede bitiş tarihi girilmesi gereklidir." });
            }

            if (data.Bitis != null && data.Baslangic == null)
            {
                return new ServiceOperationResult<List<CrmYorumAna>>(false, false, null, new List<string> { "Başlangıç tarihi girilen filtrede bitiş tarihi girilmesi gereklidir." });
            }

            // When both dates are null the lifted comparison is false, so a request without dates
            // passes this check.
            if (data.Baslangic > data.Bitis)
            {
                return new ServiceOperationResult<List<CrmYorumAna>>(false, false, null, new List<string> { "Başlangıç tarihi bitiş tarihinden büyük olamaz." });
            }

            List<CrmYorumAna> crmYorumAnas = new List<CrmYorumAna>();

            using (var ctx = datastatic._dbContextyeni)
            {
                // Without dates, only records whose KayitTarih equals OnburoParams.OnburoTarihi
                // are returned; with dates, both ends of the range are inclusive.
                if (data.Baslangic == null && data.Bitis == null)
                    crmYorumAnas = dbSet.Include(x => x.CrmYorumSiralar).Where(xc => xc.KayitTarih == OnburoParams.OnburoTarihi && xc.CrmYorumSiralar.Any(xd => xd.CrmDurumTipId == data.DurumTipi)).Include(x => x.Oda).Include(x => x.Musteri).ToList();
                else
                    crmYorumAnas = dbSet.Include(x => x.CrmYorumSiralar).Where(xc => xc.KayitTarih >= data.Baslangic && xc.KayitTarih <= data.Bitis && xc.CrmYorumSiralar.Any(xd => xd.CrmDurumTipId == data.DurumTipi)).Include(x => x.Oda).Include(x => x.Musteri).ToList();

            }

            return new ServiceOperationResult<List<CrmYorumAna>>(true, false, crmYorumAnas);
        }

        #endregion

        #region MapMethod

        /// <summary>
        /// Reloads the full records for the ids in idler and turns each into a view row. Each row
        /// gets two summaries: detail-row counts per notification type and per comment source.
        /// </summary>
        public List<Views.CrmYorumAnaView> Map(List<CrmYorumAna> idler)
        {
            using (var ctx = datastatic._dbContextyeni)
            {
                var yorumlar = GetDataWithIdFullInclude(idler.Select(x => x.Id).ToList());

                List<Views.CrmYorumAnaView> ysLarge = new List<Views.CrmYorumAnaView>();

                foreach (var yrm in yorumlar)
                {
                    string metin = "";
                    string metin2 = "";

                    var Siralar = yrm.CrmYorumSiralar.ToList();
                    // Reloads all non-deleted notification types for each record.
                    var bildirimTurleri = ctx.Set<CrmBildirimTur>().Where(x => x.Silinmis == false).ToList();

                    foreach (var bildirim in bildirimTurleri)
                    {
                        int SayiBildirim = Siralar.Where(x => x.CrmBildirimTurId == bildirim.Id).Count();
                        // Only types that occur are listed; each entry is written as "name : count
                        // ,".
                        if (SayiBildirim != 0)
                        {
                            metin = metin + bildirim.Adi.Trim() + " : " + SayiBildirim.ToString() + " ,";
                        }
                    }
                    if (metin != "")
                    {
                        // Removes only the last comma. Two types A with 2 rows and B with 1 row
                        // give "A : 2 ,B : 1 ," and then "A : 2 ,B : 1 ", keeping the trailing
                        // space.
                        metin = metin.Remove(metin.LastIndexOf(','), 1);
                    }

                    // Builds the comment source summary in the same way as the notification type
                    // summary above.
                    var yorumKaynaklari = ctx.Set<CrmYorumKaynak>().Where(x => x.Silinmis == false).ToList();
                    foreach (var yorum in yorumKaynaklari)
                    {
                        int yorumSayisi = Siralar.Where(x => x.CrmYorumKaynakId == yorum.Id).Count();
                        if (yorumSayisi != 0)
                        {
                            metin2 = metin2 + yorum.Adi.Trim() + " : " + yorumSayisi.ToString() + " ,";
                        }
                    }
                    if (metin2 != "")
                    {
                        metin2 = metin2.Remove(metin2.LastIndexOf(','), 1);
                    }

                    // A missing customer, user or staff member gives an empty string, and a
                    // missing customer gives a null birth date.
                    ysLarge.Add(new Views.CrmYorumAnaView
                    {
                        Id = yrm.Id,
                        MusteriAdSoyad = yrm.Musteri != null ? yrm.Musteri.Adsoyad : "",
                        DogumTarihi = yrm.Musteri?.DogumTarihi,
                        KayitTarih = yrm.KayitTarih,
                        KayitTipi = yrm.KayitTipi.ToString(),
                        KullaniciKodu = yrm.Kullanici != null ? yrm.Kullanici.Kodu : "",
                        Kullanici = yrm.Kullanici != null ? yrm.Kullanici.AdSoyad : "",
                        CrmPersonel = yrm.CrmPersonel != null ? yrm.CrmPersonel.Adi : "",

                        BildirimTurleri = metin,
                        YorumKaynaklari = metin2,
                    });
                }

                return ysLarge;

            }
        }
        #endregion

    }
}
