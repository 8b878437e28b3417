using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.OnburoServices;
using Velrevex.Data.Model.Services.TVEntegrasyonServices.HelperClasses;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Threading.Tasks;
#if NETFRAMEWORK
using System.Windows.Forms;
#endif

namespace Velrevex.Data.Model.Onburo
{
    using OdaTemizRulesOptions = Velrevex.Interface.TipOdaTemiz;
    using OnbParameters = Velrevex.Interface.OnbParamTip;
    using TipIslem = Velrevex.Interface.IslemTipi;
    public partial class Rez
    {
        public bool IFiyatHesaplaRun(ref IRenvivelParam parametreler)
        {

            object deger = parametreler.GetParam("KaydetButton");
            IRenvivelParam fparam = new BasitParams();
            // Without a web-service call and without an active repository, the pricing form is
            // opened and the method returns true without recalculating anything here.
            if (parametreler.GetParam("WebServis") == null && aktifrep == null)
            {
                // Bulk mode hands the collected id list to the form; otherwise the form gets a
                // one-item list holding this booking's Id.
                if ((parametreler as BasitParams).CheckParamsIfExist("CollectiveData"))
                {
                    if ((parametreler.GetParam("WebServis")) == null)
                    {
                        IcFormAc("FrmFiyatHesapla", parametreler.GetParam("CollectiveData"), ref fparam);
                    }

                }
                else
                {
                    if ((parametreler.GetParam("WebServis")) == null)
                    {
                        IcFormAc("FrmFiyatHesapla", new List<int?> { Id }, ref fparam);
                    }

                }
                return true;
            }
            // The runable check gets the fresh empty fparam, not the caller's parameters.
            if (IFiyatHesaplaRunable(ref fparam))
            {

                bool planlivar = false;


                // Only live nights with a real date are scanned, and the first one with an
                // undeleted price plan is enough.
                foreach (Geceleme geceleme in Gecelemeler.Where(x => !x.Silinmis && x.Gun != GenelStaticler.NullDay))
                {
                    FiyatPlan fp = geceleme.FiyatPlanlar.FirstOrDefault(x => !x.Silinmis);
                    if (fp != null)
                    {
                        planlivar = true;
                        break;
                    }
                }

                // The warning about breaking the price plan is asked only when the call did not
                // come from the save button.
                if (deger == null)
                {
                    if (planlivar == true)
                    {
                        bool durum = GenelStaticler.UserMessages.SoruSor("Fiyat Planlaması Bozulacaktır.Emin Misiniz?", "Uyarı");
                        if (durum)
                        {
                            planlivar = false;
                        }
                    }
                }

                //StopSale Kontrol
                StopSaleService stopSaleService = new StopSaleService();
                var liste = stopSaleService.StopSaleServiceLoad(this);
                var hatayvar = liste.FirstOrDefault(x => x.hata != null);
                var stopvar = liste.FirstOrDefault(x => x.StopSale != null);
                if (stopvar != null)
                {
                    StopEbUygulama = true;
                    StopSaleListe = liste;
                }
                else
                {
                    StopSaleListe = null;
                    StopEbUygulama = false;
                }

                // Stop-sale pricing is switched off only when a check returned an error whose stop
                // state is not STOP; hatayvar with a null stopSonDegerler or StopSale would throw
                // here.
                if (hatayvar != null && hatayvar.stopSonDegerler.StopSale.StopSaleDurumu != StopSaleDurumu.STOP)
                {
                    StopEbUygulama = false;

                }

                // planlivar is still true when a plan exists and the user declined the warning, or
                // when the save button passed a value; the second argument to Hesapla follows that
                // result.
                double newhesap = Hesapla(false, planlivar, false, false, true);
                // A zero total counts as success only for fixed-price bookings; any other zero or
                // negative result makes the run report failure.
                if (newhesap > 0 || (_SabitFiyat && newhesap == 0))
                {
                    return true;
                }
            }
            return false;
        }

        public List<string> IExtraFolioAcGetSecenekler()
        {
            List<string> Secenekler = new List<string>();
            Secenekler.Add("FrmExtraFolio");
            return Secenekler;
        }
        public bool IExtraFolioAcRunable(ref IRenvivelParam parametreler)
        {
            if (Turu != RezTuru.HOTEL)
            {
                return false;
            }
            return true;
        }
        public bool IExtraFolioAcRun(ref IRenvivelParam parametreler)
        {
            parametreler.PutParam("Form", formac("FrmExtraFolio", ref parametreler));


            return true;
        }

        public List<string> ICinIptalGetSecenekler()
        {
            return null;
        }
        public bool ICinIptalRunable(ref IRenvivelParam parametreler)
        {
            var foliolar = Velrevex.Interface.Data.ReadRam<Folio>(c => c.Silinmis == false && c.RezId == this.Id);
            if ((Status == TipRezStatus.INOUT || Status == TipRezStatus.INHOUSE) && CinTarih == OnburoParams.OnburoTarihi)
            {
                if (foliolar.Count > 0)
                {
                    // Same-day check-in cancel needs an in-house or in-out status, a check-in date
                    // equal to the front-office date, at least one live folio, and no net posting
                    // on those folios since check-in.
                    return HareketvarmiKontrol(foliolar, true);
                }
            }
            return false;
        }
        public bool ICinIptalBaseProcess(List<Rez> rezList, IRenvivelParam renvivelParam)
        {
            List<bool> kayitlist = new List<bool>();
            foreach (Rez rez in rezList)
            {

                if (rez.ICinIptalRunable(ref renvivelParam))
                {
                    rez.Status = TipRezStatus.REZERVE;

                    // The first inspected cleaning state found is applied to the default night's
                    // room so it no longer shows as occupied.
                    OdaTemiz odaTemiz = Velrevex.Interface.Data.ReadRam<OdaTemiz>(x => x.Silinmis != true && x.Temiz == OdaTemizRulesOptions.Inspeceted).FirstOrDefault();
                    if (odaTemiz != null)
                    {

                        if (rez.DefGeceleme() != null && rez.DefGeceleme().Oda != null)
                        {

                            rez.DefGeceleme().Oda.OdaTemizId = odaTemiz.Id;
                        }

                    }

                    //HAT ACMA TİPİ HESAPLAMASI
                    OnbParam onbParam = Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Parametre == OnbParameters.Hataciliktipi).FirstOrDefault();
                    if (onbParam != null)
                    {
                        if (Convert.ToBoolean(onbParam.Deger))
                        {
                            rez.RezDetayEk.HatAcmaTipi = HatAcmaTipi.INHOUSE;
                        }

                    }

                    if (rez.IKaydetRunable(ref renvivelParam))
                    {
                        if (rez.IKaydetRun(ref renvivelParam))
                        {
                            kayitlist.Add(true);
                        }
                        else
                        {
                            kayitlist.Add(false);
                        }

                    }
                    else
                    {
                        kayitlist.Add(false);
                    }

                }
                else
                {
                    kayitlist.Add(false);
                }

            }

            // The batch counts as done if at least one booking saved; an empty list returns false.
            if (kayitlist.Contains(true) == false)
            {
                return false;
            }

            return true;
        }
        public bool ICinIptalRun(ref IRenvivelParam parametreler)
        {
            bool kontrol = SoruSor("C-In İptal işlemi başlayacaktır.Emin Misiniz?", "C-In İptal");
            if (!kontrol)
            {
                return false;
            }

            List<Rez> rezList = new List<Rez>();
            IRenvivelParam baseparam = new BasitParams();
            #region rezList doldurma
            if ((parametreler as BasitParams).CheckParamsIfExist("CollectiveData"))
            {
                var liste = parametreler.GetParam("CollectiveData") as List<int?>;
                foreach (var item in liste)
                {
                    Rez rez = CheckAndReturnModel(Convert.ToInt32(item));
                    // Each collected id is checked again here, and again inside
                    // ICinIptalBaseProcess, so a booking whose state changes between the two
                    // checks is skipped.
                    if (rez.ICinIptalRunable(ref baseparam))
                    {
                        rezList.Add(rez);
                    }
                }
            }
            else
            {
                if (aktifrep == null)
                {
                    Rez gelen = CheckAndReturnModel(0);
                    if (gelen.ICinIptalRunable(ref baseparam))
                    {
                        rezList.Add(gelen);
                    }
                }
                else
                {
                    if (ICinIptalRunable(ref baseparam))
                    {

                        rezList.Add(this);
                    }
                }
            }

            #endregion

            //Extralarin Kontrolu
            bool Extravarmi = false;
            // Clearing a list that was just created has no effect.
            List<string> ExtraMesajlisti = new List<string>();
            ExtraMesajlisti.Clear();
            foreach (Rez rez in rezList)
            {

                foreach (Folio fol in rez.Foliolar)
                {

                    // Any live extra movement on a folio that has not been refunded as a deposit
                    // blocks the whole cancel; each affected room is listed with its count.
                    int extralist = Velrevex.Interface.Data.ReadRam<ExtraHrk>(x => x.Silinmis != true && x.FolioId == fol.Id && x.DepozitDurumu != DepozitDurumu.Iade).Count();
                    if (extralist > 0)
                    {
                        Extravarmi = true;
                        Oda odagelen = Velrevex.Interface.Data.ReadRam<Oda>(rez.DefGeceleme().OdaId);
                        ExtraMesajlisti.Add("Oda No : " + odagelen.Kodu + "<b> (" + extralist.ToString() + ")</b>");
                    }

                }
            }

            if (Extravarmi == true)
            {
                ExtraMesajlisti.Add("\nDepozit Tanımlarını Iptal Ediniz.!!!");
                GenelStaticler.UserMessages.MesajVer(string.Join("\n\n", ExtraMesajlisti), "Depozit Uyarısı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                return false;
            }

            // The reason form receives the filtered list and blocks until closed; the bookings are
            // changed only after an OK.
            var rezislemform = IcFormAc("FrmIslemNedeni", new object[] { rezList, RezIslemTipi.CINOUTIPTALI }, ref baseparam);
            parametreler.PutParam("Form", rezislemform);
            if (FormOnay.Tamam(rezislemform))
            {
                baseparam.PutParam("Liste", true);

                baseparam.PutParam("webservis", "webservis");
                var sonuc = ICinIptalBaseProcess(rezList, baseparam);
                if (sonuc == true)
                {

                    // Integration errors are logged and never undo the saved cancel. The call is
                    // not awaited, so only exceptions thrown before its first await are caught
                    // here.
                    try
                    {
                        if (GenelStaticler.EntegrasyonManager != null)
                        {

                            TeleveslerCinIptal(rezList);

                        }
                    }
                    catch (System.Exception exp)
                    {
                        TextLog.WriteToIslemLog("TVEntegrasyon", "Kid" + OnburoParams.KullaniciId.ToString() + "\n" + exp.Message);
                    }

                    basarilidonus();

                }

                return sonuc;
            }
            else
            {
                return false;
            }
        }
        public async Task TeleveslerCinIptal(List<Rez> rezList)
        {

            // The one-millisecond delay with ConfigureAwait(false) moves the rest of the work off
            // the UI thread.
            await Task.Delay(1).ConfigureAwait(false);

            try
            {
                foreach (Rez rez in rezList)
                {
                    await TextLog.WriteToIslemLog("TVEntegrasyon", "Kid" + OnburoParams.KullaniciId.ToString() + "\ncin iptal işlemi TVEntegrasyonuna gönderildi");
                    // If the integration manager or its integration is null, the null-conditional
                    // yields a null task and awaiting it throws, which the catch below logs.
                    await GenelStaticler.EntegrasyonManager?._entegrasyon?.CoutSend(new CoutRegister { Rez = rez });
                }
            }
            catch (System.Exception exp)
            {
                await TextLog.WriteToIslemLog("TVEntegrasyon", "Kid" + OnburoParams.KullaniciId.ToString() + "\n" + exp.Message);
            }


        }

        public List<string> ICoutIptalGetSecenekler()
        {
            return null;
        }
        public bool ICoutIptalRunable(ref IRenvivelParam parametreler)
        {
            // Check-out cancel is allowed only for bookings checked out on the current
            // front-office date.
            if (Status == TipRezStatus.OUT && CoutTarih == OnburoParams.OnburoTarihi)
            {
                return true;
            }
            return false;
        }
        private bool ICoutIptalBaseProcess(List<Rez> rezList, IRenvivelParam renvivelParam)
        {
            List<bool> kayitlist = new List<bool>();
            foreach (Rez rez in rezList)
            {
                kayitlist.Add(this.ICoutIptalBaseProcess(rez, renvivelParam));
            }

            if (kayitlist.Contains(true) == false)
            {
                return false;
            }

            return true;
        }
        private bool ICoutIptalBaseProcess(Rez rez, IRenvivelParam renvivelParam)
        {
            if (rez.ICoutIptalRunable(ref renvivelParam))
            {
                rez.Status = TipRezStatus.INHOUSE;
                // Each folio is re-run with messages off and saving off, so the booking save below
                // persists everything together.
                foreach (Folio fol in rez.Foliolar)
                {
                    IRenvivelParam folparam = new BasitParams();
                    folparam.PutParam("InfoMsg", false);
                    folparam.PutParam("NotSave", true);
                    fol.IFolioCagirRun(ref folparam);
                }


                //HAT ACMA TİPİ HESAPLAMASI
                OnbParam onbParam = Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Parametre == OnbParameters.Hataciliktipi).FirstOrDefault();
                if (onbParam != null)
                {
                    if (Convert.ToBoolean(onbParam.Deger))
                    {
                        // Mirrors the check-in cancel path, but the line type becomes CHECKOUT.
                        rez.RezDetayEk.HatAcmaTipi = HatAcmaTipi.CHECKOUT;
                    }

                }



                // Unlike check-in cancel, this path saves without calling IKaydetRunable first.
                return rez.IKaydetRun(ref renvivelParam);
            }
            else
            {
                return false;
            }

        }
        public bool ICoutIptalRun(ref IRenvivelParam parametreler)
        {
            bool kontrol = SoruSor("C-Out Iptal işlemi başlayacaktır.Emin Misiniz?", "C-Out Iptal İşlemi");

            if (!kontrol)
            {
                return false;
            }

            List<Rez> rezList = new List<Rez>();
            IRenvivelParam baseparam = new BasitParams();
            #region rezList doldurma
            if ((parametreler as BasitParams).CheckParamsIfExist("CollectiveData"))
            {
                var liste = parametreler.GetParam("CollectiveData") as List<int?>;
                foreach (var item in liste)
                {
                    // A null id in the collected list throws on this cast.
                    int Id = (int)item;
                    Rez rez = CheckAndReturnModel(Convert.ToInt32(Id));
                    if (rez.ICoutIptalRunable(ref baseparam))
                    {
                        rezList.Add(rez);
                    }
                }
            }
            else
            {
                IRenvivelParam gelparams = new BasitParams();
                if (aktifrep == null)
                {
                    Rez gelen = CheckAndReturnModel(0);
                    if (gelen.ICoutIptalRunable(ref gelparams))
                    {
                        rezList.Add(gelen);
                    }
                }
                else
                {

                    if (ICoutIptalRunable(ref gelparams))
                    {
                        rezList.Add(this);
                    }
                }
            }

            #endregion
            IRenvivelParam retparam = new BasitParams();
            var rezislemform = IcFormAc("FrmIslemNedeni", new object[] { rezList, RezIslemTipi.COUTIPTALI }, ref baseparam);
            parametreler.PutParam("Form", rezislemform);
            if (FormOnay.Tamam(rezislemform))
            {
                baseparam.PutParam("Liste", true);

                baseparam.PutParam("webservis", "webservis");
                var sonuc = ICoutIptalBaseProcess(rezList, baseparam);
                if (sonuc) basarilidonus();
                return sonuc;
            }
            else
            {
                return false;
            }
        }
        private bool HareketvarmiKontrol(List<Folio> foliolar, bool cinmi = false)
        {
            foreach (Folio fol in foliolar)
            {

                // Only postings dated on or after check-in count; the two excluded operation types
                // are left out of the sum.
                var hrks = Velrevex.Interface.Data.ReadSrv<Hrk>(s => s.KaynakFolioId == fol.Id && s.IslemTipi != TipIslem.BUGLOYMA && s.Silinmis != true && s.Tarih >= this.CinTarih && s.IslemTipi != TipIslem.ICBULMA).ToList();
                var durumhesap = hrks.Sum(s => s.Tutar);
                // For check-out, any non-zero folio balance blocks; for check-in only the net of
                // the filtered postings matters, so a folio with zero-sum postings passes.
                if (cinmi == false && fol.FolioBakiyeTutarRam != 0)
                {
                    return false;
                }
                else if (durumhesap != 0)
                {
                    return false;
                }
            }

            return true;
        }

        public List<string> IBlokajIptalGetSecenekler()
        {
            return null;
        }
        public bool IBlokajIptalRunable(ref IRenvivelParam parametreler)
        {
            if (Status == TipRezStatus.IPTAL || Silinmis)
            {
                return false;
            }
            if (BlokajKilitli)
            {
                return false;
            }

            // When the default night is unsaved or missing, the copy kept in memory decides
            // whether a room is assigned.
            if (DefGeceleme() == null || DefGeceleme().Id == 0)
            {
                Geceleme gelecelemeRam = RamdenDefGeceleme();
                // A room block can be released only for a reserved booking with a room id above
                // zero.
                if (gelecelemeRam?.OdaId > 0 && Status == TipRezStatus.REZERVE)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            if (DefGeceleme().OdaId > 0 && Status == TipRezStatus.REZERVE)
            {
                return true;
            }
            return false;
        }
        public bool IBlokajIptalRun(ref IRenvivelParam parametreler)
        {
            bool kontrol = SoruSor("Blokaj Iptal işlemi başlayacaktır.Emin Misiniz?", "Blokaj Iptal İşlemi");
            if (!kontrol)
            {
                return false;
            }

            if (aktifrep == null)
            {
                // Without an active repository, the booking is loaded fully from the database
                // context and that copy is changed and saved instead of this instance.
                Rez rez = ((IRenvivelDBContext)datastatic._dbContextyeni).TamOku(typeof(Rez), Id) as Rez;
                IRenvivelParam baseparam = new BasitParams();
                aktifrep = null;
                if (rez.IBlokajIptalRunable(ref baseparam))
                {
                    baseparam.PutParam("Liste", true);

                    baseparam.PutParam("webservis", "webservis");
                    // The loaded copy's errors go to an empty receiver, and the night's errors are
                    // passed to the booking.
                    rez.SetHataAlici(new BosHataAlici());
                    rez.DefGeceleme().SetHataAlici(rez);
                    // Clearing the room id is what releases the block; the reason record is
                    // written before saving.
                    rez.DefGeceleme().OdaId = null;
                    rezislemyaz(rez, RezIslemTipi.BLOKAJIPTALI, "");
                    if (rez.IKaydetRun(ref baseparam))
                    {
                        basarilidonus();
                        return true;
                    }
                    return false;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                IRenvivelParam baseparam = new BasitParams();
                if (IBlokajIptalRunable(ref baseparam))
                {
                    DefGeceleme().OdaId = null;
                    rezislemyaz(this, RezIslemTipi.BLOKAJIPTALI, "");
                    baseparam.PutParam("Liste", true);

                    baseparam.PutParam("webservis", "webservis");
                    // In this path the save result is ignored, so true is returned even if saving
                    // failed, and no success message is shown.
                    IKaydetRun(ref baseparam);
                }
                else
                {
                    return false;
                }

                return true;
            }



        }

        public List<string> IVarsayilanAcGetSecenekler()
        {
            return null;
        }
        public bool IVarsayilanAcRunable(ref IRenvivelParam parametreler)
        {
            // Every type other than provisional allows the default action.
            if (Tipi != TipRezTipi.PROVISIONAL)
            {
                return true;
            }

            return false;
        }
    }


}
