/*
 * Builds report rows for Reklamasyon records and mails one record's report when the
 * ReklamasyonMailGonderilsin parameter is on. ReklamasyonMailGonder wraps the record's Id in a
 * one-item list and passes it to ReklamasyonRaporSatirOlustur. It then hands those rows and a
 * generated body to CrmHelperService. The constructor wires a repository and DbSet over the
 * injected context, but the report query reads through datastatic._dbContextyeni instead.
 * CrmHelperService is reached through a lazily created CrmCommonWorks that both mail steps share.
 */
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.Services.CrmServices
{
    public class CrmReklamasyonService
    {
        public IBaseRepository baseRepository;
        public DbSet<Reklamasyon> dbSet;
        private IRenvivelDBContext _renvivelDBContext;
        private CrmCommonWorks CrmCommonWorks;
        /// <summary>
        /// Creates CrmCommonWorks on first access and reuses that instance for the rest of this
        /// service object's life.
        /// </summary>
        private CrmCommonWorks _CrmCommonWorks { get
            {
                if (CrmCommonWorks == null)
                {
                    CrmCommonWorks = new CrmCommonWorks();
                }
                return CrmCommonWorks;
            } }

        public CrmReklamasyonService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<Reklamasyon>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<Reklamasyon>();
        }

        public bool ReklamasyonMailGonder(Reklamasyon model)
        {
            // Mail goes out only when the parameter exists and converts to true; otherwise the
            // method returns false without querying anything.
            if (CrmParam.GetParam(CrmParamTip.ReklamasyonMailGonderilsin) != null && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.ReklamasyonMailGonderilsin)))
            {
                // A one-id list lets the same bulk report builder produce the single row for this
                // record.
                List<int> idler = new List<int>();
                idler.Add(model.Id);
                List<ReklamasyonRaporView> _londView = ReklamasyonRaporSatirOlustur(idler);
                string mailBody = _CrmCommonWorks.CrmHelperService.MailBodySablonOlustur(model.MusteriId, model.OdaId, null, model.KullaniciId, "Reklamasyon Kaydı");
                // The subject gets the current local time appended, and MailGonder's result is
                // returned as is.
                return _CrmCommonWorks.CrmHelperService.MailGonder(_londView, "Reklamasyon Kaydı - " + DateTime.Now.ToString(), mailBody, MailIslemTipi.ReklamasyonKayit);
            }
            else
                return false;
        }

        public List<ReklamasyonRaporView> ReklamasyonRaporSatirOlustur(List<int> idler)
        {
            List<Crm.ReklamasyonRaporView> _raporViewler = new List<ReklamasyonRaporView>();
            List<Reklamasyon> liste = new List<Reklamasyon>();
            // The query uses datastatic._dbContextyeni, not _renvivelDBContext. Each Include
            // eager-loads a path that the mapping below reads, and Contains becomes an IN filter.
            // Ids with no matching row are dropped, and a duplicated id still yields one row.
            var context = datastatic._dbContextyeni;
            liste = context.Set<Reklamasyon>().Include("Musteri").Include("Rez").Include("Oda").Include("Talep").Include("Sikayet").Include("Kullanici").Include("Kullanici.Musteri")
                .Include("Rez.Gecelemeler.Acenta").Include("Musteri.MusteriKonaklamaEk").Include("Musteri.MusteriKonaklamaEk.Uyruk").Where(x => idler.Contains(x.Id)).ToList();
            foreach (var veri in liste)
            {
                // Acenta comes from the first Geceleme whose Gun equals GenelStaticler.NullDay and
                // is null when there is none. OdaNo and Uyruk fall back to null through the
                // null-conditional chain.
                _raporViewler.Add(new ReklamasyonRaporView
                {
                    ReklamasyonId = veri.Id,
                    Acenta = veri.Rez.Gecelemeler.Where(x => x.Gun == GenelStaticler.NullDay)?.FirstOrDefault()?.Acenta?.Adi,
                    Musteri = veri.Musteri,
                    Cin = veri.Rez.CinTarih,
                    Cout = veri.Rez.CoutTarih,
                    Data = veri,
                    KayitTarihi = veri.KayitTarihi,
                    KayitZamani = veri.KayitZaman,
                    Goster = true,
                    OdaNo = veri.Oda?.Adi,
                    Uyruk = veri.Musteri.MusteriKonaklamaEk?.Uyruk?.Adi,
                    KayitEdenKullanici = veri.Kullanici
                });
            }
            return _raporViewler;
        }
    }
}
