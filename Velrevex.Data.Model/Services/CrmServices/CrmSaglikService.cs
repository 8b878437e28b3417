/*
 * Builds print and mail rows for CrmSaglik records from one raw SQL query, and mails a single
 * record's rows when the SaglikKaydiMailGonderilsin parameter is on. SaglikRaporSatirOlustur joins
 * the ids into an IN list, runs the query through datastatic.staticbag.DataSetAl and maps each
 * result row to a CrmSaglikYazdirView. Gender text and the Referans name are resolved per row
 * through CrmHelperService and Interface.Data.ReadRam lookups. SaglikMailGonder reuses that
 * builder for one id, exactly like the Reklamasyon service.
 */
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.Services.CrmServices
{
    public class CrmSaglikService
    {
        public IBaseRepository baseRepository;
        public DbSet<CrmSaglik> dbSet;
        private IRenvivelDBContext _renvivelDBContext;
        private CrmCommonWorks CrmCommonWorks;
        /// <summary>
        /// Creates CrmCommonWorks on first use; both the gender text and the mail steps read
        /// CrmHelperService through it.
        /// </summary>
        private CrmCommonWorks _CrmCommonWorks { get
            {
                if (CrmCommonWorks == null)
                {
                    CrmCommonWorks = new CrmCommonWorks();
                }
                return CrmCommonWorks;
            } }

        public CrmSaglikService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<CrmSaglik>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<CrmSaglik>();
        }

        public List<CrmSaglikYazdirView> SaglikRaporSatirOlustur(List<int> idler)
        {
            List<CrmSaglikYazdirView> _raporViewler = new List<CrmSaglikYazdirView>();
            // An empty list returns an empty result, since "in ()" would not be valid SQL.
            if (!(idler.Count() == 0))
            {
                // The ids are ints, so the joined text holds only digits, minus signs and commas;
                // for example, [3, 7] gives "3,7" and the filter becomes crmsaglik.id in (3,7).
                string idlerString = string.Join(",", idler);

                // One output row per health record. Symptoms are gathered with string_agg in the
                // outer GROUP BY, while diagnoses come from teshisTable, which aggregates
                // separately per record so the symptom join cannot repeat them. reztablo counts
                // gecelememusteri rows per rez on the '1900.01.01' geceleme and casts the count to
                // TEXT. The outer WHERE on geceleme.gun keeps only records whose rez has a
                // geceleme row with that day.
                string Sql = @"select string_agg(crmsemptom.adi,',') as semptomlar , teshisTable.teshisler as teshisler, cast( reztablo.konaklayansayisi as TEXT) as konaklayanlar,
                                crmsaglik.musteriid as mid  ,
                                crmsaglik.id as crmid , musteri.adsoyadigin as musteriad , crmkurum.adi as kurumadi ,
                                kayittarih  as saglikkayittarihi , crmsaglik.rezid as rezid,crmsaglik.odaid,
                                oda.adi  as odaadi , crmsaglik.aciklama  as crmaciklama , rez.cintarih as cintarih ,
                                rez.couttarih as couttarih , musteri2.adsoyadigin as kullaniciad , musterikonaklamaek.cinsiyet as cinsiyet , acenta.adi as acentaadi
                                from crmsaglik 
                                left join crmkurum  ON crmsaglik.crmkurumid = crmkurum.id 
                                left join musteri  on musteri.id = crmsaglik.musteriid 
                                left join oda  on oda.id =crmsaglik.odaid 
                                left join rez on rez.id =crmsaglik.rezid 
                                left join geceleme on geceleme.rezid = rez.id 
                                left join acenta on acenta.id = geceleme.acentaid 
                                left join musterikonaklamaek on musterikonaklamaek.id = musteri.id  
                                left join kullanici on kullanici.id = crmsaglik.kullaniciid 
                                left join musteri musteri2 on musteri2.id = kullanici.musteriid 
                                left join crmsagliksemptom on crmsagliksemptom.crmsaglikid = crmsaglik.id 
                                left join crmsemptom on crmsemptom.id = crmsagliksemptom.crmsemptomid 
                                left join (select count(gecelememusteri.id) as konaklayansayisi  , rez.id as rezid from rez
                                left join geceleme on geceleme.rezid  = rez.id 
                                left join gecelememusteri on gecelememusteri.gecelemeid = geceleme.id 
                                where geceleme.gun ='1900.01.01' 
                                group by rez.id) as reztablo on reztablo.rezid = crmsaglik.rezid 
                                left join (select string_agg(crmteshis.adi,',') as teshisler , crmsaglik.id as id from crmsaglik 
                                left join crmsaglikteshis on crmsaglikteshis.crmsaglikid = crmsaglik.id 
                                left join crmteshis on crmteshis.id = crmsaglikteshis.crmteshisid 
                                group by crmsaglik.id ) as teshisTable on teshisTable.id = crmsaglik.id 
                                where geceleme.gun ='1900.01.01'  and crmsaglik.id in (" + idlerString + @")
                                group by crmid , musteriad ,kurumadi,saglikkayittarihi,odaadi,crmaciklama,cintarih,
                                couttarih , kullaniciad,cinsiyet , acentaadi,teshisTable.teshisler ,reztablo.konaklayansayisi";

                DataSet ds = new DataSet();
                // DataSetAl runs the SQL, and only the first table of the returned DataSet is
                // read.
                ds = datastatic.staticbag.DataSetAl(Sql);
                _raporViewler = (from x in ds.Tables[0].AsEnumerable()
                                 select new CrmSaglikYazdirView
                                 {
                                     CrmId = x.Field<int>("crmid"),
                                     MisafirAdSoyad = x.Field<string>("musteriad"),
                                     KurumAdi = x.Field<string>("kurumadi"),
                                     KayitTarihi = x.Field<DateTime>("saglikkayittarihi"),
                                     OdaNo = x.Field<string>("odaadi"),
                                     Cin = x.Field<DateTime>("cintarih"),
                                     Cout = x.Field<DateTime>("couttarih"),
                                     Cinsiyet = (x.Field<int?>("cinsiyet") != null ? _CrmCommonWorks.CrmHelperService.CinsiyetVer(x.Field<int>("cinsiyet")) : "Bilinmiyor"),
                                     RaporTarihi = DateTime.Now,
                                     Acenta = x.Field<string>("acentaadi"),
                                     RezId = x.Field<int>("rezid"),
                                     Aciklama = x.Field<string>("crmaciklama"),
                                     KayitEden = x.Field<string>("kullaniciad"),
                                     Teshisler = x.Field<string>("teshisler"),
                                     Semptomlar = x.Field<string>("semptomlar"),
                                     KonaklayanKisiSayisi = Convert.ToInt32(x.Field<string>("konaklayanlar")),
                                     Referans = (Kullanici.RefNereden == default(ReferansNereden)) ? null : (Kullanici.RefNereden == ReferansNereden.Aksam) ? Interface.Data.ReadRam<OnbReferans>(Interface.Data.ReadRam<Oda>(y => y.Id == x.Field<int>("odaid"))?.FirstOrDefault()?.OnbReferansId)?.Adi : Interface.Data.ReadRam<OnbReferans>(Interface.Data.ReadRam<OdaKonum>(Interface.Data.ReadRam<Oda>(x.Field<int>("odaid"))?.OdaKonumId)?.OnbReferansId)?.Adi,
                                     Goster = true
                                 }).ToList();
            }
            return _raporViewler;
        }

        public bool SaglikMailGonder(CrmSaglik model)
        {
            // Mail goes out only when the parameter exists and converts to true; otherwise the
            // method returns false and no query runs.
            if (CrmParam.GetParam(CrmParamTip.SaglikKaydiMailGonderilsin) != null && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.SaglikKaydiMailGonderilsin)))
            {
                List<int> idler = new List<int>();
                idler.Add(model.Id);
                List<CrmSaglikYazdirView> _saglikViewler = SaglikRaporSatirOlustur(idler);
                string mailBody = _CrmCommonWorks.CrmHelperService.MailBodySablonOlustur(model.MusteriId, model.OdaId, null, model.KullaniciId, "Sağlık Kaydı");
                // The subject gets the current local time appended, and MailGonder's result is
                // returned directly.
                return _CrmCommonWorks.CrmHelperService.MailGonder(_saglikViewler, "Sağlık Kaydı - " + DateTime.Now.ToString(), mailBody, MailIslemTipi.SaglikKayit);
            }
            else
                return false;
        }

    }
}
