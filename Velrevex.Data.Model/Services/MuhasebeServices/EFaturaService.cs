/*
 * Turns e-invoice records fetched from an integration provider into data this program can use, and
 * reads the settings that link e-invoice senders to corporate accounts. A provider is picked from
 * an accounting parameter on each call. Its results are then joined with EFaturaHesapKurumsal rows
 * found by the sender's tax number and document type, and invoice line units are matched from
 * their UBL codes. The remaining methods build the filtered EFaturaHesapKurumsal query, validate
 * account links and tag definitions, and list a corporate account's tags by matching type.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services;
using Velrevex.Data.Model.Services.OrtakServices;
using Velrevex.Data.Model.Stok;
using Velrevex.Data.Model.Services.OrtakServices.EFaturaViews;
using Velrevex.Interface;
using Velrevex.Data.Model.Services.StokServices;

namespace Velrevex.Data.Model.Services.MuhasebeServices
{
    public class EFaturaService : BaseRenvivelService
    {

        public IBaseRepository baseRepository;
        private IRenvivelDBContext _renvivelDBContext;
        private MuhasebeUOW _MuhasebeUOW;
        /// <summary>
        /// Reads the EntegrasyonTipi parameter and builds a new provider on every access, so a
        /// changed setting takes effect on the next call. EDM gives EDMService, and any other value
        /// gives EFinansService.
        /// </summary>
        private IEntegrasyonService _entegrasyonService
        {
            get
            {
                EFaturaEntegratorTipi entegratorTip = (EFaturaEntegratorTipi)Convert.ToInt32(MuhasebeParam.GetParam(MuhasebeParamTip.EntegrasyonTipi));
                if (entegratorTip == EFaturaEntegratorTipi.EDM) return new EDMService();
                else return new EFinansService();
            }
        }

        /// <summary>
        /// Created on first access over the shared datastatic context, then reused for the life of
        /// this service.
        /// </summary>
        private MuhasebeUOW MuhasebeUOW
        {
            get
            {
                if (_MuhasebeUOW == null)
                {
                    _MuhasebeUOW = new MuhasebeUOW(datastatic._dbContextyeni);
                }
                return _MuhasebeUOW;
            }
        }


        public EFaturaService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
        }

        #region Entegrator Service Methods

        /// <summary>
        /// Fetches one invoice by ETTN. A failed provider result is returned unchanged. On success,
        /// the seller's account link and each line's Birim are added to the returned data.
        /// </summary>
        public ServiceOperationResult<ViewEFaturaDonus> GetEFaturaWithFullInclude(EFinansSorguTipi sorguTipiEnum, string ettn, int? subeId)
        {
            ServiceOperationResult<ViewEFaturaDonus> result = _entegrasyonService.GetBillRecord(ettn, subeId, sorguTipiEnum);

            if (!result.OperationResultStatus)
                return result;

            var view = result.GetData<ViewEFaturaDonus>();

            // Eşleşme uygun ise Satıcı Cariye Kurumsal Hesap Eşleşmesi Gelecek.
            var cariKurumsal = GetEFatHesapKurumsal(view.eFatura.BelgeTipi, view.eFatura.SaticiCari.VKN);
            if (cariKurumsal != null)
            {
                view.eFatura.SaticiCari.EFatHesapKurumsal = cariKurumsal;
            }

            //Fatura Ürünlerinde Eşleşme Yapılıyor.
            foreach (var urun in result.GetData<ViewEFaturaDonus>().eFatura.Urunler)
            {
                //Birim Eşleşmesi
                Birim birim = this.MuhasebeUOW.FaturaUrunEslestirmeService.GetBirim(urun.MiktarUBLKodu);
                if (birim != null)
                {
                    urun.Birim = birim;
                    urun.BirimId = birim.Id;
                }

            }



            return result;
        }

        /// <summary>
        /// Returns the first untracked link whose document type and corporate TcknVkn both match,
        /// or null. Unlike CreateModelIqueryable, this query applies no Silinmis filter.
        /// </summary>
        public EFaturaHesapKurumsal GetEFatHesapKurumsal(EFaturaXMLBelgeTipi belgeTipi, string tcvkn)
        {
            using (var renvivelDbCtx = datastatic._dbContextyeni)
            {
                var tableYetkiliPerson = renvivelDbCtx.Set<EFaturaHesapKurumsal>()
                    .AsNoTracking()
                    .Where(x => x.EFaturaXMLBelgeTipi == belgeTipi && x.KurumsalHesap.Kurumsal.TcknVkn == tcvkn)
                    .Include(x => x.KurumsalHesap)
                    .Include(x => x.KurumsalHesap.Kurumsal)
                    .Include(x => x.KurumsalHesap.Hesap)
                    .FirstOrDefault();
                return tableYetkiliPerson;
            }
        }

        /// <summary>
        /// A failed provider call passes its messages through. On success, each ETTN row is given
        /// its sender's account link before it is returned.
        /// </summary>
        public ServiceOperationResult<List<ViewETTNNoDonus>> GetEttnNumbersWithHesapKodu(EFinansSorguTipi sorguTipiEnum, DateTime ilkTarih, DateTime sonTarih, int? loginId)
        {
            OperationResult result = _entegrasyonService.GetETTNNumbers(loginId, sorguTipiEnum, ilkTarih, sonTarih);

            if (!result.OperationResultStatus)
            {
                return new ServiceOperationResult<List<ViewETTNNoDonus>>(false, false, null, result.OperationResultMessages, null);
            }

            List<ViewETTNNoDonus> data = HesapKodluEttn(result.GetData<List<ViewETTNNoDonus>>());

            return new ServiceOperationResult<List<ViewETTNNoDonus>>(true, false, data, null, null);
        }

        /// <summary>
        /// On failure the provider's messages are replaced by a single fixed "no PDF" message.
        /// </summary>
        public ServiceOperationResult<ViewPDFDonus> GetBillPdf(EFinansSorguTipi sorguTipiEnum, string ettn, int? loginId)
        {
            OperationResult result = _entegrasyonService.GetBillRecordWithPDF(loginId, sorguTipiEnum, ettn);

            if (!result.OperationResultStatus)
            {
                return new ServiceOperationResult<ViewPDFDonus>(false, false, null, new List<string>() { "Görüntülenecek PDF Bulunamdı..." }, null);
            }
            var view = result.GetData<ViewPDFDonus>();

            return new ServiceOperationResult<ViewPDFDonus>(true, false, view, null, null);
        }
        /// <summary>
        /// Loads all candidate links in one database query filtered by the senders' VKNs, then
        /// matches them in memory. For example, two ETTNs from VKN A, one of each document type,
        /// each get the link for their own type, and a row with no match gets null. An empty input
        /// gives an empty VKN list, so nothing is matched.
        /// </summary>
        private List<ViewETTNNoDonus> HesapKodluEttn(List<ViewETTNNoDonus> data)
        {
            var sorgulanacakVKNler = new List<string>();
            sorgulanacakVKNler.AddRange(data
                            .Select(xc => xc.GonderenVKN)
                            .ToList());
            // ToList runs the query once here, so the per-row matching below does not go back to
            // the database.
            var dataHesap = CreateModelIqueryable(false, datastatic._dbContextyeni as IRenvivelDBContext, x => sorgulanacakVKNler.Contains(x.KurumsalHesap.Kurumsal.TcknVkn)).ToList();

            foreach (var item in data)
            {
                item.EFatHesapKurumsal = dataHesap
                    .Where(x => x.EFaturaXMLBelgeTipi == item.BelgeTipi && x.KurumsalHesap.Kurumsal.TcknVkn == item.GonderenVKN)
                    .FirstOrDefault();
            }


            var result = data;
            return result;
        }


        #region EFatHesapKurumsal
        /// <summary>
        /// Returns a deferred query of non-deleted links with KurumsalHesap, Kurumsal and Hesap
        /// eager-loaded. The caller's filter is applied after the Silinmis check. The context must
        /// be a DbContext for Set to be reached, and a null context falls back to the shared one.
        /// </summary>
        public IQueryable<EFaturaHesapKurumsal> CreateModelIqueryable(bool AsNoTracking = false, IRenvivelDBContext renvivelDBContext = null, Expression<Func<EFaturaHesapKurumsal, bool>> expression = null)
        {
            if (renvivelDBContext == null)
                renvivelDBContext = datastatic._dbContextyeni as IRenvivelDBContext;

            var list = (renvivelDBContext as DbContext).Set<EFaturaHesapKurumsal>()
                .Include("KurumsalHesap")
                .Include("KurumsalHesap.Kurumsal")
                .Include("KurumsalHesap.Hesap")
                .Where(x => x.Silinmis == false);

            if (expression != null)
            {
                list = list.Where(expression);
            }

            if (AsNoTracking)
            {
                list = list.AsNoTracking();
            }
            return list;
        }

        /// <summary>
        /// The only rule checked is that a KurumsalHesap is chosen, with 0 meaning none. Success
        /// returns a new result with null messages, while failure returns the message list with a
        /// false status.
        /// </summary>
        public ServiceOperationResult<EFaturaHesapKurumsal> ValidateEFaturaHesapKurumsal(EFaturaHesapKurumsal model)
        {
            ServiceOperationResult<EFaturaHesapKurumsal> result = new ServiceOperationResult<EFaturaHesapKurumsal>(false, false, null, new List<string>(), null);

            if (model.KurumsalHesapId == 0)
            {
                result.OperationResultMessages.Add("Kurumsal Hesap Eşleşmesi Bulunamadı.Lütfen Hesap Seçin");
            }
            if (result.OperationResultMessages.Count() == 0)//Doğrulamaya Sorun Yok.
                return new ServiceOperationResult<EFaturaHesapKurumsal>(true, false, null, null, null);
            else
                return result;
        }

        #endregion

        #region EFaturaTags

        /// <summary>
        /// Runs every check and gathers all messages instead of stopping at the first. An entry
        /// with all five tags empty gets both the "at least one tag" message and the Tag1 message.
        /// The kurumsal argument is read, so it must not be null.
        /// </summary>
        public ServiceOperationResult<EFaturaTag> ValidateEFaturaTag(EFaturaTag model, EFaturaHesapKurumsal kurumsal)
        {
            ServiceOperationResult<EFaturaTag> result = new ServiceOperationResult<EFaturaTag>(false, false, null, new List<string>(), null);

            if (string.IsNullOrEmpty(model.Tag1) && string.IsNullOrEmpty(model.Tag2) && string.IsNullOrEmpty(model.Tag3) && string.IsNullOrEmpty(model.Tag4) && string.IsNullOrEmpty(model.Tag5))//Biri dolu olmalı
                result.OperationResultMessages.Add("Eklenecek Tag Tanımlamasının En Az Bir Tagi Dolu Olmalıdır");
            if (!model.UrunBirimId.HasValue)
                result.OperationResultMessages.Add("Ürün Birimi Seçili Olmalıdır");
            if (string.IsNullOrEmpty(model.Tag1))
                result.OperationResultMessages.Add("Tag1 Tanımlaması Dolu Olmalıdır");
            if (model.EslestirmeKayitTipi == EslestirmeKayitTipi.Muhasebe && !model.HesapId.HasValue)//Geçerli bir hesap kodu olmalı
                result.OperationResultMessages.Add("Muhasebe Eşleştirmelerinde Hesap Kodu Seçilmesi Zorunludur.");
            if (model.EslestirmeKayitTipi == EslestirmeKayitTipi.Stok && !model.UrunId.HasValue)
                result.OperationResultMessages.Add("Stok Eşleştirmelerinde Ürün Kodu Seçilmesi Zorunludur.");
            // When the account matches per product, a tag left on the Satir area is rejected.
            if (kurumsal.EslesmeUrunBazinda && model.EslestirmeAlani == EslestirmeAlani.Satir)
                result.OperationResultMessages.Add("Eşleştirme Alanı Seçilmesi Zorunludur.");

            if (result.OperationResultMessages.Count() == 0)//Doğrulamaya Sorun Yok.
            {
                return new ServiceOperationResult<EFaturaTag>(true, false, null, null, null);
            }
            return result;
        }

        /// <summary>
        /// Lists the account's non-deleted tags of the requested matching type, filtered by
        /// KurumsalHesapId. The list comes from a tracked query.
        /// </summary>
        public ServiceOperationResult<List<EFaturaTag>> CariEFaturaTags(EFaturaHesapKurumsal eFaturaHesapKurumsal, EslestirmeKayitTipi eslesmeTipi, IRenvivelDBContext renvivelDBContext = null)
        {
            ServiceOperationResult<List<EFaturaTag>> result = new ServiceOperationResult<List<EFaturaTag>>(false, false, null, new List<string>(), null);

            if (renvivelDBContext == null)
                renvivelDBContext = datastatic._dbContextyeni as IRenvivelDBContext;

            // With no account link there is nothing to filter by, so a failed result with a
            // message is returned before any query runs.
            if (eFaturaHesapKurumsal == null)
            {
                result.OperationResultMessages.Add("Kayıtlı Kurumsal Hesap Bağlantısı Bulunamadı");
                return result;
            }

            var list = (renvivelDBContext as DbContext).Set<EFaturaTag>()
                .Where(x => x.Silinmis == false && x.EslestirmeKayitTipi == eslesmeTipi && x.KurumsalHesapId == eFaturaHesapKurumsal.KurumsalHesapId)
                .ToList();

            return new ServiceOperationResult<List<EFaturaTag>>(true, false, list, null, null);
        }


        #endregion

        #endregion
    }
}
