/*
 * Builds survey question views and allergen survey reports, and mails the allergen report when
 * parameters enable it. AnketAlerjenMailGonder checks the parameters, then passes the survey id to
 * AnketAlerjenRaporSatirOlustur, which loads the survey with its related data. RaporDataOlustur
 * flattens that result into one row per question that sits under a department of the allergen
 * theme, and the rows go to the shared mail helper. The report methods read through the static
 * datastatic._dbContextyeni context rather than the context given to the constructor.
 * GetAnketSiralar works separately, from in-memory question and answer data.
 */
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.Services.CrmServices
{
    public class CrmAnketService
    {
        public IBaseRepository baseRepository;

        private IRenvivelDBContext _renvivelDBContext;
        private CrmCommonWorks CrmCommonWorks;
        /// <summary>
        /// Created on first use and then kept in the backing field, so every mail call on this
        /// service goes through the same CrmCommonWorks instance.
        /// </summary>
        private CrmCommonWorks _CrmCommonWorks{ get{
                if (CrmCommonWorks == null)
                {
                    CrmCommonWorks = new CrmCommonWorks();
                }
                return CrmCommonWorks;
            } }
        /// <summary>
        /// The context must be a DbContext, because the `as` cast otherwise gives the repository
        /// null. The public dbSet is taken from the repository's context, not straight from the
        /// argument.
        /// </summary>
        public CrmAnketService(IRenvivelDBContext velrevexContext)
        {
            this._renvivelDBContext = velrevexContext ;
            baseRepository = new Repository<Anket>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<Anket>();
        }
        public DbSet<Crm.Anket> dbSet;


        /// <summary>
        /// Uses the rows that AnketHazirla leaves in AnketSiralar for theme id and language dilId.
        /// For each row it collects the question, the non-deleted answer contents with a non-empty
        /// name, the answer record and the parent question's name, which serves as the department
        /// name. It then filters the rows and sorts them by department.
        /// </summary>
        public List<AnketSoruCevapView> GetAnketSiralar(int? id, string dilId = null)
        {
            var AnketSoru = new Crm.Anket();
            AnketSoru.AnketTemaId = id;
            AnketSoru.AnketHazirla(dilId);
            var list = new List<AnketSoruCevapView>();
            foreach (var anketSorusu in AnketSoru.AnketSiralar)
            {
                var anketSoruCls = OrtakMethod.AnketSorular().Where(x => x.Id == anketSorusu.AnketSoruId).FirstOrDefault();
                // Only contents of the answer set tied to the question's CevapId are kept.
                var cevapKumesi = Velrevex.Interface.Data.ReadRam<CevapIcerik>(x => x.Silinmis == false && x.CevapId == anketSoruCls.CevapId && x.Adi != "").ToList();

                // The answer set is looked up through the question itself.
                Cevap toret = Velrevex.Interface.Data.ReadRam<Cevap>(x => x.Silinmis == false && x.Id == anketSoruCls.CevapId).FirstOrDefault();
                var anketSr = OrtakMethod.AnketSorular().Where(x => x.Id == anketSorusu.AnketSoruId).FirstOrDefault();
                // The department name is null when the question has no UstAnketSoruId or the
                // parent is not found. Such rows sort first under the default string ordering.
                string depAdi = OrtakMethod.AnketSorular().Where(x => x.Id == anketSr.UstAnketSoruId).FirstOrDefault()?.Adi;

                list.Add(new AnketSoruCevapView()
                {
                    AnketSoru = anketSr,
                    DepartmanAdi = depAdi,
                    CevapIcerikler = cevapKumesi,
                    Cevap = toret
                });
            }
            // A null flag counts as visible. A row whose Cevap was not found has a null Cevap and
            // is skipped.
            var disList = list.Where(x => x.Cevap != null && (x.Cevap.WebdeCikmasin == false || x.Cevap.WebdeCikmasin == null)).OrderBy(x => x.DepartmanAdi).ToList();

            return disList;
        }
        /// <summary>
        /// Returns true only when the mail helper reports a send. It returns false when auto-send
        /// is off or unset, when the theme parameter is missing, or when the survey's theme
        /// differs. For example, with the theme parameter set to 5, a survey with AnketTemaId 5 is
        /// mailed and one with 7 gets false.
        /// </summary>
        public bool AnketAlerjenMailGonder(Anket model)
        {
            // The null check must come first, because Convert.ToBoolean runs on the same parameter
            // value.
            if (CrmParam.GetParam(CrmParamTip.AnketAlerjenMailOtomaikGonder) != null && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.AnketAlerjenMailOtomaikGonder)))
            {
                if (CrmParam.GetParam(CrmParamTip.AnketAlerjenTemaIdParams) != null)
                {
                    var anketAlerjenId = Convert.ToInt32(CrmParam.GetParam(CrmParamTip.AnketAlerjenTemaIdParams));
                    if (anketAlerjenId == model.AnketTemaId)
                    {
                        // The report is built from this survey's id alone, so the load query
                        // returns at most this one non-deleted survey.
                        var ids = new List<int>() { model.Id };
                        var viewler= AnketAlerjenRaporSatirOlustur(ids);
                        var raporData = RaporDataOlustur(viewler);

                        // The mail body template is filled from the survey's customer, room, CRM
                        // room and user ids.
                        string s = _CrmCommonWorks.CrmHelperService.MailBodySablonOlustur(model.MusteriId, model.OdaId, model.CrmOdaId, model.KullaniciId, "Anket Kaydı");

                        // The current local time is added to the subject so that each mail gets
                        // its own title.
                        return _CrmCommonWorks.CrmHelperService.MailGonder(raporData, "Anket Alerjen Kaydı - " + DateTime.Now.ToString(), s, MailIslemTipi.AnketAlerjenMail);
                    
                    }
                }
                else
                {
                    // This message is shown only in the case where auto-send is on but no allergen
                    // theme id is configured.
                    GenelStaticler.UserMessages.MesajVer("Alerjen Anketi İçin Otomatik Mail Gönderimi Açık Fakat Alerjen Anketi Tema Id Parametresi Dolu Değil...\nMail Gönderimi Yapılmadı...");
                }

            }
            return false;

        }
        /// <summary>
        /// Takes the allergen theme's non-deleted department links as a set of allowed parent
        /// question ids, and keeps each survey question whose UstAnketSoruId is in that set. For
        /// example, with links {12, 15}, a question whose parent is 15 is kept, while parents of 20
        /// or null are dropped.
        /// </summary>
        public List<AnketPdfRaporYazdirView> RaporDataOlustur(List<AnketRaporView> viewler)
        {
            var enSonRaporSatiri = new List<AnketPdfRaporYazdirView>();
            var anketAlerjenId = Convert.ToInt32(CrmParam.GetParam(CrmParamTip.AnketAlerjenTemaIdParams));
            var alerjenSoruDepartmanId = Convert.ToInt32(CrmParam.GetParam(CrmParamTip.AlerjenSoruDepartmanId));
            var db = datastatic._dbContextyeni;
            // Eager-loads AnketTemaDepartmanlar so the next line can read the links without a
            // further query.
            var anketTema = db.Set<Crm.AnketTema>().Include("AnketTemaDepartmanlar").Where(x => x.Silinmis == false && x.Id == anketAlerjenId).FirstOrDefault();
            int[] departmanlar = anketTema.AnketTemaDepartmanlar.Where(x => x.Silinmis == false).Select(x => x.AnketSoruId).ToArray();


            foreach (var view in viewler)
            {
                foreach (var anketSr in view.Data.AnketSiralar)
                {
                    // A question without a parent (null UstAnketSoruId) is skipped.
                    if(anketSr.AnketSoru.UstAnketSoruId != null && departmanlar.Contains((int)anketSr.AnketSoru.UstAnketSoruId))
                    enSonRaporSatiri.Add(
                        new AnketPdfRaporYazdirView
                        {
                            MusteriAdSoyad = view.Musteri?.Adsoyad,
                            Acenta = view.Acenta,
                            AnketId = view.Data?.Id.ToString(),
                            AnketiYapanPersonel = view.Data.Kullanici?.AdSoyad,
                            AnketNo = view.AnketNo,
                            AnketTemasi = view.Data.AnketTema?.Adi,
                            Cevap = anketSr.CevapIcerik?.Adi,
                            CIN = view.Cin.ToString(),
                            COUT = view.Cout.ToString(),
                            MusteriNo = view.Musteri?.Id.ToString(),
                            Oda = view.OdaNo,
                            Soru = anketSr.AnketSoru?.Adi,
                            Tarih = (DateTime)view.GirisTarihi,
                            Zaman = (TimeSpan)view.GirisZaman,
                            Uyruk = view.Uyruk
                        }
                        );
                }

            }

            return enSonRaporSatiri;
        }
        /// <summary>
        /// Maps each non-deleted survey whose id is in idler to one AnketRaporView. Ids that are
        /// missing or deleted give no entry, and the list follows the order the database returns.
        /// </summary>
        public List<AnketRaporView> AnketAlerjenRaporSatirOlustur(List<int> idler)
        {
            var datas = new List<Anket>();
            var liste = new List<AnketRaporView>();
            var db = datastatic._dbContextyeni;
            // These includes load everything RaporDataOlustur and the view mapping read: the
            // questions with their answer contents, the customer with nationality, the reservation
            // nights with agencies, the user and the theme.
            datas = db.Set<Anket>().Include("AnketSiralar").Include(x => x.Musteri).Include(x => x.Rez).Include(x => x.Oda).Include(x => x.Kullanici.Musteri).Include(x => x.AnketTema).Include(x => x.Rez.Gecelemeler.Select(z => z.Acenta)).Include(x => x.Musteri.MusteriKonaklamaEk).Include(x => x.Musteri.MusteriKonaklamaEk.Uyruk).Include(x => x.AnketSiralar.Select(y => y.AnketSoru)).Include(x => x.AnketSiralar.Select(y => y.AnketSoru.Cevap.CevapIcerikler)).Where(x => idler.Contains((int)x.Id) && x.Silinmis == false).ToList();
            foreach (var d in datas)
            {
                // Acenta comes from the reservation night whose Gun equals GenelStaticler.NullDay.
                // OdaNo prefers the CRM room name over the room name. Uyruk is filled only when
                // there is no CrmOdaId, and is otherwise an empty string.
                liste.Add(new AnketRaporView()
                {
                    AnketId = d.Id.ToString(),
                    AnketNo = d.No.ToString(),
                    FormNo = d.FormNo,
                    Acenta = d.Rez?.Gecelemeler.Where(x => x.Gun == GenelStaticler.NullDay).FirstOrDefault()?.Acenta?.Adi,
                    AnketiYapanPers = d.Kullanici?.Musteri?.Adsoyad,
                    Musteri = d?.Musteri,
                    AnketTemaAdi = d.AnketTema?.Adi,
                    Cin = d.Rez?.CinTarih,
                    Cout = d.Rez?.CoutTarih,
                    Data = d,
                    GirisTarihi = d.GirisTarihi,
                    GirisZaman = d.GirisZaman,
                    Goster = true,
                    OdaNo = d.CrmOda == null ? d.Oda?.Adi : d.CrmOda?.Adi,
                    Uyruk = d.CrmOdaId == null ? d.Musteri?.MusteriKonaklamaEk?.Uyruk?.Adi : ""
                });
            }
            return liste;
        }
        /// <summary>
        /// One flattened report row per question and answer pair. Most values are stored as
        /// strings, taken from the survey view in RaporDataOlustur.
        /// </summary>
        public class AnketPdfRaporYazdirView
        {
            public DateTime Tarih { get; set; }
            public TimeSpan Zaman { get; set; }
            public string AnketNo { get; set; }
            public string MusteriAdSoyad { get; set; }
            public string MusteriNo { get; set; }
            public string Anket { get; set; }
            public string Soru { get; set; }
            public string Cevap { get; set; }
            public string Oda { get; set; }
            public string CIN { get; set; }
            public string COUT { get; set; }
            public string Uyruk { get; set; }
            public string Acenta { get; set; }
            public string AnketTemasi { get; set; }
            public string AnketiYapanPersonel { get; set; }
            public string AnketId { get; set; }
        }


        /// <summary>
        /// Passes the decision straight to OrtakMethod.WebAnketGirisYapablirmi with the same two
        /// ids.
        /// </summary>
        public bool AnketGirebilirmi(int id, int rezId)
        {
            return OrtakMethod.WebAnketGirisYapablirmi(id, rezId);
        }
        /// <summary>
        /// Returns the non-deleted CrmYorumAna records that share the survey's RezId.
        /// </summary>
        public List<CrmYorumAna> MisafirMGBleri(Crm.Anket anaModel)
        {
            var liste = Velrevex.Interface.Data.ReadWrite<CrmYorumAna>(x => x.RezId == anaModel.RezId && x.Silinmis == false).DataList.ToList();
            return liste;
        }
    }
}
