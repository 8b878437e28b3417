/*
 * Builds invoices from a LinkFatura inside a form that is never meant to be seen: the LinkFatura
 * constructor builds the controls, hides the form and hooks Load, and Load runs the work, then
 * closes the form. The front-office path turns one folio's movements into invoice lines on the
 * first incoming invoice, inside the database context that invoice came from. It can then open the
 * invoice editor and detach the unsaved entities if the user cancels. The city-ledger path fixes
 * addresses, series numbers and net prices for every incoming invoice, saves it, links its folios
 * and sends it to the accounting web service. Callers read the outcome from OK and DonusAciklama1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Stok;
using Velrevex.Base.Forms;
using Velrevex.Base.DevTools;

using Velrevex.Interface;
using Velrevex.Interface.Data;
using Velrevex.Base.Components;
using Velrevex.Data.Model;
using Velrevex.Extensions;
using DevExpress.XtraSplashScreen;

namespace Velrevex.Onburo
{
    public partial class Foturaci : BaseForm, IRenvivelParam
    {
        /// <summary>
        /// Set by the LinkFatura constructor and read by Load, FromFolio and DetachEt. It stays
        /// null on the other constructors, so Load would fail on them.
        /// </summary>
        LinkFatura link = null;
        /// <summary>
        /// Holds the text of the most recent failure or warning, so the caller can show or log why
        /// the work stopped.
        /// </summary>
        public string DonusAciklama1 { get; set; } = null;
        public string DonusAciklama2 { get; set; } = null;
        /// <summary>
        /// Becomes true once at least one invoice has been prepared or saved. It stays false when
        /// an early check returns.
        /// </summary>
        public bool OK { get; set; } = false;
        /// <summary>
        /// Read only by Yukle, which runs inside the constructor. At that point the initializer's
        /// false is the only value it can have, so the form starts hidden.
        /// </summary>
        public bool EkranAc = false;
        /// <summary>
        /// Set in FromFolio from the invoice's own repository context and used for the reference
        /// loads and DetachEt. It stays null on the city-ledger path, so Formac skips the detach
        /// there.
        /// </summary>
        public IRenvivelDBContext GelenContext = null;

        
        /// <summary>
        /// e faturanın devreye alındığı tarih. Bu tarihten sonraki faturaların Elektronik olarak kesilmesi gerekiyor
        /// </summary>
        public DateTime EfaturaGecisTarihi = EnumValues.GetParam<DateTime>(OnbParamTip.EfaturaGecisTarihi);        
        /// <summary>
        /// Faturanın Elektronik Olarak Kesilip Kesilmediğini Belirler
        /// </summary>
        public bool Elektronik = false;

        /// <summary>
        /// Does not call Yukle, so no controls are built, Load is not hooked and link stays null.
        /// It only shows a message box.
        /// </summary>
        public Foturaci()
        {
            MessageBox.Show("Bu mesajın çıkmaması lazım .....");
        }
        /// <summary>
        /// Must run before the form is shown: Opacity 0 keeps the window transparent even after
        /// Load sets Visible, and hooking Load is what makes the invoice work run at all.
        /// </summary>
        private void Yukle()
        {
            InitializeComponent();
            Visible = EkranAc;
            Opacity = 0;
            this.Load += Foturaci_Load;
        }

        private SplashScreenManager bekle = new SplashScreenManager(Form.ActiveForm, typeof(BekleForm), true, true);

        #region City Ledger Faturalaştırma
        /// <summary>
        /// City Ledger Firmalarından Gelen faturaları Faturalaştırmaya Göndermek için kullanılan fonksiyon
        /// </summary>
        /// <param name="Gelen"></param>
        public void FromCityLedger(LinkFatura Gelen)
        {
            // The "AD" unit is required for every line. Without it the method stops before
            // touching any invoice.
            Velrevex.Data.Model.Stok.Birim BIRIM = Birim.GetBirim("AD");
            if (BIRIM == null)
            {
                DonusAciklama1 = "Birim (AD) tanımlaması bulunamadı ";
                MessageBox.Show(DonusAciklama1);
                return;
            }

            // The VAT list is loaded once and looked up by KdvId for every line of every invoice.
            List<Kdv> kdv_list = Kdv.GetKdvList();
            int kdvoran = 0;

            // A failure in address or series-number handling returns from the whole method.
            // Invoices saved in earlier iterations stay saved, and later ones are not processed.
            foreach (Fatura fatura in Gelen.GelenFaturalar)
            {
                Musteri musteri = null;
                // The cast requires AlternatifAdresler to really be a List<Musteri>. Only the Id
                // of the reloaded customer is used further down, as MusteriId.
                if (((List<Musteri>)fatura.AlternatifAdresler).FirstOrDefault() != null)
                {
                    musteri = Velrevex.Interface.Data.ReadSrv<Musteri>(((List<Musteri>)fatura.AlternatifAdresler).FirstOrDefault().Id, new string[] { "MusteriKurumsallar", "MusteriKurumsallar.Kurumsal", "MusteriKurumsallar.Kurumsal.Adres" });
                }

                // HesapId must have a value. The account is reloaded with its corporate links and
                // their addresses so the null checks below can reach them.
                Hesap hesap = Velrevex.Interface.Data.ReadSrv<Hesap>(fatura.HesapId.Value, new string[] { "KurumsalHesaplar", "KurumsalHesaplar.Kurumsal", "KurumsalHesaplar.Kurumsal.Adres" });

                // Both the corporate address id and the corporate id are required. This check is
                // what makes the .Value reads on the next lines succeed.
                if (hesap.KurumsalHesaplar?.FirstOrDefault()?.Kurumsal?.Adres?.Id == null || hesap.KurumsalHesaplar?.FirstOrDefault()?.Kurumsal?.Id == null)
                {
                    DonusAciklama1 = "Müşteri/Kurumsal Adresi Gelmedi !!!!";
                    MessageBox.Show(DonusAciklama1);
                    return;
                }

                fatura.AdresId = (hesap.KurumsalHesaplar?.FirstOrDefault().Kurumsal?.Adres?.Id).Value;
                fatura.KurumsalId = (hesap.KurumsalHesaplar?.FirstOrDefault().Kurumsal?.Id).Value;
                fatura.MusteriId = musteri?.Id;

                #region Seri Numarası Al
                // A series number is requested only when FaturaSeriId is null or 0. On success the
                // invoice takes the bare number and the series id; on error the method stops.
                if (!fatura.FaturaSeriId.HasValue || fatura.FaturaSeriId == 0)
                {
                    Muhasebe.SeriNoAl seriNoAl = new Muhasebe.SeriNoAl { HangiSeri = Gelen.FaturaSeri, Tarih = fatura.Tarih };
                    Muhasebe.MuhasebeStatik.FaturaSeriAl(seriNoAl);
                    if (!seriNoAl.Hata)
                    {
                        fatura.FaturaNo = seriNoAl.FaturaNoSadeceNumara;
                        fatura.FaturaSeriId = seriNoAl.FaturaSeriId;
                    }
                    else
                    {
                        DonusAciklama1 = "Seri numarası alınırken hata oluştu\n\n" + seriNoAl.HataMesaj;
                        // The message box is given a new top-most form as owner, so it appears
                        // above other windows.
                        MessageBox.Show(new Form { TopMost = true }, DonusAciklama1);
                        return;
                    }
                }
                #endregion

                #region Kdv den çıkarma
                foreach (FaturaSira foturasira in fatura.FaturaSiralar)
                {
                    foturasira.BirimId = BIRIM.Id;
                    // Takes the line's VAT rate from the list loaded above, matched by the line's
                    // KdvId.
                    kdvoran = kdv_list.Where(s => s.Id == foturasira.KdvId).FirstOrDefault().Oran.Value;

                    double Deger = foturasira.BirimFiyat.Value;
                    // Treats the incoming unit price as gross and extracts the net. Example: 10 at
                    // 18% gives 10 / 1.18 = 8.4746, rounded to 8.47. The VAT is then 18 × 8.47 /
                    // 100 = 1.5246, rounded to 1.52. The sum 9.99 misses 10, so KdvTutar is set to
                    // 10 − 8.47 = 1.53.
                    double iskontosuz_birimfiyat = Math.Round(Deger / ((100 + (Convert.ToDouble(kdvoran))) / 100), 2, MidpointRounding.AwayFromZero);
                    foturasira.BirimFiyat = iskontosuz_birimfiyat;

                    double iskonto_kdvtutar = Math.Round((kdvoran * iskontosuz_birimfiyat) / 100, 2, MidpointRounding.AwayFromZero);
                    if (iskontosuz_birimfiyat + iskonto_kdvtutar != Deger)
                    {
                        foturasira.KdvTutar = Deger - iskontosuz_birimfiyat;
                        foturasira.KdvTutarDüzeltme = true;
                    }

                    // Runs after the net price and any corrected VAT are in place, so the line is
                    // recalculated from the final values.
                    foturasira.SatirHesapla("BirimFiyat");
                }
                #endregion

                // The folio ids are kept aside and the navigation collection is cleared before the
                // save. After the save each folio is linked by id to the new invoice instead.
                List<int> folioIdListesi = fatura.OnburoFoliolar.Select(s => s.Id).ToList();
                fatura.OnburoFoliolar = null;

                // One parameter object is shared, by ref, across the invoice save and all the
                // folio saves that follow it.
                IRenvivelParam param = new BasitParams();
                if (fatura.IKaydetRun(ref param))
                {
                    foreach (int folioId in folioIdListesi)
                    {
                        // Each folio is reloaded for writing and given the FaturaId that the
                        // successful save assigned to the invoice.
                        Folio folio = Velrevex.Interface.Data.ReadWrite<Folio>(folioId).Data;
                        folio.FaturaId = fatura.Id;
                        folio.IKaydetRun(ref param);
                    }
                    // The returned task is not awaited here. OK is set on the next line whatever
                    // the integration reports.
                    Entegrasyon(fatura, "FTR", Gelen.FaturaETipi);
                    OK = true;
                }
                else
                {
                    DonusAciklama1 = "Fatura Kaydedilemedi.";
                    // Unlike the checks above, a failed save only reports the error, and the loop
                    // continues with the next invoice.
                    GenelStaticler.UserMessages.MesajVer(DonusAciklama1);
                }
            }
        }

        #region FaturaGonder
        async Task<bool> Entegrasyon(Fatura fotura, string islemtipi, FaturaETipi faturaetipi)
        {
            // E-invoice and e-archive both take the same sending path. Belirsiz is reported to the
            // user, and any other type returns false silently.
            switch (faturaetipi)
            {
                case FaturaETipi.EFatura:
                case FaturaETipi.EArsiv:
                    return await FaturaGonder(fotura, islemtipi);
                case FaturaETipi.Belirsiz:
                    DonusAciklama1 = "FaturaETipi Belirsiz ....";
                    MessageBox.Show(DonusAciklama1);
                    return false;
                default:
                    return false;
            }
        }


        /// <summary>
        /// Fatura Kaydedildikten Sonra, muhasebe servisine göndererek geri dönüşünü almayı sağlayan fonksiyon
        /// </summary>
        /// <param name="fotura"></param>
        /// <returns></returns>
        private async Task<bool> FaturaGonder(Fatura fotura, string tipi)
        {
            // The accounting company folder comes from the yearly parameter for the invoice's
            // year, with the general OnbParam value as fallback.
            var MuhasebeSirketKlasor = YillikParam.MuhasebeSirketiRamDen(fotura.Tarih.Year) ?? Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.MuhasebeSirketi).FirstOrDefault()?.Deger;
            var MuhasebeServerIp = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.MuhasebeServerIp).FirstOrDefault()?.Deger;
            var MuhasebeWSPort = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.MuhasebeWSPort).FirstOrDefault()?.Deger;
            var WS_Adres = "http://" + MuhasebeServerIp + ":" + MuhasebeWSPort + "/";
            MuhaWSClient _mhsclient = new MuhaWSClient(WS_Adres, new List<string> { "application/json" });

            // The wait screen is closed by FaturaGonderebildimi on the normal path and by the
            // catch block when an exception is thrown.
            waitGoster(true);
            try
            {
                // Sends the invoice id, the operation type (FTR from the city-ledger path) and the
                // company folder as query parameters. Reading Result blocks until the reply
                // arrives.
                var asenk = _mhsclient.Get<Fatura>("api/Fatura?id=" + ((EnBaseModel)fotura).Id.ToString() + "&Tipi=" + tipi + "&MuhasebeSirketi=" + MuhasebeSirketKlasor);
                var donus = asenk.Result;
                return FaturaGonderebildimi(donus, tipi);
            }
            catch (Exception e)
            {
                waitGoster(false);
                DonusAciklama1 = "Fatura Gonder -> Bağlantı hatası oluştu :" + e.Message;

                MessageBox.Show(DonusAciklama1);
                return false;
            }
        }

        private async Task<bool> FaturaGonderYeni(Fatura fotura, string tipi)
        {
            Muhasebe.Fatura2XBis fatura2XBis = new Muhasebe.Fatura2XBis();
            waitGoster(true);
            var donus= await fatura2XBis.FaturaGonder(fotura,tipi);
            return FaturaGonderebildimi(donus, tipi);

        }

        /// <summary>
        /// Shows the wait form over this form, or closes whichever wait form is open.
        /// </summary>
        private void waitGoster(bool goster)
        {
            if (!goster)
                SplashScreenManager.CloseForm(false);
            else
                SplashScreenManager.ShowForm(this, typeof(BekleForm), true, true);
        }

        /// <summary>
        /// Checks two levels: donus.Hata reports whether the call itself failed, and the
        /// ServisDonus inside Response reports what the accounting side did with the invoice.
        /// </summary>
        private bool FaturaGonderebildimi(ServisDonus donus, string tipi )
        {
            // Closes the wait screen before any of the message boxes below can be shown.
            waitGoster(false);

            if (donus.Hata)
            {
                DonusAciklama1 = "Fatura kaydı gönderilemedi ....\n Açıklama :" + donus.Aciklama;
                MessageBox.Show(new Form { TopMost = true }, DonusAciklama1, "Hata");
                return false;
            }

      
            // Response has to hold a ServisDonus, or this cast throws.
            ServisDonus islemSonucu = (ServisDonus)donus.Response;
            if (islemSonucu.Hata)
            {
                DonusAciklama1 = "Fatura alinirken Hata Oluştu .... \nHata Kodu :" + islemSonucu.Aciklama;
                MessageBox.Show(new Form { TopMost = true }, DonusAciklama1);
                return false;
            }
            
            return true;
        }

        #endregion

        #region FormLoad
        /// <summary>
        /// Runs all the invoice work when the form loads, then closes the form at the end. Callers
        /// therefore get their results as soon as showing the form returns. The two Muhasebe cases
        /// do nothing here.
        /// </summary>
        private void Foturaci_Load(object sender, EventArgs e)
        {
            switch (link.faturaIslemTuru)
            {
                case FaturaIslemTuru.Onburo:
                    // The form becomes visible here, but Opacity set in Yukle is still 0.
                    Visible = true;
                    FromFolio();
                    break;
                case FaturaIslemTuru.CityLedger:
                    FromCityLedger(link);
                    break;
                case FaturaIslemTuru.Muhasebe:
                    break;
                case FaturaIslemTuru.MuhasebeHareketFis:
                    break;
            }

            // The editor opens only for a single incoming invoice that has at least one line. With
            // no lines, only a message is shown.
            if (link.FormAc && link.GelenFaturalar.Count == 1)
            {
                if (link.GelenFaturalar[0].FaturaSiralar.Count() == 0)
                {
                    DonusAciklama1 = "Faturaya İşlenecek Hareket Bulunamadı.";
                    GenelStaticler.UserMessages.MesajVer(DonusAciklama1);
                }
                else
                {
                    Formac(link);
                }

            }



            // Closes the form even after an early return or failure in the work above. The outcome
            // stays in OK and DonusAciklama1.
            Close();
        }
        #endregion
        #endregion
        #region Constructor
        public Foturaci(LinkIViewModel entity)
        {

        }
        /// <summary>
        /// Yukle runs before link is assigned. This works because link is first read in Load, which
        /// fires only when the form is shown.
        /// </summary>
        public Foturaci(LinkFatura _link)
        {
            Yukle();
            link = _link;
        }
        #endregion

        #region Görsel Fonksiyonlar
        /// <summary>
        /// Fatura formunu açar, form kaydedilmeden kapatılırsa kayıtları context'ten ayırır
        /// </summary>
        private void Formac(LinkFatura link)
        {
            // The editor receives the same LinkFatura, so it works on the invoice and lines built
            // by FromFolio or FromCityLedger.
            using (FrmFatura ff = new FrmFatura(link))
            {
                
                ff.ShowDialog();

                // If the user closes without saving and a shared context was used, the invoice and
                // its folios are detached from it. That keeps later SaveChanges calls on that
                // context from persisting them.
                if (!ff.FormKaydedildimi && GelenContext != null)
                {
                    DetachEt();
                }

                ff.Dispose();
            }
        }
        #endregion

        #region Entity Functions
        /// <summary>
        /// Kaydedilmeyen fatura ve folio kayıtlarını context'ten ayıran fonksiyon
        /// </summary>
        public void DetachEt()
        {
            // Only the first incoming invoice and its folios are detached. The loop walks a copy
            // of the folio collection while changing entity states. The folios are detached before
            // the invoice itself.
            foreach (var item in link.GelenFaturalar[0].OnburoFoliolar.ToList())
            {
                ((System.Data.Entity.DbContext)GelenContext).Entry(item).State = System.Data.Entity.EntityState.Detached;
            }
            ((System.Data.Entity.DbContext)GelenContext).Entry(link.GelenFaturalar[0]).State = System.Data.Entity.EntityState.Detached;
        }
        #endregion

        #region OnBüro Faturalaştırma
        private void FromFolio()
        {
            bool NetDahildir = false;
            // The context is taken from the invoice's repository so the folio read, the reference
            // loads and DetachEt all work on the same tracked entities.
            GelenContext = (IRenvivelDBContext)link.GelenFaturalar[0].GetRep(false)._dbContext;
            int sirano = 0;
        
            // Only the first folio of the first invoice is used. Its movements are loaded with
            // their VAT and department entries for the grouping below.
            Folio folio = Velrevex.Interface.Data.ReadWrite<Folio>(link.GelenFaturalar[0].OnburoFoliolar.FirstOrDefault().Id, GelenContext, new string[] { "Hareketler", "Hareketler.Kdv", "Hareketler.Depkod" }).Data;

            #region BIRIM AD getir
            Velrevex.Data.Model.Stok.Birim BIRIM = Birim.GetBirim("AD");
            if (BIRIM == null)
            {
                DonusAciklama1 = "Birim (AD) tanımlaması bulunamadı ";
                MessageBox.Show(DonusAciklama1);
                return;
            }
            #endregion
            #region Aktif Kdv ve  Departman listesi getir
            List<Depkod> depkod_list = Depkod.GetDepkodList();
            List<Kdv> kdv_list = Kdv.GetKdvList();
            #endregion
            
            IEnumerable<Tuple<double, int?, string, int, double?,string>> last = null;  // Tutar, KdvId, Açıklama, DepkodId, Döviz Tutarı, Döviz Adı

            #region Müşteri / Kurumsaller / Kurumsal Adreslerini Doldur
            #region Konaklayan Misafiri Bul
            // A guest matches when one of its non-deleted stay records on NullDay has ColumnOrder
            // below 2. If no such record exists, the comparison with null is false, so that guest
            // is skipped.
            Musteri misafir = ((List<Musteri>)link.GelenFaturalar[0].AlternatifAdresler)
                .Where(x => !x.Silinmis && x.GecelemeMusteriler?.FirstOrDefault(d => !d.Silinmis && d.Geceleme.Gun == GenelStaticler.NullDay)?.ColumnOrder < 2)
                .FirstOrDefault();
            if (misafir == null)
            {
                GenelStaticler.UserMessages.MesajVer("Misafir Kaydı Bulunamadı..\n İşlem İptal Edildi...");
                return;
            }
            Musteri SecilenMisafir = Velrevex.Interface.Data.ReadSrv<Musteri>(misafir.Id, new string[] { "MusteriKurumsallar", "MusteriKurumsallar.Kurumsal", "MusteriKurumsallar.Kurumsal.Adres" });
            #endregion

            #region Müşteri / Kurumsallar / Kurumsal / Kurumsal Adresler Eklidir Kontrol
            // Without an active corporate link the invoice keeps its existing address and
            // corporate ids. Otherwise the first active link supplies both.
            if (SecilenMisafir?.MusteriKurumsallar == null || SecilenMisafir?.MusteriKurumsallar.Count(x => !x.Silinmis) == 0)
            {
                MessageBox.Show("Kayıtlı Misafir Kurumsal Bilgisi Bulunanamadı. Profil Bilgilerinden Kurumsal Adres Kaydı Oluşturulacaktır.");
            }
            else
            {
                link.GelenFaturalar[0].AdresId = SecilenMisafir.MusteriKurumsallar.Where(x => !x.Silinmis).FirstOrDefault().Kurumsal.Adres.Id;
                link.GelenFaturalar[0].KurumsalId = SecilenMisafir.MusteriKurumsallar.Where(x => !x.Silinmis).FirstOrDefault().Kurumsal.Id;
            }
            link.GelenFaturalar[0].MusteriId = SecilenMisafir.Id;
            #endregion
            #endregion

            // Every variant drops deleted movements, movements whose department is Borc, and the
            // two Bahis transaction types. The query in last is deferred and runs only in the
            // foreach below.
            switch (link.OnburoFaturalastirmaTip)
            {
                case OnburoFaturalastirmaTip.Fiyat_Miktar_Kdv_Departman_Bazinda:
                    // The inner join drops movements whose department is missing from the active
                    // list. Groups are formed per VAT and department, and the line text is the
                    // department type.
                    last = folio.Hareketler
                            .Where(s => !s.Silinmis && s.Depkod.BA != BorcAlacak.Borc && !new List<IslemTipi> { IslemTipi.Bahis_Kapatma_Kiyi, IslemTipi.Bahis_Kodu_ile_Kiyi }.Contains(s.IslemTipi))
                            .Join(depkod_list, Secili => Secili.DepkodId, c => c.Id, (Secili, c) => new { Secili, c })
                            .GroupBy(a => new { a.Secili.KdvId, Bilgi = a.c.Adi, _id = a.c.Id }, (a) => new { a.Secili, a.c })
                            .Select(GruplananBilgi => new Tuple<double, int?, string, int, double?,string>
                                (GruplananBilgi.Sum(z => z.Secili.Tutar), GruplananBilgi.Select(z => z.Secili.KdvId).First(), GruplananBilgi.Select(t => t.c.DepartmanTipi.ToString()).First(), GruplananBilgi.Key._id, 0, string.Empty));
                    break;
                case OnburoFaturalastirmaTip.TekSatir:
                    // There is no join, so all filtered movements count. The key differs only by
                    // KdvId and DepkodId, because sirano is still 0 when the grouping runs.
                    // Descriptions are null, and the line text becomes a fixed phrase later.
                    last = folio.Hareketler
                            .Where(s => !s.Silinmis && s.Depkod.BA != BorcAlacak.Borc && !new List<IslemTipi> { IslemTipi.Bahis_Kapatma_Kiyi, IslemTipi.Bahis_Kodu_ile_Kiyi }.Contains(s.IslemTipi))
                            .GroupBy(Secili => new { Secili.KdvId, sirano, Hesap = string.Empty, Secili.DepkodId }, Secili => new { Secili })
                            .Select(GruplananBilgi => new Tuple<double, int?, string, int, double?, string>
                                (GruplananBilgi.Sum(z => z.Secili.Tutar), GruplananBilgi.Select(z => z.Secili.KdvId).First(), null, GruplananBilgi.Select(z => Convert.ToInt32(z.Secili.DepkodId)).First(), 0, string.Empty));
                    break;          
                case OnburoFaturalastirmaTip.Dovizli:
                default:
                    // When the foreign-currency parameter is missing, movements are grouped
                    // without currency data.
                    OnbParam dovizParam = Velrevex.Interface.Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.FaturaDovizKarsiligi).FirstOrDefault();
                    if (dovizParam == null)
                    {
                        NetDahildir = false;
                    }
                    else
                    {
                        NetDahildir = Convert.ToBoolean(dovizParam.Deger);
                    }
                    
                    if (!NetDahildir)
                    {
                        // Only Alacak departments are kept. Groups are per VAT and department, and
                        // the foreign amount is 0 with an empty currency name.
                        last = folio.Hareketler
                           .Where(s => !s.Silinmis && s.Depkod.BA != BorcAlacak.Borc && !new List<IslemTipi> { IslemTipi.Bahis_Kapatma_Kiyi, IslemTipi.Bahis_Kodu_ile_Kiyi }.Contains(s.IslemTipi))
                           .Join(depkod_list, Secili => Secili.DepkodId, c => c.Id, (Secili, c) => new { Secili, c }).Where(a => (a.c.BA == BorcAlacak.Alacak))
                           .GroupBy(a => new { a.Secili.KdvId, Bilgi = a.c.Adi, _id = a.c.Id }, (Secili) => new { Secili.Secili, Secili.c })
                           .Select(GruplananBilgi => new Tuple<double, int?, string, int, double?, string>(GruplananBilgi.Sum(z => z.Secili.Tutar), GruplananBilgi.Select(z => z.Secili.KdvId).First(), GruplananBilgi.Select(t => t.c.Adi).First(), GruplananBilgi.Select(t => t.c.Id).First(),0.0, string.Empty)); 
                    }
                    else
                    {
                        // Foreign amount and currency join the key, so movements with different
                        // foreign amounts become separate lines. Each line carries the summed
                        // foreign amount and the currency name.
                        last = folio.Hareketler
                            .Where(s => !s.Silinmis && s.Depkod.BA != BorcAlacak.Borc && !new List<IslemTipi> { IslemTipi.Bahis_Kapatma_Kiyi, IslemTipi.Bahis_Kodu_ile_Kiyi }.Contains(s.IslemTipi))
                            .Join(depkod_list, Secili => Secili.DepkodId, c => c.Id, (Secili, c) => new { Secili, c }).Where(a => (a.c.BA == BorcAlacak.Alacak))
                            .GroupBy(a => new { a.Secili.KdvId, Bilgi = a.c.Adi, _id = a.c.Id, a.Secili.TutarDv, a.Secili.Doviz }, (Secili) => new { Secili.Secili, Secili.c })
                            .Select(GruplananBilgi => new Tuple<double, int?, string, int, double?, string>(GruplananBilgi.Sum(z => z.Secili.Tutar), GruplananBilgi.Select(z => z.Secili.KdvId).First(), GruplananBilgi.Select(t => t.c.Adi).First(), GruplananBilgi.Select(t => t.c.Id).First(), GruplananBilgi.Sum(z => z.Secili.TutarDv), GruplananBilgi.Select(t => t.Secili.Doviz?.Adi).FirstOrDefault()));
                    }
                    break;
            }
            link.GelenFaturalar[0].Aciklama = "";
            // Electronic when the invoice date is on or after the transition date. A date equal to
            // it is not earlier, so it counts as electronic.
            Elektronik = ((link.GelenFaturalar[0].Tarih < EfaturaGecisTarihi) ? false : true);// Faturanın Elektronik üretileceğini Belirler    
          
            double Deger = 0;
            int kdvoran = 0;
            #region FaturaSira Kayıtları
            #region Rez Bilgileri
            string Voucher = null;
            string OdaAdi = "";
            string CariName = SecilenMisafir.Adsoyad;
            // The stay details for the line text come from the first folio's reservation. The room
            // name falls back to an empty string.
            Rez rez = link.GelenFaturalar[0].OnburoFoliolar.FirstOrDefault().Rez;
            DateTime GCinis = rez.CinTarih;
            DateTime GCikis = rez.CoutTarih;
            Voucher = rez.Voucher;
            OdaAdi = rez.DefGeceleme()?.Oda?.Adi ?? string.Empty;
            #endregion

            foreach (var item in last)
            {
                Deger = item.Item1;
                // Zero totals are skipped before the counter moves, so row numbers stay
                // consecutive. Example: groups of 250, 0 and 80 become rows 1 and 2.
                if (Deger == 0)
                {
                    continue;
                }
                else
                {
                    sirano++;
                }

                // A missing rate becomes 0, so the full amount stays as the net price.
                kdvoran = kdv_list.Where(s => s.Id == item.Item2).FirstOrDefault()?.Oran ?? 0;

                #region Heskod Çekme İçin
                // Every account-code mapping of the department is checked, and later matches
                // overwrite earlier ones. The last GuncelOrtak match supplies the account code;
                // with no match it stays empty.
                List<DepkodHeskod> depkodheskod_list = Velrevex.Interface.Data.ReadRam<DepkodHeskod>(x => x.DepkodId == item.Item4 && !x.Silinmis);

                string heskod = "";
                Heskod hes;
                if (depkodheskod_list.Count > 0)
                {
                    foreach (DepkodHeskod depkod_heskod in depkodheskod_list)
                    {
                        hes = Velrevex.Interface.Data.ReadRam<Heskod>((int)depkod_heskod.HeskodId);
                        if (hes != null)
                        {
                            if (hes.MahsupTipi == OnburoMahsupTipi.GuncelOrtak)
                            {
                                Hesap hesap = Velrevex.Interface.Data.ReadRam<Hesap>(Convert.ToInt32(hes.MatrahHesapId));
                                if (hesap != null)
                                {
                                    heskod = hesap.Kodu;
                                }
                            }
                        }
                    }
                }


                #endregion

                FaturaSira ftrsira = new FaturaSira();
                {
                    ftrsira.Sira = sirano;
                    ftrsira.Hesap = heskod;
                    // The / in the date format is replaced by the current culture's date
                    // separator.
                    ftrsira.Aciklama = (link.OnburoFaturalastirmaTip == OnburoFaturalastirmaTip.TekSatir) ? "OTEL HIZMET BEDELI" : item.Item3 + " " + OdaAdi + " - " + CariName + " - " + GCinis.ToString("dd/MM/yyyy") + " - " + GCikis.ToString("dd/MM/yyyy") + " - " + Voucher;
                    ftrsira.Miktar = 1;
                    ftrsira.BirimId = BIRIM.Id;
                    ftrsira.SirketId = OnburoParams.Sid;
                }

                // Only in the foreign-currency grouping is the summed foreign amount and currency
                // name added to the line text.
                if (NetDahildir) { if (item.Item5.HasValue) { ftrsira.Aciklama += " - (Doviz Karsiligi : " + item.Item5.ToString() + " " + item.Item6 + ")"; } }
                #region Kdv den çıkarma
                // KDV hariç Birim Fiyat 
                double iskontosuz_birimfiyat = Math.Round(Deger / ((100 + (Convert.ToDouble(kdvoran))) / 100), 2, MidpointRounding.AwayFromZero);
                // Uses the same gross-to-net extraction as FromCityLedger. When the rounded net
                // plus rounded VAT misses the total, the VAT is set to the remainder.
                ftrsira.BirimFiyat = iskontosuz_birimfiyat;

                // Kdv tutar Matrah*Oran/100

                double iskonto_kdvtutar = Math.Round((kdvoran * iskontosuz_birimfiyat) / 100, 2, MidpointRounding.AwayFromZero);
                // Toplam Tutar 1000
                // KDV Hariç matrah 869.57
                // KDVli Tutar 130.43

                if (iskontosuz_birimfiyat + iskonto_kdvtutar != Deger)
                {
                    // StokKdv=130.43 
                    // matrah = 1000 - 130.43 = 869.57
                    // (matrah * (inputstokkdvoran / 100)) + matrah = toplam

                    ftrsira.KdvTutar = Deger - iskontosuz_birimfiyat;
                    ftrsira.KdvTutarDüzeltme = true;
                }

                #endregion

                // A group without a KdvId leaves the line's default KdvId.
                if (item.Item2.HasValue) { ftrsira.KdvId = item.Item2.Value; }//Kdv id Atıyoruz

                // Runs after the price, the VAT correction and KdvId are set, so the recalculation
                // sees the final inputs.
                ftrsira.SatirHesapla("BirimFiyat");
                link.GelenFaturalar[0].FaturaSiralar.Add(ftrsira);

                // Sonradan eklenen dataları bu şekilde getir.
                ((System.Data.Entity.DbContext)GelenContext).Entry(ftrsira).Reference(r => r.Birim).Load();
                // The VAT reference is loaded only when a KdvId was assigned above.
                if (item.Item2.HasValue)
                    ((System.Data.Entity.DbContext)GelenContext).Entry(ftrsira).Reference(r => r.Kdv).Load();


            }



            // Also reached when every group was zero. Load then reports that there are no lines
            // instead of opening the editor.
            OK = true;
            #endregion
        }
        #endregion

        #region Implementasyon
        /// <summary>
        /// The interface members hold no state. The string overload returns its argument, PutParam
        /// reports true without storing anything, PutParamOverWrite returns false, and the
        /// parameterless GetParam returns null.
        /// </summary>
        public Object GetParam(string s)
        {
            return s;
        }

        public bool PutParam(string s, Object param)
        {
            return true;
        }

        public bool PutParamOverWrite(string s, Object param)
        {
            return false;
        }

        public Object GetParam()
        {
            return null;
        }


        #endregion
    }
}
