/*
 * Builds a cash report window with two tabs, each holding a read-only grid filled by a SQL query
 * limited to the system date: one tab sums amounts per type and currency, the other lists each
 * cash movement. The constructor sets up the docking managers first, then creates and loads both
 * tabs, then subscribes the form to Hrk changes. RamUpdateEt only sets the updateVar flag when a
 * changed Hrk falls on the stored date. RamTopluUpdateEt later reloads both grids once, using the
 * grid instances that TabGridEkle stored in GdKasaRap and GdKasaRapDetay.
 */
using System;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Components;
using Velrevex.Base.DevTools;
using Velrevex.Base.Forms;
using Velrevex.Base.Properties;
using Velrevex.Data.Context;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using Velrevex.Data.Model.Onburo;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using System.Data;
using System.Collections.Generic;
using Npgsql;
using System.Linq;
namespace Velrevex.Onburo
{
    public class FrmKasaDevirList : BaseForm, IRenvivelListForm, IDataUpdateAlici
    {
        #region Gerekli Tasarımcı Değişkeni
        private DockManager ListeDockManager;
        private DockPanel ListeDockPanel;
        private DockPanel FirstPanel;
        private ControlContainer DockPanel_Container;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup documentGroup1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        private VelrevexGridControl GdKasaRap;
        private VelrevexGridControl GdKasaRapDetay;


        /// <summary>
        /// The field initializer reads the date once, when the form is created. Both queries and
        /// the date check in RamUpdateEt use this stored value for as long as the form is open.
        /// </summary>
        DateTime sistemTarihi = EnumValues.GetParam<DateTime>(OnbParamTip.SISTEM_TARIHI);

        /// <summary>
        /// Set by RamUpdateEt and cleared by RamTopluUpdateEt, so a batch of many matching changes
        /// leads to a single reload of both grids.
        /// </summary>
        bool updateVar = false;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public FrmKasaDevirList()
        {
            InitializeComponent();
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // Must run before ListeYukle, because TabGridEkle uses ListeDockManager, tabbedView1
            // and documentManager1, which are created here.
            InitDockManager();
            ListeYukle();
            // Registers the subscribe/unsubscribe pair with the base form's hooks. The direct
            // UpdateBagla call then subscribes at once, so Hrk changes reach the form from
            // construction on.
            UpdateEklemeler += UpdateBagla;
            UpdateCıkarmalar += UpdateCoz;
            UpdateBagla();
        }

        void ListeYukle()
        {

            TabGridEkle(GdKasaRap, "Kasa Devir Rapor", 1);
            // Each TabGridEkle call overwrites ListeDockPanel, so the first tab's panel is
            // captured here before the second call. It is then selected so the summary tab is
            // shown first.
            FirstPanel = ListeDockPanel;
            TabGridEkle(GdKasaRapDetay, "Kasa Detay Liste",2);
            FirstPanel.Select();
            FirstPanel.Focus();
        }

        /// <summary>
        /// The grid argument is replaced by a new instance, so the value passed in does not matter.
        /// Tip picks the field that receives the new grid and its loader: 1 is the summary, 2 is
        /// the detail. Any other value leaves an empty grid that no field refers to.
        /// </summary>
        public void TabGridEkle(VelrevexGridControl _Grid, string _Baslik,int Tip)
        {

            #region Grid oluşturma
            ListeDockPanel = new DockPanel();
            DockPanel_Container = new ControlContainer();
            ListeDockPanel.Controls.Add(DockPanel_Container);
            ListeDockPanel.Dock = DockingStyle.Fill;
            ListeDockPanel.DockedAsTabbedDocument = true;
            // AddPanel returns the panel that ListeDockManager actually hosts. All settings below,
            // and the grid, go into this returned panel.
            ListeDockPanel = ListeDockManager.AddPanel(new Point(0, 0));
            ListeDockPanel.Name = _Baslik;
            ListeDockPanel.Text = _Baslik;
            ListeDockPanel.Options.ShowCloseButton = false;
            ListeDockPanel.Options.ShowAutoHideButton = false;
            ((DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView)tabbedView1).Controller.Dock(ListeDockPanel);
            ListeDockPanel.ImageOptions.Image = Resources.ResourceManager.GetObject("WithTextWrapping_TopCenter_16x16") as Image;
            documentManager1.GetDocument(ListeDockPanel).Image = Resources.ResourceManager.GetObject("WithTextWrapping_TopCenter_16x16") as Image;
            _Grid = new VelrevexGridControl();
            LayoutControl _LayContainer = new LayoutControl();
            LayoutControlGroup _LayGrupContainerRoot = new LayoutControlGroup();
            _LayGrupContainerRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            _LayGrupContainerRoot.GroupBordersVisible = false;
            _LayGrupContainerRoot.Name = "Root";
            _LayGrupContainerRoot.Size = new System.Drawing.Size(735, 63);
            _LayGrupContainerRoot.TextVisible = false;
            _LayContainer.Location = new System.Drawing.Point(0, 0);
            _LayContainer.Name = "layoutControl1";
            _LayContainer.Root = _LayGrupContainerRoot;
            _LayContainer.Size = new System.Drawing.Size(735, 63);
            _LayContainer.TabIndex = 2;
            _LayContainer.Text = "layoutControl1";
            ListeDockPanel.Controls.Add(_LayContainer);
            _LayContainer.Dock = DockStyle.Fill;
            _LayContainer.BestFit();
            // The grid is the only item in the layout's root group, so together with
            // DockStyle.Fill it takes the whole panel.
            DevExpress.XtraLayout.LayoutControlItem _LayGridCont = _LayContainer.Root.AddItem();
            _LayGridCont.Control = _Grid;
            _LayGridCont.TextVisible = false;
            _LayGridCont.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            _LayGridCont.MinSize = new Size(10, 10);
            _LayGridCont.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            _LayGridCont.Width = 150;
            _LayGridCont.Height = 100;
            _Grid.Padding = new Padding(0, 0, 0, 0);
            _LayGridCont.MaxSize = new Size(2500, 2500);
            gridOzellikler(_Grid);

            #endregion
            // A new export service is created for each tab. After ListeYukle, the property holds
            // the one made for the detail tab.
            RenvivelGridExportService = new RenvivelGridExportService(this);
            // The control returned for this grid is cast to UserControl and added to the same dock
            // panel as the grid's layout.
            ListeDockPanel.Controls.Add((UserControl)RenvivelGridExportService.ListeButtonAc(_Grid, new RapButon()));
            // The new grid is stored before it is loaded, so RamTopluUpdateEt later reloads
            // exactly the instances shown in the tabs.
            if (Tip == 1) GdKasaRap = _Grid;
            if (Tip == 2) GdKasaRapDetay = _Grid;
            if (Tip == 1) KasaGridGuncelle(_Grid);
            if (Tip == 2) KasaDetayGuncelle(_Grid);
        }

        /// <summary>
        /// The BeginInit/EndInit and Suspend/ResumeLayout pairs bracket the setup so the components
        /// apply their settings together. Setting documentManager1.View to tabbedView1 is what lets
        /// TabGridEkle dock panels as tabs through tabbedView1.Controller.
        /// </summary>
        public void InitDockManager()
        {
            StartPosition = FormStartPosition.CenterScreen;
            ListeDockManager = new DockManager();
            ListeDockPanel = new DockPanel();
            DockPanel_Container = new ControlContainer();
            documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager();
            tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView();
            documentGroup1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup();
            document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document();
            ((System.ComponentModel.ISupportInitialize)ListeDockManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)documentManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabbedView1).BeginInit();
            ListeDockPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)document1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)documentGroup1).BeginInit();
            SuspendLayout();
            // 
            // ListeDockManager
            // 
            ListeDockManager.Form = this;
            ListeDockManager.DockingOptions.ShowCaptionImage = true;
            // 
            // documentManager1
            // 
            documentManager1.ContainerControl = this;
            documentManager1.View = tabbedView1;
            documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            tabbedView1});

            ((System.ComponentModel.ISupportInitialize)ListeDockManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)documentManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabbedView1).EndInit();
            ListeDockPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)document1).EndInit();
            ((System.ComponentModel.ISupportInitialize)documentGroup1).EndInit();
            ResumeLayout(false);
        }

        public void KasaGridGuncelle(VelrevexGridControl _Grid)
        {
            // Builds a year-month-day string for the SQL literal. PadLeft(2, '0') turns month 3
            // into "03" and day 7 into "07". A four-digit year is left unchanged.
            string ReportDate = sistemTarihi.Year.ToString().PadLeft(2, '0') + '-' +
                sistemTarihi.Month.ToString().PadLeft(2, '0') + '-' + sistemTarihi.Day.ToString().PadLeft(2, '0');
            // Three UNION ALL parts each return the same six columns: Tur, Tarih, Kodu, Departman,
            // Tutar, Doviz. The first sums tutardv per currency for islemtipi 12. The second sums
            // per department and currency for department types 3, 5 and 8, excluding islemtipi 10
            // and 12. The third sums per currency for rows with no department and islemtipi 12, or
            // with department type 3 or 8. All parts use sirketid 1, non-deleted rows and the
            // report date. KasaGridFormatRule sets captions by column position, so this order
            // matters.
            string sql = "SELECT * FROM (SELECT  'Kasa Avans' as Tur,  hrk.tarih as Tarih,  '' as Kodu,  ''        AS Departman,   sum(hrk.tutardv)       AS Tutar,   Dov.adi AS Doviz   FROM PUBLIC.hrk Hrk     " +
                           "INNER JOIN PUBLIC.doviz Dov   ON Dov.id = hrk.dovizid   WHERE hrk.sirketid = 1 and hrk.silinmis = false      AND hrk.tarih = '" + ReportDate + "'   AND(hrk.islemtipi = 12)    GROUP BY   hrk.tarih,  Dov.id) AS AVANS   " +
                           "UNION ALL   SELECT* FROM(SELECT   'Kasa Hareket' as Tur,    hrk.tarih as Tarih,    dep.kodu as Kodu,    Dep.adi AS Departman,    sum(hrk.tutardv)       AS Tutar,    Dov.adi AS Doviz   FROM PUBLIC.hrk Hrk   " +
                           "LEFT JOIN PUBLIC.depkod Dep    ON hrk.depkodid = Dep.id    INNER JOIN PUBLIC.doviz Dov    ON Dov.id = hrk.dovizid   WHERE hrk.sirketid = 1  and hrk.silinmis = false    AND hrk.tarih = '" + ReportDate + "'    AND(hrk.islemtipi <> 10  AND hrk.islemtipi <> 12) AND Dep.departmantipi = ANY(ARRAY[3, 5, 8])  GROUP BY  hrk.tarih, DEP.id,    Dov.id ) AS HAREKET  " +
                           "UNION ALL  SELECT* FROM(  SELECT  'Muhasebe Devir' as Tur,   hrk.tarih as Tarih,   '' as Kodu,  '' AS Departman,   sum(hrk.tutardv) AS Tutar,  Dov.adi AS Doviz   FROM PUBLIC.hrk Hrk   LEFT JOIN PUBLIC.depkod Dep    ON hrk.depkodid = Dep.id   INNER JOIN PUBLIC.doviz Dov   ON Dov.id = hrk.dovizid   WHERE hrk.sirketid = 1  and hrk.silinmis = false   AND hrk.tarih = '" + ReportDate + "'   AND (hrk.islemtipi <> 10 ) AND  case coalesce(dep.id,0)  when 0 then hrk.islemtipi = 12 else Dep.departmantipi = ANY(ARRAY[3, 8]) end GROUP BY  hrk.tarih, Dov.adi  ) AS DEVIR";


            // Only the first table of the returned data set is bound to the grid.
            var ds = baglanti.staticbag.DataSetAl(sql);

            _Grid.Glink = new LinkIlist() {
                DataSource = ds.Tables[0],
                defaultislem = new DIsl(typeof(IEdit), null)
            };

            // Columns are generated from the bound table and editing is turned off, so the grid is
            // read-only.
            _Grid.gvListe.PopulateColumns();
            _Grid.gvListe.OptionsBehavior.Editable = false;
            
            // Runs after binding, because the formatting addresses the columns just generated by
            // index.
            KasaGridFormatRule(_Grid);

        }
        public void KasaDetayGuncelle(VelrevexGridControl _Grid)
        {
            string ReportDate = sistemTarihi.Year.ToString().PadLeft(2, '0') + '-' +
                 sistemTarihi.Month.ToString().PadLeft(2, '0') + '-' + sistemTarihi.Day.ToString().PadLeft(2, '0');

            // Returns one row per movement, without summing. Hareket is a label taken from
            // islemtipi, and Tur is a label taken from departmantipi. Folio, reservation, the
            // night matching the movement date, and its first guest (columnorder 1) are joined
            // with LEFT JOIN, so movements without them keep null name and reservation fields.
            // Rows with no department pass only with islemtipi 11; rows with a department pass
            // only for types 3, 5 and 8. The twelve selected columns line up with indexes 0–11 in
            // KasagDetayGridFormatRule.
            string sql = "SELECT  CASE hrk.islemtipi   WHEN 12 THEN 'Kasa Avans'  WHEN 11 THEN 'Doviz Bozumu'  ELSE 'Kasa Hareket'  end as Hareket,  hrk.tarih,  rez.no,  Mus.ad,  Mus.soyadi,  rez.cintarih,  rez.couttarih,  CASE Dep.departmantipi  WHEN 3 THEN 'Nakit'  " +
                "WHEN 5 THEN 'Kredi Kartı'  WHEN 8 THEN 'Guest Refund'  end as Tur,  Dep.adi,  hrk.tutardv,  dov.adi,  hrk.tutar  FROM   PUBLIC.hrk Hrk    " +
                "LEFT JOIN PUBLIC.depkod Dep      ON hrk.depkodid = Dep.id    INNER JOIN PUBLIC.doviz Dov     ON Dov.id = hrk.dovizid   LEFT JOIN PUBLIC.folio Fol   ON hrk.folioid = Fol.id    AND hrk.sirketid = Fol.sirketid   " +
                "LEFT JOIN PUBLIC.rez Rez    ON Fol.rezid = rez.id      AND rez.sirketid = Fol.sirketid    LEFT JOIN PUBLIC.geceleme Gece    ON rez.id = Gece.rezid    AND rez.sirketid = Gece.sirketid    AND gece.gun = hrk.tarih    " +
                "LEFT JOIN PUBLIC.gecelememusteri GeceMus   ON Gece.id = GeceMus.gecelemeid     AND gece.sirketid = GeceMus.sirketid     AND GeceMus.columnorder = 1   LEFT JOIN PUBLIC.musteri Mus   ON GeceMus.musteriid = Mus.id  " +
                "WHERE hrk.sirketid = 1 and hrk.silinmis = false   AND(hrk.islemtipi <> 10) AND  case coalesce(dep.id, 0)  when 0 then hrk.islemtipi = 11 else Dep.departmantipi = ANY(ARRAY[3, 5, 8]) end AND hrk.tarih = '" + ReportDate + "'  AND hrk.islemtipi <> 10 ";


            // As in the summary loader, only the first table is bound, and the grid is rebuilt on
            // every call.
            var ds = baglanti.staticbag.DataSetAl(sql);

            _Grid.Glink = new LinkIlist()
            {
                DataSource = ds.Tables[0],
                defaultislem = new DIsl(typeof(IEdit), null)
            };
            _Grid.gvListe.PopulateColumns();
            _Grid.gvListe.OptionsBehavior.Editable = false;
            KasagDetayGridFormatRule(_Grid);
        }
        public void gridOzellikler(VelrevexGridControl _Grid)
        {
            // Set before the data loads. The format rules set this again after each load.
            _Grid.gvListe.OptionsView.ShowGroupPanel = false;

        }
        /// <summary>
        /// With automatic population turned off, the columns come only from the explicit
        /// PopulateColumns call. Captions and widths are then set by position, so they depend on
        /// the summary query's SELECT order: changing that list shifts the captions.
        /// </summary>
        public void KasaGridFormatRule(VelrevexGridControl _Grid)
        {
            _Grid.gvListe.OptionsBehavior.AutoPopulateColumns = false;
            _Grid.gvListe.PopulateColumns();
            _Grid.gvListe.BestFitColumns();
            _Grid.gvListe.OptionsView.ShowGroupPanel = false;
            _Grid.gvListe.OptionsView.ShowAutoFilterRow = false;
            _Grid.gvListe.BestFitColumns();
            // Grouping by the first column, Tur, puts the three query parts under their own group
            // rows.
            _Grid.gvListe.Columns[0].GroupIndex = 1;
            _Grid.gvListe.Columns[0].Caption = "Tür";
            _Grid.gvListe.Columns[1].Caption = "Tarih";
            // Adding 10 to each width after BestFitColumns leaves a small margin beyond the
            // best-fit size.
            _Grid.gvListe.Columns[1].Width += 10;
            _Grid.gvListe.Columns[2].Caption = "Kod";
            _Grid.gvListe.Columns[2].Width += 10;
            _Grid.gvListe.Columns[3].Caption = "Departman";
            _Grid.gvListe.Columns[3].Width += 10;
            _Grid.gvListe.Columns[4].Caption = "Tutar";
            _Grid.gvListe.Columns[4].Width += 10;
            _Grid.gvListe.Columns[5].Caption = "Doviz";
            _Grid.gvListe.Columns[5].Width += 10;
            // Expands all groups so every row shows without the user opening each group.
            _Grid.gvListe.ExpandAllGroups();
        }
        /// <summary>
        /// Handles the detail grid in the same way as the summary, with twelve positional columns.
        /// The footer is switched on so the sum configured at the end can be shown.
        /// </summary>
        public void KasagDetayGridFormatRule(VelrevexGridControl _Grid)
        {
            _Grid.gvListe.OptionsBehavior.AutoPopulateColumns = false;
            _Grid.gvListe.PopulateColumns();
            _Grid.gvListe.BestFitColumns();
            _Grid.gvListe.OptionsView.ShowGroupPanel = false;
            _Grid.gvListe.OptionsView.ShowAutoFilterRow = false;
            _Grid.gvListe.OptionsView.ShowFooter = true;
            _Grid.gvListe.BestFitColumns();
            // Groups the detail rows by the first column, the movement label built in the detail
            // query.
            _Grid.gvListe.Columns[0].GroupIndex = 1;
            _Grid.gvListe.Columns[0].Caption = "Tür";
            _Grid.gvListe.Columns[1].Caption = "Tarih";
            _Grid.gvListe.Columns[1].Width += 10;
            _Grid.gvListe.Columns[2].Caption = "Rezervasyon";
            _Grid.gvListe.Columns[2].Width += 10;
            _Grid.gvListe.Columns[3].Caption = "Ad";
            _Grid.gvListe.Columns[3].Width += 10;
            _Grid.gvListe.Columns[4].Caption = "Soyad";
            _Grid.gvListe.Columns[4].Width += 10;
            _Grid.gvListe.Columns[5].Caption = "C/in Tarihi";
            _Grid.gvListe.Columns[5].Width += 10;
            _Grid.gvListe.Columns[6].Caption = "C/out Tarihi";
            _Grid.gvListe.Columns[6].Width += 10;
            _Grid.gvListe.Columns[7].Caption = "Hareket Tipi";
            _Grid.gvListe.Columns[7].Width += 10;
            _Grid.gvListe.Columns[8].Caption = "Departman";
            _Grid.gvListe.Columns[8].Width += 10;
            _Grid.gvListe.Columns[9].Caption = "Tutar";
            _Grid.gvListe.Columns[9].Width += 10;
            _Grid.gvListe.Columns[10].Caption = "Doviz";
            _Grid.gvListe.Columns[10].Width += 10;
            _Grid.gvListe.Columns[11].Caption = "Yere Para";
            _Grid.gvListe.Columns[11].Width += 10;
            _Grid.gvListe.ExpandAllGroups();

            // Sums column 11, hrk.tutar, over all visible rows into the footer. The "{0}" format
            // prints the raw total.
            _Grid.gvListe.Columns[11].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            _Grid.gvListe.Columns[11].SummaryItem.DisplayFormat = "{0}";
        }
        public void UpdateBagla()
        {

            // Registers this form with GenelStaticler.RenvivelData for Hrk changes. UpdateCoz
            // removes the same registration.
            GenelStaticler.RenvivelData.SetAction<Data.Model.Onburo.Hrk>(this);

        }

        public void UpdateCoz()
        {
            GenelStaticler.RenvivelData.UnSetAction<Data.Model.Onburo.Hrk>(this);


        }


        #region UpdateRam infrastructure

        /// <summary>
        /// These interface properties are implemented explicitly and only store values. Nothing in
        /// this class reads them.
        /// </summary>
        string IRenvivelListForm.Gelentip { get; set; }
        string IRenvivelListForm.Gelenparam { get; set; }

        /// <summary>
        /// The interface's Show is routed to the form's own Show, so callers holding IRenvivelListForm
        /// can open the form.
        /// </summary>
        void IRenvivelListForm.Show()
        {
            Show();
        }



        /// <summary>
        /// Dispatches on the type name, and only Hrk is handled. The method only sets a flag here;
        /// the grids are reloaded later, in RamTopluUpdateEt.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            switch (typeof(T).Name)
            {
                case "Hrk":
                    Data.Model.Onburo.Hrk Hrk = tek.Yeniobj as Data.Model.Onburo.Hrk;
                    // Uses DateTime equality with sistemTarihi, so a change counts only when Tarih
                    // equals the stored date exactly, time part included.
                    if (Hrk.Tarih == sistemTarihi)updateVar = true;
                    break;
            }
        }

        public void RamTopluUpdateEt()
        {
            // Skips the expensive reload of both queries when no change in the batch matched the
            // report date.
            if (!updateVar) return;


            // Batch updates can arrive off the UI thread, so the grid reload is marshalled through
            // Invoke. Both the summary grid and the detail grid are reloaded here.
            Invoke(new MethodInvoker(() =>
            {
                KasaGridGuncelle(GdKasaRap);
                KasaDetayGuncelle(GdKasaRapDetay);
            }));

            // Invoke is synchronous, so both grids have finished reloading by the time the flag is
            // cleared.
            updateVar = false;
        }


        #endregion
        #region Windows Form Tasarımcı üretimi kod

        /// <summary> 
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it was created. base.Dispose
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // FrmKasaDevirList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmKasaDevirList";
            this.Text = "Kasa Raporu";
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();


        }

        #endregion

        #endregion
    }
}
