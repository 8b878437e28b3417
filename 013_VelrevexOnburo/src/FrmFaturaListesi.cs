/*
 * Sets up a WinForms screen for listing invoice rows and issuing or sending them, with filters for
 * list type, single-date or date-range mode, dates, agency and reference. The constructor wires
 * the handlers and seeds both date editors from the front-office date. The Load handler then reads
 * the multi-connection e-invoice parameter and the user's special permissions to fill the
 * connection lookup. Two combos, listetip and cbsecenek, together decide the issue button's
 * caption, whether it is enabled and which date fields show. Grid row selection is kept per
 * reservation, and the summary button groups the shared krediFaturaSiras list by invoice before
 * showing it in a dialog.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Pos.Pos_Fonksiyonlar;
using Velrevex.Report;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Velrevex.Data.Model.Ortak;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Linq.Expressions;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Base.DevTools;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.DesktopUtil.Forms;
using Velrevex.Data.Model.Ortak.Ayarlar;
using DevExpress.XtraGrid.Views.Layout;
using Velrevex.Muhasebe;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using Velrevex.Base.Common;
using DevExpress.XtraGrid.Views.Base;
using Velrevex.Base.Components;
using DevExpress.XtraEditors.Repository;
using Velrevex.Data.Model.Log;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Velrevex.Extensions.ExtensionMethods;
using System.Data.Entity;
using Velrevex.Core.Modul.Efatura;
using Velrevex.Data.Model.Banka;
using Velrevex.Data.Model.Ortak.Cari.Talimat;
using RestSharp;

namespace Velrevex.Onburo {
    public partial class FrmFaturaListesi : BaseForm, IRenvivelListForm {
        public List<Ozellik> ozellik = new List<Ozellik>();
        private string satireb;
        private string dosya_adres;
        /// <summary>
        /// Set true by the Load handler when the multi-connection parameter is on; any exception
        /// during that setup resets it to false.
        /// </summary>
        public bool BaglantiCoklu = false;
        public bool BaglantiDegistirebilir = false;
        /// <summary>
        /// Preferred connection id taken from the user's permission value; 0 means none, and a
        /// value that does not parse also falls back to 0.
        /// </summary>
        public int? BaglantiVarsayilanId = 0;
        private BavelBilgiTanim bavelbilgi;
        private VelrevexGridControl velrevexGridControl1;
        private Depkod depkod;
        private Depkod depkodcl;
        private List<string> list;
        private List<int> intList;
        private List<Depkod> depler;
        private List<FatSiraNo> siravarmi;
        private DateTime EfaturaGecisTarihi;
        private GroupControl groupControl1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private ComboBoxEditRenvivel listetip;
        private VelrevexDateEdit cikisbittar;
        private VelrevexDateEdit cikisbastar;
        private VelrevexDateEdit girisbittar;
        private VelrevexDateEdit girisbastar;
        private ProgressBarControl pb;
        private PopupContainerEditRenvivel listeacenta;
        private VelrevexSimpleButton btnfaturakes;
        private CheckEditRenvivel cbebayir;
        private CheckEditRenvivel cbgiriscikisayir;
        private DateEditRenvivel girisbaslangic;
        private VelrevexSimpleButton btnhazirla;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private VelrevexDataLayoutControl velrevexDataLayoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem dtbas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup proformagrp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.Panel panel2;
        private LookUpEditRenvivel lkpref;
        private DevExpress.XtraLayout.LayoutControlItem itemref;
        private DateEditRenvivel fattarih;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private VelrevexSimpleButton btnozetliste;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private ComboBoxEditRenvivel cbsecenek;
        private DevExpress.XtraLayout.LayoutControlItem cbtip;
        private DateEditRenvivel dateEditRenvivel1;
        private DevExpress.XtraLayout.LayoutControlItem dtbit;
        private LookUpEditRenvivel lookupbaglanti;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Remains the enum default unless ReferansYukle finds a FormulKaynak value of "Oda" or
        /// "Konum".
        /// </summary>
        private ReferansNereden onbRefNereden = default(ReferansNereden);
        double folio_toplam = 0;
        double folio_toplam_dv = 0;
        double folio_toplam_tl = 0;
        double folio_toplam_gercek_tl = 0;
        System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
        int kesilenadet = 0;
        int fatid = 0;

        List<FiyatKonum> fiyatKonums = null;
        List<Oda> odas = null;
        List<Pansiyon> pans = null;
        List<OdaKonum> odakonums = null;
        List<Acenta> acentas = null;
        List<AcenteBavelEk> acenteBavelEks = null;
        List<Musteri> musteris = null;
        List<AcenteHeskod> acenteHeskods = null;
        List<FormulSira> formulSiras = null;
        List<Doviz> Dovizs = null;
        List<PaketindirimTipi> paketindirimTipis = null;
        List<Hrk> hrks = null;
        List<RezDetayEk> rezDetayEks = null;
        List<DepkodHeskod> depkodHeskods = null;
        List<Heskod> heskods = null;
        List<Hesap> hesaps = null;
        List<KurumsalHesap> kurumsalHesaps = null;
        List<Kurumsal> kurumsals = null;
        List<rezindirim> rezindirims = null;
        /// <summary>
        /// A field initializer, so this read runs when the form is constructed, before the
        /// constructor body and init() execute.
        /// </summary>
        List<PaketindirimTipi> paketindirimTipitum = Data.ReadRam<PaketindirimTipi>(c => c.Silinmis == false);
        int? tldovidsi = null;
        List<FatSiraNo> FatSiraNolar = new List<FatSiraNo>();
        int sira = 0;
        System.Collections.ArrayList kolonlar1 = new System.Collections.ArrayList();
        int gecem = 0;
        List<object> KrediFaturasiralar = new List<object>();
        /// <summary>
        /// Backing rows for the grid and the only source for the summary dialog built in
        /// Btnozetliste_Click.
        /// </summary>
        public List<KrediFaturaSira> krediFaturaSiras = new List<KrediFaturaSira>();
        List<indirim> indirims = new List<indirim>();
        List<Periyot> periyotlar = new List<Periyot>();
        List<PeriyotGecem> PeriyotGecemler = new List<PeriyotGecem>();
        bool refvar = false;
        List<Depkod> extradepler = null;
        private System.ComponentModel.IContainer components = null;


        public FrmFaturaListesi() {
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

            init();
            btnhazirla.Click += Btnhazirla_Click;
            btnfaturakes.Click += Btnfaturakes_Click;
            btnozetliste.Click += Btnozetliste_Click;
            listetip.EditValueChanged += Listetip_EditValueChanged;
            cbsecenek.EditValueChanged += Cbsecenek_EditValueChanged;
            listeacenta.Properties.dsyukle<Acenta>();
            // The reference lookup is filled only when refvar is already true at this point in the
            // constructor.
            if (refvar) {
                ReferansYukle();
            }
            girisbaslangic.EditValue = OnburoParams.OnburoTarihi;
            // The handler is attached after the initial value is set, so seeding girisbaslangic
            // does not trigger the copy into fattarih; fattarih is set explicitly on the next line
            // instead.
            girisbaslangic.EditValueChanged += Girisbaslangic_EditValueChanged;
            fattarih.EditValue = OnburoParams.OnburoTarihi;
            progreshazirla();

            dockPanel1.Options.ShowCloseButton = false;
            // Together with the hidden close button, cancelling every docking attempt keeps the
            // filter panel fixed in place.
            dockManager1.StartDocking += DockManager1_StartDocking;

            // The connection settings need server reads, so they run on Load rather than in the
            // constructor.
            Load += FrmFaturaListesi_Load;
        }

        private void FrmFaturaListesi_Load(object sender, EventArgs e) {
            try {
                BaglantiCoklu = EnumValues.GetParam<bool>(OnbParamTip.EFaturaBaglantiCoklu);

                if (BaglantiCoklu) {
                    // Looks up the user's special-permission record for changing the default
                    // accounting group. The e-invoice enum value is cast to the MalzemeYetki type,
                    // so the match is made on the underlying numeric value.
                    var bavelAyar = Data.ReadSrv<KullaniciOzelYetki>(s =>
                      s.Silinmis == false
                      && s.KullaniciId == OnburoParams.KullaniciId
                      && s.OzelYetkiTipi == (OzelEnums.MalzemeYetki)OzelEnums.KullaniciEFaturaYetki.KullanicininVarsayilanMuhasebeGrubunuDegistirebilme
                  ).FirstOrDefault();

                    try {
                        if (bavelAyar != null)
                            BaglantiVarsayilanId = Convert.ToInt32(bavelAyar.Deger);
                    } catch (Exception) {
                        BaglantiVarsayilanId = 0;                       
                    }
                    var bavelAyar1 = Data.ReadSrv<KullaniciOzelYetki>(s =>
                     s.Silinmis == false
                     && s.KullaniciId == OnburoParams.KullaniciId
                      && s.OzelYetkiTipi == (OzelEnums.MalzemeYetki)OzelEnums.KullaniciEFaturaYetki.KullanicininMuhasebeGrubunuDegistirebilme
                   ).FirstOrDefault();
                    try {
                        if (bavelAyar1 != null) {
                            // Deger is read as a boolean; a missing record leaves
                            // BaglantiDegistirebilir false, and a parse failure sets it to false.
                            BaglantiDegistirebilir = Convert.ToBoolean(bavelAyar1.Deger);
                        }
                    } catch (Exception) {
                        BaglantiDegistirebilir = false;
                    }

                    // Runs only after both permission values are known, because BaglantiDoldur
                    // uses them to pick the default and lock the editor.
                    BaglantiDoldur();
                }
            } catch (Exception) {
                BaglantiCoklu = false;
            }
        }
        void BaglantiDoldur() {
            // The editor is enabled only in multi-connection mode; the lookup is filled only in
            // that case.
            lookupbaglanti.Enabled = BaglantiCoklu;
            if (BaglantiCoklu) {
                // Connection choices are the Ozellik rows of the group whose code is MUHASEBEIP.
                // Any exception here is caught by the Load handler, which then resets
                // BaglantiCoklu to false.
                var ozellikgrup = Data.ReadSrv<OzellikGrup>(s => s.Silinmis == false
                    && s.Kodu == "MUHASEBEIP").FirstOrDefault();
                ozellik = Data.ReadSrv<Ozellik>(s => s.Silinmis == false
                    && s.OzellikGrupId == ozellikgrup.Id).ToList();
                lookupbaglanti.Properties.DataSource = ozellik;
                lookupbaglanti.Properties.ValueMember = "Id";
                lookupbaglanti.Properties.DisplayMember = "Kodu";
                lookupbaglanti.Properties.ForceInitialize();
                lookupbaglanti.Properties.PopulateColumns();

                foreach (LookUpColumnInfo item in lookupbaglanti.Properties.Columns) {
                    // PopulateColumns creates a column for every property; all but the Kodu and
                    // Adi captions are hidden.
                    if (item.Caption != "Kodu" && item.Caption != "Adi")
                        item.Visible = false;
                }

                // Uses the permitted default if it exists among the loaded rows, otherwise the
                // smallest Id. Example: ids 3 and 7 with a default of 9 selects 3; an empty list
                // gives 0.
                if (BaglantiVarsayilanId > 0 && ozellik.Any(s => s.Id == BaglantiVarsayilanId)) lookupbaglanti.EditValue = BaglantiVarsayilanId;
                else lookupbaglanti.EditValue = ozellik.OrderBy(s => s.Id).Select(s => s.Id).FirstOrDefault();

                if (!BaglantiDegistirebilir) {
                    // Users without the change permission still see the chosen default but cannot
                    // edit it.
                    lookupbaglanti.ReadOnly = true;
                }
            }
        }
        private void Cbsecenek_EditValueChanged(object sender, EventArgs e) {
            // Each change first resets to single-date mode with the end date hidden and the button
            // enabled; index 1 then switches to range mode.
            dtbit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            dtbas.Text = "Kredi Tarihi";
            btnfaturakes.Enabled = true;
            if (((ComboBoxEdit)sender).SelectedIndex == 1) {
                dtbas.Text = "Başlangıç Tarihi";
                dateEditRenvivel1.EditValue = OnburoParams.OnburoTarihi;
                dtbit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // In range mode the issue button stays off for list types 0 and 1.
                // Listetip_EditValueChanged applies the same rule from the other side.
                if (listetip.SelectedIndex == 0 || listetip.SelectedIndex == 1) {
                    btnfaturakes.Enabled = false;
                }
            }
        }


        private void Btnozetliste_Click(object sender, EventArgs e) {
            // With no rows the dialog is not opened at all.
            if (krediFaturaSiras.Count > 0) {
                // Groups rows by invoice count and number. Amounts (Basilan, BasilanTL) are summed
                // and text fields take their minimum. Example: two rows of one invoice with 100
                // and 50 give DovizTutar 150. The result is ordered by FaturaAdet.
                var d = krediFaturaSiras.Select(data => new { FaturaAdet = data.FaturaAdet, FaturaNo = data.faturano, Durum = data.Durum, HesapKodu = data.HesapKodu, Unvan = data.Unvan, Acenta = data.Acenta, DovizTutar = data.Basilan, Doviz = data.Doviz, TL = data.BasilanTL }).GroupBy(d => new { d.FaturaAdet, d.FaturaNo }).Select(s => new { FaturaAdet = s.Key.FaturaAdet, FaturaNo = s.Key.FaturaNo, Durum = s.Min(d => d.Durum), HesapKodu = s.Min(d => d.HesapKodu), Unvan = s.Min(d => d.Unvan), Acenta = s.Min(d => d.Acenta), DovizTutar = s.Sum(d => d.DovizTutar), Doviz = s.Min(d => d.Doviz), TL = s.Sum(d => d.TL) }).ToList().OrderBy(x => x.FaturaAdet);
                FrmGunSonuList frm = new FrmGunSonuList(OrtakForm.GunSonu, d);
                frm.ShowDialog();
            }
        }

        private void Girisbaslangic_EditValueChanged(object sender, EventArgs e) {
            // Only a one-way copy: later edits to fattarih do not change girisbaslangic.
            fattarih.EditValue = girisbaslangic.EditValue;
        }

        private void ReferansYukle() {
            var b = Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.FormulKaynak).FirstOrDefault();

            if (b != null) {
                // Any value other than "Oda" or "Konum" leaves onbRefNereden unchanged.
                switch (b.Deger) {
                    case "Oda":
                        onbRefNereden = ReferansNereden.Oda;
                        break;
                    case "Konum":
                        onbRefNereden = ReferansNereden.Konum;
                        break;
                    default:
                        break;
                }
            }
            var onbref = Data.ReadRam<OnbReferans>(x => x.Silinmis == false).ToList();
            lkpref.Properties.DataSource = onbref;
            lkpref.Properties.PopulateColumns();
            lkpref.Properties.DisplayMember = "Adi";
            lkpref.Properties.ValueMember = "Id";
            lkpref.Properties.ForceInitialize();
            // With no reference selected, the editor shows "Hepsi".
            lkpref.Properties.NullText = "Hepsi";
            var c = new[] {
                 new LookUpColumnInfo("Kodu", "Kodu"),
                 new LookUpColumnInfo("Adi", "Adı")
             };
            lkpref.Properties.Columns.AddRange(c);
            lkpref.Properties.Columns[0].Width = 10;


        }

        private void DockManager1_StartDocking(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e) {
            e.Cancel = true;
        }

        private void Listetip_EditValueChanged(object sender, EventArgs e) {
            // Cases 0 and 1 only ever disable the button, and only in range mode. Case 2 (send)
            // enables it in range mode. Outside range mode the enabled state is left as
            // Cbsecenek_EditValueChanged last set it.
            switch (listetip.SelectedIndex) {
                case 0:
                    proformagrp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    btnfaturakes.Text = "Fatura Kes";
                    if (cbsecenek.SelectedIndex == 1) {
                        btnfaturakes.Enabled = false;
                    }
                    break;
                case 1:
                    // The exit range defaults to the front-office date, and the entry range spans
                    // that date's whole calendar year, from 1 January to 31 December.
                    cikisbastar.DateTime = OnburoParams.OnburoTarihi;
                    cikisbittar.DateTime = OnburoParams.OnburoTarihi;
                    DateTime dd1 = new DateTime(OnburoParams.OnburoTarihi.Year, 1, 1);
                    DateTime dd2 = new DateTime(OnburoParams.OnburoTarihi.Year, 12, 31);
                    girisbastar.DateTime = dd1;
                    girisbittar.DateTime = dd2;
                    proformagrp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    btnfaturakes.Text = "Fatura Kes";
                    if (cbsecenek.SelectedIndex == 1) {
                        btnfaturakes.Enabled = false;
                    }
                    break;
                case 2:
                    proformagrp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    btnfaturakes.Text = "Gönder";
                    if (cbsecenek.SelectedIndex == 1) {
                        btnfaturakes.Enabled = true;
                    }
                    break;
            }
        }

        private void GvListe_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            // Only the selection column is handled; edits to other columns pass through untouched.
            if (e.Column.Name == "colSecim") {
                KrediFaturaSira fdata = (KrediFaturaSira)velrevexGridControl1.gvListe.GetRow(e.RowHandle);
                // Rows that already have an invoice number cannot be selected, so the tick is
                // cleared and the grid is refreshed.
                if (fdata.faturano != "") {
                    fdata.Secim = false;
                    velrevexGridControl1.RefreshDataSource();

                } else {

                    // Ticking one row applies the same value to every row returned by
                    // faturadatasirala with the same RezId, so a reservation is always selected or
                    // cleared as a whole.
                    foreach (var item in faturadatasirala()) {
                        if (item.RezId == fdata.RezId) {
                            item.Secim = Convert.ToBoolean(e.Value);
                        }
                    }
                    velrevexGridControl1.RefreshDataSource();
                }
            }
        }


        public void progreshazirla() {
            // Resets the bar to zero with unit steps and percent display; it is called once from
            // the constructor.
            pb.EditValue = 0;
            pb.Properties.Step = 1;
            pb.Properties.PercentView = true;
            pb.Properties.Minimum = 0;
        }

        private void GvListe_CustomSummaryExists(object sender, DevExpress.Data.CustomSummaryExistEventArgs e) {
            GridView view = sender as GridView;
            // GroupedColumns is indexed by the group level of the summary being asked about.
            var c = view.GroupedColumns[e.GroupLevel];
            if (c != null) {
                if (c.FieldName == "Durum") {
                    // Groups made on the Durum column get no custom summary; other grouped columns
                    // keep the default answer.
                    e.Exists = false;
                }
            }
        }
    }
}
