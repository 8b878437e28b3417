/*
 * Builds credit-invoice list rows for a front-office form from reservation, folio, agency and
 * price-period data. Periyotekle records price periods in periyotlar, and SatirBilgiEkle turns one
 * Periyot plus its reservation context into a KrediFaturaSira row appended to krediFaturaSiras.
 * Along the way each row gets ledger account codes from the department-to-heskod lookups and an
 * e-invoice status looked up per tax number. That status is cached in a caller-supplied list so
 * each tax number is queried once. init must run before rows are built, because it loads refvar
 * and extradepler, which SatirBilgiEkle reads.
 */
using System.Windows.Forms;
using Ninject;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Velrevex.Base;
using Velrevex.Base.Forms;
using Velrevex.Base.DevTools;
using Velrevex.Interface;
using Velrevex.Interface.Struct;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Pos.Ogd;
using Velrevex.SrvCom;
using DevExpress.XtraTab.ViewInfo;
using Velrevex.Data.Interactor;
using DevExpress.XtraLayout.Customization;
using Velrevex.Data.Model.Fatura;
using Velrevex.Data.Model.ApplicationClass;
using Velrevex.Data.Model.TableViews;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;

namespace Velrevex.Onburo
{
    public partial class FrmFaturaListesi : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// Copied into every row's Eb by SatirBilgiEkle, with null stored as an empty string.
        /// </summary>
        private string satireb;
        /// <summary>
        /// Loaded in init from the EFATURAGECISTARIHI front-office parameter.
        /// </summary>
        private DateTime EfaturaGecisTarihi;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraLayout.LayoutControlItem itemref;
        /// <summary>
        /// When true, SatirBilgiEkle passes the BaglantiStr() result to the e-invoice status query
        /// instead of an empty connection argument.
        /// </summary>
        public bool BaglantiCoklu = false;
        /// <summary>
        /// Chooses whether a row's refid comes from the room (ODAKONUMLU) or from the price
        /// position; consulted only when refvar is true.
        /// </summary>
        ReferansNereden onbRefNereden;
        /// <summary>
        /// Together with heskods and hesaps, these lists map a department to ledger account codes
        /// in SatirBilgiEkle; they must hold lists before that method runs.
        /// </summary>
        List<DepkodHeskod> depkodHeskods;
        List<Heskod> heskods;
        List<Hesap> hesaps;
        List<rezindirim> rezindirims;
        /// <summary>
        /// TL currency id used by Periyotekle to replace a period's currency when herzamantl is
        /// set; if it has no value the given currency is kept.
        /// </summary>
        private int? tldovidsi;
        /// <summary>
        /// Receives every row built by SatirBilgiEkle, in build order.
        /// </summary>
        public List<Velrevex.Data.Model.Onburo.KrediFaturaSira> krediFaturaSiras;
        List<Periyot> periyotlar;
        /// <summary>
        /// Set in init from the FATURAREF parameter; turns on reference ids on rows and shows the
        /// itemref layout item.
        /// </summary>
        private bool refvar;
        /// <summary>
        /// Non-deleted EXTRA, EXTRAPAKET and TEKLIF departments other than the posting department,
        /// loaded in init and used to name extra rows.
        /// </summary>
        private List<Data.Model.Onburo.Depkod> extradepler;
        /// <summary>
        /// Appends one discount record for the reservation, keyed by reservation id and period
        /// number, to rezindirims.
        /// </summary>
        private void BavelIndirimEkle(Rez rez, int periyot_sira, double kbtut, PaketIndirimSekli paketIndirimSekli)
        {
            rezindirims.Add(new Data.Model.Onburo.rezindirim
            { paketIndirimSekli = paketIndirimSekli, periyot = periyot_sira, rezid = rez.Id, tutar = kbtut });
        }
        /// <summary>
        /// These IRenvivelListForm properties are implemented explicitly, so they are reachable
        /// only through an interface reference, not through the form type.
        /// </summary>
        string IRenvivelListForm.Gelentip { get; set; }

        string IRenvivelListForm.Gelenparam { get; set; }

        Type IRenvivelListForm.EklenecekTip { get; set; }

        string IRenvivelListForm.EklenecekEditor { get; set; }

        string IRenvivelListForm.OzelLinkAdi { get; set; }

        object IRenvivelListForm.OzelLinkData { get; set; }
        /// <summary>
        /// Builds the "check-in-check-out" short-date text. With GecGiris set, check-in shows one
        /// day earlier, so a stay from the 10th to the 12th reads as 9th-12th.
        /// </summary>
        private static string CinCoutBirlestir(Rez rez, RezDetayEk rezDetayEk)
        {
            string cin_cout_tar;
            cin_cout_tar = rez.CinTarih.Date.ToShortDateString() + "-" + rez.CoutTarih.Date.ToShortDateString();
            if (Convert.ToBoolean(rezDetayEk.GecGiris))
            {
                cin_cout_tar = Convert.ToDateTime(rez.CinTarih.Date.AddDays(-1)).Date.ToShortDateString() + "-" + rez.CoutTarih.Date.ToShortDateString();
            }
            else
            {
                cin_cout_tar = rez.CinTarih.Date.ToShortDateString() + "-" + rez.CoutTarih.Date.ToShortDateString();
            }

            return cin_cout_tar;
        }
        /// <summary>
        /// Fills one KrediFaturaSira from a reservation period, appends it to krediFaturaSiras and
        /// returns it. Only the first period (per == 1) carries room, guest name, sales date,
        /// locations and notes; later periods leave them null so a reservation's identity shows
        /// once. efaturaDurums is updated as a shared status cache across calls.
        /// </summary>
        private KrediFaturaSira SatirBilgiEkle(Rez rez, Folio folio, bool bavelmi, Geceleme gece, FiyatKonum fiyatKonum, string cin_cout_tar, Acenta acenta, Musteri musteriacenta, Hesap hesap, Kurumsal kurumsal, Velrevex.Data.Model.Ortak.Musteri musteri, OdaKonum odaKonum, Velrevex.Data.Model.Onburo.Oda oda, Pansiyon pansiyon, int per, DateTime? nulltarih, Periyot tekper, int per_gece, double kurum, double periyot_toplam_net_tutar, OdaExtra odaExtra, double per_dv = 0, double per_tl = 0, RezDetayEk _rezDetayEk = null, List<EfaturaDurumListesi> efaturaDurums = null, int grupmasterfolioid = 0)
        {
            // Id and RezId both take the reservation id, so rows for different periods of one
            // reservation share the same Id.
            var apt = new KrediFaturaSira()
            {
                Id = rez.Id,
                RezId = rez.Id,
                FaturaAdet = 0,
                P = per,
                Oda = per == 1 ? oda?.Kodu : null,
                RezNo = rez.No,
                Acenta = acenta.Adi,
                AcenId = acenta.Id,

            };
            // A missing agency voucher count is stored as 0.
            if (acenta.VoucherAdet == null)
            { apt.VoucherAdet = 0; }
            else
            { apt.VoucherAdet = (int)acenta.VoucherAdet; }


            // Room rows carry the guest's name on the first period only.
            if (odaExtra == OdaExtra.Oda)
            {

                apt.Adi = per == 1 ? musteri?.Ad : null;
                apt.Soyadi = per == 1 ? musteri?.Soyadi : null;
            }
            else
            {
                // For extra rows, a department found in extradepler names the row. An EXTRA
                // department gives just its name, while EXTRAPAKET or TEKLIF departments prefix
                // the guest's first name with it. A department not found there leaves the names
                // unset.
                if (tekper.depid > 0)
                {
                    var dep = extradepler.FirstOrDefault(x => x.Id == tekper.depid);
                    if (dep == null)
                    {
                    }
                    else if (dep.DepartmanTipi != DepartmanTipi.EXTRA)
                    {
                        apt.Adi = dep.Adi + "-" + musteri?.Ad;
                        apt.Soyadi = musteri?.Soyadi;
                    }
                    else
                    {
                        apt.Adi = dep.Adi;
                    }
                }
            }

            if (tekper.depid > 0)
            {
                // For each heskod linked to the department, EXTRAADD entries give the fat account
                // codes, SATIS entries give the tah codes, and the KV variants give the kv codes.
                // A later link that matches overwrites the code set by an earlier one.
                var depkodHestarimi = depkodHeskods.Where(x => x.DepkodId == tekper.depid);
                foreach (var tekheskodm in depkodHestarimi)
                {
                    var hesapid = heskods.FirstOrDefault(x => x.Id == tekheskodm.HeskodId && x.MahsupTipi == OnburoMahsupTipi.EXTRAADD)?.MatrahHesapId;
                    if (hesapid != null)
                        apt.fatmathesapkodu = hesaps.FirstOrDefault(x => x.Id == hesapid).Kodu;
                    hesapid = heskods.FirstOrDefault(x => x.Id == tekheskodm.HeskodId && x.MahsupTipi == OnburoMahsupTipi.SATIS)?.MatrahHesapId;
                    if (hesapid != null)
                        apt.tahmathesapkodu = hesaps.FirstOrDefault(x => x.Id == hesapid).Kodu;
                    var hesapidkdv = heskods.FirstOrDefault(x => x.Id == tekheskodm.HeskodId && x.MahsupTipi == OnburoMahsupTipi.EXTRAADD)?.KdvHesapId;
                    if (hesapidkdv != null)
                        apt.fatkdvhesapkodu = hesaps.FirstOrDefault(x => x.Id == hesapidkdv).Kodu;
                    hesapidkdv = heskods.FirstOrDefault(x => x.Id == tekheskodm.HeskodId && x.MahsupTipi == OnburoMahsupTipi.SATIS)?.KdvHesapId;
                    if (hesapidkdv != null)
                        apt.tahkdvhesapkodu = hesaps.FirstOrDefault(x => x.Id == hesapidkdv).Kodu;

                    var hesapidkv = heskods.FirstOrDefault(x => x.Id == tekheskodm.HeskodId && x.MahsupTipi == OnburoMahsupTipi.EXTRAADDKV)?.MatrahHesapId;
                    if (hesapidkv != null)
                        apt.fatkvhesapkodu = hesaps.FirstOrDefault(x => x.Id == hesapidkv).Kodu;
                    hesapidkv = heskods.FirstOrDefault(x => x.Id == tekheskodm.HeskodId && x.MahsupTipi == OnburoMahsupTipi.SATISKV)?.MatrahHesapId;
                    if (hesapidkv != null)
                        apt.tahkvhesapkodu = hesaps.FirstOrDefault(x => x.Id == hesapidkv).Kodu;
                }
            }


            apt.SatisTarihi = per == 1 ? rez.SatisTarih : nulltarih;
            // With GecGiris, check-in moves back one day, matching the text from CinCoutBirlestir.
            if (Convert.ToBoolean(_rezDetayEk.GecGiris))
            {
                apt.CinTarihi = bavelmi ?
                (DateTime?)Convert.ToDateTime(rez.CinTarih.AddDays(-1)).Date : (per == 1 ? Convert.ToDateTime(rez.CinTarih.AddDays(-1)).Date : nulltarih);
            }
            else
            {
                apt.CinTarihi = bavelmi ?
                (DateTime?)rez.CinTarih : (per == 1 ? rez.CinTarih : nulltarih);
            }
            // When bavelmi is true, every period row gets the stay dates; otherwise only the first
            // period does and the rest get nulltarih.
            apt.CoutTarihi = bavelmi ?
                (DateTime?)rez.CoutTarih : (per == 1 ? rez.CoutTarih : nulltarih);

            apt.CinTarihiCoutTarihi = cin_cout_tar;
            apt.OdaKonumu = per == 1 ? odaKonum.Adi : null;
            apt.FiyatKonumu = per == 1 ? fiyatKonum.Adi : null;
            // The reference id is taken only when the chosen source has one; otherwise refid keeps
            // its default.
            if (refvar)
            {
                if (onbRefNereden == ReferansNereden.ODAKONUMLU)
                {
                    if (oda.OnbReferansId != null)
                    {
                        apt.refid = (int)oda.OnbReferansId;
                    }
                }
                else
                {
                    if (fiyatKonum.OnbReferansId != null)
                    {
                        apt.refid = (int)fiyatKonum.OnbReferansId;
                    }
                }
            }





            // Room rows price by nights: with per_dv 50 and per_gece 3, Gun is 3 and Basilan is
            // 150. Extra rows count as one day at extradvtut, with the period's TL net amount as
            // BasilanTL.
            apt.Gun = odaExtra == OdaExtra.Oda ? per_gece : 1;
            apt.NetFiyat = odaExtra == OdaExtra.Oda ? per_dv : tekper.extradvtut;
            apt.ToplamNetFiyat =
                odaExtra == OdaExtra.Oda ? periyot_toplam_net_tutar : tekper.extradvtut;
            apt.Basilan = odaExtra == OdaExtra.Oda ? per_dv * per_gece : tekper.extradvtut;

            apt.BasilanTL = odaExtra == OdaExtra.Oda ? per_tl : tekper.nettutar;
            apt.grupmasterfolioid = grupmasterfolioid;
            // When the agency always invoices in TL, the rate is fixed at 1. Otherwise an extra's
            // rate is its TL net amount divided by its foreign amount, to five decimals. For
            // example, 3250 / 100 gives 32.5. An extradvtut of zero uses kurum instead.
            apt.KurTutar = acenta.HerZamanTLFatura == true ? 1 : (odaExtra == OdaExtra.Oda || tekper.extradvtut == 0 ?
            kurum : Math.Round(tekper.nettutar / tekper.extradvtut, 5,
            MidpointRounding.AwayFromZero));
            apt.Aciklama = per == 1 ? _rezDetayEk.Aciklama : null;
            apt.Doviz = tekper.dovizadi;
            apt.Eb = satireb == null ? string.Empty : satireb;
            apt.HesapKodu = hesap?.Kodu;
            apt.Unvan = hesap?.Adi;
            apt.Hesap = hesap;
            apt.voucher = rez.Voucher;
            apt.Folio = folio;
            apt.dovizid = tekper.dovizid;
            apt.musteri = musteriacenta;
            apt.Pax = (float)gece.Pax;
            apt.Child = (float)gece.Chi;
            apt.Pansiyon = pansiyon.Kodu;
            apt.OdaExtra = odaExtra == OdaExtra.Oda ? "ODA" : "EXTRA";

            // The VAT id comes from the department record read from the in-memory store by the
            // period's depid.
            var c = Interface.Data.ReadRam<Depkod>(tekper.depid);
            apt.kdvid = (int)c.KdvId;
            apt.kvOran = tekper.kvOran;
            apt.kvDep = tekper.kvDep;
            // Looks for a status already resolved for this tax number, so repeated customers skip
            // the external query.
            var d = efaturaDurums.FirstOrDefault(x => x.TcknVkn == kurumsal?.TcknVkn);

            if (kurumsal != null)
            {
                if (d == null)
                {
                    var baglantilar = "";
                    if (BaglantiCoklu)
                    {
                        baglantilar = BaglantiStr();
                    }
                    EfaturaEarsivKullanicisimiDonus durum = null;
                    // A connection string of five characters or fewer is ignored and the query
                    // runs with an empty connection argument.
                    if (baglantilar.Length > 5)
                    {
                        durum = Velrevex.Muhasebe.MuhasebeStatik.EfaturaEarsivKullanicisimi(kurumsal.TcknVkn, false,
                        baglantilar);
                    }
                    else
                    {
                        durum = Velrevex.Muhasebe.MuhasebeStatik.EfaturaEarsivKullanicisimi(kurumsal.TcknVkn, false, "");
                    }

                    apt.TcknVkn = kurumsal.TcknVkn;
                    // Maps the returned e-invoice type to the row's display text; for HATA, the
                    // error description is appended to the text.
                    switch (durum.EfaturaEarsivTip)
                    {
                        case FaturaETipi.BELIRSIZ:
                            apt.Durum = "BELIRSIZ";
                            apt.FaturaETipi = FaturaETipi.BELIRSIZ;
                            break;
                        case FaturaETipi.EARSIV:
                            apt.Durum = "E-ARSIV";
                            apt.FaturaETipi = FaturaETipi.EARSIV;
                            break;
                        case FaturaETipi.EFATURA:
                            apt.Durum = "E-FATURA";
                            apt.FaturaETipi = FaturaETipi.EFATURA;
                            break;
                        case FaturaETipi.HATA:
                            apt.Durum = "HATA-" + durum.HataAciklama;
                            apt.FaturaETipi = FaturaETipi.HATA;
                            break;
                    }
                }
                else
                {
                    apt.Durum = d.Durum;
                    apt.FaturaETipi = d.faturaETipi;
                }
            }
            else
            {
                // Without a corporate record, no status query is made and the row is marked
                // KURUMSAL BULUNAMADI.
                apt.Durum = "KURUMSAL BULUNAMADI";
            }

            // Stores the row's status under the tax number: a new entry when none matched,
            // otherwise the existing entry is overwritten with the same values. Rows without a
            // corporate record share one entry keyed by null.
            if (d == null)
            {

                efaturaDurums.Add(new EfaturaDurumListesi
                {
                    TcknVkn = kurumsal?.TcknVkn,
                    Durum = apt.Durum,
                    faturaETipi = apt.FaturaETipi,
                });
            }
            else
            {
                efaturaDurums.FirstOrDefault(x => x.TcknVkn == kurumsal?.TcknVkn).Durum =
                apt.Durum;
                efaturaDurums.FirstOrDefault(x => x.TcknVkn == kurumsal?.TcknVkn).faturaETipi = apt.FaturaETipi;

            }

            // Rows start selected only when their folio has no invoice series and number yet;
            // bavelmi rows are always selected.
            apt.Secim = (folio.Fatura?.FaturaSeriVeNo) == null;


            if (bavelmi)
            {
                apt.Secim = true;
            }

            // Rows in a group take their invoice numbers from the master folio's invoice, read
            // from the server with its series, and only when that folio has a FaturaId above zero.
            // Otherwise the row's own folio invoice is used.
            if (grupmasterfolioid > 0)
            {
                var pp = Interface.Data.ReadRam<Folio>(grupmasterfolioid);
                var dd = pp.FaturaId;
                if (dd > 0)
                {
                    var tl = Interface.Data.ReadSrv<Fatura>(Convert.ToInt32(pp.FaturaId), "FaturaSeri");
                    apt.faturano = tl.FaturaSeriVeNo?.ToString();
                    apt.muhfaturano = tl.ResmiFaturaNo;
                    folio.Fatura?.FaturaSeriVeNo?.ToString();
                }
            }
            else
            {
                apt.faturano = folio.Fatura?.FaturaSeriVeNo?.ToString();
                apt.muhfaturano = folio.Fatura?.ResmiFaturaNo;
                folio.Fatura?.FaturaSeriVeNo?.ToString();
            }

            // Discounts are copied and joined as "name(value) " for each one whose value text is
            // not empty. A discount named EB worth 10 gives "EB(10) ". With no such discount, the
            // text stays null.
            apt.indirimler = tekper.periyotindirim == null ? null : tekper.periyotindirim.ToList();
            string str = null;
            if (apt.indirimler != null)
                foreach (var add in apt.indirimler)
                {
                    if (add.degeri.ToString() == string.Empty)
                    {
                    }
                    else
                        str += add.adi + "(" + add.degeri?.ToString() + ") ";
                }

            apt.indirimteksatir = str;
            krediFaturaSiras.Add(apt);
            return apt;
        }
        /// <summary>
        /// Records one price period in periyotlar with its amounts, currency, discounts, department
        /// and kv settings. Extra periods pass their foreign amount as extradvtut, which
        /// SatirBilgiEkle later uses for pricing and the exchange rate.
        /// </summary>
        private void Periyotekle(int _periyot_sira, double _net_fiyat_toplam, double _net_fiyat, string _doviz_adi, bool _eb, int _dovizid, List<indirim> _perindirim, OdaExtra odaExtra, int depim, double extradvtut = 0, decimal _kvOran = 0m, bool _kvDep = false, bool herzamantl = false)
        {
            if (odaExtra == OdaExtra.Extra)
            {
            }

            // For agencies that always invoice in TL, the currency id and name are replaced by the
            // TL currency read from the in-memory store.
            if (herzamantl && tldovidsi.HasValue)
            {
                _dovizid = tldovidsi.Value;
                _doviz_adi = Interface.Data.ReadRam<Doviz>(_dovizid).Adi;
            }

            periyotlar.Add(new Periyot
            {
                per = _periyot_sira,
                nettutar = _net_fiyat_toplam,
                hamtutar = _net_fiyat,
                dovizadi = _doviz_adi,
                eb = _eb,
                dovizid = _dovizid,
                periyotindirim = _perindirim,
                OdaExtra = odaExtra,
                depid = depim,
                extradvtut = extradvtut,
                kvOran = _kvOran,
                kvDep = _kvDep
            });

        }
        /// <summary>
        /// Sets up the designer controls and loads the parameters and department list that
        /// SatirBilgiEkle depends on; it must run before any rows are built.
        /// </summary>
        public void init()
        {
            InitializeComponent();
            dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            funcButon1.Visible = false;



            // FATURAREF's first stored value is converted to a boolean to decide whether reference
            // ids are used.
            refvar = Convert.ToBoolean(Interface.Data.ReadRam<OnbParam>(s => s.Parametre == (int)OnbParamTip.FATURAREF)
                                        .FirstOrDefault().Deger);

            EfaturaGecisTarihi = EnumValues.GetParam<DateTime>(OnbParamTip.EFATURAGECISTARIHI);

            // The posting department for the current front-office date is left out, so it never
            // names an extra row.
            extradepler = Interface.Data.ReadRam<Data.Model.Onburo.Depkod>(x => (!x.Silinmis) &&
                                                (x.DepartmanTipi == DepartmanTipi.EXTRA ||
                                                x.DepartmanTipi == DepartmanTipi.EXTRAPAKET ||
                                                x.DepartmanTipi == DepartmanTipi.TEKLIF) && x.Id !=

                                                 Data.Model.GetParam.GetPostingDep(OnburoParams.OnburoTarihi));

            // The reference field is shown only when reference ids are enabled.
            if (refvar)
            {
                itemref.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }
        /// <summary>
        /// Disposes the designer's components container when disposing is true, then lets the base
        /// form release its own resources.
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
