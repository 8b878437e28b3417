/*
 * Builds a two-tab cash report for the system date: a summary tab of grouped totals and a detail
 * tab of single movements, each a read-only grid filled from a SQL query over the hrk table. The
 * constructor creates the docking and tabbed-document managers first, then adds both tabs through
 * TabGridEkle, which creates each grid, stores it by its Tip number and loads its data. The form
 * registers for Hrk change notifications. RamUpdateEt only flags changes dated on the system date,
 * and RamTopluUpdateEt reloads both grids once on the UI thread when the flag is set.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Components.Master;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.DevTools;
using Velrevex.Base.Forms;
using Velrevex.Base.Properties;
using Velrevex.Data.Context.baglanti;
using Velrevex.Data.Context.db;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    /// <summary>
    /// RamUpdateEt and RamTopluUpdateEt below are the data-change callbacks; the explicit
    /// IRenvivelListForm members let the form be shown as a list form.
    /// </summary>
    public class FrmKasaDevirList : BaseForm, IRenvivelListForm, IDataUpdateAlici
    {
        DockManager ListeDockManager;
        DockPanel ListeDockPanel;
        DockPanel FirstPanel;
        ControlContainer DockPanel_Container;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private TabbedView tabbedView1;
        private DocumentGroup documentGroup1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        /// <summary>
        /// Both grid fields start null and are filled inside TabGridEkle, selected by its Tip
        /// argument; they are what RamTopluUpdateEt reloads.
        /// </summary>
        VelrevexGridControl GdKasaRap;
        VelrevexGridControl GdKasaRapDetay;
        /// <summary>
        /// Read once by the field initializer when the form is constructed, so both queries and the
        /// change filter keep using this value for the form's lifetime.
        /// </summary>
        DateTime sistemTarihi = EnumValues.GetParam<DateTime>(OnbParamTip.SistemParam);
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// InitDockManager must run before ListeYukle, because TabGridEkle uses ListeDockManager,
        /// tabbedView1 and documentManager1, which it creates.
        /// </summary>
        public FrmKasaDevirList()
        {
            InitializeComponent();
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            InitDockManager();
            ListeYukle();
            UpdateEklemeler += UpdateBagla;
            UpdateCıkarmalar += UpdateCoz;
            // Registers at once instead of waiting for UpdateEklemeler, so changes are received
            // from construction on.
            UpdateBagla();
        }
        void ListeYukle()
        {
            
            TabGridEkle(GdKasaRap, "Kasa Devir Rapor",1);
            // Each TabGridEkle call overwrites ListeDockPanel, so the first tab's panel is kept
            // here before the second tab is added.
            FirstPanel = ListeDockPanel;
            TabGridEkle(GdKasaRapDetay, "Kasa Detay Liste",2);
            // Selecting the kept panel makes the summary tab the active one, not the detail tab
            // added last.
            FirstPanel.Select();
            FirstPanel.Focus();
        }
        /// <summary>
        /// Set by RamUpdateEt when a relevant Hrk change arrives and cleared by RamTopluUpdateEt
        /// after the reload, so many single updates lead to one reload.
        /// </summary>
        bool updateVar = false;


        /// <summary>
        /// The grid argument is ignored and replaced by a new grid; because C# passes the reference
        /// by value, the new grid only reaches GdKasaRap (Tip 1) or GdKasaRapDetay (Tip 2) through
        /// the Tip checks. Any other Tip builds a tab with an empty grid that is neither stored nor
        /// loaded.
        /// </summary>
        public void TabGridEkle(VelrevexGridControl _Grid, string _Baslik, int Tip)
        {
            ListeDockPanel = new DockPanel();
            DockPanel_Container = new ControlContainer();
            ListeDockPanel.Controls.Add(DockPanel_Container);
            ListeDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            ListeDockPanel.DockedAsTabbedDocument = true;
            // From here on ListeDockPanel is the panel the dock manager created; the tabbed view's
            // controller then docks it as a tab document, which is why GetDocument can return its
            // document for the tab image.
            ListeDockPanel = ListeDockManager.AddPanel(new Point(0, 0));
            ListeDockPanel.Name = _Baslik;
            ListeDockPanel.Text = _Baslik;
            ListeDockPanel.Options.ShowCloseButton = false;
            ListeDockPanel.Options.ShowAutoHideButton = false;
            tabbedView1.Controller.Dock(ListeDockPanel);
            ListeDockPanel.ImageOptions.Image = Velrevex.Base.Properties.Resources.WithTextWrapping_TopCenter_16x16;
            documentManager1.GetDocument(ListeDockPanel).Image = Velrevex.Base.Properties.Resources.WithTextWrapping_TopCenter_16x16;
            _Grid = new VelrevexGridControl();
            if (Tip == 1) GdKasaRap = _Grid;
            if (Tip == 2) GdKasaRapDetay = _Grid;
            // A borderless layout control fills the panel and holds the grid as its only item, so
            // the grid resizes with the tab.
            DevExpress.XtraLayout.LayoutControl layoutControl = new DevExpress.XtraLayout.LayoutControl();
            DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup.GroupBordersVisible = false;
            layoutControlGroup.Name = "Root";
            layoutControlGroup.Size = new System.Drawing.Size(735, 63);
            layoutControlGroup.TextVisible = false;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl1";
            layoutControl.Root = layoutControlGroup;
            layoutControl.Size = new System.Drawing.Size(735, 63);
            layoutControl.TabIndex = 2;
            layoutControl.Text = "layoutControl1";
            ListeDockPanel.Controls.Add(layoutControl);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.BestFit();
            DevExpress.XtraLayout.LayoutControlItem layoutControlItem4 = layoutControl.Root.AddItem();
            layoutControlItem4.Control = _Grid;
            layoutControlItem4.TextVisible = false;
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.MinSize = new Size(10, 10);
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem4.Width = 150;
            layoutControlItem4.Height = 100;
            _Grid.Padding = new Padding(0, 0, 0, 0);
            layoutControlItem4.MaxSize = new Size(2500, 2500);
            gridOzellikler(_Grid);
            // A new export service is created for each tab and assigned to the same member, so
            // after both calls that member holds the one for the detail grid; each tab still gets
            // its own button control.
            RenvivelGridExportService = new RenvivelGridExportService(this);
            ListeDockPanel.Controls.Add((UserControl)RenvivelGridExportService.ListeButtonAc(_Grid, new RapButon()));

            // Data is loaded only after the grid is placed in its layout and its view options are
            // set.
            if (Tip == 1) KasaGridGuncelle(_Grid);
            if (Tip == 2) KasaDetayGuncelle(_Grid);
        }
        /// <summary>
        /// The BeginInit/EndInit and Suspend/ResumeLayout pairs batch the property changes. Binding
        /// documentManager1 to this form with tabbedView1 as its view is what lets TabGridEkle show
        /// dock panels as tabs.
        /// </summary>
        public void InitDockManager()
        {
            StartPosition = FormStartPosition.CenterScreen;
            ListeDockManager = new DockManager();
            ListeDockPanel = new DockPanel();
            DockPanel_Container = new ControlContainer();
            documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager();
            tabbedView1 = new TabbedView();
            documentGroup1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup();
            document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document();
            ((System.ComponentModel.ISupportInitialize)(ListeDockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            ListeDockPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).BeginInit();
            this.SuspendLayout();
            // ListeDockManager
            ListeDockManager.Form = this;
            ListeDockManager.DockingOptions.ShowCaptionImage = true;
            // documentManager1
            this.documentManager1.ContainerControl = this;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});

            ((System.ComponentModel.ISupportInitialize)(ListeDockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            ListeDockPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Fills the summary grid from a three-part UNION ALL: 'Kasa Avans' rows for islemtipi 12
        /// summed per currency; 'Kasa Hareket' rows for other non-10 types summed per department of
        /// type 3, 5 or 8 and per currency; and 'Muhasebe Devir' rows summed per currency. All
        /// parts use company 1, non-deleted rows and the system date only.
        /// </summary>
        public void KasaGridGuncelle(VelrevexGridControl _Grid)
        {
            // Builds a yyyy-MM-dd literal by hand: a month of 3 becomes "03" and a day of 7
            // becomes "07"; the padding does nothing to a four-digit year.
            string s = sistemTarihi.Year.ToString().PadLeft(2, '0') + "-" + sistemTarihi.Month.ToString().PadLeft(2, '0') + "-" + sistemTarihi.Day.ToString().PadLeft(2, '0');
            // All three parts select the same six columns in the same order (Tur, Tarih, Kodu,
            // Departman, Tutar, Doviz), which UNION ALL needs and KasaGridFormatRule relies on by
            // position. In the last part a row without a department counts only if islemtipi is
            // 12; with a department, only department types 3 or 8 count.
            string sorgu = "SELECT * FROM (SELECT  'Kasa Avans' as Tur,  hrk.tarih as Tarih,  '' as Kodu,  ''        AS Departman,   sum(hrk.tutardv)       AS Tutar,   Dov.adi AS Doviz   FROM PUBLIC.hrk Hrk     INNER JOIN PUBLIC.doviz Dov   ON Dov.id = hrk.dovizid   WHERE hrk.sirketid = 1 and hrk.silinmis = false      AND hrk.tarih = '" +s+ "'   AND(hrk.islemtipi = 12)    GROUP BY   hrk.tarih,  Dov.id) AS AVANS   UNION ALL   SELECT* FROM(SELECT   'Kasa Hareket' as Tur,    hrk.tarih as Tarih,    dep.kodu as Kodu,    Dep.adi AS Departman,    sum(hrk.tutardv)       AS Tutar,    Dov.adi AS Doviz   FROM PUBLIC.hrk Hrk   LEFT JOIN PUBLIC.depkod Dep    ON hrk.depkodid = Dep.id    INNER JOIN PUBLIC.doviz Dov    ON Dov.id = hrk.dovizid   WHERE hrk.sirketid = 1  and hrk.silinmis = false    AND hrk.tarih = '" + s+"'    AND(hrk.islemtipi <> 10  AND hrk.islemtipi <> 12) AND Dep.departmantipi = ANY(ARRAY[3, 5, 8])  GROUP BY  hrk.tarih, DEP.id,    Dov.id ) AS HAREKET  UNION ALL  SELECT* FROM(  SELECT  'Muhasebe Devir' as Tur,   hrk.tarih as Tarih,   '' as Kodu,  '' AS Departman,   sum(hrk.tutardv) AS Tutar,  Dov.adi AS Doviz   FROM PUBLIC.hrk Hrk   LEFT JOIN PUBLIC.depkod Dep    ON hrk.depkodid = Dep.id   INNER JOIN PUBLIC.doviz Dov   ON Dov.id = hrk.dovizid   WHERE hrk.sirketid = 1  and hrk.silinmis = false   AND hrk.tarih = '" + s+"'   AND (hrk.islemtipi <> 10 ) AND  case coalesce(dep.id,0)  when 0 then hrk.islemtipi = 12 else Dep.departmantipi = ANY(ARRAY[3, 8]) end GROUP BY  hrk.tarih, Dov.adi  ) AS DEVIR";
            DataSet ds = staticbag.DataSetAl(sorgu);
            _Grid.Glink = new LinkIlist
            {
                DataSource = ds.Tables[0],
                defaultislem = new DIsl(typeof(IEdit)),
                mergefield = null
            };
            
            // Columns are rebuilt from the new table, so earlier captions and widths are lost and
            // must be applied again by the format rule.
            _Grid.gvListe.PopulateColumns();
            _Grid.gvListe.OptionsBehavior.Editable = false;
            KasaGridFormatRule(_Grid);
        }

        /// <summary>
        /// Lists single movements for the system date, with the reservation and its first guest for
        /// that night (columnorder = 1) joined in where a folio exists. A row without a department
        /// is kept only for islemtipi 11; otherwise the department type must be 3, 5 or 8.
        /// </summary>
        public void KasaDetayGuncelle(VelrevexGridControl _Grid)
        {
            string s = sistemTarihi.Year.ToString().PadLeft(2, '0') + "-" + sistemTarihi.Month.ToString().PadLeft(2, '0') + "-" + sistemTarihi.Day.ToString().PadLeft(2, '0');

            // The CASE expressions label islemtipi 12 and 11 and department types 3, 5 and 8;
            // other values fall to 'Kasa Hareket' or to a null type. The twelve selected columns
            // must stay in this order for KasagDetayGridFormatRule.
            string sorgu = "SELECT  CASE hrk.islemtipi   WHEN 12 THEN 'Kasa Avans'  WHEN 11 THEN 'Doviz Bozumu'  ELSE 'Kasa Hareket'  end as Hareket,  hrk.tarih,  rez.no,  Mus.ad,  Mus.soyadi,  rez.cintarih,  rez.couttarih,  CASE Dep.departmantipi  WHEN 3 THEN 'Nakit'  WHEN 5 THEN 'Kredi Kartı'  WHEN 8 THEN 'Guest Refund'  end as Tur,  Dep.adi,  hrk.tutardv,  dov.adi,  hrk.tutar  FROM   PUBLIC.hrk Hrk    LEFT JOIN PUBLIC.depkod Dep      ON hrk.depkodid = Dep.id    INNER JOIN PUBLIC.doviz Dov     ON Dov.id = hrk.dovizid   LEFT JOIN PUBLIC.folio Fol   ON hrk.folioid = Fol.id    AND hrk.sirketid = Fol.sirketid   LEFT JOIN PUBLIC.rez Rez    ON Fol.rezid = rez.id      AND rez.sirketid = Fol.sirketid    LEFT JOIN PUBLIC.geceleme Gece    ON rez.id = Gece.rezid    AND rez.sirketid = Gece.sirketid    AND gece.gun = hrk.tarih    LEFT JOIN PUBLIC.gecelememusteri GeceMus   ON Gece.id = GeceMus.gecelemeid     AND gece.sirketid = GeceMus.sirketid     AND GeceMus.columnorder = 1   LEFT JOIN PUBLIC.musteri Mus   ON GeceMus.musteriid = Mus.id  WHERE hrk.sirketid = 1 and hrk.silinmis = false   AND(hrk.islemtipi <> 10) AND  case coalesce(dep.id, 0)  when 0 then hrk.islemtipi = 11 else Dep.departmantipi = ANY(ARRAY[3, 5, 8]) end AND hrk.tarih = '"+s+"'  AND hrk.islemtipi <> 10 ";

            DataSet ds = staticbag.DataSetAl(sorgu);
            _Grid.Glink = new LinkIlist
            {
                DataSource = ds.Tables[0],
                defaultislem = new DIsl(typeof(IEdit)),
                mergefield = null
            };
            _Grid.gvListe.PopulateColumns();
            
            _Grid.gvListe.OptionsBehavior.Editable = false;
            KasagDetayGridFormatRule(_Grid);

        }
        public void gridOzellikler(VelrevexGridControl _Grid)
        {
            _Grid.gvListe.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// Captions and widths are set by column position. Changing the summary query's column
        /// order mislabels the columns, and removing a column makes an index go out of range.
        /// </summary>
        public void KasaGridFormatRule(VelrevexGridControl _Grid)
        {
            _Grid.gvListe.OptionsBehavior.AutoPopulateColumns = false;
            _Grid.gvListe.PopulateColumns();
            _Grid.gvListe.BestFitColumns();
            _Grid.gvListe.OptionsView.ShowGroupPanel = false;
            _Grid.gvListe.OptionsView.ShowAutoFilterRow = false;
            _Grid.gvListe.BestFitColumns();
            // Grouping by the first column gives one group per Tur label; ExpandAllGroups below
            // then shows every row without a click.
            _Grid.gvListe.Columns[0].GroupIndex = 1;
            _Grid.gvListe.Columns[0].Caption = "Tür";
            _Grid.gvListe.Columns[1].Caption = "Tarih";
            // Ten pixels are added after the best fit, so each column is slightly wider than its
            // content.
            _Grid.gvListe.Columns[1].Width += 10;
            _Grid.gvListe.Columns[2].Caption = "Kod";
            _Grid.gvListe.Columns[2].Width += 10;
            _Grid.gvListe.Columns[3].Caption = "Departman";
            _Grid.gvListe.Columns[3].Width += 10;
            _Grid.gvListe.Columns[4].Caption = "Tutar";
            _Grid.gvListe.Columns[4].Width += 10;
            _Grid.gvListe.Columns[5].Caption = "Doviz";
            _Grid.gvListe.Columns[5].Width += 10;
            _Grid.gvListe.ExpandAllGroups();
        }

        /// <summary>
        /// Works like KasaGridFormatRule but for the twelve detail columns; indexes 0 to 11 must
        /// match the detail query's select list.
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
            // Footer total of column 11 (hrk.tutar) across all rows; ShowFooter above is needed
            // for it to be visible, and "{0}" shows the plain sum.
            _Grid.gvListe.Columns[11].SummaryItem.SummaryType = SummaryItemType.Sum;
            _Grid.gvListe.Columns[11].SummaryItem.DisplayFormat = "{0}";
        }

        /// <summary>
        /// Registers this form with the shared data hub for Hrk changes, which are then delivered
        /// to RamUpdateEt and RamTopluUpdateEt; UpdateCoz removes it again.
        /// </summary>
        public void UpdateBagla()
        {
            GenelStaticler.RenvivelData.SetAction<Hrk>(this);
        }
        public void UpdateCoz()
        {
            GenelStaticler.RenvivelData.UnSetAction<Hrk>(this);
        }
        /// <summary>
        /// Explicit implementations, reachable only through the IRenvivelListForm interface; Show
        /// forwards to the form's own Show.
        /// </summary>
        string IRenvivelListForm.Gelentip { get; set; }
        string IRenvivelListForm.Gelenparam { get; set; }
        void IRenvivelListForm.Show() => this.Show();
        /// <summary>
        /// Dispatches on the type name, and only Hrk is handled. No reload happens here: a change
        /// only sets updateVar when the new record's Tarih equals sistemTarihi exactly, so other
        /// dates never reload the grids.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            switch (typeof(T).Name)
            {
                case "Hrk":
                    var l = tek.Yeniobj as Hrk;
                    if (l.Tarih == sistemTarihi) updateVar = true;
                    break;
            }

        }

        /// <summary>
        /// Does nothing unless RamUpdateEt flagged a relevant change since the last reload.
        /// </summary>
        public void RamTopluUpdateEt()
        {
            if (!updateVar) return;
            // Invoke runs the reload on the form's UI thread, which the grid controls require.
            // Both the summary tab and the detail tab are reloaded.
            Invoke((MethodInvoker)(() =>
            {
                KasaGridGuncelle(GdKasaRap);
                KasaDetayGuncelle(GdKasaRapDetay);
            }));
            // Cleared only after the synchronous Invoke returns, so a reload is never skipped
            // while it is running.
            updateVar = false;
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form's scaling, starting client size and title inside a suspended layout,
        /// before the constructor hides dockbtn and builds the tabs.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmKasaDevirList";
            this.Text = "Kasa Raporu";
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
