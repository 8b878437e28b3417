/*
 * Builds a report filter screen on a DevExpress layout control. It loads a report's filter
 * definitions and design records by id, turns each visible filter into an editor, and lays the
 * editors out in a "Filtreler" group with an optional design picker and an optional advanced
 * filter group. When the report button or one of its drop-down items is used, the editor values
 * are read into the filter list. Every SQL entry in FiltreForm.ListRpSql is then rewritten with
 * those values, a generated temp table name and the advanced filter, and the result opens in the
 * viewer screen or as a white page document. The steps run in that order: values are read first,
 * then SQL is rewritten, then the viewer reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.DevTools;
using Velrevex.Base.DevTools.ReportCondition;
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;

namespace Velrevex.Report
{
    /// <summary>
    /// Acts as the layout control that hosts the filter editors. IDokumanYazdirRun is the member
    /// the white page paths call to open the document form.
    /// </summary>
    public class RaporFrame : LayoutControl, IDokumanYazdir, IFormIslem,IRenvivelIslem,IListeIslem,ITopluIslem
    {
        /// <summary>
        /// Each entry holds a filter definition, its editor object (sinif), the values read from it
        /// and its cascade child indexes. Cascade handlers address entries by position, so the
        /// order of this list must not change after Init.
        /// </summary>
        public List<MemFiltreler> Flt;
        /// <summary>
        /// Design records for the report. When there are any, Init adds a design lookup and
        /// FiltreDegerleriniAl reads its selection.
        /// </summary>
        private List<RaporSqlDizayn> Dzn;
        public XtraTabControl Gxtab;
        /// <summary>
        /// Every constructor overwrites this preset with its id argument. It is used to load the
        /// report record, build RaporFiltreHelper and read the report code.
        /// </summary>
        int AlinacakRaporId = 2;
        /// <summary>
        /// Init resets this to 0 and FiltreDegerleriniAl sets it from the design lookup.
        /// MrSalihViewer passes it to Ekran.
        /// </summary>
        private int SeciliDizayn = 0;
        /// <summary>
        /// Display text of the chosen design, set together with SeciliDizayn.
        /// </summary>
        public string dizaynadi = "";

        /// <summary>
        /// Stays null when the report has no design records, which is why SqlCevirSalih checks it
        /// before adding the design to the summary.
        /// </summary>
        private LookUpEditRenvivel DizaynKontrol = null;
        /// <summary>
        /// Main report button in panelBottom. Its Tag, "0" or "1", chooses the viewer path or the
        /// white page path in btn_rapor.
        /// </summary>
        public DropDownButton btn = new DropDownButton();
        private Panel panelFill = new Panel();
        private Panel panelBottom = new Panel();
        /// <summary>
        /// gelismisFiltreEkran always assigns this, whether or not the group is shown, because
        /// SqlCevirSalih calls FiltreOlustur on it for each SQL entry.
        /// </summary>
        private GelismisFiltre gelismisFiltre = null;
        private DateTime onbTarih;
        bool onbRefVar = false;
        /// <summary>
        /// Only the first constructor sets this from parameters; otherwise it stays Kapali. With
        /// Oda, Init leaves out the reference filter whose query text is "$fiyatref#".
        /// </summary>
        ReferansNereden onbRefNereden = ReferansNereden.Kapali;
        /// <summary>
        /// Currency codes already used as defaults. The list lets each later Doviz combo default to
        /// a different currency from the earlier ones.
        /// </summary>
        List<string> eklenendoviz = new List<string>();
        private readonly System.Resources.ResourceManager rm = Velrevex.Base.Properties.Resources.ResourceManager;
        public DevExpress.XtraLayout.LayoutControlGroup lcGrup = null;
        /// <summary>
        /// Set to the same group as lcGrup at the end of Init. gelismisFiltreEkran attaches its
        /// header buttons to this field, so the field must be assigned before that call.
        /// </summary>
        public  LayoutControlGroup lcGroupFiltreler = null;
        /// <summary>
        /// Report code, read in gelismisFiltreEkran and passed to GecmisRaporlar.
        /// </summary>
        private string rapKod = "";


        /// <summary>
        /// Stays null when the report record has GelFiltre set to false, because then no advanced
        /// group is created.
        /// </summary>
        private LayoutControlGroup lcGrupGelismis = null;

        #region Eski Kurulus..
        /// <summary>
        /// Puts the frame inside panelFill on the given tab page, docks panelBottom at the bottom
        /// for the report button, and builds the filters and button at once. The reference and date
        /// parameters are read first because Init's reference checks use onbRefVar.
        /// </summary>
        public RaporFrame(XtraTabControl xtab, XtraTabPage tabpage, int id)
        {
            onbRefVar = EnumValues.GetParam<bool>(OnbParamTip.Referans);
            onbTarih = EnumValues.GetParam<DateTime>(OnbParamTip.Tarih);
            // Maps the ReferansNereden parameter. Any value other than "Oda" or "Konum", or a
            // missing record, leaves the preset Kapali.
            OnbParam onb = Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.ReferansNereden).FirstOrDefault();
            if (onb!=null)
            {
                switch (onb.Deger)
                {
                    case "Oda":
                        onbRefNereden = ReferansNereden.Oda;
                        break;
                    case "Konum":
                        onbRefNereden = ReferansNereden.Konum;
                        break;
                }
            }

            AlinacakRaporId = id;
            // Yukle is called with the report id, and afterwards the filter fields and design
            // records are read from Diger.Rfh.
            Diger.Yukle(AlinacakRaporId);
            Flt = Diger.Rfh.GetReportFilterFields();
            Dzn = Diger.Rfh.GetReportDizaynRecords();
            this.Anchor = AnchorStyles.Left;
            this.Dock = DockStyle.Fill;

            panelFill.Dock = DockStyle.Fill;
            panelFill.Controls.Add(this);

            tabpage.Controls.Add(panelFill);

            panelBottom.Dock = DockStyle.Bottom;
            panelBottom.Height = 70;
            tabpage.Controls.Add(panelBottom);

            // The host tab page is relabelled as the filter page and gets the filter icon.
            tabpage.Text = "Filtreler";
            tabpage.ImageOptions.Image = rm.GetObject("FilterBySeries_Chart_16x16") as Image;
            Gxtab = xtab;

            Init();
            InitButtons();
        }

        /// <summary>
        /// Does the same setup as the first constructor except that it does not read the reference
        /// source parameter. Init and InitButtons run only when InitFirst is true; otherwise the
        /// caller must call InitExternal before the frame shows any filters.
        /// </summary>
        public RaporFrame(XtraTabControl xtab, XtraTabPage tabpage, int id,bool InitFirst=false)
        {
            onbRefVar = EnumValues.GetParam<bool>(OnbParamTip.Referans);
            onbTarih = EnumValues.GetParam<DateTime>(OnbParamTip.Tarih);
            AlinacakRaporId = id;
            Diger.Yukle(AlinacakRaporId);
            Flt = Diger.Rfh.GetReportFilterFields();
            Dzn = Diger.Rfh.GetReportDizaynRecords();
            this.Anchor = AnchorStyles.Left;
            this.Dock = DockStyle.Fill;

            panelFill.Dock = DockStyle.Fill;
            panelFill.Controls.Add(this);

            tabpage.Controls.Add(panelFill);

            panelBottom.Dock = DockStyle.Bottom;
            panelBottom.Height = 70;
            tabpage.Controls.Add(panelBottom);
      
            tabpage.Text = "Filtreler";
            tabpage.ImageOptions.Image = rm.GetObject("FilterBySeries_Chart_16x16") as Image;
            Gxtab = xtab;
            if (InitFirst)
            {
                Init();
                InitButtons();
            }

        }

        /// <summary>
        /// Runs the deferred building for frames made with InitFirst false. Each call adds another
        /// filter group to Root and another Click handler to btn, so it is meant to be called once.
        /// </summary>
        public void InitExternal()
        {
            Init();
            InitButtons();
        } 
        #endregion

        /// <summary>
        /// Hosts the frame directly in a form. Gxtab stays null here, so MrSalihViewer opens a
        /// standalone Ekran instead of switching tab pages.
        /// </summary>
        public RaporFrame(Form f, int id)
        {
            onbRefVar = EnumValues.GetParam<bool>(OnbParamTip.Referans);
            onbTarih = EnumValues.GetParam<DateTime>(OnbParamTip.Tarih);
            AlinacakRaporId = id;
            Diger.Yukle(AlinacakRaporId);
            Flt = Diger.Rfh.GetReportFilterFields();
            Dzn = Diger.Rfh.GetReportDizaynRecords();
            this.Anchor = AnchorStyles.Left;
            this.Dock = DockStyle.Fill;

            panelFill.Dock = DockStyle.Fill;
            panelFill.Controls.Add(this);

            f.Controls.Add(panelFill);

            panelBottom.Dock = DockStyle.Bottom;
            panelBottom.Height = 70;
            f.Controls.Add(panelBottom);

            Init();
            InitButtons();
        }

        /// <summary>
        /// The drop-down has two items whose Tag values, "0" and "1", are copied onto the button by
        /// item_doktur. A plain click uses the button's current Tag, which starts at "0", the
        /// viewer path.
        /// </summary>
        private void InitButtons()
        {
            btn.Location = new Point(110, 10);
            btn.Name = "btn1";
            btn.Size = new Size(150, 30);
            btn.TabIndex = 0;
            btn.Text = "Rapor";
            btn.Tag = "0";
            btn.ImageOptions.Image = rm.GetObject("Report_16x16") as Image;
            btn.Appearance.FontStyleDelta = FontStyle.Bold;
            btn.Click += new EventHandler(btn_rapor);

            DXPopupMenu menu = new DXPopupMenu();
            menu.Items.Add(new DXMenuItem("Görüntüle"));
            menu.Items[0].Click += item_doktur;
            menu.Items[0].ImageOptions.Image = rm.GetObject("DesignReport_16x16") as Image;
            menu.Items[0].Appearance.FontStyleDelta = FontStyle.Bold;
            menu.Items[0].Tag = "0";

            menu.Items.Add(new DXMenuItem("ReportViewer"));
            menu.Items[1].Click += item_doktur;
            menu.Items[1].ImageOptions.Image = rm.GetObject("Report_16x16") as Image;
            menu.Items[1].Appearance.FontStyleDelta = FontStyle.Bold;
            menu.Items[1].Tag = "1";

            btn.DropDownControl = menu;
            panelBottom.Controls.Add(btn);
        }

        /// <summary>
        /// Links each filter to the filters that depend on it. For filter a, it collects the list
        /// positions of every filter whose UstIliskiId equals a's Id. For example, if the filter at
        /// position 0 has Id 5 and the filters at positions 2 and 3 have UstIliskiId 5, position 0
        /// gets cascadeler [2, 3]. The scan compares every pair, so its cost grows with the square
        /// of the filter count.
        /// </summary>
        private void Cascadeiliskilendir(List<MemFiltreler> gelen)
        {
            for (int a = 0; a < gelen.Count; a++)
            {
                int ustid = gelen[a].raporFiltre.Id;

                List<int> cascade = new List<int>();
                for (int i = 0; i < gelen.Count; i++)
                {
                    int? ustaler = gelen[i].raporFiltre.UstIliskiId;
                    if (ustaler == ustid)
                    {
                        cascade.Add(i);
                    }
                }
                // Only non-empty lists are stored. Filters without children keep whatever
                // cascadeler they had, and Init tests for null or empty before wiring change
                // handlers.
                if (cascade.Count > 0)
                    gelen[a].cascadeler = cascade;
            }
        }

        /// <summary>
        /// Builds the filter group from Flt inside BeginUpdate/EndUpdate, so the layout is
        /// recalculated once rather than after every added item. Each visible filter gets an editor
        /// chosen by KontrolAdi. Then come the design lookup and the advanced filter setup.
        /// </summary>
        private void Init()
        {
            BeginUpdate();
            Root.GroupBordersVisible = false;

            lcGrup = new LayoutControlGroup();
            lcGrup.Text = "Filtreler";

            // Cascade indexes must exist before the editors are built, because the handler wiring
            // below tests cascadeler.
            Cascadeiliskilendir(Flt);

            for (int i = 0; i < Flt.Count; i++)
            {
                // inx is declared inside the loop, so each lambda below captures its own copy of
                // the filter position. A variable declared outside the loop would leave every
                // handler with the last position.
                int inx = 0;
                Control kontrol = null;
                Control sonkontrol = null;

                // Hidden filters get no editor and no layout item.
                if (Flt[i].raporFiltre.Gizli)
                    continue;

                switch (Flt[i].raporFiltre.KontrolAdi)
                {
                    case "ComboBox":
                        ReportComboBox reportComboBox = new ReportComboBox(Flt[i]);
                        kontrol = reportComboBox.ilkKontrol;
                        inx = i;

                        if (Flt[i].cascadeler != null && Flt[i].cascadeler.Count > 0)
                            (reportComboBox.ilkKontrol as ComboBoxEdit).EditValueChanged += (sender, e) => Rcb_EditValueChanged(sender, e, inx);

                        sonkontrol = reportComboBox.sonKontrol;

                        // Currency combos get a default selection. The first one uses the
                        // Doviz_ParaBirimi parameter when it is positive. Otherwise, and for every
                        // later currency combo, the first of EUR, USD, TL and TRY not already in
                        // eklenendoviz is taken from the bank marked OnlineKur. The chosen code is
                        // recorded so the next combo picks a different one.
                        if (Flt[i].raporFiltre.TabloAdi == "Doviz")
                        {
                            var f = Interface.Data.ReadRam<Banka>(s => s.OnlineKur == true).FirstOrDefault();
                            int? merbak = f?.Id;
                            int? secdefault = 0;
                            if (eklenendoviz.Count == 0)
                            {
                                // Convert.ToInt32 of a null string gives 0, so a missing parameter
                                // record leads to the fallback branch below.
                                secdefault = Convert.ToInt32(Interface.Data.ReadRam<OnbParam>(o => o.Parametre == OnbParamTip.Doviz_ParaBirimi).FirstOrDefault()?.Deger);
                                if (secdefault <= 0)
                                {
                                    // When no candidate matches, w is null, secdefault becomes
                                    // null and no item is selected later.
                                    var w = Interface.Data.ReadRam<Doviz>(s => new List<string> { "EUR", "USD", "TL", "TRY" }.Contains(s.MbKodu) && eklenendoviz.Contains(s.MbKodu) == false && s.BankaId == merbak).FirstOrDefault();
                                    secdefault = w?.Id;
                                    if (w != null)
                                    {
                                        eklenendoviz.Add(w.MbKodu);
                                    }

                                }
                                else
                                {
                                    var w = Interface.Data.ReadRam<Doviz>(secdefault);
                                    secdefault = w?.Id;
                                    if (w != null)
                                    {
                                        eklenendoviz.Add(w.MbKodu);
                                    }
                                }


                            }
                            else
                            {
                                var w = Interface.Data.ReadRam<Doviz>(s => new List<string> { "EUR", "USD", "TL", "TRY" }.Contains(s.MbKodu) && eklenendoviz.Contains(s.MbKodu) == false && s.BankaId == merbak).FirstOrDefault();
                                secdefault = w?.Id;
                                if (w != null)
                                {
                                    eklenendoviz.Add(w.MbKodu);
                                }

                            }

        
                            var mbkod = Interface.Data.ReadRam<Doviz>(secdefault)?.MbKodu;
                            // The position of the default id in comboIdList becomes the
                            // SelectedIndex. For example, with ids 3, 7 and 9 and secdefault 7,
                            // index 1 is selected. A null or zero default selects nothing.
                            if (secdefault > 0)
                            {
                                mbkod = Interface.Data.ReadRam<Doviz>(secdefault)?.MbKodu;
                                int inx2 = -1;
                                foreach (var item in reportComboBox.comboIdList)
                                {
                                    inx2++;
                                    if (Convert.ToInt32(item) == secdefault)
                                    {
                                        (reportComboBox.ilkKontrol as ComboBoxEdit).SelectedIndex = inx2;
                                    }
                                }
                            }
                        }

                        break;
                    case "ComboBoxCoklu":
                        ReportComboBoxCoklu reportComboBoxCoklu = new ReportComboBoxCoklu(Flt[i]);
                        kontrol = reportComboBoxCoklu.ilkKontrol;
                        inx = i;

                        if (Flt[i].cascadeler != null && Flt[i].cascadeler.Count > 0)
                            reportComboBoxCoklu.ilkKontrol.EditValueChanged += (sender, e) => Rcb_EditValueChanged(sender, e, inx);
                        break;

                    case "DateTime":
                        ReportDateTime reportDateTime = new ReportDateTime(Flt[i]);
                        int aradeg = 0;
                        // A null EklenecekGun and a zero EklenecekGun both give an offset of 0, so
                        // the editor starts on OnburoTarihi itself.
                        if (Flt[i].raporFiltre.EklenecekGun == null)
                        {
                            aradeg = 0;
                        }
                        else
                        {
                            if (Flt[i].raporFiltre.EklenecekGun == 0)
                            {
                                aradeg = 0;
                            }
                            else
                            {
                                aradeg = Convert.ToInt32(Flt[i].raporFiltre.EklenecekGun);
                            }
                        }
                        kontrol = reportDateTime.ilkKontrol as Control;
                        sonkontrol = reportDateTime.sonKontrol as Control;
                        if (kontrol != null)
                        {

                            // Some offset values are codes rather than day counts: -99 and -999
                            // mean the start of the month and of the year; 99, 999 and 9999 mean
                            // the end of the month, of the year and of the next year; -31 and 31
                            // mean the same day one month back or forward. Any other value is a
                            // plain day offset.
                            DateTime davranish = OnburoParams.OnburoTarihi;
                            try
                            {
                                switch (aradeg)
                                {
                                    case -99:
                                        (kontrol as VelrevexDateEdit).EditValue = new DateTime(davranish.Year, davranish.Month, 1);
                                        break;
                                    case -999:
                                        (kontrol as VelrevexDateEdit).EditValue = new DateTime(davranish.Year, 1, 1);
                                        break;
                                    // End of month is the first day plus one month minus one day.
                                    // For a 30-day month this gives day 30.
                                    case 99://sonaygun
                                        (kontrol as VelrevexDateEdit).EditValue = new DateTime(davranish.Year, davranish.Month, 1).AddMonths(1).AddDays(-1);
                                        break;
                                    case 999://yilsonu
                                        (kontrol as VelrevexDateEdit).EditValue = new DateTime(davranish.Year, 12, 31);
                                        break;
                                    case 9999://biryilsonu
                                        (kontrol as VelrevexDateEdit).EditValue = new DateTime(davranish.Year + 1, 12, 31);
                                        break;
                                    // When the previous month is February, AddMonths clamps the
                                    // day to the month's length. Other months keep the same day
                                    // number. If that day does not exist, for example day 31 going
                                    // into a 30-day month, the constructor throws and the catch
                                    // below uses AddDays(-31) instead.
                                    case -31:
                                        if (davranish.AddMonths(-1).Month == 2)
                                            (kontrol as VelrevexDateEdit).EditValue = davranish.AddMonths(-1);
                                        else
                                            (kontrol as VelrevexDateEdit).EditValue = new DateTime(davranish.AddMonths(-1).Year, davranish.AddMonths(-1).Month, davranish.Day);
                                        break;
                                    // Same rule forward: day 31 going into February is clamped to
                                    // 28 or 29 by AddMonths, and a missing day in another month
                                    // falls back to AddDays(31) in the catch.
                                    case 31:
                                        if (davranish.AddMonths(1).Month == 2)
                                            (kontrol as VelrevexDateEdit).EditValue = davranish.AddMonths(1);
                                        else
                                            (kontrol as VelrevexDateEdit).EditValue = new DateTime(davranish.AddMonths(1).Year, davranish.AddMonths(1).Month, davranish.Day);


                                        break;
                                    // For example, an offset of -7 starts the editor one week
                                    // before OnburoTarihi.
                                    default:
                                        (kontrol as VelrevexDateEdit).EditValue = davranish.AddDays(aradeg);
                                        break;
                                }
                            }
                            catch (Exception)
                            {
                                (kontrol as VelrevexDateEdit).EditValue = davranish.AddDays(aradeg);
                            }


                        }
                        break;

                    case "TextBox":
                        ReportTextBox reportTextBox = new ReportTextBox(Flt[i]);
                        kontrol = reportTextBox.ilk;
                        sonkontrol = reportTextBox.son;
                        break;

                    case "LookUpEdit":
                        ReportLookUpEdit reportLookUpEdit = new ReportLookUpEdit(Flt[i]);
                        kontrol = reportLookUpEdit.ilkKontrol;
                        inx = i;

                        if (Flt[i].cascadeler != null && Flt[i].cascadeler.Count > 0)
                        {
                            (reportLookUpEdit.ilkKontrol as LookUpEditRenvivel).EditValueChanged += (sender, e) => RLE_EditValueChanged(sender, e, inx);
                        }

                        sonkontrol = reportLookUpEdit.sonKontrol;

                        break;

                    case "LookUpEditCokluSecim":
                        ReportPopupContainerEditRenvivel reportPopup = new ReportPopupContainerEditRenvivel(Flt[i]);
                        kontrol = reportPopup.ilkKontrol;
                        inx = i;
                        break;

                    case "PuantajDonem":
                        ReportPuantajDonemUC reportPuantajDonem = new ReportPuantajDonemUC(Flt[i]);
                        kontrol = reportPuantajDonem.ilkKontrol;
                        inx = i;
                        break;

                    case "PopConPersonelArama":
                        ReportPopupContainerPersonelSirket reportPopao = new ReportPopupContainerPersonelSirket(Flt[i]);
                        kontrol = reportPopao.ilkKontrol;
                        inx = i;
                        break;

                    case "PopConAcentaArama":
                        ReportPopupContainerAcentaSecim reportPoac = new ReportPopupContainerAcentaSecim(Flt[i]);
                        kontrol = reportPoac.ilkKontrol;
                        inx = i;
                        break;

                    case "PopConOrtakGrupArama":
                        ReportPopupContainerOrtakGrupAramaSecim reportPoog = new ReportPopupContainerOrtakGrupAramaSecim(Flt[i]);
                        kontrol = reportPoog.ilkKontrol;
                        inx = i;
                        break;

                    // Unsupported control names show a message and the filter is left out of the
                    // layout.
                    default:
                        MessageBox.Show(Flt[i].raporFiltre.KontrolAdi + " isimli bir kontrol desteklemiyorum ...");
                        continue;
                }

                // The OnbReferans editor is still created above, but it is not laid out when the
                // reference feature is off. The "$fiyatref#" variant is also not laid out when
                // references come from Oda.
                if (Flt[i].raporFiltre.TabloAdi == "OnbReferans" && onbRefVar == false)
                    continue;

                if (Flt[i].raporFiltre.TabloAdi == "OnbReferans" && Flt[i].raporFiltre.FiltreQueryText == "$fiyatref#" && onbRefVar == true && onbRefNereden == ReferansNereden.Oda)
                    continue;

                // Each visible filter becomes a fixed 350x24 item with an 80 px caption area. The
                // item's Tag holds the filter's query text.
                var AddItem1 = lcGrup.AddItem();
                AddItem1.Text = Flt[i].raporFiltre.FiltreAdi;
                // Editors that derive from BaseEdit move focus to the next control on Enter.
                if (kontrol as BaseEdit != null)
                {
                    (kontrol as BaseEdit).EnterMoveNextControl = true;
                }
                AddItem1.Control = kontrol;
                AddItem1.Tag = Flt[i].raporFiltre.FiltreQueryText;


                AddItem1.SizeConstraintsType = SizeConstraintsType.Custom;
                AddItem1.MaxSize = new Size(350, 24);
                AddItem1.MinSize = new Size(350, 24);
                AddItem1.TextAlignMode = TextAlignModeItem.CustomSize;
                AddItem1.TextSize = new Size(80, 24);

                // Range filters get their second editor placed to the right of the first, with its
                // caption hidden and the first caption prefixed. The Leave handler uses locals
                // rather than Flt[i], so it keeps this filter's sinif and control name.
                if (Flt[i].raporFiltre.AralikSor)
                {
                    var AddItem2 = lcGrup.AddItem();
                    AddItem2.Control = sonkontrol;
                    AddItem2.TextVisible = false;
                    AddItem2.Move(AddItem1, DevExpress.XtraLayout.Utils.InsertType.Right);

                    AddItem1.Text = "Başlangıç / Bitiş " + Flt[i].raporFiltre.FiltreAdi;

                    var sinif = Flt[i].sinif;
                    var kontrolAdi = Flt[i].raporFiltre.KontrolAdi;
                    sonkontrol.Leave += (sender, e) => { Diger.Son_Leave(sender, e, sinif, kontrolAdi); };
                }
            }

            // The design picker is added only when design records exist.
            SeciliDizayn = 0;
            if (Dzn.Count > 0)
            {
                var me = new LookUpColumnInfo[2];
                me[0] = new LookUpColumnInfo("Adi", "Dizayn Açıklaması");
                me[1] = new LookUpColumnInfo("DosyaAdi", "Dizayn Dosya Adı");
                DizaynKontrol = new LookUpEditRenvivel(me);
                DizaynKontrol.Name = "DizaynEdit ";
                DizaynKontrol.Text = "";
                DizaynKontrol.Properties.DisplayMember = "Adi";
                DizaynKontrol.Properties.ValueMember = "Id";
                var AddItem3 = lcGrup.AddItem();
                AddItem3.Control = DizaynKontrol;
                AddItem3.SizeConstraintsType = SizeConstraintsType.Custom;
                AddItem3.MaxSize = new Size(350, 24);
                AddItem3.MinSize = new Size(350, 24);
                AddItem3.TextAlignMode = TextAlignModeItem.CustomSize;
                AddItem3.TextSize = new Size(80, 24);
                AddItem3.Text = "Dizayn Seçimi";

                // The list is ordered by Id, so ItemIndex 0 selects the lowest Id. With more than
                // one record, the first record marked Varsayilan overrides that choice. A single
                // record stays selected as is.
                DizaynKontrol.Properties.DataSource = Dzn.OrderBy(s => s.Id).Select(s => new k<string, int>(s.Adi, s.Id));
                DizaynKontrol.Properties.PopulateColumns();
                DizaynKontrol.Properties.ForceInitialize();
                DizaynKontrol.ItemIndex = 0;
                if (Dzn.Count > 1)
                {
                    foreach (RaporSqlDizayn Dizayn in Dzn)
                    {
                        if (Dizayn.Varsayilan)
                        {
                            DizaynKontrol.EditValue = Dizayn.Id;
                            break;
                        }
                    }
                }
            }
            Root.Add(lcGrup);
            lcGroupFiltreler = lcGrup;
			
			// Must run after lcGroupFiltreler is assigned, because it adds header buttons to that
			// group.
			gelismisFiltreEkran();
 
            EndUpdate();


		
        }
		
       /// <summary>
       /// Reads the report record for its code and GelFiltre flag. When the flag is false, an
       /// advanced filter object is created but never placed on screen. Otherwise it adds "Geçmiş
       /// Raporlar" and "Gelismiş Filtre" header buttons to the filter group, and a hidden 250 px
       /// advanced group beside it with a clear button.
       /// </summary>
       public void gelismisFiltreEkran()
        {
           
            Rapor rapor = Interface.Data.ReadRam<Rapor>(AlinacakRaporId);
            rapKod = rapor.Kodu;
            if (rapor?.GelFiltre == false)
            {
                gelismisFiltre = new GelismisFiltre();
            }else
            {
                ButtonControl buttondd = new ButtonControl();
                buttondd.Visible = true;
                buttondd.UseImage = true;
                buttondd.UseCaption = true;
                buttondd.Enabled = true;
                buttondd.Caption = "Geçmiş Raporlar";
                buttondd.Tag = false;
                buttondd.ImageOptions.Image = rm.GetObject("HistoryItem_16x16") as Image;

                // Both header buttons raise the same CustomButtonClick event. Gecmis_raporlar and
                // LcGroupFiltreler_CustomButtonClick are both attached, and the latter tells the
                // buttons apart by caption.
                lcGroupFiltreler.CustomHeaderButtons.Add(buttondd);
                lcGroupFiltreler.HeaderButtonsLocation = GroupElementLocation.BeforeText;
                lcGroupFiltreler.CustomButtonClick += Gecmis_raporlar;


                ButtonControl button = new ButtonControl();
                button.Visible = true;
                button.UseImage = true;
                button.UseCaption = true;
                button.Enabled = true;
                button.Caption = "Gelismiş Filtre";
                button.Tag = false;

                button.ImageOptions.Image = rm.GetObject("FilterBySeries_Chart_16x16") as Image;

                lcGroupFiltreler.CustomHeaderButtons.Add(button);
                lcGroupFiltreler.HeaderButtonsLocation = GroupElementLocation.BeforeText;
                lcGroupFiltreler.CustomButtonClick += LcGroupFiltreler_CustomButtonClick;


                lcGrupGelismis = new LayoutControlGroup();

                // Width 0 with equal min and max heights fixes the group at 250 px high and leaves
                // its width to the layout.
                lcGrupGelismis.Size = new Size(0, 250);
                lcGrupGelismis.MaxSize = new Size(0, 250);
                lcGrupGelismis.MinSize = new Size(0, 250);
                lcGrupGelismis.Text = "Gelişmiş Filtre";
                gelismisFiltre = new GelismisFiltre();
                gelismisFiltre.Dock = DockStyle.Fill;
                var itemOlustur = lcGrupGelismis.AddItem();
                itemOlustur.Control = gelismisFiltre;
                itemOlustur.TextVisible = false;
                lcGrupGelismis.Visibility = LayoutVisibility.Never;
                Root.Add(lcGrupGelismis);


                // Places the advanced group horizontally after the filter group, so it appears
                // beside the filters when made visible.
                lcGrupGelismis.Move(new LayoutItemDragController(lcGrupGelismis, lcGroupFiltreler, DevExpress.XtraLayout.Utils.MoveType.Outside, DevExpress.XtraLayout.Utils.InsertLocation.After, DevExpress.XtraLayout.Utils.LayoutType.Horizontal));
                ButtonControl buttonGelFiltreKapat = new ButtonControl();
                buttonGelFiltreKapat.Visible = true;
                buttonGelFiltreKapat.UseImage = true;
                buttonGelFiltreKapat.UseCaption = true;
                buttonGelFiltreKapat.Enabled = true;
                buttonGelFiltreKapat.Caption = "Filtre Temizle";
                buttonGelFiltreKapat.Tag = false;

                buttonGelFiltreKapat.ImageOptions.Image = rm.GetObject("ClearFilter_16x16") as Image;

                lcGrupGelismis.CustomHeaderButtons.Add(buttonGelFiltreKapat);
                lcGrupGelismis.HeaderButtonsLocation = GroupElementLocation.BeforeText;
                lcGrupGelismis.CustomButtonClick += LcGrupGelismis_CustomButtonClick;
            }

            
            
        }

        private void Gecmis_raporlar(object sender, BaseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Clears the advanced filters, hides the group and marks it closed. It does not reset the
        /// header toggle's Tag, which is why the toggle also checks formAcildi.
        /// </summary>
        private void LcGrupGelismis_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            gelismisFiltre.filtreleriTemizle();
            lcGrupGelismis.Visibility = LayoutVisibility.Never;
            gelismisFiltre.formAcildi = false;
        }

        /// <summary>
        /// Dispatches on the button caption, so these case strings must match the captions set in
        /// gelismisFiltreEkran character for character.
        /// </summary>
        private void LcGroupFiltreler_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (e.Button.Properties.Caption)
            {
                case "Geçmiş Raporlar":
                    GecmisRaporlar gecmisRaporlar = new GecmisRaporlar(rapKod);
                    gecmisRaporlar.Show();
                    break;
                case "Gelismiş Filtre":

                    // Opens when the toggle's Tag is false or the clear button has closed the
                    // group. For example: a click opens the group and Tag becomes true, then
                    // Filtre Temizle hides it and formAcildi becomes false; the next toggle click
                    // opens it again instead of needing two clicks.
                    if ((bool)e.Button.Properties.Tag == false || !gelismisFiltre.formAcildi)
                    {
                        e.Button.Properties.ImageOptions.Image = rm.GetObject("IgnoreMasterFilter_16x16") as Image;
                        e.Button.Properties.Tag = true;
                        lcGrupGelismis.Visibility = LayoutVisibility.Always;
                        gelismisFiltre.formAcildi = true;
                    }
                    else
                    {
                        e.Button.Properties.ImageOptions.Image = rm.GetObject("FilterBySeries_Chart_16x16") as Image;
                        e.Button.Properties.Tag = false;
                        lcGrupGelismis.Visibility = LayoutVisibility.Never;
                        gelismisFiltre.formAcildi = false;
                    }


                    break;
            }

        }

        /// <summary>
        /// For each child of the changed parent lookup, the child's own column that points to the
        /// parent is looked up together with its field type. The child's data is filtered to rows
        /// where that column equals the parent's new value, and the child lookup is refreshed with
        /// the result.
        /// </summary>
        private void RLE_EditValueChanged(object sender, EventArgs e, int inx)
        {
            object val = (sender as LookUpEditRenvivel).EditValue;
            foreach (int item in Flt[inx].cascadeler)
            {             

                RaporFiltre filtre = Flt[item].raporFiltre;
                string Property = filtre.UstIliskiKendiAlanAdi;

                Type a = Data.Context.staticContext.Modeller[filtre.TabloAdi];
                    
                var casc2 = Diger.FiltreAlanTipiAl(filtre.TabloAdi,Property);
                ReportLookUpEdit kutusu = Flt[item].sinif as ReportLookUpEdit;
                // The filtered result is passed on as a LinqServerModeSource for DataRefresh.
                var casc = Diger.CascadeFiltrele<Depkod>(kutusu.dt, casc2, Property, val);

                kutusu.DataRefresh(Flt[item], casc as DevExpress.Data.Linq.LinqServerModeSource);
            }
        }

        private void Rcb_EditValueChanged(object sender, EventArgs e, int inx)
        {
            foreach (int item in Flt[inx].cascadeler)
            {
                RaporFiltre filtre = Flt[item].raporFiltre;
                string Property = filtre.UstIliskiKendiAlanAdi;

                Type modeltipi = Data.Context.staticContext.Modeller[filtre.TabloAdi];
            }
        }

        /// <summary>
        /// Copies each filter's current editor values into its ilkDeger, sonDeger and editValue.
        /// For the design lookup it copies the selected design's Id and text. Every path shown
        /// returns true, and btn_rapor checks that result before building SQL.
        /// </summary>
        public bool FiltreDegerleriniAl()
        {

            bool SaveIcToml = false;
            // Values are cleared before they are read, so nothing from an earlier run is carried
            // over. A filter that has no sinif is skipped and keeps null values.
            foreach (var flt in Flt)
            {
                flt.ilkDeger = null;
                flt.sonDeger = null;

                if (flt.sinif == null)
                    continue;

                switch (flt.raporFiltre.KontrolAdi)
                {
                    case "DateTime":
                        var reportDateTime = flt.sinif as ReportDateTime;

                        // sonDeger is read only when a second range editor exists; otherwise it
                        // stays null. editValue is kept separately for the summary text in
                        // SqlCevirSalih.
                        flt.ilkDeger = 
                            reportDateTime.IlkDegerAl();
                        flt.sonDeger =
                            reportDateTime.sonKontrol != null ?
                            reportDateTime.SonDegerAl() : null;

                        flt.editValue = reportDateTime.EditValueAl();

                        break;

                    case "ComboBox":
                        var reportComboBox = flt.sinif as ReportComboBox;

                        flt.ilkDeger = 
                            reportComboBox.IlkDegerAl();
                        flt.sonDeger =
                            reportComboBox.sonKontrol != null ?
                            reportComboBox.SonDegerAl() : null;

                        flt.editValue = reportComboBox.EditValueAl();

                        break;
                    case "ComboBoxCoklu":
                        var reportComboBoxCoklu = flt.sinif as ReportComboBoxCoklu;
                            
                        // The multi-select combo receives the filter object itself when its value
                        // is read.
                        flt.ilkDeger = reportComboBoxCoklu.IlkDegerAl(flt);
                        flt.editValue = reportComboBoxCoklu.EditValueAl();

                        break;

                    case "LookUpEdit":
                        var reportLookUpEdit = flt.sinif as ReportLookUpEdit;
                        flt.ilkDeger =
                           reportLookUpEdit.IlkDegerAl();
                        flt.sonDeger =
                            reportLookUpEdit.sonKontrol != null ?
                            reportLookUpEdit.SonDegerAl() : null;

                        flt.editValue = reportLookUpEdit.EditValueAl();

                        break;

                    case "LookUpEditCokluSecim":
                        var reportPoupup = flt.sinif as ReportPopupContainerEditRenvivel;

                        flt.ilkDeger = reportPoupup.IlkDegerAl();

                        flt.editValue = reportPoupup.EditValueAl();

                        break;

                    case "PuantajDonem":
                        var reportPdonem = flt.sinif as ReportPuantajDonemUC;

                        // The period and popup search kinds set only ilkDeger here; their
                        // editValue is not touched in this method.
                        flt.ilkDeger = reportPdonem.IlkDegerAl();

                        break;

                    case "PopConPersonelArama":
                        var reportPOPP = flt.sinif as ReportPopupContainerPersonelSirket;

                        flt.ilkDeger = reportPOPP.IlkDegerAl();
                        break;

                    case "PopConAcentaArama":
                        var reportPOPO = flt.sinif as ReportPopupContainerAcentaSecim;

                        flt.ilkDeger = reportPOPO.IlkDegerAl();
                        break;

                    case "PopConOrtakGrupArama":
                        var reportPoOg = flt.sinif as ReportPopupContainerOrtakGrupAramaSecim;

                        flt.ilkDeger = reportPoOg.IlkDegerAl();
                        break;
                }
            }

			
			if (Dzn.Count>0)
            {
                // The cast expects the lookup to have a value. Init's ItemIndex 0 selection gives
                // it one whenever Dzn is non-empty.
                SeciliDizayn = (int) DizaynKontrol.EditValue;
                dizaynadi = DizaynKontrol.Text;

            }
            return true;
        }

        /// <summary>
        /// Rewrites each entry of FiltreForm.ListRpSql in place: external parameters, then every
        /// filter's placeholder, then the session parameters and the special parameters. Next it
        /// substitutes a generated temp table name and applies the advanced filter. Because it
        /// starts from each entry's RaporSql and writes back to it, it expects entries that still
        /// contain their placeholders, as btn_rapor arranges by calling rfh.RaporSql just before.
        /// </summary>
        public void SqlCevirSalih(object ekparam)
        {
            string retSql = Diger.RSql;
            onbRefVar = EnumValues.GetParam<bool>(OnbParamTip.Referans);
            SqlConditionReplace sqlReplace = new SqlConditionReplace();
            foreach (FiltreForm.RpSqlValues rpsqlitem in FiltreForm.ListRpSql)
            {
                retSql = rpsqlitem.RaporSql;
                retSql = sqlReplace.SqlEkParamDisFiltre(retSql, ekparam);
                StringBuilder sb = new StringBuilder();
                foreach (var item in Flt)
                {
                    // Replacement runs for every filter, OnbReferans ones included. The check
                    // below only keeps those filters out of the summary text.
                    retSql = sqlReplace.Replace(retSql, item);

                    if (item.raporFiltre.TabloAdi == "OnbReferans" && !onbRefVar)
                        continue;

                    if (sb.ToString().Length > 0)
                    {
                        sb.Append(", ");
                    }
                    // Summary entries are "FiltreAdi: value" pairs joined by ", ". editValue is
                    // preferred over ilkDeger when it is set.
                    object deger = item.editValue != null ? item.editValue : item.ilkDeger;
                    sb.Append(item.raporFiltre.FiltreAdi + ": " + deger?.ToString());
                }

                if (DizaynKontrol != null)
                    sb.Append(", Dizayn: " + DizaynKontrol.Text);
                retSql = sqlReplace.SqlEkParamYukle(retSql);
                retSql = sqlReplace.SqlEkParamYukleOzel(retSql, ekparam);

                // Each entry gets its own name, "ASYATEMP_" plus a Guid with hyphens turned into
                // underscores, so the name is a plain identifier. Every "asyatemptable" token in
                // the SQL is replaced with it, and the name is kept in TempTableName.
                string tempTablo = "ASYATEMP_" + Guid.NewGuid().ToString().Replace('-', '_');
                retSql = retSql.Replace("asyatemptable", tempTablo);
                rpsqlitem.RaporSql = retSql;
                rpsqlitem.TempTableName = tempTablo;

                // The advanced filter is applied last, against the report id of this entry.
                gelismisFiltre.raporId = rpsqlitem.RaporId;
                rpsqlitem.RaporSql = gelismisFiltre.FiltreOlustur(rpsqlitem.RaporSql);

                Kullanici kullanici = Interface.Data.ReadRam<Kullanici>(OnburoParams.KullaniciId);
                // The summary ends with the current user's code and the current date and time in
                // brackets. A missing user record leaves the code empty.
                rpsqlitem.Filtreler = sb.ToString() + " [" + kullanici?.Kodu + "-" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]";
            }
        }

        /// <summary>
        /// Replaces the reference flag with its quoted bool text and the date with a quoted
        /// year-month-day string without zero padding. For example, month 3 and day 5 give "-3-5"
        /// at the end.
        /// </summary>
        [System.Obsolete("Moved To Velrevex.Base.SqlConditionReplace")]
        public string SqlEkParamYukle(string getSql)
        {
            getSql = getSql.Replace("$ONBPARAM_REF#", "'" + onbRefVar.ToString() + "'");
            getSql = getSql.Replace("$ONBPARAM_TARIH#", "'" + onbTarih.Year.ToString() + "-" + onbTarih.Month.ToString() + "-" + onbTarih.Day.ToString() + "'");
            return getSql;
        }

        /// <summary>
        /// Copies the chosen menu item's Tag, image and caption onto the main button, so later
        /// plain clicks repeat this mode, and then runs the report at once.
        /// </summary>
        private void item_doktur(object sender, EventArgs e)
        {
            btn.Tag = ((DXMenuItem)sender).Tag;
            btn.ImageOptions.Image = ((DXMenuItem)sender).ImageOptions.Image;
            btn.Text = ((DXMenuItem)sender).Caption;
            btn_rapor(sender, e);
        }


        /// <summary>
        /// Loads the first SQL entry's first result table and opens it as a white page document.
        /// Only the dataset is passed, so IDokumanYazdirRun uses its defaults, 0 for tipi and
        /// raporid.
        /// </summary>
        private void Mrwhitepage()
        {
            IRenvivelParam frmparam = new BasitParams();
            DataSet ds = baglanti.staticbag.DataSetAl(FiltreForm.ListRpSql.FirstOrDefault().RaporSql);
            DataTable dt = ds.Tables[0];
            frmparam.PutParam("dataset", dt);
            IDokumanYazdirRun(ref frmparam);
        }
        /// <summary>
        /// Like Mrwhitepage, but it also passes the generic white page type and the first entry's
        /// report id.
        /// </summary>
        public void WhitePageRaporOnizle()
        {
            IRenvivelParam frmparam = new BasitParams();
            DataSet ds = baglanti.staticbag.DataSetAl(FiltreForm.ListRpSql.FirstOrDefault().RaporSql);
            DataTable dt = ds.Tables[0];
            frmparam.PutParam("dataset", dt);
            frmparam.PutParam("tipi", (int)WhitePageTip.Fdy_Generic);
            frmparam.PutParam("raporid", FiltreForm.ListRpSql.FirstOrDefault().RaporId);
            IDokumanYazdirRun(ref frmparam);
        }

        /// <summary>
        /// Builds export settings for the first entry's data and returns set.ExportMemoryStream,
        /// read from the settings object after a Vaytpeycmng instance has been constructed with it.
        /// </summary>
        public MemoryStream WhitePageRaporExport(ReportExportType exporttype)
        {
            IRenvivelParam frmparam = new BasitParams();
            DataSet ds = baglanti.staticbag.DataSetAl(FiltreForm.ListRpSql.FirstOrDefault().RaporSql);
            DataTable dt = ds.Tables[0];
            VaytpeycmngSettings set = new VaytpeycmngSettings()
            {
                Adet = 1,
                Tipi = WhitePageTip.Fdy_Generic,
                DataSource = dt,
                RaporId = FiltreForm.ListRpSql.FirstOrDefault().RaporId,
                EkParam = null,
                Export = true,
                ExportType = exporttype
            };
            IRenvivelParam param2 = new BasitParams();
            Vaytpeycmng exportobj = new Vaytpeycmng(set);
            return set.ExportMemoryStream;
        }

        /// <summary>
        /// Without a tab control, a standalone Ekran is shown only when its ekranVar flag is set.
        /// With a tab control, Ekran is built on it and the second page is selected when one
        /// exists.
        /// </summary>
        public void MrSalihViewer()//Raporu Acar..
        {
            if (Gxtab == null)
            {
                Ekran ekran = new Ekran(SeciliDizayn);
                if (ekran.ekranVar)
                    ekran.Show();
            }
            else
            {
                Ekran ekran = new Ekran(Gxtab, SeciliDizayn);
                if (Gxtab.TabPages.Count > 1)
                    Gxtab.SelectedTabPageIndex = 1;

            }
        }

        /// <summary>
        /// Runs the report: it reads values (except on the "Grafik Forecast" path), prepares the
        /// report SQL through RaporFiltreHelper, rewrites it with SqlCevirSalih, then opens either
        /// the white page document or the viewer.
        /// </summary>
        public void btn_rapor(object sender, EventArgs e)
        {
            // When the sender's text ends with "Grafik Forecast", FiltreDegerleriniAl is skipped
            // and the values already stored in Flt are used.
            if (sender.ToString().EndsWith("Grafik Forecast"))
            {
                RaporFiltreHelper rfh = new RaporFiltreHelper(AlinacakRaporId);
                rfh.RaporSql(AlinacakRaporId);
                SqlCevirSalih(null);
                // Tag "1" opens the white page document and stops. "0", or any other value, falls
                // through to the viewer.
                switch (btn.Tag as string)
                {
                    case "0":
                        break;
                    case "1":
                        Mrwhitepage();
                        return;
                }
                MrSalihViewer();//raporu acar.
            }
            else
            {
                if (FiltreDegerleriniAl())
                {
                    RaporFiltreHelper rfh = new RaporFiltreHelper(AlinacakRaporId);
                    rfh.RaporSql(AlinacakRaporId);
                    SqlCevirSalih(null);
                    switch (btn.Tag as string)
                    {
                        case "0":
                            break;
                        case "1":
                            Mrwhitepage();
                            return;
                    }
                    MrSalihViewer();//raporu acar.
                }
            }
        }

        #region IDokumanYazdir
        /// <summary>
        /// Offers no print options.
        /// </summary>
        public List<string> IDokumanYazdirGetSecenekler()
        {
            return null;
        }
        /// <summary>
        /// Always reports that no document can be printed through this check.
        /// </summary>
        public bool IDokumanYazdirRunable(ref IRenvivelParam parametreler)
        {
            return false;
        }



        /// <summary>
        /// parametreler ile gelen dataset uzerinden...
        /// </summary>
        public bool IDokumanYazdirRun(ref IRenvivelParam parametreler)
        {
            // Each optional parameter is parsed only when present. A missing key keeps the preset
            // default: type 0, report id 0, no export, export Disabled. "dataset" and "ekparam"
            // are passed on as they are.
            int TipiInt = 0;
            if (parametreler.GetParam("tipi") != null)
                int.TryParse(parametreler.GetParam("tipi").ToString(), out TipiInt);

            int raporInt = 0;
            if (parametreler.GetParam("raporid") != null)
                int.TryParse(parametreler.GetParam("raporid").ToString(), out raporInt);

            bool exp = false;
            if (parametreler.GetParam("export") != null)
                bool.TryParse(parametreler.GetParam("export").ToString(), out exp);

            ReportExportType exptype = ReportExportType.Disabled;
            if (parametreler.GetParam("exporttype") != null)
                Enum.TryParse(parametreler.GetParam("exporttype").ToString(), out exptype);

            object ekparam = parametreler.GetParam("ekparam");
            var set = new VaytpeycmngSettings()
            {
                Adet = 1,
                Tipi = (WhitePageTip)TipiInt,
                DataSource = parametreler.GetParam("dataset"),
                RaporId = raporInt,
                EkParam = ekparam,
                Export = exp,
                ExportType = exptype
            };
            // The opened form is stored back into the same parameter object under "Form". Because
            // parametreler is passed by ref, the caller can read it afterwards.
            parametreler.PutParam("Form", EnBaseModel.IcFormAc("Vaytpeycmng", set, ref parametreler));

            return true;
        }
        #endregion
    }

    
}
