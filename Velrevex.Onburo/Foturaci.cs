/*
 * Builds invoices from the LinkFatura handed to the constructor, using a hidden form that does its
 * work in Load and then closes. Load dispatches on the link's faturaIslemTuru. The Folio path
 * groups folio movements into FaturaRec records and turns each into a FaturaSira on the first
 * invoice, tracked in that invoice's DbContext. The CityLedger path completes, prices, saves and
 * sends every incoming invoice to the accounting web service. When the link asks for the form and
 * holds exactly one invoice, FrmFatura is opened on it, and DetachEt runs if that dialog did not
 * save. Callers read the outcome from OK and DonusAciklama1.
 */
using Velrevex.Base.Components;
using Velrevex.Base.DevTools;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using Velrevex.Muhasebe;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;



namespace Velrevex.Onburo
{
    using Data = Velrevex.Interface.Data;

    public partial class Foturaci : BaseForm, IRenvivelParam
    {
        /// <summary>
        /// Holds the text of the most recent error or warning, so the caller can read why
        /// processing stopped after the form closes.
        /// </summary>
        public string DonusAciklama1 { get; set; }
        public string DonusAciklama2 { get; set; }
        /// <summary>
        /// Set true at the end of a complete FromFolio run, and by FromCityLedger from each
        /// invoice's send result; an early return leaves it at its previous value, false by
        /// default.
        /// </summary>
        public bool OK { get; set; } = false;
        /// <summary>
        /// Read only once, inside Yukle, which runs in the constructor; assigning it after
        /// construction does not change the form's initial visibility.
        /// </summary>
        public bool EkranAc = false;
        //Folio
        public IRenvivelDBContext GelenContext;
        /// <summary>
        /// The request being processed; assigned by the LinkFatura constructor and read by Load,
        /// FromFolio, Formac and DetachEt.
        /// </summary>
        LinkFatura link;
        /// <summary>
        /// Evaluated when the form is constructed; FromFolio compares the invoice date against it
        /// to set Elektronik.
        /// </summary>
        public DateTime   EfaturaGecisTarihi  = EnumValues.GetParam<DateTime>(OnbParamTip.EFaturaGecisTarihi);
        /// <summary>
        /// Set by FromFolio: false when the invoice date is before EfaturaGecisTarihi, otherwise
        /// true.
        /// </summary>
        public Boolean    Elektronik          = false;
        SplashScreenManager bekle = new SplashScreenManager(Form.ActiveForm, typeof(BekleForm), true, true);


        public Foturaci()
        {
            MessageBox.Show("Bu mesajın çıkmaması lazım .....");
        }
        /// <summary>
        /// Shared setup for the LinkFatura constructor; the real processing is deferred to
        /// Foturaci_Load, which runs when the form is shown.
        /// </summary>
        private void Yukle()
        {
            InitializeComponent();
            // Visible follows EkranAc and Opacity 0 makes the window transparent, so processing
            // runs without a visible window unless FromFolio later sets Visible true.
            Visible = EkranAc;
            Opacity = 0;
            this.Load += Foturaci_Load;
        }

        #region Cashligerden

        /// <summary>
        /// Processes every invoice in Gelen.GelenFaturalar in order: fills address and company from
        /// the account, assigns a series number when missing, converts each line's Kdv-inclusive
        /// price to a net price, applies KV, saves, links the folios and sends the invoice. Any
        /// validation failure returns at once, so invoices earlier in the list stay saved and later
        /// ones are not touched.
        /// </summary>
        public void FromCityLedger(LinkFatura Gelen)
        {
            Boolean   FaturaTamam = true;
            // Every line is forced to the unit found under code "AD"; without it nothing is
            // processed.
            Birim         birim = Birim.GetBirim("AD");
            if (birim == null)
            {
                DonusAciklama1 = "Birim (AD) tanımlaması bulunamadı ";
                MessageBox.Show(DonusAciklama1);
                return;
            }
            // Loaded once and reused for every line's Kdv rate lookup.
            List<Kdv> KdvList  = Kdv.GetKdvList();
            for (int i = 0; i < Gelen.GelenFaturalar.Count; i++)
            {
                //Müşteri
                Musteri TakipMusteri = null;
                // The customer id comes from the first alternative address; with no address it is
                // 0, TakipMusteri stays null and the invoice's MusteriId becomes null.
                int MusteriId = Gelen.GelenFaturalar[i].AlternatifAdresler.FirstOrDefault() == null ? 0 :
                                Gelen.GelenFaturalar[i].AlternatifAdresler.FirstOrDefault().Id;
                // A customer lookup happens only for a positive id.
                if (MusteriId > 0)
                {
                    TakipMusteri = Data.ReadSrv<Musteri>(MusteriId,
                         "MusteriKurumsallar", 
                         "MusteriKurumsallar.Kurumsal", 
                         "MusteriKurumsallar.Kurumsal.Adres");

                }
                //HesapId Tam Gelmiyor, Hesap Kontrolü Yapılıyor...
                Hesap Hesap = Data.ReadSrv<Hesap>(Gelen.GelenFaturalar[i].HesapId.Value,
                     nameof(Hesap.KurumsalHesaplar),
                     nameof(Hesap.KurumsalHesaplar) + "." + nameof(KurumsalHesap.Kurumsal),
                     nameof(Hesap.KurumsalHesaplar) + "." + nameof(KurumsalHesap.Kurumsal) + "." + nameof(Kurumsal.Adres));


                // Both the company's address and its Id are required from the first KurumsalHesap
                // of the account; otherwise processing stops for this and all remaining invoices.
                if (Hesap.KurumsalHesaplar?.FirstOrDefault()?.Kurumsal?.Adres == null ||
                    Hesap.KurumsalHesaplar?.FirstOrDefault()?.Kurumsal?.Id == null)
                {
                    DonusAciklama1="Müşteri/Kurumsal Adresi Gelmedi !!!!";
                    MessageBox.Show(DonusAciklama1);
                    return;

                }
                Gelen.GelenFaturalar[i].AdresId    = Hesap.KurumsalHesaplar.FirstOrDefault().Kurumsal.Adres.Id;
                Gelen.GelenFaturalar[i].KurumsalId = Hesap.KurumsalHesaplar.FirstOrDefault().Kurumsal.Id;
                Gelen.GelenFaturalar[i].MusteriId  = TakipMusteri?.Id;

                // A series is fetched only when FaturaSeriId is null or 0, so an invoice that
                // already has a series keeps its number.
                if (Gelen.GelenFaturalar[i].FaturaSeriId == null || Gelen.GelenFaturalar[i].FaturaSeriId == 0)
                {
                    SeriNoAl seri_al = new SeriNoAl()
                    {
                        HangiSeri = Gelen.FaturaSeri,
                        Tarih     = Gelen.GelenFaturalar[i].Tarih
                    };
                    // FaturaSeriAl fills Hata, HataMesaj, FaturaNoSadeceNumara and FaturaSeriId on
                    // seri_al, which are read just below.
                    MuhasebeStatik.FaturaSeriAl(seri_al);
                    if (!seri_al.Hata)
                    {
                        Gelen.GelenFaturalar[i].FaturaNo     = seri_al.FaturaNoSadeceNumara;
                        Gelen.GelenFaturalar[i].FaturaSeriId = seri_al.FaturaSeriId;
                       
                    }
                    else
                    {
                        // A series failure stops the whole run, shown in a topmost message box.
                        FaturaTamam            = false;
                        DonusAciklama1 = "Seri numarası alınırken hata oluştu" + "\n\n" + seri_al.HataMesaj ;
                        MessageBox.Show(new Form { TopMost = true }, DonusAciklama1);
                        return;
                    }
                }

                //Satırlar
                foreach (FaturaSira _foturasira in Gelen.GelenFaturalar[i].FaturaSiralar)
                {
                    // Each line's KdvId must match an entry of KdvList with an Oran, since the
                    // lookup below dereferences the result directly.
                    _foturasira.BirimId = birim.Id;
                    int KdvOran = KdvList.Where(s => s.Id == _foturasira.KdvId).FirstOrDefault().Oran.Value;
                    //KdvHesapla
                    double Kdvdahil = 0;
                    double KdvHaric = 0;
                    double Kdvtuar  = 0;
                    Kdvdahil = Convert.ToDouble(_foturasira.BirimFiyat);
                    // Turns the incoming gross BirimFiyat into a net price rounded to 2 places.
                    // Example: 118 at rate 18 gives 118 / 1.18 = 100.00 and tax 18.00, which add
                    // back to 118, so no correction is made.
                    KdvHaric = Math.Round(Kdvdahil / ((Convert.ToDouble(100 + KdvOran)) / 100), 2, MidpointRounding.AwayFromZero);
                    _foturasira.BirimFiyat = KdvHaric;
                    Kdvtuar = Math.Round(KdvOran * KdvHaric / 100, 2, MidpointRounding.AwayFromZero);
                    KdvHaric = Math.Round(Kdvdahil / ((Convert.ToDouble(100 + KdvOran)) / 100), 2, MidpointRounding.AwayFromZero);
                    _foturasira.BirimFiyat = KdvHaric;
                    Kdvtuar = Math.Round(KdvOran * (KdvHaric) / 100, 2, MidpointRounding.AwayFromZero);
                    // Rounding can stop net plus tax from matching the gross, with the values
                    // compared by exact double equality. Example: 10 at rate 18 gives net 8.47 and
                    // tax 1.52, totalling 9.99, so KdvTutar is set to 10 - 8.47, about 1.53, and
                    // flagged for correction.
                    if ((KdvHaric + Kdvtuar) != Kdvdahil)
                    {
                        _foturasira.KdvTutar = Kdvdahil - KdvHaric;
                        _foturasira.KdvTutarDüzeltme = true;
                    }

                    // Lines with a positive KVOran are re-split with KV from the gross amount; all
                    // others get their KV fields zeroed.
                    if (Convert.ToDouble(_foturasira.KVOran) > 0)
                    {
                        var rezdetayek = Data.ReadRam<RezDetayEk>(_foturasira.FaturaKaynakRezId);
                        // rec leaves KonaklamVergisiDep at its default false, so when the
                        // reservation's KonaklamaVergiTip is KDVDahil or KDVHaric, KVHesapla
                        // returns without changing the line.
                        FaturaRec rec = new FaturaRec()
                        {
                            Tutar                = Kdvdahil,
                            KonaklamaVergiTip   = rezdetayek?.KonaklamaVergiTip
                        };
                        KVHesapla(Gelen.GelenFaturalar[i], _foturasira, rec, KdvOran, Convert.ToDouble(_foturasira.KVOran));
                    }
                    else
                    {
                        _foturasira.KVTutar     = 0;
                        _foturasira.KVMatrah    = 0;
                        _foturasira.KVOran      = 0;
                    }
                    // Runs after the price and KV fields have their final values.
                    _foturasira.SatirHesapla("BirimFiyat");
                }

                // The folio ids are captured and the folio collection cleared before the save;
                // after a successful save each folio is reloaded by id, given the new invoice Id
                // and saved with the same S.
                List<int> FolioIds = Gelen.GelenFaturalar[i].OnburoFoliolar.Select(s => s.Id).ToList();
                Gelen.GelenFaturalar[i].OnburoFoliolar = null;
                IRenvivelParam S = new BasitParams();
                if ( Gelen.GelenFaturalar[i].IKaydetRun(ref S))
                {
                    foreach (int _foliolar in FolioIds)
                    {
                        var _Folio = Data.ReadWrite<Folio>(_foliolar).Data;
                        _Folio.FaturaId = Gelen.GelenFaturalar[i].Id;
                        _Folio.IKaydetRun(ref S);
                    }
                    // The send result is awaited synchronously, and OK is overwritten on every
                    // iteration, so after the loop it reflects the last invoice processed.
                    if (Entegrasyon(Gelen.GelenFaturalar[i], "FTR", Gelen.FaturaETipi).Result)
                    {
                        OK = true;
                    }else
                    {
                        OK = false;
                    }

                }
                else
                {
                    DonusAciklama1 ="Fatura Kaydedilemedi.";
                    GenelStaticler.UserMessages.MesajVer(DonusAciklama1);
                    OK = false;
                }
            }
        }

        /// <summary>
        /// Routes an invoice by its electronic type: EFatura and EArsiv go to FaturaGonder,
        /// FakFatura shows a message and yields false, and any other value yields false without a
        /// message.
        /// </summary>
        private async Task<bool> Entegrasyon(Fatura fotura, string islemtipi, FaturaETipi faturaetipi)
        {

            switch (faturaetipi)
            {
                case FaturaETipi.EFatura:
                case FaturaETipi.EArsiv:
                    bool ret = await FaturaGonder(fotura, islemtipi);
                    return ret;

                case FaturaETipi.FakFatura:
                    DonusAciklama1 ="FaturaETipi Belirsiz ....";
                    MessageBox.Show(DonusAciklama1);
                    return false;

                default:
                    return false;
            }

        }

        #region Apiyeki

        /// <summary>
        /// Builds the web service address from the server IP and port parameters and requests
        /// api/Fatura with the invoice id, the operation type and the accounting company folder.
        /// The folder comes from the yearly parameter for the invoice's year and falls back to the
        /// general OnbParam value when that is null.
        /// </summary>
        private async Task<bool> FaturaGonder(Fatura fotura,string tipi)
        {
            var MuhasebeSirketKlasor = YillikParam.MuhasebeSirketiRamDen(fotura.Tarih.Year);
            if (MuhasebeSirketKlasor == null) MuhasebeSirketKlasor = Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.MuhasebeSirketKlasor).FirstOrDefault()?.Deger; 
            var MuhasebeServerIp  = Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.MuhasebeServerIp).FirstOrDefault()?.Deger;
            var MuhasebeWSPort    = Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.MuhasebeWSPort).FirstOrDefault()?.Deger;

            string WS_Adres = "http://" + MuhasebeServerIp + ":" + MuhasebeWSPort + "/";
            var    _mhsclient = new MuhaWSClient(WS_Adres, new List<string> { "application/json" });

            // The wait splash opened here is closed by FaturaGonderebildimi on a completed call,
            // or by the catch block on an exception.
            waitGoster(true);
            try
            {
                var asenk  = _mhsclient.Get<Fatura>("api/Fatura?id=" + fotura.Id.ToString() +"&Tipi=" + tipi + "&MuhasebeSirketi=" + MuhasebeSirketKlasor);
                // Blocks on the request; a failure, whether thrown by Get or surfaced through
                // Result, lands in the catch below and returns false.
                ServisDonus donus = asenk.Result;
                return FaturaGonderebildimi(donus, tipi);
            }
            catch (Exception Hata)
            {
                waitGoster(false);
                DonusAciklama1 ="Fatura Gonder -> Bağlantı hatası oluştu :" + Hata.Message;
                MessageBox.Show(DonusAciklama1);
                return false;
            }
        }

        #endregion

        private async Task<bool> FaturaGonderYeni(Fatura fotura,string tipi)
        {
            Fatura2XBis fatura2XBis = new Fatura2XBis();
            waitGoster(true);
            ServisDonus donus = await fatura2XBis.FaturaGonder(fotura, tipi);
           
            return FaturaGonderebildimi(donus, tipi);
        }

        /// <summary>
        /// Shows or closes the BekleForm splash over this form; every show must be paired with a
        /// close on each exit path.
        /// </summary>
        private void waitGoster(bool goster)
        {
            if (goster)
            {
                SplashScreenManager.ShowForm(this, typeof(BekleForm), true, true);
            }
            else{
                SplashScreenManager.CloseForm(false);
            }
        }

        /// <summary>
        /// Closes the splash, then checks two levels. donus.Hata reports a transport-level failure,
        /// while the ServisDonus carried in donus.Response reports the service's own result. Only
        /// when both are free of errors is the invoice considered sent.
        /// </summary>
        private Boolean FaturaGonderebildimi(ServisDonus donus, string tipi)
        { 

            waitGoster(false);

            if (donus.Hata)
            {
                DonusAciklama1 ="Fatura kaydı gönderilemedi ....\n Açıklama :" + donus.Aciklama;
                MessageBox.Show(new Form { TopMost = true } , DonusAciklama1, "Hata");
                return false;
            }
            else
            {
                ServisDonus srvDonus = new ServisDonus();
                srvDonus             = (ServisDonus)donus.Response;

                if (srvDonus.Hata)
                {
                    DonusAciklama1 ="Fatura alinirken Hata Oluştu .... \nHata Kodu :" + srvDonus.Aciklama;
                    MessageBox.Show(new Form { TopMost = true} , DonusAciklama1);
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }


        #endregion


        

        /// <summary>
        /// Runs the path selected by faturaIslemTuru; Gelir and BakimOnarim do nothing. Afterwards
        /// it may open the invoice dialog, and it always ends by closing this form.
        /// </summary>
        private void Foturaci_Load(object sender, EventArgs e)
        {

           
            switch (link.faturaIslemTuru)
            {
                case FaturaIslemTuru.Folio:
                    // The Folio path makes the form visible before FromFolio builds the lines.
                    Visible = true;
                    FromFolio();
                    break;
                
                case FaturaIslemTuru.CityLedger:
                    FromCityLedger(link);
                    break;

                case FaturaIslemTuru.Gelir:
                    break;

                case FaturaIslemTuru.BakimOnarim:
                    break;
            }
            // The dialog is offered only when the link requests it and holds exactly one invoice;
            // an invoice without lines is reported and the form closes instead.
            if (link.FormAc && link.GelenFaturalar.Count == 1)
            {
                if (link.GelenFaturalar[0].FaturaSiralar.Count() == 0)
                {
                    DonusAciklama1 = "Faturaya İşlenecek Hareket Bulunamadı.";
                    GenelStaticler.UserMessages.MesajVer(DonusAciklama1);
                    this.Close();
                    return;
                }
                else
                {
                    Formac(link);
                }
            }
                // Reached after Formac returns or when no dialog was requested, so the form closes
                // in every case that does not return earlier.
                Close();
        }

        public Foturaci(LinkIViewModel entity)
        {
        }

        /// <summary>
        /// Yukle runs before link is assigned; that order is fine because link is first read in
        /// Foturaci_Load, which fires only when the form is shown.
        /// </summary>
        public Foturaci(LinkFatura _link)
        {
            Yukle();
            link = _link;
        }

        /// <summary>
        /// Shows FrmFatura modally on the link; when the user leaves without saving and a shared
        /// context exists, DetachEt removes the prepared entities from that context.
        /// </summary>
        private void Formac(LinkFatura link)
        {
            using (FrmFatura frm = new FrmFatura(link))
            {
                frm.ShowDialog();

                // The city-ledger path saves without a shared context, so there is nothing to detach.
                if (!frm.FormKaydedildimi && GelenContext != null) DetachEt();


                frm.Dispose();
            }
        }

        /// <summary>
        /// Sets the first invoice and each of its OnburoFoliolar to Detached in GelenContext, so
        /// changes made while building the lines are no longer tracked; ToList copies the
        /// collection before the loop.
        /// </summary>
        public void DetachEt()
        {
            foreach (var item in link.GelenFaturalar[0].OnburoFoliolar.ToList())
            {
                ((DbContext)GelenContext).Entry(item).State = System.Data.Entity.EntityState.Detached;
                
            }
            ((DbContext)GelenContext).Entry(link.GelenFaturalar[0]).State = System.Data.Entity.EntityState.Detached;
        }

        #region FromFolio
        /// <summary>
        /// Builds invoice lines for link.GelenFaturalar[0] from its first folio. It resolves the
        /// customer and company address, groups the folio movements into FaturaRec totals according
        /// to OnburoFaturalastirmaTip, then creates one FaturaSira per non-zero total. OK is set
        /// true only when the method reaches its end.
        /// </summary>
        private void FromFolio()
        {

            Boolean TarifeyeKonaklamaVergisiEkle = false;
            // The folio is read through the invoice's own DbContext, so the folio, the invoice and
            // the new lines share one context, the one DetachEt later uses.
            GelenContext = (IRenvivelDBContext)link.GelenFaturalar[0].GetRep(false)._dbContext;
            int YabanciFaturaulkeId = 0;
            // Eager-loads movements with their Kdv, Depkod and source folio, reservation and
            // RezDetayEk, which the grouping below reads.
            var Rdata = Data.ReadWrite<Folio>(
                link.GelenFaturalar[0].OnburoFoliolar.FirstOrDefault().Id,
                GelenContext,
                "Hareketler",
                "Hareketler.Kdv",
                "Hareketler.Depkod",
                "Hareketler.KaynakFolio",
                "Hareketler.KaynakFolio.Rez",
                "Hareketler.KaynakFolio.Rez.RezDetayEk");


            Folio          Folio          = Rdata.Data;

            Birim Birim = Birim.GetBirim("AD");


            if (Birim == null)
            {
                DonusAciklama1 = "Birim (AD) tanımlaması bulunamadı ";
                MessageBox.Show(DonusAciklama1);
                return;
            }

            

            List<Depkod>  Depkods        = Depkod.GetDepkodList();
            // Only non-deleted KonaklamaVergisi periods are candidates for the date-range match
            // made in each grouping.
            var           getKonaklamaVergisi = Data.ReadRam<KonaklamaVergisi>(s => s.Silinmis == false);
            

            List<Kdv>     KdvList   = Kdv.GetKdvList();
            int musteriId = 0;
            List<FaturaRec> FaturaRecords = new List<FaturaRec>();

            Fatura Fatura = link.GelenFaturalar[0];




            #region Musteriler

            // For a non-group invoice, the guest is the first non-deleted alternative address
            // whose first non-deleted GecelemeMusteri on the NullDay Geceleme has ColumnOrder
            // below 2; a missing match compares null with 2, which is false. A group master simply
            // uses the first address.
            if (link.GrupMasterMi == false)
            {
                var GecelendigiOda = Fatura.AlternatifAdresler.Where(x => !x.Silinmis && x.GecelemeMusteriler?.FirstOrDefault(d => !d.Silinmis && d.Geceleme.Gun == GenelStaticler.NullDay)?.ColumnOrder < 2).FirstOrDefault(); ;

                if (GecelendigiOda == null)
                {
                    GenelStaticler.UserMessages.MesajVer("Misafir Kaydı Bulunamadı..\n İşlem İptal Edildi...");
                    return;
                }
                musteriId = GecelendigiOda == null ? 0 : GecelendigiOda.Id;
            }
            else
            {
                musteriId = Fatura.AlternatifAdresler.FirstOrDefault().Id;
            }


            var TakipMusteri = Data.ReadSrv<Musteri>(musteriId,
             "MusteriKurumsallar",
             "MusteriKurumsallar.Kurumsal",
             "MusteriKurumsallar.Kurumsal.Adres");


            // With no non-deleted corporate link, only a message is shown and AdresId and
            // KurumsalId keep their incoming values; MusteriId is still set.
            if (TakipMusteri?.MusteriKurumsallar == null || (TakipMusteri?.MusteriKurumsallar.Count(x => !x.Silinmis) == 0))
            {
                MessageBox.Show("Kayıtlı Misafir Kurumsal Bilgisi Bulunanamadı. Profil Bilgilerinden Kurumsal Adres Kaydı Oluşturulacaktır.");
            }
            else
            {
                Fatura.AdresId    = TakipMusteri.MusteriKurumsallar.Where(x => !x.Silinmis).FirstOrDefault().Kurumsal.Adres.Id;
                Fatura.KurumsalId = TakipMusteri.MusteriKurumsallar.Where(x => !x.Silinmis).FirstOrDefault().Kurumsal.Id;
            }
            Fatura.MusteriId = TakipMusteri.Id;

            #endregion

            // Every branch first drops deleted movements, movements whose Depkod BA is Sifir, and
            // BilgiHareketi and BekleyenHareket movements. The SelectMany with
            // DefaultIfEmpty().Take(1) acts as a left join that attaches at most one
            // KonaklamaVergisi period covering the movement date, and only when the movement's
            // Depkod has KonaklamaVergisi set. Example: two movements of 500 and 300 with the same
            // key give one FaturaRec with Tutar 800.
            switch (link.OnburoFaturalastirmaTip)
            {
                // Gastro groups per Kdv and department, and uses the department's DepartmanTipi
                // text as the line label.
                case OnburoFaturalastirmaTip.Gastro:

                    FaturaRecords = Folio.Hareketler.Where(s => !s.Silinmis && s.Depkod.BA != BorcAlacak.Sifir && s.IslemTipi != IslemTipi.BilgiHareketi && s.IslemTipi != IslemTipi.BekleyenHareket)
                        .Join(Depkods, Secili => Secili.DepkodId, c => c.Id,(Secili, c) => new { Secili, c })
                        .SelectMany(a => getKonaklamaVergisi.Where(s => a.Secili.Tarih >= s.IlkTarih && a.Secili.Tarih <= s.SonTarih && a.Secili.Depkod.KonaklamaVergisi == true).DefaultIfEmpty().Take(1),
                                (a, konakvergi) => new { a, konakvergi }
                                )
                    .GroupBy(a => new { a.a.Secili.KdvId, a.a.c.Adi, a.a.c.Id, a.a.Secili.Depkod.KonaklamaVergisi, a.a.Secili.KaynakFolio.Rez.RezDetayEk?.KonaklamaVergiTip, a.konakvergi?.Oran, a.a.Secili.Depkod.KonaklamaVergisiDepartmani },
                                (a) => new { a.a.Secili, a.a.c, a.konakvergi})
                      .Select(GruplananBilgi => new FaturaRec
                      {
                          Tutar = GruplananBilgi.Sum(z => z.Secili.Tutar),
                          KdvId = GruplananBilgi.Select(z => z.Secili.KdvId).First(),


                          DepAdi = GruplananBilgi.Select(t => t.c.DepartmanTipi.ToString()).First(),
                          DepId = GruplananBilgi.Key.Id,
                          TutarDv = 0,
                          DovizAdi = string.Empty,


                          KonaklamVergisi = GruplananBilgi.Select(s => s.konakvergi).First() == null ? false : true,
                          KonaklamVergisiOran = Convert.ToDouble(GruplananBilgi.Select(s => s.konakvergi).First()?.Oran),
                          KonaklamaVergiTip = GruplananBilgi.Select(z => z.Secili.KaynakFolio.Rez.RezDetayEk?.KonaklamaVergiTip).First(),
                          DepartmanTipi = GruplananBilgi.Select(t => t.c.DepartmanTipi).First().GetValueOrDefault(),
                          KonaklamVergisiDep = Convert.ToBoolean(GruplananBilgi.Select(t => t.c.KonaklamaVergisiDepartmani).First())
                      }).ToList();
                    break;
                // Otel groups without joining Depkods; YabanciFaturaulkeId is always 0 and Adi is
                // always empty here, so the department part of the key is DepkodId, and DepAdi
                // stays null.
                case OnburoFaturalastirmaTip.Otel:
                    FaturaRecords = Folio.Hareketler.Where(s => !s.Silinmis && s.Depkod.BA != BorcAlacak.Sifir && s.IslemTipi != IslemTipi.BilgiHareketi && s.IslemTipi != IslemTipi.BekleyenHareket)
                        .SelectMany(Secili => getKonaklamaVergisi.Where(s => Secili.Tarih >= s.IlkTarih && Secili.Tarih <= s.SonTarih && Secili.Depkod.KonaklamaVergisi == true).DefaultIfEmpty().Take(1),
                                (Secili, konakvergi) => new { Secili, konakvergi }
                                )
                    .GroupBy(a => new { a.Secili.KdvId, YabanciFaturaulkeId, Adi = string.Empty, a.Secili.DepkodId, a.Secili.Depkod.KonaklamaVergisi, a.Secili.KaynakFolio.Rez.RezDetayEk?.KonaklamaVergiTip, a.konakvergi?.Oran, a.Secili.Depkod.KonaklamaVergisiDepartmani },
                                (a) => new { a.Secili, a.konakvergi })
                      .Select(GruplananBilgi => new FaturaRec
                      {
                          Tutar = GruplananBilgi.Sum(z => z.Secili.Tutar),
                          KdvId = GruplananBilgi.Select(z => z.Secili.KdvId).First(),

                          DepAdi = null,
                          DepId = GruplananBilgi.Select(z => Convert.ToInt32(z.Secili.DepkodId)).First(),
                          TutarDv = 0,
                          DovizAdi = string.Empty,


                          KonaklamVergisi = GruplananBilgi.Select(s => s.konakvergi).First() == null ? false : true,
                          KonaklamVergisiOran = Convert.ToDouble(GruplananBilgi.Select(s => s.konakvergi).First()?.Oran),
                          KonaklamaVergiTip = GruplananBilgi.Select(z => z.Secili.KaynakFolio.Rez.RezDetayEk?.KonaklamaVergiTip).First(),
                          KonaklamVergisiDep = Convert.ToBoolean(GruplananBilgi.Select(t => t.Secili.Depkod.KonaklamaVergisiDepartmani).First())
                      }).ToList();
                    break;
                case OnburoFaturalastirmaTip.Normal:
                default:
                    // With no parameter row TarifeyeKonaklamaVergisiEkle stays false; otherwise
                    // the row's Deger is converted to a boolean.
                    OnbParam parseConf = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.TarifeyeKonaklamaVergisiEkle).FirstOrDefault();
                    
                    
                    if(parseConf == null)
                        {
                        TarifeyeKonaklamaVergisiEkle = false;
                    }
                    else
                        {
                        TarifeyeKonaklamaVergisiEkle = Convert.ToBoolean(parseConf.Deger);
                    }

                    if (TarifeyeKonaklamaVergisiEkle == false)
                    {
                        // Without the parameter, only departments whose BA is Alacakli are kept,
                        // and foreign-currency amounts are not carried.
                        FaturaRecords = Folio.Hareketler.Where(s => !s.Silinmis && s.Depkod.BA != BorcAlacak.Sifir && s.IslemTipi != IslemTipi.BilgiHareketi && s.IslemTipi != IslemTipi.BekleyenHareket)
                        .Join(Depkods, Secili => Secili.DepkodId, c => c.Id,
                                           (Secili, c) => new { Secili, c })
                        .Where(a => a.c.BA == BorcAlacak.Alacakli)
                        .SelectMany(a => getKonaklamaVergisi.Where(s => a.Secili.Tarih >= s.IlkTarih && a.Secili.Tarih <= s.SonTarih && a.Secili.Depkod.KonaklamaVergisi == true).DefaultIfEmpty().Take(1),
                                (a, konakvergi) => new { a, konakvergi }
                                )
                    .GroupBy(a => new { a.a.Secili.KdvId, a.a.c.Adi, a.a.c.Id, a.a.Secili.Depkod.KonaklamaVergisi, a.a.Secili.KaynakFolio.Rez.RezDetayEk?.KonaklamaVergiTip, a.konakvergi?.Oran, a.a.Secili.Depkod.KonaklamaVergisiDepartmani },
                                (a) => new { a.a.Secili, a.a.c, a.konakvergi})
                      .Select(GruplananBilgi => new FaturaRec
                      {
                          Tutar = GruplananBilgi.Sum(z => z.Secili.Tutar),
                          KdvId = GruplananBilgi.Select(z => z.Secili.KdvId).First(),

                          DepAdi = GruplananBilgi.Select(t => t.c.Adi).First(),
                          DepId = GruplananBilgi.Select(t => t.c.Id).First(),
                          TutarDv = 0,
                          DovizAdi = string.Empty,


                          KonaklamVergisi = GruplananBilgi.Select(s => s.konakvergi).FirstOrDefault() == null ? false : true,
                          KonaklamVergisiOran = Convert.ToDouble(GruplananBilgi.Select(s => s.konakvergi).FirstOrDefault()?.Oran),
                          KonaklamaVergiTip = GruplananBilgi.Select(z => z.Secili.KaynakFolio.Rez.RezDetayEk?.KonaklamaVergiTip).First(),
                          KonaklamVergisiDep = Convert.ToBoolean(GruplananBilgi.Select(t => t.c.KonaklamaVergisiDepartmani).First())
                      }).ToList();
                    }
                    else
                    {

                        // With the parameter, DovizId joins the key so different currencies stay
                        // on separate lines, and TutarDv and the currency name are carried for the
                        // line description and the invoice exchange rate.
                        FaturaRecords = Folio.Hareketler.Where(s => !s.Silinmis && s.Depkod.BA != BorcAlacak.Sifir && s.IslemTipi != IslemTipi.BilgiHareketi && s.IslemTipi != IslemTipi.BekleyenHareket)
                        .Join(Depkods, Secili => Secili.DepkodId, c => c.Id,
                                           (Secili, c) => new { Secili, c })
                        .Where(a => a.c.BA == BorcAlacak.Alacakli)
                        .SelectMany(a => getKonaklamaVergisi.Where(s => a.Secili.Tarih >= s.IlkTarih && a.Secili.Tarih <= s.SonTarih && a.Secili.Depkod.KonaklamaVergisi == true).DefaultIfEmpty().Take(1),
                                (a, konakvergi) => new { a, konakvergi }
                                )
                    .GroupBy(a => new { a.a.Secili.KdvId, a.a.c.Adi, a.a.c.Id, a.a.Secili.DovizId, a.a.Secili.Depkod.KonaklamaVergisi, a.a.Secili.KaynakFolio.Rez.RezDetayEk?.KonaklamaVergiTip, a.konakvergi?.Oran, a.a.Secili.Depkod.KonaklamaVergisiDepartmani},
                                (a) => new { a.a.Secili, a.a.c, a.konakvergi})
                      .Select(GruplananBilgi => new FaturaRec
                      {
                          Tutar = GruplananBilgi.Sum(z => z.Secili.Tutar),
                          KdvId = GruplananBilgi.Select(z => z.Secili.KdvId).First(),

                          DepAdi = GruplananBilgi.Select(t => t.c.Adi).First(),
                          DepId = GruplananBilgi.Select(t => t.c.Id).First(),

                          TutarDv = GruplananBilgi.Sum(z => z.Secili.TutarDv),
                          DovizAdi = GruplananBilgi.Select(t => t.Secili.Doviz?.Adi).FirstOrDefault(),

                          KonaklamVergisi = GruplananBilgi.Select(s => s.konakvergi).First() == null ? false : true,
                          KonaklamVergisiOran = Convert.ToDouble(GruplananBilgi.Select(s => s.konakvergi).First()?.Oran),
                          KonaklamaVergiTip = GruplananBilgi.Select(z => z.Secili.KaynakFolio.Rez.RezDetayEk?.KonaklamaVergiTip).First(),
                          KonaklamVergisiDep = Convert.ToBoolean(GruplananBilgi.Select(t => t.c.KonaklamaVergisiDepartmani).First())
                      }).ToList();
                    }
                    break;
            }
            



            // Cleared before the line loop; rewritten at the end only when
            // TarifeyeKonaklamaVergisiEkle is true.
            Fatura.Aciklama = "";
            Elektronik = Fatura.Tarih < this.EfaturaGecisTarihi ? false : true;

            double FaturaPb = 0;
            double KDVPb = 0;
            double DevizTutari = 0;
            int KDVOran = 0;
            int kacinciSatir = 0;

            string MusteriAdi = TakipMusteri.Adsoyad;
            // The reservation comes from the invoice's first folio and supplies the dates, voucher
            // and room name used in line descriptions.
            var Rezerv = Fatura.OnburoFoliolar.FirstOrDefault().Rez;
            DateTime CheckinTarihi = Rezerv.CinTarih;
            DateTime CheckoutTarihi = Rezerv.CoutTarih;
            string Voucher = Rezerv.Voucher;
            string odaNo = Rezerv.DefGeceleme()?.Oda?.Adi ?? string.Empty;
            double ToplamDovizAFDVli = 0;
            double ToplamTlAFDVli = 0;
            string DovizTipi = null;
            double Kur = 1;
            foreach (var item in FaturaRecords)
            {

                FaturaPb = item.Tutar;
                // Zero totals are skipped before kacinciSatir is incremented, so Sira numbers stay
                // contiguous from 1.
                if (FaturaPb == 0)
                    continue;
                kacinciSatir++;
                // A record without KdvId is priced at rate 0, so the net price equals the gross.
                KDVOran = item.KdvId.HasValue ? KdvList.Where(s => s.Id == item.KdvId.Value).FirstOrDefault().Oran.Value : 0;
                List<DepkodHeskod> depkodHeskodlar = Data.ReadRam<DepkodHeskod>(x => x.DepkodId == item.DepId && !x.Silinmis);
                Heskod Heskod;
                string heskod = "";
                if (depkodHeskodlar.Count > 0)
                {
                    // Of the department's non-deleted DepkodHeskod links, the last one whose
                    // Heskod is a Satis type with an existing MatrahHesapId account sets the
                    // line's Hesap code; with none the code stays empty.
                    foreach (var depkodHeskod in depkodHeskodlar)
                    {
                        Heskod = Data.ReadRam<Heskod>((int)depkodHeskod.HeskodId);
                        if (Heskod != null)
                        {
                            if (Heskod.MahsupTipi == OnburoMahsupTipi.Satis)
                            {

                                Hesap hesap = Data.ReadRam<Hesap>(Convert.ToInt32(Heskod.MatrahHesapId));
                                if (hesap != null)
                                {
                                    heskod = hesap.Kodu;
                                }
                            }
                        }


                    }
                }


                FaturaSira _faturasira = new FaturaSira()
                {
                    Sira = kacinciSatir,
                    Hesap = heskod,
                    Aciklama = link.OnburoFaturalastirmaTip == OnburoFaturalastirmaTip.Otel ? ("OTEL HIZMET BEDELI") : (item.DepAdi + " " + odaNo + " - " + MusteriAdi + " - " + CheckinTarihi.ToString("dd/MM/yyyy") + " - " + CheckoutTarihi.ToString("dd/MM/yyyy") + " - " + Voucher),
                    Miktar = 1,
                    BirimId = Birim.Id,
                    SirketId = OnburoParams.Sid,
                };

                // The currency note is appended only when the parameter is on; TutarDv is 0 rather
                // than null in the other branches.
                if (TarifeyeKonaklamaVergisiEkle)
                    if (item.TutarDv != null) _faturasira.Aciklama += " - (Doviz Karsiligi : " + item.TutarDv.ToString() + " " + item.DovizAdi + ")";

                ToplamDovizAFDVli += Convert.ToDouble(item.TutarDv);
                ToplamTlAFDVli    += Convert.ToDouble(item.Tutar);
                if (DovizTipi == null)
                    DovizTipi = item.DovizAdi;
                //KdvHesapla
                KDVPb = Math.Round(FaturaPb / ((Convert.ToDouble(100 + KDVOran)) / 100), 2, MidpointRounding.AwayFromZero);
                _faturasira.BirimFiyat = KDVPb;
                DevizTutari = Math.Round(Convert.ToDouble(KDVOran) * KDVPb / 100, 2, MidpointRounding.AwayFromZero);
                if ((KDVPb + DevizTutari) != FaturaPb)
                {
                    _faturasira.KdvTutar = FaturaPb - KDVPb;
                    _faturasira.KdvTutarDüzeltme = true;
                }
                if (item.KdvId.HasValue) _faturasira.KdvId = item.KdvId.Value;
                // KV fields are reset first and filled only by KVHesapla for records that have a
                // matching tax period; every branch sets KonaklamVergisi to true or false, so
                // .Value has a value.
                _faturasira.KVTutar = 0;
                _faturasira.KVMatrah = 0;
                _faturasira.KVOran = 0;
                if (item.KonaklamVergisi.Value)
                {

                    KVHesapla(Fatura, _faturasira, item, KDVOran, item.KonaklamVergisiOran);
                }
                _faturasira.SatirHesapla("BirimFiyat");
                // The line is added to the tracked invoice, and its Birim and, when KdvId is set,
                // its Kdv navigations are then loaded through GelenContext.
                link.GelenFaturalar[0].FaturaSiralar.Add(_faturasira);
                ((DbContext)GelenContext).Entry(_faturasira).Reference(r => r.Birim).Load();
                if (item.KdvId.HasValue) ((DbContext)GelenContext).Entry(_faturasira).Reference(r => r.Kdv).Load();

            }
            if (TarifeyeKonaklamaVergisiEkle)
            {
                // The exchange rate is total TL divided by total foreign amount, rounded to 5
                // places. Example: 3000 TL against 100 units gives 30.00000; a zero foreign total
                // gives Infinity or NaN through double division instead of throwing.
                Kur = Math.Round((ToplamTlAFDVli / ToplamDovizAFDVli), 5, MidpointRounding.AwayFromZero);
                link.GelenFaturalar[0].Aciklama = "Folio Faturasi -- Tutar : " + ToplamDovizAFDVli.ToString() + " " + DovizTipi + "-Kur : " + Kur.ToString("N5") + "-";
            }
            OK = true;
        }

        #endregion


        /// <summary>
        /// Splits a gross amount into net, Kdv and KV. For KonaklamaVergiTip KDVDahil or KDVHaric
        /// it returns without the split: a tax-department record becomes a pure KV line with KVOran
        /// 100, and any other record leaves the line unchanged. A null tip or any other value falls
        /// through to the proportional split.
        /// </summary>
        public void KVHesapla(Fatura _Fatura, FaturaSira _faturasira, FaturaRec _Fatrec, int _KdvOran, double _KvOran)
        {
            double Tutar =  0;
            double KDVPb = 0;
            double KVPb  = 0;
            double ToplamTutar = 0;

            Tutar = _Fatrec.Tutar;

            if (_Fatrec.KonaklamaVergiTip != null)
            {
                switch (_Fatrec.KonaklamaVergiTip)
                {
                    case KonaklamaVergiTip.KDVDahil:
                    case KonaklamaVergiTip.KDVHaric:
                        if (_Fatrec.KonaklamVergisiDep)
                        {
                            _faturasira.BirimFiyat      = 0;
                            _faturasira.Matrah          = 0;
                            _faturasira.KdvTutar        = 0;
                            _faturasira.KVTutar         = _Fatrec.Tutar;
                            _faturasira.KVMatrah        = _Fatrec.Tutar;
                            _faturasira.KVOran          = 100;
                        }
                        return;

                }
            }

            // Divides by 1 plus both rates, then derives each tax from that net and takes the
            // final net as the remainder, so net plus taxes equals the gross. Example: 100 with
            // Kdv 18 and KV 2 gives 83.33, Kdv 15.00, KV 1.67 and a net of 100 - 15 - 1.67 =
            // 83.33.
            KDVPb = Math.Round(Tutar / ((Convert.ToDouble(100 + (Convert.ToDouble(_KdvOran) + Convert.ToDouble(_KvOran)))) / 100), 2, MidpointRounding.AwayFromZero);
            ToplamTutar = KDVPb;
            KDVPb = Math.Round(Convert.ToDouble(_KdvOran) * ToplamTutar / 100, 2, MidpointRounding.AwayFromZero);
            KVPb = Math.Round(Convert.ToDouble(_KvOran) * ToplamTutar / 100, 2, MidpointRounding.AwayFromZero);
            ToplamTutar = Math.Round(Tutar - KDVPb - KVPb, 2, MidpointRounding.AwayFromZero);
            _faturasira.BirimFiyat      = ToplamTutar;
            _faturasira.Matrah          = ToplamTutar;
            _faturasira.KdvTutar        = KDVPb;
            _faturasira.KVTutar         = KVPb;
            _faturasira.KVMatrah        = ToplamTutar;
            _faturasira.KVOran          = _KvOran;
            return;
        }







        #region IRenvivelParam

        /// <summary>
        /// Returns the key it was given.
        /// </summary>
        public object GetParam(string s)
        {

            return s;
        }

        /// <summary>
        /// Accepts any value without storing it and reports success.
        /// </summary>
        public bool PutParam(string s, object param)
        {

            return true;
        }

        public bool PutParamOverWrite(string s, object param)
        {
            // Overwriting is not supported and always throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Always returns null.
        /// </summary>
        public object GetParam()
        {
            return null;
        }

        #endregion

        /// <summary>
        /// One grouped invoice line built by FromFolio, or a single line wrapped by FromCityLedger
        /// for KVHesapla. Tutar is the gross total, TutarDv and DovizAdi carry the foreign-currency
        /// side, KonaklamVergisi and KonaklamVergisiOran come from the matched tax period, and
        /// KonaklamVergisiDep marks a tax-only department.
        /// </summary>
        public class FaturaRec
        {
            public double Tutar { get; set; }
            public int? KdvId { get; set; }
            public string DepAdi { get; set; }
            public int DepId { get; set; }
            public double? TutarDv { get; set; }
            public string DovizAdi { get; set; }
            public bool? KonaklamVergisi { get; set; }
            public double KonaklamVergisiOran { get; set; }
            public KonaklamaVergiTip? KonaklamaVergiTip { get; set; }
            public DepartmanTipi DepartmanTipi { get; set; }
            public bool KonaklamVergisiDep { get; set; }
        }
    }
}
