/*
 * Reads a company's account links for one tax or identity number and gives callers a pick list,
 * the stored e-invoice mapping, the company record and the account list. GetKurumsalHesapList
 * calls GetEFatHesapKurumsal so that the saved mapping's row is marked selected in the list. Every
 * query skips rows whose Silinmis flag is set. Each query casts the context to DbContext, so that
 * context must derive from DbContext.
 */
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Muhasebe.Views;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.Services.MuhasebeServices
{
    public class KurumsalHesapService : Services.StokServices.BaseRenvivelService
    {
        public IBaseRepository baseRepository;
        private IRenvivelDBContext _renvivelDBContext;

        /// <summary>
        /// The context goes to the base constructor and is also kept here for this class's own
        /// queries.
        /// </summary>
        public KurumsalHesapService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
        }
        public ServiceOperationResult<List<ViewKurumsalHesap>> GetKurumsalHesapList(string tcknVkn)
        {
            List<ViewKurumsalHesap> kurumsalHesaps = new List<ViewKurumsalHesap>();
  
            // A link is returned only when the link row, its account and its company record are
            // all undeleted, and every entry starts unselected.
            List<ViewKurumsalHesap> kurumsalHesapList = (_renvivelDBContext as DbContext).Set<KurumsalHesap>()
                .Include(x => x.Hesap).Include(x => x.Kurumsal)
                .Where(x => x.Kurumsal.TcknVkn == tcknVkn && x.Silinmis == false && x.Hesap.Silinmis == false && x.Kurumsal.Silinmis == false)
                .Select(x => new ViewKurumsalHesap
            {
                Id = x.Id,
                HesapId = x.HesapId,
                HesapKodu = x.Hesap.Kodu,
                KurumsalId = x.KurumsalId,
                KurumsalAdi = x.Kurumsal.Unvan,
                TCVKN = x.Kurumsal.TcknVkn,
                Secili=false,

            }).ToList();
            kurumsalHesaps.AddRange(kurumsalHesapList);
            ServiceOperationResult<EFaturaHesapKurumsal> eFaturaHesapKurumsalKayitli = GetEFatHesapKurumsal(tcknVkn);
            EFaturaHesapKurumsal kayitliData = eFaturaHesapKurumsalKayitli.GetData();

            // A missing mapping comes back as an empty placeholder rather than null, so the Id
            // test is what separates it from a stored mapping.
            if (kayitliData != null && kayitliData.Id != 0)
            {
                // Removing and re-adding swaps the unselected copy for a selected one, which ends
                // up last in the list. If no listed row has that Id, Remove finds nothing and the
                // selected entry is still added.
                kurumsalHesaps.Remove(kurumsalHesapList.FirstOrDefault(x => x.Id == kayitliData.KurumsalHesapId));
                kurumsalHesaps.Add(new ViewKurumsalHesap
                {
                    TCVKN = kayitliData.KurumsalHesap.Kurumsal.TcknVkn,
                    KurumsalId = kayitliData.KurumsalHesap.KurumsalId,
                    Secili = true,
                    HesapId = kayitliData.KurumsalHesap.HesapId,
                    HesapKodu = kayitliData.KurumsalHesap.Hesap.Kodu,
                    KurumsalAdi = kayitliData.KurumsalHesap.Kurumsal.Unvan,
                    Id = kayitliData.KurumsalHesapId
                });
            }
            // The failure result is reached only when there are neither live links nor a saved
            // mapping.
            if (kurumsalHesaps.Count()==0)
                return new ServiceOperationResult<List<ViewKurumsalHesap>>(false, false, null, new List<string> { "Vkn ye Bağlı Hesap Bulunamadı" });
            return new ServiceOperationResult<List<ViewKurumsalHesap>>(true, false, kurumsalHesaps);
        }
        /// <summary>
        /// When the optional context is null, the lookup runs on this service's own context.
        /// </summary>
        public ServiceOperationResult<EFaturaHesapKurumsal> GetEFatHesapKurumsal(string tcknVkn, IRenvivelDBContext _renvivelDBContextParam=null)
        {
            if (_renvivelDBContextParam==null)
            {   _renvivelDBContextParam = _renvivelDBContext; }
           // The string Include paths load the nested account and company record that
           // GetKurumsalHesapList reads. Only the mapping's own Silinmis flag is checked, and the
           // first match wins when there are several.
           EFaturaHesapKurumsal  eFaturaHesapKurumsal = (_renvivelDBContextParam as DbContext).Set<EFaturaHesapKurumsal>().Include(x => x.KurumsalHesap).Include("KurumsalHesap.Hesap").Include("KurumsalHesap.Kurumsal")
                           .Where(x => x.KurumsalHesap.Kurumsal.TcknVkn == tcknVkn && x.Silinmis == false)
                           .FirstOrDefault();
            if (eFaturaHesapKurumsal==null)
            {
                return new ServiceOperationResult<EFaturaHesapKurumsal>(false, false, new EFaturaHesapKurumsal(), new List<string> { "Hesap Fatura Arasında Eşleşme Yok" });
            }
            return new ServiceOperationResult<EFaturaHesapKurumsal>(true, false, eFaturaHesapKurumsal);

        }
        public ServiceOperationResult<Kurumsal> GetKurumsal(string tckVkn)
        {
            Kurumsal kurumsal = (_renvivelDBContext as DbContext).Set<Kurumsal>()
                        .Where(x => x.TcknVkn == tckVkn && x.Silinmis==false)
                        .FirstOrDefault();
            if (kurumsal == null)
            {
                // A missing company still reports success, so callers tell it apart by the empty
                // Kurumsal and the message.
                return new ServiceOperationResult<Kurumsal>(true, false, new Kurumsal(), new List<string> { "Kurumsal Bulunamadı.Lütfen Yeni Kurumsal Tanımlayın..." });
            }
            else return new ServiceOperationResult<Kurumsal>(true, false, kurumsal);
        }

        public List<Hesap> GetHesaps()
        {
            return (_renvivelDBContext as DbContext).Set<Hesap>().Where(x=>x.Silinmis==false).ToList();
        }
    }
}
