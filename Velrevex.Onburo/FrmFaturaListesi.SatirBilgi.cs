/*
 * Builds the rows of an invoice list form from reservation data. Periyotekle queues one Periyot
 * per pricing period in periyotlar, and SatirBilgiEkle combines one such period with the
 * reservation, folio, account and guest objects into a KrediFaturaSira row, which it appends to
 * krediFaturaSiras. Row building reads form state that init prepares, such as refvar and
 * extradepler, so init must run first. Each row also gets an e-invoice status, cached per tax
 * number in a list the caller passes in, so a tax number already in that list is not queried
 * again. BavelIndirimEkle records discounts in rezindirims, and CinCoutBirlestir formats the
 * stay's date range.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Velrevex.Base.DevTools;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.EntegrasyonlarClass;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Muhasebe;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Text.Json;
using Velrevex.IoC;

namespace Velrevex.Onburo
{
    using Data = Velrevex.Interface.Data;
    public partial class FrmFaturaListesi : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// Explicit implementations of IRenvivelListForm; each is a plain auto-property that only
        /// holds what callers assign through the interface.
        /// </summary>
        string IRenvivelListForm.Gelentip { get; set; }
        string IRenvivelListForm.Gelenparam { get; set; }
        Type IRenvivelListForm.EklenecekTip { get; set; }
        string IRenvivelListForm.EklenecekEditor { get; set; }
        string IRenvivelListForm.OzelLinkAdi { get; set; }
        object IRenvivelListForm.OzelLinkData { get; set; }

        /// <summary>
        /// Queues a discount for the reservation and period in rezindirims; nothing here checks for
        /// an existing entry, so two calls for the same period add two records.
        /// </summary>
        void BavelIndirimEkle(Rez rez, int periyot_sira, double kbtut, PaketIndirimSekli paketIndirimSekli)
        {
            rezindirims.Add(new rezindirim()
            {
                paketIndirimSekli = paketIndirimSekli,
                periyot = periyot_sira,
                rezid = rez.Id,
                tutar = kbtut
            });
        }

        /// <summary>
        /// Returns the stay as "start-end" in short date format with times dropped; when
        /// rezDetayEk.GecGiris converts to true the start moves one day earlier, so a stay from the
        /// 10th to the 12th is shown as the 9th to the 12th.
        /// </summary>
        static string CinCoutBirlestir(Rez rez, RezDetayEk rezDetayEk)
        {
            // The value set here is always overwritten by one of the branches below.
            string Cin_CoutTarihleri;
            Cin_CoutTarihleri = rez.CinTarih.Date.ToShortDateString() + "-" + rez.CoutTarih.Date.ToShortDateString();
            if (Convert.ToBoolean(rezDetayEk.GecGiris))
            {
                Cin_CoutTarihleri = Convert.ToDateTime(rez.CinTarih.Date.AddDays(-1)).Date.ToShortDateString() + "-" + rez.CoutTarih.Date.ToShortDateString();
            }
            else
            {
                Cin_CoutTarihleri = rez.CinTarih.Date.ToShortDateString() + "-" + rez.CoutTarih.Date.ToShortDateString();
            }
            return Cin_CoutTarihleri;
        }

        /// <summary>
        /// Builds one list row for a period of a reservation or an extra, adds it to
        /// krediFaturaSiras and returns it. Per-stay details such as room code, guest name, sales
        /// date, positions and description are filled only when per is 1, so later periods show as
        /// continuation rows. _rezDetayEk and efaturaDurums are dereferenced unconditionally, so
        /// both must be non-null.
        /// </summary>
        KrediFaturaSira SatirBilgiEkle(Rez rez, Folio folio, bool bavelmi, Geceleme gece, FiyatKonum fiyatKonum, string cin_cout_tar, Acenta acenta, Musteri musteriacenta, Hesap hesap, Kurumsal kurumsal, Musteri musteri, OdaKonum odaKonum,
            Oda oda, Pansiyon pansiyon, int per, DateTime? nulltarih, Periyot tekper, int per_gece, double kurum, double periyot_toplam_net_tutar, OdaExtra odaExtra, double per_dv = 0, double per_tl = 0, RezDetayEk _rezDetayEk = null
            , List<EfaturaDurumListesi> efaturaDurums = null, int grupmasterfolioid=0
            )
        {

            // Id and RezId both take the reservation id, so all period rows of one reservation
            // share the same Id.
            KrediFaturaSira satir = new KrediFaturaSira() { Id = rez.Id, RezId = rez.Id, FaturaAdet = 0, P = per, Oda = per == 1 ? oda?.Kodu : null, RezNo = rez.No, Acenta = acenta.Adi, AcenId = acenta.Id

            };

            satir.VoucherAdet = acenta.VoucherAdet == null ? 0 : acenta.VoucherAdet.Value;
            if (odaExtra == OdaExtra.Oda)
            {
                satir.Adi = per == 1 ? musteri?.Ad : null;
                satir.Soyadi = per == 1 ? musteri?.Soyadi : null;
            }
            else
            {
                // Extra rows are named after their department, looked up in extradepler from init;
                // a department not of type Gelir also carries the guest's first name, so
                // department "A" and guest "B" give "A-B".
                if (tekper.depid > 0)
                {
                    var dep = extradepler.FirstOrDefault(x => x.Id == tekper.depid);
                    if (dep.DepartmanTipi != DepartmanTipi.Gelir)
                    {
                        satir.Adi = dep.Adi + "-" + musteri?.Ad;
                        satir.Soyadi = musteri?.Soyadi;
                    }
                    else
                    {
                        satir.Adi = dep.Adi;
                    }
                }
            }

            if (tekper.depid > 0)
            {
                // Every mapping of the department to a heskod is checked; only Alacak heskods with
                // a MatrahHesapId count, and when several match, the last one wins because each
                // match overwrites fatmathesapkodu.
                var tekheskod = depkodHeskods.Where(x => x.DepkodId == tekper.depid);

                foreach (var tekheskodm in tekheskod)
                {
                    var hesapid = heskods.FirstOrDefault(x => x.Id == tekheskodm.HeskodId && x.MahsupTipi == OnburoMahsupTipi.Alacak)?.MatrahHesapId;
                    if (hesapid == null)
                    { continue; }
                    else { satir.fatmathesapkodu = hesaps.FirstOrDefault(x => x.Id == (int)hesapid).Kodu; }

                }
            }
            satir.SatisTarihi = per == 1 ? (DateTime?)rez.SatisTarih : nulltarih;
            // With GecGiris set, check-in is shown one day earlier, matching CinCoutBirlestir.
            // Rows flagged bavelmi always carry both dates; other rows carry them only for period
            // 1 and take nulltarih otherwise.
            if (Convert.ToBoolean(_rezDetayEk.GecGiris))
            {

                satir.CinTarihi = bavelmi == true ? (DateTime?)Convert.ToDateTime(rez.CinTarih.AddDays(-1)).Date : per == 1 ? (DateTime?)Convert.ToDateTime(rez.CinTarih.AddDays(-1)).Date : nulltarih;
            }
            else
            {
                satir.CinTarihi = bavelmi == true ? (DateTime?)rez.CinTarih : per == 1 ? rez.CinTarih : nulltarih;
            }
            satir.CoutTarihi = bavelmi == true ? (DateTime?)rez.CoutTarih : per == 1 ? rez.CoutTarih : nulltarih;
            satir.CinTarihiCoutTarihi = cin_cout_tar;
            satir.OdaKonumu = per == 1 ? odaKonum.Adi : null;
            satir.FiyatKonumu = per == 1 ? fiyatKonum.Adi : null;

            // Reference ids are filled only when refvar is on; onbRefNereden decides whether the
            // room or the price position supplies the id, and a null source id leaves refid unset.
            if (refvar == true)
            {
                if (onbRefNereden == ReferansNereden.Oda)
                {
                    if (oda.OnbReferansId != null)
                    {
                        satir.refid = oda.OnbReferansId;
                    }
                }
                else if (fiyatKonum.OnbReferansId != null)
                {
                    satir.refid = fiyatKonum.OnbReferansId;
                }
            }

            // Room rows use the period's nights and per-night foreign price, so Basilan is per_dv
            // times per_gece, e.g. 50 over 3 nights gives 150. Extra rows count as one day, put
            // the extra's foreign amount in every price field and take the TL total from
            // tekper.nettutar.
            satir.Gun = odaExtra == OdaExtra.Oda ? per_gece : 1;
            satir.NetFiyat = odaExtra == OdaExtra.Oda ? per_dv : tekper.extradvtut;
            satir.ToplamNetFiyat = odaExtra == OdaExtra.Oda ? periyot_toplam_net_tutar : tekper.extradvtut;
            satir.Basilan = odaExtra == OdaExtra.Oda ? per_dv * per_gece : tekper.extradvtut;

            satir.BasilanTL = odaExtra == OdaExtra.Oda ? per_tl : tekper.nettutar;

            satir.grupmasterfolioid = grupmasterfolioid;

            // Room rows use the rate passed in. Extras derive it from the TL total over the
            // foreign-currency amount, rounded to 5 places. For example, 1000 TL for a 30-unit
            // extra gives 33.33333. An extra with no foreign-currency amount takes kurum.
            satir.KurTutar = odaExtra == OdaExtra.Oda || tekper.extradvtut == 0 ? kurum : Math.Round(tekper.nettutar / tekper.extradvtut, 5, MidpointRounding.AwayFromZero);
            satir.Aciklama = per == 1 ? _rezDetayEk.Aciklama : null;
            satir.Doviz = tekper.dovizadi;
            satir.Eb = satireb == null ? string.Empty : satireb;
            satir.HesapKodu = hesap?.Kodu;
            satir.Unvan = hesap?.Adi;
            satir.Hesap = hesap;
            satir.voucher = rez.Voucher;
            satir.Folio = folio;
            satir.dovizid = tekper.dovizid;
            satir.musteri = musteriacenta;
            satir.Pax = gece.Pax;
            satir.Child = gece.Chi;
            satir.Pansiyon = pansiyon.Kodu;
            satir.OdaExtra = odaExtra == OdaExtra.Oda ? "ODA" : "EXTRA";

            // kdvid comes from the Depkod of the period's depid, read through Data.ReadRam.
            var depk = Data.ReadRam<Depkod>(tekper.depid);
            satir.kdvid = (int)depk.KdvId;
            satir.kvOran = tekper.kvOran;
            satir.kvDep = tekper.kvDep;

            // efaturaDurums acts as a cache keyed by TcknVkn: a hit reuses its Durum and
            // FaturaETipi, while a miss with a known kurumsal calls
            // MuhasebeStatik.EfaturaEarsivKullanicisimi and maps the result to a status label.
            // Without a kurumsal the row is marked "KURUMSAL BULUNAMADI" and FaturaETipi is left
            // unchanged.
            var tekduurm = efaturaDurums.FirstOrDefault(x => x.TcknVkn == kurumsal?.TcknVkn);
            if (kurumsal != null)
            {
                if (tekduurm == null)
                {
                    var fatType = MuhasebeStatik.EfaturaEarsivKullanicisimi(kurumsal.TcknVkn, false);
                    satir.TcknVkn = kurumsal.TcknVkn;
                    switch (fatType.EfaturaEarsivTip)
                    {
                        case FaturaETipi.Unknown:
                            satir.Durum = "BELIRSIZ";
                            satir.FaturaETipi = FaturaETipi.Unknown;
                            break;
                        case FaturaETipi.EArchieve:
                            satir.Durum = "E-ARSIV";
                            satir.FaturaETipi = FaturaETipi.EArchieve;
                            break;
                        case FaturaETipi.EFatura:
                            satir.Durum = "E-FATURA";
                            satir.FaturaETipi = FaturaETipi.EFatura;
                            break;
                        case FaturaETipi.Error:
                            satir.Durum = "HATA-" + fatType.HataAciklama;
                            satir.FaturaETipi = FaturaETipi.Error;
                            break;
                    }
                }
                else
                {
                    satir.Durum = tekduurm.Durum;
                    satir.FaturaETipi = tekduurm.faturaETipi;
                }
            }
            else
            {
                satir.Durum = "KURUMSAL BULUNAMADI";
            }
            // The cache is written back after every row: a miss adds an entry, keyed by null when
            // there is no kurumsal, and a hit is overwritten with this row's values.
            if (tekduurm == null)
            {
                efaturaDurums.Add(new EfaturaDurumListesi() { TcknVkn = kurumsal?.TcknVkn, Durum = satir.Durum, faturaETipi = satir.FaturaETipi });
            }
            else
            {
                efaturaDurums.FirstOrDefault(x => x.TcknVkn == kurumsal?.TcknVkn).Durum = satir.Durum;
                efaturaDurums.FirstOrDefault(x => x.TcknVkn == kurumsal?.TcknVkn).faturaETipi = satir.FaturaETipi;
            }
            // Rows start selected only when the folio's invoice has no serial number; bavelmi rows
            // are always selected.
            satir.Secim = folio.Fatura?.FaturaSeriVeNo != null ? false : true;
            if (bavelmi == true)
            { satir.Secim = true; }

            // For a group master folio, the invoice numbers come from the master folio's invoice
            // fetched with Data.ReadSrv and stay unset when that folio's FaturaId is not above
            // zero; otherwise they come from this row's own folio.
            if (grupmasterfolioid > 0)
            {
                var tfolios= Data.ReadRam<Folio>(grupmasterfolioid);
                if (tfolios.FaturaId > 0)
                { 
                    var fatura = Data.ReadSrv<Fatura>(Convert.ToInt32(tfolios.FaturaId), "FaturaSeri");
                       satir.faturano = fatura.FaturaSeriVeNo == null ? null : fatura.FaturaSeriVeNo.ToString();
                        satir.muhfaturano = fatura.ResmiFaturaNo == null ? null : fatura.ResmiFaturaNo.ToString();
                }
            }
            else
            {
                satir.faturano = folio.Fatura?.FaturaSeriVeNo?.ToString();
                satir.muhfaturano = folio.Fatura?.ResmiFaturaNo;
            }
            // The discount text joins each discount as "adi(degeri) " and skips any whose value
            // prints empty; discounts A of 10 and B of 5 give "A(10) B(5) ", and with no discounts
            // the text stays null.
            satir.indirimler = tekper.periyotindirim == null ? null : tekper.periyotindirim.ToList();
            string indteksatirlar = null;
            if (satir.indirimler != null)
            {
                foreach (var satirindirimsatirlari in satir.indirimler)
                {
                    if (satirindirimsatirlari.degeri.ToString() == string.Empty)
                    { continue; }
                    indteksatirlar = indteksatirlar + satirindirimsatirlari.adi + "(" + satirindirimsatirlari.degeri?.ToString() + ") ";
                }
            }
            satir.indirimteksatir = indteksatirlar;
            krediFaturaSiras.Add(satir);
            return satir;
        }

        /// <summary>
        /// Queues one pricing period in periyotlar, which SatirBilgiEkle later reads as tekper;
        /// leaving extradvtut at 0 makes SatirBilgiEkle fall back to its kurum argument for the
        /// rate.
        /// </summary>
        void Periyotekle(int _periyot_sira, double _net_fiyat_toplam, double _net_fiyat, string _doviz_adi, bool _eb, int _dovizid, List<indirim> _perindirim, OdaExtra odaExtra, int depim, double extradvtut = 0, decimal _kvOran=0, bool _kvDep=false)
        {
            periyotlar.Add(new Periyot()
            {
                per = _periyot_sira,
                nettutar = _net_fiyat_toplam,
                hamtutar = _net_fiyat,
                dovizadi = _doviz_adi,
                eb = _eb,
                dovizid = _dovizid, periyotindirim = _perindirim, OdaExtra = odaExtra, depid = depim, extradvtut = extradvtut
            ,kvOran=_kvOran,kvDep=_kvDep
            });
        }

        /// <summary>
        /// Sets up the controls and loads refvar, EfaturaGecisTarihi and extradepler, which the row
        /// builder depends on, so it must run before any SatirBilgiEkle call.
        /// </summary>
        public void init()
        {
            InitializeComponent();
            dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            funcButon1.Visible = false;
            // refvar comes from the first OnbParam whose Parametre is RefReferansGiriliyormu; it
            // controls both whether refid is filled and whether itemref is shown below.
            refvar = Convert.ToBoolean(Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.RefReferansGiriliyormu).FirstOrDefault().Deger);
            EfaturaGecisTarihi = EnumValues.GetParam<DateTime>(OnbParamTip.EFatura_EArsivGecisTarihi);

            // extradepler keeps the non-deleted departments of type Gelir, GecelikKonaklama or
            // Genel, leaving out the posting department for the current OnburoTarihi; extra rows
            // look their department up here.
            extradepler = Data.ReadRam<Depkod>(x => x.Silinmis == false && (x.DepartmanTipi == DepartmanTipi.Gelir || x.DepartmanTipi == DepartmanTipi.GecelikKonaklama || x.DepartmanTipi == DepartmanTipi.Genel)
            && x.Id != GetParam.GetPostingDep(OnburoParams.OnburoTarihi));

            if (refvar)
            {
                itemref.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Releases the components container only when disposing is true, then hands off to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
