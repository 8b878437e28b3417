/*
 * Builds an upgrade-tracking report as a grid in a tab page of this form. On load it finds the
 * report definition by code, builds a filter tab through RaporFrame that shows only the two date
 * filters, and routes the frame's run button to this form's handler. Running the report clears
 * earlier result tabs and executes the report SQL. It then appends a highlighted title row, a
 * caption row and one row per matching reservation, each priced through a database function fed
 * with reservation JSON. The date range that Load exposes is read back from the frame's filters
 * when these rows are built.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Velrevex.Onburo.Classlar;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Export;
using DevExpress.XtraExport.Helpers;
using Velrevex.Report;
using Velrevex.Data.Model.Ortak;
using DevExpress.XtraGrid;
using System.Drawing;
using Velrevex.DesktopUtil;
using Velrevex.Data.Model;
using System.Linq.Expressions;

namespace Velrevex.Onburo
{
    public class FrmUpgradeRaporu : BaseForm
    {
        /// <summary>
        /// Created in Load and used again by every button press, so Load must have found the report
        /// before the button can be used.
        /// </summary>
        RaporFrame raporFrame;
        XtraTabControl xtab = new DevExpress.XtraTab.XtraTabControl();
        /// <summary>
        /// Stays 0 until Load finds the report definition, and is then passed to the frame, the
        /// filter helper and the grid link.
        /// </summary>
        int reportId = 0;
        DataTable datatableRooms;
        DataTable dataTable;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Hides the inherited dock button panel, because the report is run from the frame's own
        /// button instead.
        /// </summary>
        public FrmUpgradeRaporu()
        {
            InitializeComponent();
            this.Load += FrmDolulukGrafikSql_Load;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        private void FrmDolulukGrafikSql_Load(object sender, EventArgs e)
        {
            // Reads the report row from the in-memory store, skipping rows marked deleted. If
            // nothing matches, no tab control is added and the form stays empty.
            Rapor r = Interface.Data.ReadRam<Rapor>(w => w.Kodu == "K011" && w.Silinmis == false)?.FirstOrDefault();
            if (r == null)
            {
                GenelStaticler.UserMessages.MesajVer("F004 Raporu Bulunamadı");
                return;
            }

            reportId = Convert.ToInt32(r.Id);
            Controls.Add(xtab);
            xtab.Width = 1000;
            xtab.Dock = DockStyle.Fill;
            xtab.ClosePageButtonShowMode = ClosePageButtonShowMode.InAllTabPageHeaders;
            XtraTabPage xTabPage = new XtraTabPage() { Name = "filterTab" };
            raporFrame = new RaporFrame(xtab, xTabPage, reportId);
            // Hides every filter item except the two tagged as date filters. Items with no tag are
            // skipped and keep their visibility.
            foreach (LayoutControlItem item in raporFrame.lcGroupFiltreler.Items)
            {
                if (item.Tag == null) continue;

                if (item.Tag.ToString() != "$tarih1#" && item.Tag.ToString() != "$tarih2#")
                    item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // The frame's default handler is detached before this form's handler is attached, so a
            // click runs only Btn_Click and not both report flows.
            raporFrame.btn.Click -= raporFrame.btn_rapor;
            raporFrame.btn.Click += Btn_Click;
            xtab.TabPages.Add(xTabPage);
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            VelrevexGridControl grid = new VelrevexGridControl();            
            // Removes every tab except the filter tab, so each run starts with a single fresh
            // result page.
            var xtraPages = xtab.TabPages.Where(x => x.Name != "filterTab").ToList();
            foreach (var xPage in xtraPages)
            {
                xtab.TabPages.Remove(xPage);
            }
            // The filter values must be collected before the SQL is built, because the report SQL
            // and the date filters read later both depend on them.
            raporFrame.FiltreDegerleriniAl();
            RaporFiltreHelper rp = new RaporFiltreHelper(reportId);
            rp.RaporSql(reportId);
            raporFrame.SqlCevirSalih(null);
            List<FiltreForm.RpSqlValues> flt = FiltreForm.ListRpSql;
            // Takes the first prepared SQL entry. An empty list makes FirstOrDefault return null,
            // and the next member access then throws.
            var raporSql = flt.FirstOrDefault().RaporSql;
            DataSet ds = baglanti.staticbag.DataSetAl(raporSql);
            XtraTabPage page = new XtraTabPage() { Name = "upgradeekran", Text = "Upgrade Takip Raporu" };            
            page.Controls.Add(grid);
            xtab.TabPages.Add(page);
            // The extra rows are added to the table before it is bound, so they appear in the grid
            // together with the query rows.
            EndusukRezervasyonFiyati(ds.Tables[0]);

            grid.Glink = new LinkIlist
            {
                DataSource = ds.Tables[0],
                defaultislem = new DIsl(typeof(IEdit), null, null),
                RaporId = reportId,
                RaporSqlId = FiltreForm.ListRpSql.FirstOrDefault().RaporSqlId,
                filtreler = FiltreForm.ListRpSql.FirstOrDefault().Filtreler,
                mergefield = null,
                CiktiTaslakKodu = "Rapor_Grid_Id-" + reportId.ToString(),
                VeriTip = LinkVeriTipi.Tablo,
            };
            grid.gvListe.OptionsBehavior.Editable = false;
            // Two row-wide rules are keyed on the Kullanıcı column. The first colours the title
            // row whose cell reads FİYATI. The second colours the caption row, whose cell holds
            // the column caption, which for a DataTable defaults to the column name.
            GridFormatRule gridFormatRule = new GridFormatRule();
            FormatConditionRuleExpression conditionRuleExpression = new FormatConditionRuleExpression();
            gridFormatRule.Column = grid.gvListe.Columns["Kullanıcı"];
            gridFormatRule.ApplyToRow = true;
            conditionRuleExpression.Appearance.BackColor = System.Drawing.Color.DarkGreen;
            conditionRuleExpression.Appearance.ForeColor = System.Drawing.Color.White;
            conditionRuleExpression.Expression = "[Kullanıcı] == 'FİYATI'";
            gridFormatRule.Rule = conditionRuleExpression;
            grid.gvListe.FormatRules.Add(gridFormatRule);
            gridFormatRule = new GridFormatRule();
            conditionRuleExpression = new FormatConditionRuleExpression();
            gridFormatRule.Column = grid.gvListe.Columns["Kullanıcı"];
            gridFormatRule.ApplyToRow = true;
            conditionRuleExpression.Appearance.BackColor = System.Drawing.Color.DarkGreen;
            conditionRuleExpression.Appearance.ForeColor = System.Drawing.Color.White;
            conditionRuleExpression.Expression = "[Kullanıcı] == 'Kullanıcı'";
            gridFormatRule.Rule = conditionRuleExpression;
            grid.gvListe.FormatRules.Add(gridFormatRule);
        }

        private string JsonFiyatHesapla(Rez rez)
        {
            // Reloads the reservation with its nights and their price packages included, so the
            // loops below have the nested data.
            var _rez = Interface.Data.ReadWrite<Rez>(rez.Id, new string[] { "Gecelemeler", "Gecelemeler.GecelemeFiyatpaketler", "Gecelemeler.GecelemeFiyatpaketler.Paket" }).Data;

            List<RezFiyatJson> json = new List<RezFiyatJson>();
            RezFiyatJson sxJson = new RezFiyatJson();

            sxJson.CinTarih = _rez.CinTarih.ToString("yyyy-MM-dd");
            sxJson.CoutTarih = _rez.CoutTarih.ToString("yyyy-MM-dd");
            sxJson.SatisTarih = _rez.SatisTarih.ToString("yyyy-MM-dd");
            // Nights are taken in day order. Deleted nights and the night falling on the checkout
            // date are left out of the payload.
            foreach (Geceleme geceleme in _rez.Gecelemeler.OrderBy(x => x.Gun))
            {
                if (geceleme.Silinmis) continue;
                if (geceleme.Gun == _rez.CoutTarih) continue;
                Geceler jsonGeceler = new Geceler();
                jsonGeceler.Tarih = geceleme.Gun.ToString("yyyy-MM-dd");
                jsonGeceler.AcentaId = Convert.ToInt32(geceleme.AcentaId);
                jsonGeceler.Child = geceleme.Chi;
                jsonGeceler.FiyatKonumId = Convert.ToInt32(geceleme.FiyatKonumId);
                jsonGeceler.PansiyonId = Convert.ToInt32(geceleme.PansiyonId);
                jsonGeceler.Pax = geceleme.Pax;
                if (geceleme.Gun == GenelStaticler.NullDay)
                {
                    foreach (GecelemeFiyatpaket paket in geceleme.GecelemeFiyatpaketler)
                    {
                        if (paket.Silinmis) continue;
                        GecePaket gpaketJson = new Data.Model.EntegrasyonlarClass.Velrevex2Other.GecePaket();
                        gpaketJson.Ilave = Convert.ToBoolean(paket.Paket.Ilave);
                        gpaketJson.Oran = Convert.ToDouble(paket.Paket.Oran);
                        gpaketJson.PaketId = paket.Paket.Id;
                        gpaketJson.PaketIndirimTipiId = paket.Paket.PaketindirimTipiId;
                        jsonGeceler.GecePaket.Add(gpaketJson);
                    }
                }
                sxJson.Geceler.Add(jsonGeceler);
            }
            json.Add(sxJson);

            // Wraps the single reservation object in a list and serializes it without indentation,
            // for direct use inside an SQL literal.
            string _json = JsonConvert.SerializeObject(json, Formatting.None);
            return _json;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a single-quoted SQL literal. A null
        /// input returns null.
        /// </summary>
        private static string SqlMetin(object deger)
        {
            return deger?.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Appends three kinds of rows to the report table. First comes a title row with four words
        /// spread over four columns. Next comes a caption row that repeats each column's caption,
        /// with the entry-price column relabelled. Last comes one row per reservation from the
        /// query below. Every column named here must exist in dt, or the indexer throws.
        /// </summary>
        private void EndusukRezervasyonFiyati(DataTable dt)
        {
            DataRow dr = dt.NewRow();
            foreach (DataColumn dc in dt.Columns)
            {
                dr[dc] = DBNull.Value;
                if (dc.ColumnName == "Kullanıcı")
                {
                    dr[dc] = "FİYATI";
                }
                if (dc.ColumnName == "Yetikili Personel")
                {
                    dr[dc] = "DÜŞÜK";
                }
                if (dc.ColumnName == "Yeni Oda Konum")
                {
                    dr[dc] = "REZERVASYON";
                }
                if (dc.ColumnName == "acenta_adi")
                {
                    dr[dc] = "RAPORU";
                }
            }
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            foreach (DataColumn dc in dt.Columns)
            {
                dr[dc] = dc.Caption;
                if (dc.ColumnName == "Alinan Upgrade Ucreti")
                {
                    dr[dc] = "Rez.Fiyatı";
                }
            }
            dt.Rows.Add(dr);
            List<Acenta> acentalar = Interface.Data.ReadRam<Acenta>(x => x.Silinmis == false && x.EnDusukFiyat == true);
            // Uses the first-value field of the filters ordered 1 and 2 as the date range. If
            // either filter is missing, FirstOrDefault returns null and this line throws.
            var tarih1 = raporFrame.Flt.Where(x => x.raporFiltre.FiltreSira == "1").FirstOrDefault().ilkDeger;
            var tarih2 = raporFrame.Flt.Where(x => x.raporFiltre.FiltreSira == "2").FirstOrDefault().ilkDeger;
            // The result is read by position in the loops below, so the column order matters. The
            // empty literals hold slots 8, 9, 12 and 15 to 18, which keeps the entry price at
            // index 14.
            String sqlVal = "select rez_cintarih ,rezdetayek_cinsaat,rez_id,musteri_ad ,musteri_soyadi ,oda_kodu ,rez_cintarih ,rez_couttarih ,'','',fiyatkonum_adi ,odakonum_adi ,'',acenta_adi , (select hrk_tutardv from getrezfiyat(rez_id)) as girisfiyat ,'','','','',rezdetayek_aciklama  from viewrezlist where gecelememusteri_columnorder < 2 and (rez_status = 7 or rez_status = 8) and rez_cintarih between '" + SqlMetin(tarih1) + "' and '" + SqlMetin(tarih2) + "'";
            DataSet _data = baglanti.staticbag.DataSetAl(sqlVal);
            Dictionary<int, double> _veriler = new Dictionary<int, double>();
            _veriler.Clear();
            foreach (DataRow dataRow in _data.Tables[0].Rows)
            {
                dr = dt.NewRow();
                // Dates are stored as dd-MM-yyyy text. Index 0 and index 6 are both the check-in
                // date, written to Tarih and rez_cintarih.
                dr["Tarih"] = Convert.ToDateTime(dataRow.ItemArray[0]).ToString("dd-MM-yyyy"); ;
                dr["Saat"] = dataRow.ItemArray[1];
                dr["rez_id"] = Convert.ToInt32(dataRow.ItemArray[2]).ToString();
                dr["musteri_ad"] = dataRow.ItemArray[3].ToString();
                dr["musteri_soyadi"] = dataRow.ItemArray[4].ToString();
                dr["oda_kodu"] = dataRow.ItemArray[5].ToString();
                dr["rez_cintarih"] = Convert.ToDateTime(dataRow.ItemArray[6]).ToString("dd-MM-yyyy");
                dr["rez_couttarih"] = Convert.ToDateTime(dataRow.ItemArray[7]).ToString("dd-MM-yyyy");
                dr["Kullanıcı"] = "";
                dr["Yetikili Personel"] = "";
                dr["Rez Fiyat Konum"] = dataRow.ItemArray[10].ToString();
                dr["Eski Oda Konum"] = dataRow.ItemArray[11].ToString();
                dr["Yeni Oda Konum"] = "";
                dr["acenta_adi"] = dataRow.ItemArray[13].ToString();
                // The entry price from the query fills this column. This is why the caption row
                // renames it Rez.Fiyatı.
                dr["Alinan Upgrade Ucreti"] = dataRow.ItemArray[14].ToString();
                // Starts empty. The query's own description at index 19 is not copied, and the
                // cell is filled below only for reservations that are not fixed price.
                dr["Aciklama"] = "";

                if (Convert.ToInt32(dataRow.ItemArray[2]) > 0)
                {
                    RezDetayEk f = Interface.Data.ReadRam<RezDetayEk>(Convert.ToInt32(dataRow.ItemArray[2]));
                    // A null SabitFiyat counts the same as false, so the price is recalculated in
                    // both cases.
                    if (f.SabitFiyat != true)
                    {
                        int rezId = Convert.ToInt32(dataRow.ItemArray[2]);
                        Rez r = Interface.Data.ReadRam<Rez>(rezId);

                        // Sends the reservation JSON to the database function, cast to json, and
                        // stores the first cell of its result as the description.
                        sqlVal = "Select fiyathesapla('" + SqlMetin(JsonFiyatHesapla(r)) + "'::json)";

                        _data = baglanti.staticbag.DataSetAl(sqlVal);
                        dr["Aciklama"] = _data.Tables[0].Rows[0].ItemArray[0];
                    }
                }

                foreach (Acenta item in acentalar)
                {
                    _veriler[item.Id] = 0;
                }
                dt.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then defers to the base form.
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
        /// Designer layout: fixes the dock panel at the bottom without floating, auto-hide or close
        /// buttons, and sizes the form to 800 by 450.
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
