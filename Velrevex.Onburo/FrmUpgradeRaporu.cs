/*
 * Builds an upgrade tracking report screen on top of the shared report framework. On load it finds
 * report K011, shows only its two date filters, and sends the run button to its own handler. Each
 * run drops earlier result tabs, turns the filter values into the report's SQL, runs it and shows
 * the table in a read-only grid on a new tab. Before binding, the table gets a banner row, a
 * caption row and one row per reservation with status 7 or 8 in the chosen check-in range. The
 * note column of each reservation row holds a price recalculated in the database, and Load must
 * have found the report before the button is clicked.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Report;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Context = Velrevex.Data.Context;

namespace Velrevex.Onburo
{
    public class FrmUpgradeRaporu : BaseForm
    {
        /// <summary>
        /// Filter page built in Load. Btn_Click and EndusukRezervasyonFiyati use its button, filter
        /// layout and Flt values, so both need Load to have found the report first.
        /// </summary>
        private RaporFrame raporFrame;

       /// <summary>
       /// Holds the filter page named filterTab, which stays for the life of the form, and the
       /// result tab that each run replaces.
       /// </summary>
       XtraTabControl xtab = new XtraTabControl();

        DataTable datatableRooms;

        /// <summary>
        /// Id of the K011 report. It stays 0 if Load returns early, and it is passed to the filter
        /// frame, the SQL helper and the grid link.
        /// </summary>
        int reportId = 0;
        DataTable dataTable;

        private System.ComponentModel.IContainer components = null;

        public FrmUpgradeRaporu()
        {
            
            InitializeComponent();

            // Report setup waits for Load, so nothing report-specific exists until the form is
            // shown.
            this.Load += FrmDolulukGrafikSql_Load;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

        }

        private void FrmDolulukGrafikSql_Load(object sender, EventArgs e)
        {
            // Reads from the in-memory cache. If K011 is missing or deleted, the form shows only a
            // message and gets no tab control.
            Rapor rapor = Velrevex.Interface.Data.ReadRam<Rapor>(mx => mx.Kodu == "K011" && mx.Silinmis == false)?.FirstOrDefault();

            if (rapor == null)
            {
                GenelStaticler.UserMessages.MesajVer("K011 Raporu Bulunamadı");
                return;
            }

            reportId = rapor.Id;

            this.Controls.Add(xtab);
            xtab.Width = 1000;
            xtab.Dock = DockStyle.Fill;
            xtab.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;

            XtraTabPage nPage = new XtraTabPage();
            nPage.Name = "filterTab";

            raporFrame = new RaporFrame(xtab, nPage, reportId);

            // Only the two date filters stay visible. Items with any other tag are hidden, and
            // untagged items are skipped and keep their visibility.
            foreach (LayoutControlItem item in raporFrame.lcGroupFiltreler.Items)
            {
                if (item.Tag== null)
                {
                    continue;
                }
                    
                if (item.Tag.ToString() != "$tarih1#" && item.Tag.ToString() != "$tarih2#")
                {
                    (item as LayoutControlItem).Visibility = LayoutVisibility.Never;
                }
            }
            // The frame's own report handler is detached before this one is attached, so a click
            // runs only Btn_Click.
            raporFrame.btn.Click -= raporFrame.btn_rapor;
            raporFrame.btn.Click += Btn_Click;
            xtab.TabPages.Add(nPage);

        }

        private void Btn_Click(object sender, EventArgs e)
        {
            VelrevexGridControl gridControl = new VelrevexGridControl();

            // Results from the previous run are dropped by name, keeping only the filter page.
            // Copying to a list first avoids changing TabPages while enumerating it.
            List<XtraTabPage> lstPage = xtab.TabPages.Where(x => x.Name != "filterTab").ToList();

            foreach (XtraTabPage tb in lstPage)
            {
                xtab.TabPages.Remove(tb);
            }

            // These three calls run in this order before FiltreForm.ListRpSql is read. Only the
            // first entry of that list is used, for both the SQL and the grid link.
            this.raporFrame.FiltreDegerleriniAl();

           RaporFiltreHelper raporFiltreHelper;

            raporFiltreHelper = new RaporFiltreHelper(reportId);
            raporFiltreHelper.RaporSql(reportId);
            

            this.raporFrame.SqlCevirSalih(null);

            var RpSqlValues = FiltreForm.ListRpSql;
            var dataSet = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(RpSqlValues.FirstOrDefault().RaporSql);


            XtraTabPage tabPageRapor = new XtraTabPage();
            tabPageRapor.Name = "upgradeekran";
            tabPageRapor.Text = "Upgrade Takip Raporu";
                tabPageRapor.Controls.Add(gridControl);

                xtab.TabPages.Add(tabPageRapor);

            // Rows are appended before the table is bound to the grid, so the banner, caption and
            // reservation rows come after the rows from the report SQL.
            EndusukRezervasyonFiyati(dataSet.Tables[0]);

            

            gridControl.Glink = new Velrevex.Interface.LinkIlist()
                {
                    DataSource = dataSet.Tables[0],
                    defaultislem = new DIsl(typeof(IEdit)),
                    mergefield = null,
                    RaporId = this.reportId,
                    RaporSqlId = RpSqlValues.FirstOrDefault().RaporSqlId,
                    filtreler = RpSqlValues.FirstOrDefault().Filtreler,
                    CiktiTaslakKodu = "Rapor_Grid_Id-" + this.reportId,
                VeriTip = Velrevex.Interface.LinkVeriTipi.TablePageSql
            };
            gridControl.gvListe.OptionsBehavior.Editable = false;
           

            // Highlights the whole banner row, whose Kullanıcı cell is FİYATI.
            GridFormatRule gridFormatRule = new GridFormatRule();
            FormatConditionRuleExpression expressionRule = new FormatConditionRuleExpression();
            gridFormatRule.Column = gridControl.gvListe.Columns["Kullanıcı"];
            gridFormatRule.ApplyToRow = true;
            expressionRule.Appearance.BackColor = System.Drawing.Color.DarkGreen;
            expressionRule.Appearance.ForeColor = System.Drawing.Color.White;
            expressionRule.Expression = "[Kullanıcı] == 'FİYATI'";
            gridFormatRule.Rule = expressionRule;
            gridControl.gvListe.FormatRules.Add(gridFormatRule);



            // Highlights the caption row. Its cells hold each column's Caption, which for a
            // DataColumn defaults to the column name, so its Kullanıcı cell reads Kullanıcı unless
            // a different caption was set.
            gridFormatRule = new GridFormatRule();
            expressionRule = new FormatConditionRuleExpression();
            gridFormatRule.Column = gridControl.gvListe.Columns["Kullanıcı"];
            gridFormatRule.ApplyToRow = true;
            expressionRule.Appearance.BackColor = System.Drawing.Color.DarkGreen;
            expressionRule.Appearance.ForeColor = System.Drawing.Color.White;
            expressionRule.Expression = "[Kullanıcı] == 'Kullanıcı'";
            gridFormatRule.Rule = expressionRule;
            gridControl.gvListe.FormatRules.Add(gridFormatRule);

        }

        /// <summary>
        /// Returns a JSON array with one element describing the stay: check-in, check-out and sale
        /// dates as yyyy-MM-dd, plus one Geceler entry per remaining night in day order. The
        /// reservation is read again with its nights, their price packages and each package's Paket
        /// loaded, because only the Id of the Rez passed in is used.
        /// </summary>
        private string JsonFiyatHesapla(Rez rez)
        {
            Rez rez1 = Velrevex.Interface.Data.ReadWrite<Rez>(rez.Id, new string[] { nameof(Rez.Gecelemeler), nameof(Rez.Gecelemeler) + "." + nameof(Geceleme.GecelemeFiyatpaketler), nameof(Rez.Gecelemeler) + "." + nameof(Geceleme.GecelemeFiyatpaketler) + "." + nameof(GecelemeFiyatpaket.Paket) }).Data;

            List<RezFiyatJson> FiyatHesaplaJsons = new List<RezFiyatJson>();

            RezFiyatJson FiyatHesaplaJson = new RezFiyatJson();
            FiyatHesaplaJson.CinTarih = rez1.CinTarih.ToString("yyyy-MM-dd");
            FiyatHesaplaJson.CoutTarih = rez1.CoutTarih.ToString("yyyy-MM-dd");
            FiyatHesaplaJson.SatisTarih = rez1.SatisTarih.ToString("yyyy-MM-dd");

            // Deleted nights and the night on the check-out day are skipped. For example, night
            // rows for check-in day, the next day and check-out day give two entries.
            foreach (var item in rez1.Gecelemeler.OrderBy(x => x.Gun))
            {
                if (item.Silinmis)
                    continue;
                // rezervasyon biteceği tarih
                if (item.Gun == rez1.CoutTarih)
                    continue;

                Geceler geceler = new Geceler();
                geceler.Tarih = item.Gun.ToString("yyyy-MM-dd");
                // Convert.ToInt32 turns a null value into 0.
                geceler.AcentaId = Convert.ToInt32(item.AcentaId);
                geceler.PansiyonId = Convert.ToInt32(item.PansiyonId);
                geceler.Child = item.Chi;
                geceler.FiyatKonumId = Convert.ToInt32(item.FiyatKonumId);
                geceler.Pax = item.Pax;
                if (item.Gun == GenelStaticler.NullDay)
                {
                    // Deleted package links are skipped. The rest copy the package's add-on flag,
                    // rate, id and discount type.
                    foreach (var itm in item.GecelemeFiyatpaketler)
                    {
                        if (itm.Silinmis)
                            continue;

                        GecePaket gecePaket = new GecePaket();
                        gecePaket.Ilave = Convert.ToBoolean(itm.Paket.Ilave);
                        gecePaket.Oran = Convert.ToDouble(itm.Paket.Oran);
                        gecePaket.PaketId = itm.Paket.Id;
                        gecePaket.PaketIndirimTipiId = itm.Paket.PaketindirimTipiId;

                        geceler.GecePaket.Add(gecePaket);
                    }
                }

                FiyatHesaplaJson.Geceler.Add(geceler);
            }

            FiyatHesaplaJsons.Add(FiyatHesaplaJson);

            string json = JsonConvert.SerializeObject(FiyatHesaplaJsons);
            return json;
        }

        /// <summary>
        /// Appends rows to the report table in place: a banner row, a caption row, then one row per
        /// reservation from a second query. Cells are written as text or DBNull, so every column of
        /// dt must accept strings and nulls, and each column name used below must exist or the
        /// indexer throws.
        /// </summary>
        void EndusukRezervasyonFiyati(DataTable dt)
        {
            DataRow dr = dt.NewRow();
            foreach (DataColumn column in dt.Columns)
            {
                dr[column] = DBNull.Value;
                if (column.ColumnName == "Kullanıcı")
                {
                    dr[column] = "FİYATI";
                }
                if (column.ColumnName == "Yetikili Personel")
                {
                    dr[column] = "DÜŞÜK";
                }
                if (column.ColumnName == "Yeni Oda Konum")
                {
                    dr[column] = "REZERVASYON";
                }
                if (column.ColumnName == "acenta_adi")
                {
                    dr[column] = "RAPORU";
                }


            }
            dt.Rows.Add(dr);

             // The caption row repeats each column's caption as a header line between the report
             // rows and the reservation rows. The upgrade fee column is labelled as the
             // reservation price instead, since it gets the entry price below.
             dr = dt.NewRow();
            foreach (DataColumn column in dt.Columns)
            {
                dr[column] = column.Caption;
                if (column.ColumnName == "Alinan Upgrade Ucreti")
                {
                    dr[column] = "Rez.Fiyatı";
                }
            }
            dt.Rows.Add(dr);


            List<Acenta> endusukacentalar = Velrevex.Interface.Data.ReadRam<Acenta>(x => !x.Silinmis && x.EnDusukFiyat == true);

            // The check-in range comes from the filters ordered 1 and 2. If either is missing,
            // FirstOrDefault yields null and the member access throws.
            var cinTarihi1 = raporFrame.Flt.Where(x => x.raporFiltre.FiltreSira == "1").FirstOrDefault().ilkDeger;
            var cinTarihi2 = raporFrame.Flt.Where(x => x.raporFiltre.FiltreSira == "2").FirstOrDefault().ilkDeger;


            // Values are copied by ItemArray position, so positions matter. Indexes 0 and 6 are
            // both rez_cintarih, 14 is the entry price from getrezfiyat, and the empty literals
            // keep the gaps aligned. Single quotes in the dates are doubled before they are placed
            // in the string literals.
            string q = "select rez_cintarih ,rezdetayek_cinsaat,rez_id,musteri_ad ,musteri_soyadi ,oda_kodu ,rez_cintarih ,rez_couttarih ,'','',fiyatkonum_adi ,odakonum_adi ,'',acenta_adi , (select hrk_tutardv from getrezfiyat(rez_id)) as girisfiyat ,'','','','',rezdetayek_aciklama  from viewrezlist where gecelememusteri_columnorder < 2 and (rez_status = 7 or rez_status = 8) and rez_cintarih between '"+ Convert.ToString(cinTarihi1).Replace("'", "''")+ "' and '"+ Convert.ToString(cinTarihi2).Replace("'", "''") + "'";

            var dstarih = Context.baglanti.staticbag.DataSetAl(q);
            Dictionary<int, double> sozlukUpgrade = new Dictionary<int, double>();

            sozlukUpgrade.Clear();
            // Dataset içindeki Tablolardan Datarowları çekiyorum
            foreach (var row in dstarih.Tables[0].Rows)
            {
                dr = dt.NewRow();
                // Dates become dd-MM-yyyy text. Columns that this query gives no value for are set
                // to empty strings.
                dr["Tarih"] = Convert.ToDateTime(((DataRow)row).ItemArray[0]).ToString("dd-MM-yyyy");
                dr["Saat"] = ((DataRow)row).ItemArray[1];
                dr["rez_id"] = Convert.ToInt32(((DataRow)row).ItemArray[2]).ToString();
                dr["musteri_ad"] = ((DataRow)row).ItemArray[3].ToString();
                dr["musteri_soyadi"] = ((DataRow)row).ItemArray[4].ToString();
                dr["oda_kodu"] = ((DataRow)row).ItemArray[5].ToString();
                dr["rez_cintarih"] = Convert.ToDateTime(((DataRow)row).ItemArray[6]).ToString("dd-MM-yyyy");
                dr["rez_couttarih"] = Convert.ToDateTime(((DataRow)row).ItemArray[7]).ToString("dd-MM-yyyy");
                dr["Kullanıcı"] = "";
                dr["Yetikili Personel"] = "";
                dr["Rez Fiyat Konum"] = ((DataRow)row).ItemArray[10].ToString();
                dr["Eski Oda Konum"] = ((DataRow)row).ItemArray[11].ToString();
                dr["Yeni Oda Konum"] = "";
                dr["acenta_adi"] = ((DataRow)row).ItemArray[13].ToString();
                dr["Alinan Upgrade Ucreti"] = ((DataRow)row).ItemArray[14].ToString();
                dr["Aciklama"] = "";

                // Only positive reservation ids get a recalculated price. Rows whose RezDetayEk
                // has SabitFiyat set to true keep an empty Aciklama.
                if (Convert.ToInt32(((DataRow)row).ItemArray[2]) > 0)
                {
                    var rezdetayek = Velrevex.Interface.Data.ReadRam<RezDetayEk>(Convert.ToInt32(((DataRow)row).ItemArray[2]));
                    if (rezdetayek.SabitFiyat != true)
                    { 
                    int rezId = Convert.ToInt32(((DataRow)row).ItemArray[2]);

                    Rez rez = Velrevex.Interface.Data.ReadRam<Rez>(rezId);

                    // The stay JSON is embedded as a string literal with its quotes doubled and
                    // cast to json. The first cell of the result becomes the note text.
                    q = "Select fiyathesapla('" + JsonFiyatHesapla(rez).Replace("'", "''") + "'::json)";

                    var hesap = Context.baglanti.staticbag.DataSetAl(q);

                    dr["Aciklama"] = hesap.Tables[0].Rows[0].ItemArray[0];
                }

            }

                foreach (var item in endusukacentalar)
                {
                    sozlukUpgrade[item.Id] = 0;
                }


                // The braces above close both if blocks, so this add runs once per reservation row
                // whether or not a price was computed.
                dt.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Disposes designer components, if any, before the base form's cleanup.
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
        /// Designer layout: sizes the inherited panel, list box, docked button area and function
        /// button, and loads the form icon from resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpgradeRaporu));
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 367);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(800, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(794, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(794, 53);
            // 
            // FrmUpgradeRaporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmUpgradeRaporu.IconOptions.Icon")));
            this.Name = "FrmUpgradeRaporu";
            this.Text = "FrmUpgradeRaporu";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
