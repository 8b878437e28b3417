/*
 * Runs a WinForms form that takes date ranges, an agency choice and an optional reference, shows
 * KrediFaturaSira rows in a grid, and lets the user tick rows before pressing the invoicing
 * button. The constructor builds the controls through init(), wires the button and editor
 * handlers, and seeds the date editors from OnburoParams.OnburoTarihi. Two combo boxes, listetip
 * and cbsecenek, together decide which layout items show, the button caption and whether the
 * button is enabled, so their change handlers must stay consistent. Ticking a grid row spreads the
 * tick to every row with the same RezId. The summary button groups krediFaturaSiras into a dialog.
 */
namespace Velrevex.Onburo
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Velrevex.Base.Components;
    using Velrevex.Data.Model.Ortak;
    using Velrevex.Data.Model.Onburo;
    using Velrevex.Interface;


    public partial class FrmFaturaListesi : Velrevex.Base.Forms.BaseForm, IRenvivelListForm
    {
        string satireb;
        string dosya_adres;
        BavelBilgiTanim bavelbilgi;
        Velrevex.Base.Components.VelrevexGridControl velrevexGridControl1;
        Depkod depkod;

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private ComboBoxEditRenvivel listetip;
        private VelrevexDateEdit cikisbittar;
        private VelrevexDateEdit cikisbastar;
        private VelrevexDateEdit girisbittar;
        private VelrevexDateEdit girisbastar;
        private DevExpress.XtraEditors.ProgressBarControl pb;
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

        double folio_toplam = 0;
        double folio_toplam_dv = 0;
        double folio_toplam_tl = 0;
        double folio_toplam_gercek_tl = 0;
        /// <summary>
        /// Stays Cikis unless ReferansYukle finds a stored parameter whose value is exactly "Oda"
        /// or "Konum".
        /// </summary>
        ReferansNereden onbRefNereden = ReferansNereden.Cikis;

        private System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();

        int kesilenadet = 0;
        int fatid = 0;

        List<FiyatKonum> fiyatKonums = null;

        List<Oda> odas = null;
        List<Pansiyon> pans = null;
        List<OdaKonum> odakonums = null;
        List<Acenta> acentas = null;
        List<AcenteBavelEk> acenteBavelEks = null;
        List<Velrevex.Data.Model.Ortak.Musteri> musteris = null;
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
        /// Field initializers run before the constructor body, so this RAM read happens on every
        /// construction, even before init() builds the controls.
        /// </summary>
        List<PaketindirimTipi> paketindirimTipitum = Velrevex.Interface.Data.ReadRam<PaketindirimTipi>(c => c.Silinmis == false);


        List<Depkod> depler;
        Depkod depkodcl;


        DateTime EfaturaGecisTarihi;

        List<string> list;
        List<int> intList;

        List<FatSiraNo> FatSiraNolar = new List<FatSiraNo>();
        List<FatSiraNo> siravarmi;

        int sira = 0;
        private System.Collections.ArrayList kolonlar1 = new System.Collections.ArrayList();


        int gecem = 0;

        List<object> KrediFaturasiralar = new List<object>();
        /// <summary>
        /// Public row list behind the summary button; Btnozetliste_Click does nothing while it is
        /// empty.
        /// </summary>
        public List<KrediFaturaSira> krediFaturaSiras = new List<KrediFaturaSira>();

        List<indirim> indirims = new List<indirim>();
        List<Periyot> periyotlar = new List<Periyot>();
        List<PeriyotGecem> PeriyotGecemler = new List<PeriyotGecem>();
        bool refvar = false;

        private System.ComponentModel.IContainer components = null;

        public FrmFaturaListesi()
        {
            // CheckForIllegalCrossThreadCalls is static, so this turns off the cross-thread
            // control check for every control in the process, not just this form.
            CheckForIllegalCrossThreadCalls = false;

            // Everything below uses controls that init() creates, so this call must come first.
            init();
            btnhazirla.Click += Btnhazirla_Click;
            btnfaturakes.Click += Btnfaturakes_Click;
            btnozetliste.Click += Btnozetliste_Click;
            listetip.EditValueChanged += Listetip_EditValueChanged;
            cbsecenek.EditValueChanged += Cbsecenek_EditValueChanged;
            listeacenta.Properties.dsyukle<Acenta>();
            // refvar is false at field initialization, so the reference lookup is filled only if
            // init() sets it to true.
            if (refvar)
            {
                ReferansYukle();
            }
            // The date is assigned before its change handler is attached, so this assignment does
            // not copy into fattarih; the next line sets fattarih directly instead.
            girisbaslangic.EditValue = OnburoParams.OnburoTarihi;
            girisbaslangic.EditValueChanged += Girisbaslangic_EditValueChanged;
            fattarih.EditValue = OnburoParams.OnburoTarihi;
            progreshazirla();
            dockPanel1.Options.ShowCloseButton = false;
            dockManager1.StartDocking += DockManager1_StartDocking;
        }

        private void Cbsecenek_EditValueChanged(object sender, EventArgs e)
        {
            // Resets to the defaults for any index other than 1: end date hidden, label for a
            // single date, button enabled.
            dtbit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            dtbas.Text = "Kredi Tarihi";
            btnfaturakes.Enabled = true;
            if (((ComboBoxEditRenvivel)sender).SelectedIndex == 1)
            {
                dtbas.Text = "Başlangıç Tarihi";

                dateEditRenvivel1.EditValue = OnburoParams.OnburoTarihi;
                dtbit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


                // With the second option and the first or second list type, invoicing stays disabled.
                // Listetip_EditValueChanged applies the same rule from the other side, so both
                // handlers must agree.
                if (listetip.SelectedIndex == 0 || listetip.SelectedIndex == 1)
                {
                    btnfaturakes.Enabled = false;
                }
            }

        }

        private void Btnozetliste_Click(object sender, EventArgs e)
        {
            if (krediFaturaSiras.Count > 0)
            {
                // Rows are keyed by FaturaAdet plus FaturaNo; amounts are summed and text fields
                // take the group's smallest value by the default string comparer. Two rows with
                // FaturaAdet 1 and the same FaturaNo, with Basilan 100 and 50, become one line
                // with DovizTutar 150.
                var ozet = krediFaturaSiras.Select(data => new { data.FaturaAdet, FaturaNo = data.faturano, data.Durum, data.HesapKodu, data.Unvan, data.Acenta, DovizTutar = data.Basilan, data.Doviz, TL = data.BasilanTL }).GroupBy(d => new { d.FaturaAdet, d.FaturaNo })
                   .Select(s => new
                   {
                       FaturaAdet = s.Key.FaturaAdet,
                       FaturaNo = s.Key.FaturaNo,
                       Durum = s.Min(d => d.Durum),
                       HesapKodu = s.Min(d => d.HesapKodu),
                       Unvan = s.Min(d => d.Unvan),
                       Acenta = s.Min(d => d.Acenta),
                       DovizTutar = s.Sum(d => d.DovizTutar),
                       Doviz = s.Min(d => d.Doviz),
                       TL = s.Sum(d => d.TL)
                   }).ToList().OrderBy(x => x.FaturaAdet);

                // Opens modally, so the list form waits until the summary dialog closes.
                FrmGunSonuList frmGunSonuList = new FrmGunSonuList(OrtakForm.GunSonu, ozet);
                frmGunSonuList.ShowDialog();
            }

        }

        private void Girisbaslangic_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the invoice date following the start date whenever the user edits it.
            fattarih.EditValue = girisbaslangic.EditValue;
        }

        private void ReferansYukle()
        {
            // Only the first matching parameter row counts; a missing row or any value other than
            // the two cases leaves onbRefNereden unchanged.
            var a = Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.ReferansNereden).FirstOrDefault();

            if (a != null)
            {
                switch (a.Deger)
                {
                    case "Oda":
                        onbRefNereden = ReferansNereden.Oda;
                        break;
                    case "Konum":
                        onbRefNereden = ReferansNereden.Konum;
                        break;
                }
            }
            var resref = Interface.Data.ReadRam<OnbReferans>(x => x.Silinmis == false);

            // Only references not marked deleted are offered; with no value picked, the editor
            // shows "Hepsi".
            lkpref.Properties.DataSource = resref;
            lkpref.Properties.PopulateColumns();
            lkpref.Properties.DisplayMember = "Adi";
            lkpref.Properties.ValueMember = "Id";
            lkpref.Properties.ForceInitialize();
            lkpref.Properties.NullText = "Hepsi";

            LookUpColumnInfo[] lcis = { new LookUpColumnInfo("Kodu", "Kodu"), new LookUpColumnInfo("Adi", "Adı") };
            lkpref.Properties.Columns.AddRange(lcis);
            // Narrows whichever column sits first in the collection at this point.
            lkpref.Properties.Columns[0].Width = 10;
        }

        private void DockManager1_StartDocking(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            // Cancels every docking drag, so the panel cannot be moved or undocked.
            e.Cancel = true;
        }

        private void Listetip_EditValueChanged(object sender, System.EventArgs e)
        {
            // Indexes 0 and 1 only ever disable the button, and only when cbsecenek is at index 1;
            // otherwise they leave Enabled as it was. Index 2 only ever enables it. Any other
            // index, such as -1, changes nothing.
            switch (listetip.SelectedIndex)
            {
                case 0:
                    proformagrp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    btnfaturakes.Text = "Fatura Kes";
                    if (cbsecenek.SelectedIndex == 1)
                    {
                        btnfaturakes.Enabled = false;
                    }
                    break;
                case 1:
                    cikisbastar.DateTime = OnburoParams.OnburoTarihi;
                    cikisbittar.DateTime = OnburoParams.OnburoTarihi;

                    // For year Y of the current date, the entry range becomes 1 January to 31
                    // December of Y, while both exit dates are set to the current date itself.
                    DateTime dt = new DateTime(OnburoParams.OnburoTarihi.Year, 1, 1);
                    DateTime dt2 = new DateTime(OnburoParams.OnburoTarihi.Year, 12, 31);
                    girisbastar.DateTime = dt;
                    girisbittar.DateTime = dt2;

                    proformagrp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    btnfaturakes.Text = "Fatura Kes";
                    if (cbsecenek.SelectedIndex == 1)
                    {
                        btnfaturakes.Enabled = false;
                    }
                    break;
                case 2:
                    proformagrp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    btnfaturakes.Text = "Gönder";
                    if (cbsecenek.SelectedIndex == 1)
                    {
                        btnfaturakes.Enabled = true;
                    }
                    break;
            }
        }

        public void progreshazirla()
        {
            // Resets the bar to zero with a step of one and percentage text; Maximum is not
            // touched here.
            pb.EditValue = 0;
            pb.Properties.Step = 1;
            pb.Properties.PercentView = true;
            pb.Properties.Minimum = 0;

        }


        private void GvListe_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Reacts only to the selection column; edits to other cells pass through.
            if (e.Column.Name == "colSecim")
            {
                var gv = (KrediFaturaSira)velrevexGridControl1.gvListe.GetRow(e.RowHandle);

                // A row whose faturano is not the empty string cannot be ticked: the value is
                // forced back to false and the grid refreshed.
                if (gv.faturano != "")
                {
                    gv.Secim = false;
                    velrevexGridControl1.RefreshDataSource();
                }
                else
                {
                    // Applies the new tick to every row with the same RezId as the edited row, so
                    // all rows of one RezId are selected or cleared together.
                    foreach (var item in faturadatasirala())
                    {

                        if (item.RezId == gv.RezId)
                        {

                            // e.Value holds the pending checkbox value, so Convert.ToBoolean turns
                            // it into the new state for each matching row.
                            item.Secim = Convert.ToBoolean(e.Value);

                        }
                    }
                    velrevexGridControl1.RefreshDataSource();
                }
            }
        }

        private void GvListe_CustomSummaryExists(object sender, CustomSummaryExistEventArgs e)
        {
            GridView view = sender as GridView;
            // Looks up the column grouped at this summary's level; only grouping by Durum
            // suppresses the custom summary, and every other level keeps it.
            GridColumn col = view.GroupedColumns[e.GroupLevel];
            if (col != null)
            {
                if (col.FieldName == "Durum")
                {
                    e.Exists = false;

                }
            }
        }

        /// <summary>
        /// Starts null, so any reader must handle null until the list is assigned.
        /// </summary>
        private System.Collections.Generic.List<Velrevex.Data.Model.Onburo.Depkod> extradepler = null;
    }
}
