/*
 * Shows a room-location upgrade for a reservation, works out its charge and, once an authorised
 * password and a reason are given, adds an upgrade movement to the reservation. The constructor
 * takes the price record from the passed parameters. When the FormTl setting is on and the record
 * is in the Dolardovid currency, it swaps in the matching EUR price record and keeps the original.
 * Load fills the read-only fields and the reason lookup. BasilacakFiyatBul runs
 * UpgradeHesaplamaFormul, which sets the shared carpan multiplier and returns the stay length, and
 * converts with the day's rate after a swap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using Velrevex.Base;
using Velrevex.Data.Model.Ortak;
using Velrevex.Base.Components;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using Velrevex.Base.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmUpgrade : BaseTanimFormOzel
    {
        /// <summary>
        /// The price record the form works on. After a currency swap this is the EUR record, and it
        /// is null if no EUR record matches.
        /// </summary>
        UpgradeOdaFiyat UpgradeOdaFiyat;
        /// <summary>
        /// The record passed in, kept only when the swap happens, so the saved movement still
        /// points at it.
        /// </summary>
        UpgradeOdaFiyat _TLUpgradeOdaFiyat = null;
        /// <summary>
        /// Nonzero only after a swap. It then holds the Dolardovid currency id, picks the converted
        /// and rounded price path, and sets the currency name shown.
        /// </summary>
        int tl_dovid = 0;
        Rez rezim;
        /// <summary>
        /// Set by UpgradeHesaplamaFormul and read right after it in BasilacakFiyatBul. It keeps its
        /// previous value for any case the formula does not handle.
        /// </summary>
        double carpan = 0;
        public FrmUpgrade()
        {
            Init();
            DialogResult = DialogResult.Cancel;
        }
        public FrmUpgrade(Rez rez,BasitParams gelen_par)
        {
            Init();
            rezim = rez;

            // The caller must store the price record under the key "BasitParams"; any other type
            // there makes this cast throw.
            var b = gelen_par.GetParam("BasitParams");
            this.UpgradeOdaFiyat = (UpgradeOdaFiyat)b;
            var onbparamformtlebak = Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Silinmis == false && x.Parametre == OnbParamTip.FormTl).FirstOrDefault();
            if (onbparamformtlebak != null)
            {
                if (Convert.ToBoolean(onbparamformtlebak.Deger))
                {
                    var onbparamdolardovid = Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Silinmis == false && x.Parametre == OnbParamTip.Dolardovid).FirstOrDefault();
                    if (onbparamdolardovid != null)
                    {
                        // The swap happens only when the record is priced in the currency set as
                        // Dolardovid.
                        if (this.UpgradeOdaFiyat.DovizId == Convert.ToInt32(onbparamdolardovid.Deger))
                        {
                            var mbbanka = Velrevex.Interface.Data.ReadRam<Banka>(x => x.Silinmis == false && x.Kodu == "01").FirstOrDefault();
                            if (mbbanka != null)
                            {
                                var doviz = Velrevex.Interface.Data.ReadRam<Doviz>(x => x.Silinmis == false && x.MbKodu == "EUR" && x.BankaId == mbbanka.Id).FirstOrDefault();
                                if (doviz != null)
                                {
                                    tl_dovid = Convert.ToInt32(onbparamdolardovid.Deger);
                                    _TLUpgradeOdaFiyat = this.UpgradeOdaFiyat;
                                    // Looks for the EUR record with the same company, locations
                                    // and date range. If none matches, the field becomes null and
                                    // Load closes the form with Cancel.
                                    this.UpgradeOdaFiyat = Velrevex.Interface.Data.ReadRam<UpgradeOdaFiyat>(x => x.Silinmis == false && x.SirketId == OnburoParams.Sid && x.EskiOdaKonumId == this.UpgradeOdaFiyat.EskiOdaKonumId && x.YeniOdaKonumId == this.UpgradeOdaFiyat.YeniOdaKonumId && x.BasTar == this.UpgradeOdaFiyat.BasTar && x.BitTar == this.UpgradeOdaFiyat.BitTar && x.DovizId == doviz.Id).FirstOrDefault();
                                }
                            }
                        }
                    }
                }
            }
        }
        private void Init()
        {
            // This must run before the handlers below are attached, since the buttons are created
            // here. Both constructors call Init, so the swap fields always start cleared.
            InitializeComponent();
            DialogResult = DialogResult.Cancel;
            this.Load += FrmUpgrade_Load;
            this.FormClosed += FrmUpgrade_FormClosed;
            this.btntamam.Click += Btntamam_Click;
            this.btniptal.Click += Btniptal_Click;
            tl_dovid = 0;
            _TLUpgradeOdaFiyat = null;
        }

        private void FrmUpgrade_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any close other than a confirmed OK, including the window's close box, reports
            // Cancel.
            if(this.DialogResult != DialogResult.OK)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void FrmUpgrade_Load(object sender, EventArgs e)
        {
            this.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            if (UpgradeOdaFiyat != null)
            {
                txteskikonum.Text = this.KodOku<OdaKonum>(UpgradeOdaFiyat.EskiOdaKonumId);
                txtyenikonum.Text = this.KodOku<OdaKonum>(UpgradeOdaFiyat.YeniOdaKonumId);
                // After a swap this shows the Dolardovid currency, because the amount is converted
                // with the rate.
                txtdovad.Text = tl_dovid > 0 ? this.KodOku<Doviz>(tl_dovid) : this.KodOku<Doviz>(UpgradeOdaFiyat.DovizId);

                // Shows the amount as computed now; Btntamam_Click computes it again when saving.
                txtucret.Text = BasilacakFiyatBul().ToString("n2");
                NedenYukle();
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
        private void NedenYukle()
        {
            var ned = Velrevex.Interface.Data.ReadRam<UpgradeNedeni>(x => x.Silinmis == false && x.SirketId == OnburoParams.Sid);
            lkpneden.Properties.DataSource = ned;
            lkpneden.Properties.DisplayMember = "Adi";
            // The lookup's EditValue becomes the reason Id, which Btntamam_Click casts to int.
            lkpneden.Properties.ValueMember = "Id";
            lkpneden.Properties.NullText = "Neden Seçiniz";
            lkpneden.Properties.ForceInitialize();
            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] colInfos = 
                {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kodu", "Kodu"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Adi", "Adı"), };
            lkpneden.Properties.Columns.AddRange(colInfos);
        }

        public double BasilacakFiyatBul()
        {
            if (UpgradeOdaFiyat != null)
            {
                // This call must come first: besides returning the stay length in days, it sets
                // carpan for both formulas below. Example: Person pricing, Tutar 12.5, rate 31.37
                // and 2 days give 12.5 × 1 × 31.37 × 2 = 784.25, rounded to 784.
                double kurtutar = UpgradeHesaplamaFormul();

                if(tl_dovid > 0)
                {
                    // Reads the first undeleted rate for the front-office date and the current
                    // record's currency. Without one, the unconverted amount is returned.
                    Kur _kur = SQL2Model.readQueryToModel<Kur>("select * from kur where silinmis = false and tarih = '" + OnburoParams.OnburoTarihi.ToString("yyyy-MM-dd") + "' and dovizid = " + UpgradeOdaFiyat.DovizId.ToString() + " limit 1").ToList().FirstOrDefault();
                    if(_kur != null)
                    {
                        return Math.Round(UpgradeOdaFiyat.Tutar * carpan * _kur.KurTutar * kurtutar, 0, MidpointRounding.AwayFromZero);
                    }

                }
                // Used when no swap happened or no rate was found; this result is not rounded.
                return UpgradeOdaFiyat.Tutar * carpan * kurtutar;
            }
            return 0;


        }

        private double UpgradeHesaplamaFormul()
        {
            switch (UpgradeOdaFiyat.UpgrCarpan)
            {
                case UpgrCarpan.Person:
                    carpan = 1;

                    break;
                case UpgrCarpan.Room:
                    // For per-room pricing the multiplier counts paying people. Example: Pax 2,
                    // Chi 1, Cind 50 give 2 + 1 × 0.5 = 2.5. Pax 1 with SS 20 and no children
                    // gives 1.2. A Pax outside 1 to 3 leaves carpan unchanged.
                    switch ((int)rezim.DefGeceleme().Pax)
                    {
                        case 1:
                            carpan = 1d + UpgradeOdaFiyat.SS / 100d + ((double)rezim.DefGeceleme().Chi * ((100d - (double)UpgradeOdaFiyat.Cind) / 100d));
                            break;
                        case 2:
                            carpan = 2d + ((double)rezim.DefGeceleme().Chi * ((100d - (double)UpgradeOdaFiyat.Cind) / 100d));
                            break;
                        case 3:
                            carpan = 2d + ((100d - (double)UpgradeOdaFiyat.Cind3) / 100d) + ((double)rezim.DefGeceleme().Chi * ((100d - (double)UpgradeOdaFiyat.Cind) / 100d));
                            break;
                     
                    }
                    break;
            }
            // Forecast reservations are charged for the whole stay, others only from the
            // front-office date to checkout. Example: arrival on the 1st, checkout on the 5th and
            // a front-office date of the 3rd give 4 or 2 days.
            var days = rezim.Status == TipRezStatus.RezForecast ? (rezim.CoutTarih - rezim.CinTarih).TotalDays : (rezim.CoutTarih - OnburoParams.OnburoTarihi).TotalDays;

            return days;

        }

        public string KodOku<T>(int deger) where T : BaseModelTanim
        {
            // Returns null when the id has no undeleted record, which leaves the bound field
            // empty.
            var pk = Velrevex.Interface.Data.ReadRam<T>(x => x.Silinmis == false && x.Id == deger).FirstOrDefault();

            return pk?.Adi;
        }

        private void Btniptal_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void Btntamam_Click(object sender, EventArgs e)
        {
            // Checks run in order (password entered, password matches a user, reason chosen, then
            // confirmation), and each failure stops with a message.
            if(txtyetkisifre.Text == "")
            {
                GenelStaticler.UserMessages.MesajVer("Yetkili Şifresi Yazılmadan İşleme Devam Edilemez...");
                return;
            }
            // Any undeleted user whose upgrade password equals the trimmed entry authorises the
            // operation; the first match is recorded as the authoriser.
            var yetkiliuser = Velrevex.Interface.Data.ReadRam<Kullanici>(x => x.Silinmis == false && x.UpgradeSifre == txtyetkisifre.Text.Trim()).FirstOrDefault();
            if(yetkiliuser == null)
            {
                GenelStaticler.UserMessages.MesajVer("Yetkili Şifre Hatası...");
                return;
            }
            if (lkpneden.EditValue == null)
            {
                GenelStaticler.UserMessages.MesajVer("İşlem Nedeni Seçilmeden İşleme Devam Edilemez...");
                return;
            }
            bool sorsor = GenelStaticler.UserMessages.SoruSor("İşlem Yapılacaktır. Emin Misiniz?", "Uyarı");
            if (sorsor)
            {
                // The movement is only appended to the reservation's list here, and the OK result
                // hands it back to the caller.
                var hrklar = rezim.UpgradeHrkler;
                var hrk = new UpgradeHrk();
                hrk.SirketId = OnburoParams.Sid;
                hrk.Aciklama = txtaciklama.Text;
                hrk.EskiOdaKonumId = this.UpgradeOdaFiyat.EskiOdaKonumId;
                hrk.YeniOdaKonumId = this.UpgradeOdaFiyat.YeniOdaKonumId;
                hrk.No = 1111;
                hrk.RezId = rezim.Id;
                hrk.Tarih = OnburoParams.OnburoTarihi;
                hrk.UpgradeNedeniId = (int)lkpneden.EditValue;
                hrk.Silinmis = false;
                // Keeps only the hours, minutes and seconds of the current time.
                hrk.Saat = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                hrk.KullaniciId = OnburoParams.KullaniciId;
                hrk.YetkiliKullaniciId = yetkiliuser != null ? yetkiliuser.Id : OnburoParams.KullaniciId;
                // Recomputed so the stored amount uses the rate and dates at the moment of
                // confirming.
                hrk.Tutar = BasilacakFiyatBul();
                // After a swap the movement points at the record passed in, not the EUR record
                // used for pricing.
                hrk.UpgradeOdaFiyatId = tl_dovid > 0 ? _TLUpgradeOdaFiyat.Id : this.UpgradeOdaFiyat.Id;
                hrklar.Add(hrk);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
