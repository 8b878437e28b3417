/*
 * Reports guest check-outs to the Jandarma KBS web service.
 * JandarmaInHouseHotelCheckOutReservations reads the service's in-house list and the local
 * in-house list, both keyed by the reference id from GetFirstReferenceId. Guests the service still
 * lists but the local data no longer has are passed to JandarmaCout. JandarmaCout tries a foreign
 * check-out by passport number and falls back to a citizen check-out by identity number. Successes
 * are recorded through ReadWriteMusteriKonaklamaEk, and failures are collected in
 * basarisizCoutlar, which the in-house method returns. Exceptions are caught in every public
 * method and turned into a silent stop, null, false or 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Data.Model.EntegrasyonlarClass.PolisKbs;
using Newtonsoft.Json;
using System.Windows.Forms;
using Ninject.Activation;
using Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.Inhouse;
using Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.CheckOut;
using Velrevex.Data.Model.Onburo;


namespace Velrevex.Onburo
{
    public class KbsService
    {
        /// <summary>
        /// Set at the start of JandarmaCout and of JandarmaInHouseHotelCheckOutReservations; it is 0 until then.
        /// </summary>
        private int ReferenceId = 0;

        /// <summary>
        /// Customers whose check-out could not be reported. JandarmaCout appends to this list and
        /// JandarmaInHouseHotelCheckOutReservations returns it.
        /// </summary>
        List<MusteriView> basarisizCoutlar = new List<MusteriView>();
        /// <summary>
        /// Sends one check-out per customer. An exception stops the loop silently, so customers
        /// after the failing one are neither sent nor added to basarisizCoutlar.
        /// </summary>
        public void JandarmaCout(List<MusteriView> musteriViewList)
        {
            try
            {
                // Both request objects carry the same reference id, which is 0 when no active
                // OnbReferans record exists.
                ReferenceId = GetFirstReferenceId();
                Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.CheckOut.CheckOutForeign ForeignCheckOut = new CheckOutForeign();
                Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.CheckOut.CheckOutCitizen CitizenCheckOut = new CheckOutCitizen();
                CitizenCheckOut.ReferenceId = ReferenceId;
                ForeignCheckOut.ReferenceId = ReferenceId;
                foreach (var musteri in musteriViewList)
                {
                    // The foreign request is tried first for every customer, using the passport
                    // number; only when it is not successful is the citizen request built.
                    Velrevex.Data.Model.VelrevexJandarmaWebService.MusteriYabanciCikisTalep foreignWSMusteri = new Data.Model.VelrevexJandarmaWebService.MusteriYabanciCikisTalep();
                    foreignWSMusteri.BELGENO = musteri.PassportNumber;
                    foreignWSMusteri.CKSTIP = Data.Model.VelrevexJandarmaWebService.snfEnumKonaklayanCikisTurleri.CHK24;
                    // Yields today's date with the time at midnight, by formatting and re-parsing
                    // it in the current culture.
                    foreignWSMusteri.CKSTRH = DateTime.Parse(DateTime.Now.ToShortDateString());
                    var sonucYabanci = ForeignCheckOut.CheckOut(foreignWSMusteri);
                    if (!sonucYabanci.Basarili)
                    {
                        var wSMusteri = new Data.Model.VelrevexJandarmaWebService.MusteriKimlikNoCikisTalep();
                        // A null or non-numeric identity number counts as a failure.
                        long kimlikNo;
                        if (!long.TryParse(musteri.KimlikNumber, out kimlikNo))
                        {
                            // Skipping with continue means no citizen request is sent for this
                            // customer.
                            basarisizCoutlar.Add(musteri);
                            continue;
                        }
                        wSMusteri.KIMLIKNO = kimlikNo;
                        wSMusteri.CKSTIP = Data.Model.VelrevexJandarmaWebService.snfEnumKonaklayanCikisTurleri.CHK24;
                        wSMusteri.CKSTRH = DateTime.Parse(DateTime.Now.ToShortDateString());
                        var sonuc = CitizenCheckOut.CheckOut(wSMusteri);
                        // A failed citizen check-out is added to the failures. A success is
                        // recorded as Yapildi only when the result code is
                        // x0100_Ba_arl_yan_t_Kayd_ba_ar_l; other successful codes are neither
                        // recorded nor added to the failures.
                        if (!sonuc.Basarili)
                            basarisizCoutlar.Add(musteri);
                        else if (sonuc.HataKodu == Data.Model.VelrevexJandarmaWebService.SrvShsYtkTmlKodlar.x0100_Ba_arl_yan_t_Kayd_ba_ar_l)
                            ReadWriteMusteriKonaklamaEk(true, musteri.MusteriId, TipRezStatus.Out);
                    }
                    else if (sonucYabanci.HataKodu == Data.Model.VelrevexJandarmaWebService.SrvShsYtkTmlKodlar.x0100_Ba_arl_yan_t_Kayd_ba_ar_l)
                        ReadWriteMusteriKonaklamaEk(true, musteri.MusteriId, TipRezStatus.Out);
                }
            }
            catch (Exception)
            { }

        }

        /// <summary>
        /// Compares the service's in-house list with the local one and reports check-outs for
        /// guests who are gone locally. Returns the accumulated check-out failures, or null if
        /// anything throws.
        /// </summary>
        public List<MusteriView> JandarmaInHouseHotelCheckOutReservations()
        {
            try
            {
                ReferenceId = GetFirstReferenceId();
                Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.Inhouse.InhouseList inhouseList = new InhouseList();
                KbsDb kbsDb = new KbsDb();
                List<MusteriView> musteriViewGet = inhouseList.GetList(ReferenceId);
                List<MusteriView> musteriViewList = kbsDb.MusteriListInhouse(ReferenceId);
                var userList = JsonConvert.SerializeObject(musteriViewList);
                foreach (var item in musteriViewList)
                {
                    // When both numbers are present and contain no dot, a match on either number
                    // counts as reported.
                    if (!string.IsNullOrEmpty(item.KimlikNumber) && !string.IsNullOrEmpty(item.PassportNumber) && !item.KimlikNumber.Contains(".")
                        && !item.PassportNumber.Contains("."))
                    {
                        if (musteriViewGet.Any(x => x.KimlikNumber == item.KimlikNumber) ||
                            musteriViewGet.Any(x => x.PassportNumber == item.PassportNumber))
                            item.kbsReportState = KbsReportState.Reported;
                        else
                            item.kbsReportState = KbsReportState.NotReported;
                    }
                    else if (item.KimlikBelgeTuru == KimlikBelgeTuru.ForeignKimlik || item.KimlikBelgeTuru == KimlikBelgeTuru.ForeignPass)
                    {
                        // Foreign identity and foreign passport documents are matched only on
                        // KimlikNumber.
                        if (item.KimlikNumber == null)
                        {
                            item.kbsReportState = KbsReportState.NotReported;
                            continue;
                        }
                        if (musteriViewGet.Any(x => x.KimlikNumber == item.KimlikNumber))
                            item.kbsReportState = KbsReportState.Reported;
                        else
                            item.kbsReportState = KbsReportState.NotReported;
                    }
                    else if (item.KimlikBelgeTuru == KimlikBelgeTuru.DevlederasyonuPasaportu || item.KimlikBelgeTuru == KimlikBelgeTuru.SivilPass)
                    {
                        // These passport document types are matched only on PassportNumber.
                        if (item.PassportNumber == null)
                        {
                            item.kbsReportState = KbsReportState.NotReported;
                            continue;
                        }
                        if (musteriViewGet.Any(x => x.PassportNumber == item.PassportNumber))
                            item.kbsReportState = KbsReportState.Reported;
                        else
                            item.kbsReportState = KbsReportState.NotReported;
                    }
                    else
                        item.kbsReportState = KbsReportState.NotReported;
                }
                // Both lists are fetched again, and this time each service entry is checked
                // against the local list. For example, if the service lists passport P1 and no
                // local guest has P1, the entry becomes CheckOut.
                var musteriViewListReload = inhouseList.GetList(ReferenceId);
                var myCheckOutState = kbsDb.MusteriListInhouse(ReferenceId);
                foreach (var item in musteriViewListReload)
                {
                    // The passport number is preferred when it is present and has no dot.
                    // Otherwise the identity number is used, and an entry with neither number is
                    // NotReported.
                    if (item.PassportNumber != null && !item.PassportNumber.Contains("."))
                    {
                        if (myCheckOutState.Any(x => x.PassportNumber == item.PassportNumber))
                            item.kbsReportState = KbsReportState.Reported;
                        else
                            item.kbsReportState = KbsReportState.CheckOut;
                    }
                    else if (item.KimlikNumber != null)
                    {
                        if (myCheckOutState.Any(x => x.KimlikNumber == item.KimlikNumber))
                            item.kbsReportState = KbsReportState.Reported;
                        else
                            item.kbsReportState = KbsReportState.CheckOut;
                    }
                    else
                        item.kbsReportState = KbsReportState.NotReported;
                }
                // Only entries marked CheckOut are sent to JandarmaCout, which adds its failures
                // to basarisizCoutlar before the list is returned.
                var outPutResult = musteriViewListReload.Where(x => x.kbsReportState == KbsReportState.CheckOut).ToList();
                if (outPutResult != null && outPutResult.Count > 0)
                    JandarmaCout(outPutResult);
                return basarisizCoutlar;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Writes a KBS notification state for one customer: processState picks Yapildi or
        /// Basarisiz, and tipRezStatus picks the check-in or check-out field. Any other status
        /// saves the record unchanged. Returns the save result, or false when no record exists or
        /// an exception occurs.
        /// </summary>
        public bool ReadWriteMusteriKonaklamaEk(bool processState, int musteriId, TipRezStatus tipRezStatus)
        {
            var result = false;
            try
            {
                // Loads the MusteriKonaklamaEk record by customer id; its Data is null when there
                // is nothing to update.
                var okunacakNesne = Velrevex.Interface.Data.ReadWrite<MusteriKonaklamaEk>(musteriId);
                var puan = okunacakNesne.Data;
                IRenvivelParam renvivelParam = new Velrevex.Interface.BasitParams();
                KbsBildirimDurumu kbsDurum;
                if (processState)
                    kbsDurum = KbsBildirimDurumu.Yapildi;
                else
                    kbsDurum = KbsBildirimDurumu.Basarisiz;
                if (puan != null)
                {
                    switch (tipRezStatus)
                    {
                        case TipRezStatus.CheckIn:
                            puan.KbsCinBildirimDurumu = kbsDurum;
                            break;
                        case TipRezStatus.Out:
                            puan.KbsCoutBildirimDurumu = kbsDurum;
                            break;
                        default:
                            break;
                    }
                    // IKaydetRun receives the parameter object by ref, and its return value
                    // becomes the method's result.
                    result = puan.IKaydetRun(ref renvivelParam);
                }


                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }
        /// <summary>
        /// Returns the Id of the first OnbReferans whose Silinmis is false, in the order ReadRam
        /// yields them. Returns 0 when there is none or when the read throws.
        /// </summary>
        public int GetFirstReferenceId()
        {
            try
            {
                OnbReferans referans = Velrevex.Interface.Data.ReadRam<OnbReferans>(x => x.Silinmis == false).FirstOrDefault();
                if (referans != null)
                {
                    var refCode = referans.Id;
                    return refCode;
                }
                return 0;
            }
            catch (Exception)
            {

                return 0;
            }
        }
    }
}
