/*
 * Edits one Rapor: its name, code, module and filter flags in the left group box, its SQL
 * statements as rows of buttons in a layout control, and its filters in a grid. Both constructors
 * call Init first, so the designer controls exist, and then Init2, which binds and fills them.
 * Filtreler points at rapor.RaporFiltreler after Init2, so filters added from SQL tokens go
 * straight into the report's collection. Deletions only set Silinmis; the SQL list and the grid
 * hide flagged rows, and nothing is stored until button3_Click calls rapor.IKaydetRun.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Collections;

namespace Velrevex.Report
{
    public partial class RaporEdit : BaseForm
    {
        /// <summary>
        /// Lookup editor for the grid's TabloAdi column; GrInit reloads its data source on every
        /// call.
        /// </summary>
        public RepositoryItemLookUpEdit Tablolar = new RepositoryItemLookUpEdit();
        /// <summary>
        /// Both constructors replace this instance, so its initializer never reaches the UI.
        /// </summary>
        Rapor rapor = new Rapor();
        /// <summary>
        /// Starts as an empty list but is set to the rapor.RaporFiltreler reference in Init2, so
        /// Add calls here change the report's own collection.
        /// </summary>
        ICollection<RaporFiltre> Filtreler = new List<RaporFiltre>();
        /// <summary>
        /// Fixed list of control type names offered in the KontrolAdi column; values outside it can
        /// only come from stored data.
        /// </summary>
        List<string> Kontroller = new List<string>() {"DateTime",
                                                            "ComboBox",
                                                            "ComboBoxCoklu",
                                                            "LookUpEdit",
                                                            "LookUpEditCokluSecim",
                                                            "PuantajDonem",
                                                            "PopConPersonelArama",
                                                            "PopConAcentaArama",
                                                            "PopConOrtakGrupArama"
                                                        };
        /// <summary>
        /// Editor for the KontrolAdi column, fed from Kontroller.
        /// </summary>
        public RepositoryItemLookUpEdit RepKontrollerTablolar = new RepositoryItemLookUpEdit();
        /// <summary>
        /// Editor for RaporManuelVeriKodu; it shows Adi but stores Kodu.
        /// </summary>
        public RepositoryItemLookUpEdit RepKontrollerManuelVeri = new RepositoryItemLookUpEdit();
        /// <summary>
        /// Builds a new report: it is added through GetRep() and given one empty RaporSql before
        /// Init2 builds the SQL list.
        /// </summary>
        public RaporEdit()
        {
            Init();
            rapor = new Rapor();
            rapor.GetRep().Add(rapor);
            rapor.RaporSqller.Add(new RaporSql());
            Init2();

        }
        /// <summary>
        /// Must run before Init2, because InitializeComponent creates the controls Init2 binds; it
        /// also hides the inherited dock panel and funcButon1.
        /// </summary>
        public void Init()
        {
            InitializeComponent();
            this.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            funcButon1.Visible = false;
            funcButon1.btnYukleme = true;



        }
        public void Init2()
        {
            // These bindings write the typed name and code back into rapor, which button3_Click
            // then saves.
            txtRaporBaslik.DataBindings.Add("Text", this.rapor, "Adi");
            txtRaporKodu.DataBindings.Add("Text", this.rapor, "Kodu");
            cmbModul.Properties.Items.AddRange(typeof(MenuModul).GetEnumValues());
            // EditValue is set before the handler is attached, so loading the current value does
            // not fire CmbModul_EditValueChanged.
            cmbModul.EditValue = rapor.MenuModul;
            cmbModul.EditValueChanged += CmbModul_EditValueChanged;
            cmbModul.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            cmbGelTip.Properties.Items.AddRange(typeof(GelFilteTip).GetEnumValues());
            cmbGelTip.EditValue = rapor.GelFilteTip;
            // Both combos share one handler, which re-parses both texts on any change.
            cmbGelTip.EditValueChanged += CmbModul_EditValueChanged;
            cmbGelTip.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            // Null flags get defaults here: GelFiltre becomes true and GelFilteTip becomes
            // Baslangic.
            if(!rapor.GelFiltre.HasValue) rapor.GelFiltre =true;
            if(!rapor.GelFilteTip.HasValue) rapor.GelFilteTip = GelFilteTip.Baslangic;
            // Convert.ToBoolean on a boxed null nullable returns false, so a null GelFiltreSifir
            // leaves the Dahil box unchecked; the boxes are not bound and are copied back only on
            // save.
            checkEditRenvivel1.Checked = Convert.ToBoolean(rapor.GelFiltre);
            checkEditRenvivel2.Checked = Convert.ToBoolean(rapor.GelFiltreSifir);
            // Must come before GrInit, which binds the grid to Filtreler.
            Filtreler = rapor.RaporFiltreler;
            RaporSqlInit();
            GrInit();
        }

        /// <summary>
        /// Parses each combo's Text back to its enum, each in its own try, so a failure in one does
        /// not block the other. An empty combo makes Enum.Parse throw: with no filter type chosen,
        /// changing Modül still updates MenuModul but also shows the filter type error, and
        /// rapor.GelFilteTip keeps its old value.
        /// </summary>
        private void CmbModul_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                rapor.MenuModul = (MenuModul)Enum.Parse(typeof(MenuModul), cmbModul.Text);
            }
            catch (Exception er)
            {
                GenelStaticler.UserMessages.MesajVer("Menu Model Hatası!"+er.Message);
            }
            try
            {
                rapor.GelFilteTip = (GelFilteTip)Enum.Parse(typeof(GelFilteTip), cmbGelTip.Text);
            }
            catch (Exception er)
            {
                GenelStaticler.UserMessages.MesajVer("Filtre Tip Hatası!"+er.Message);
            }
        }

        /// <summary>
        /// Loads an existing report by id together with its SQLs, their designs with columns and
        /// colours, its filters and its preview design, then binds them through Init2.
        /// </summary>
        public RaporEdit(int rapid)
        {
            Init();
            rapor = Interface.Data.ReadWrite<Rapor>(rapid, new string[]{ "RaporSqller",
                                                        "RaporSqller.RaporSqlDizaynlar",
                                                        "RaporSqller.RaporSqlDizaynlar.RaporSqlDizaynKolonlar",
                                                        "RaporSqller.RaporSqlDizaynlar.RaporSqlDizaynRenkler",
                                                        "RaporFiltreler",
                                                        "RenvivelReportPreviewDesign" }).Data;
            Init2();
        }
        /// <summary>
        /// Wired to btnayarla. After confirmation it scans each live SQL in Sira order for $...#
        /// tokens and adds a text-type filter for each token that has no live filter yet; existing
        /// filters are kept.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Rapor Filteleri Sıfırlanip, Yeni Sorguya Göre Filtreler Oluşturulacaktır. \r\n Devam Etmek İstiyor musunuz?", "Rapor Editörü", MessageBoxButtons.OKCancel);
            if (dialogResult != DialogResult.OK) return;
            foreach (RaporSql sql in rapor.RaporSqller.Where(s=> s.Silinmis == false).OrderBy(s=> s.Sira))
            {
                // Lazy match from $ to the next #, delimiters included: "a=$T1# and b=$T2# or
                // c=$T1#" yields $T1# and $T2# after Distinct; '.' does not cross a line break, so
                // such a token is not found.
                Regex rx = new Regex(@"\$(.*?)\#");
                var data = rx.Matches(sql.Sql).OfType<Match>().Select(m => m.Groups[0].Value).Distinct();

                foreach (string item in data)
                {
                    // These three tokens are skipped, so they never get a filter row.
                    if (item == "$ONBPARAM_REF#" || item == "$ONBPARAM_TARIH#" || item == "$ONBPARAM_REF_TIP#") continue;

                    // Only live filters count, so a token whose filter was flagged deleted gets a
                    // fresh row; tokens repeated in later SQLs are not duplicated because rows
                    // added here are live.
                    var a = Filtreler.Where(s => s.FiltreQueryText == item & s.Silinmis == false).Count();
                    if (a == 0)
                    {
                        RaporFiltre rs = new RaporFiltre()
                        {
                            FiltreQueryText = item.ToString(),
                            Silinmis = false,
                            FiltreTip = (int)GelFilteTipiDevent.Metin,
                            GosterilecekAlanAdlari = ""
                        };
                        Filtreler.Add(rs);
                    }


                }
            }
            // Rebinds so the new rows appear in the grid.
            GrInit();

        }
        /// <summary>
        /// Binds the grid to Filtreler ordered by FiltreSira (Convert.ToInt32 turns a null into 0,
        /// so such rows sort first), hides internal columns and attaches the lookup editors.
        /// </summary>
        public void GrInit()
        {
            gridControl1.DataSource = Filtreler.OrderBy(s => Convert.ToInt32(s.FiltreSira));
            // Any missing column name throws here, and the empty catch skips the rest of the setup
            // without a message.
            try
            {
                gridView1.PopulateColumns();
                gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                // Flagged filters stay in the collection; this view filter only hides them.
                gridView1.ActiveFilter.Add(gridView1.Columns["Silinmis"], new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[Silinmis] = 'False'", ""));
                gridView1.Columns["RaporId"].Visible = false;
                gridView1.Columns["Rapor"].Visible = false;
                gridView1.Columns["GuncellemeTarihi"].Visible = false;
                gridView1.Columns["Id"].Visible = false;
                gridView1.Columns["Silinmis"].Visible = false;
                gridView1.Columns["_secili"].Visible = false;
                gridView1.Columns["Gizli"].Visible = false;
                gridView1.Columns["RaporId"].Visible = false;
                gridView1.Columns["UstIliskiId"].Visible = false;
                gridView1.Columns["UstIliski"].Visible = false;
                gridView1.Columns["UstIliskiKendiAlanAdi"].Visible = false;
                gridView1.Columns["FiltreTip"].Visible = false;
                gridView1.Columns["GosterilecekAlanIndex"].Visible = false;
                gridView1.Columns["AralikSor"].Visible = false;
                gridView1.Columns["IzciId"].Visible = false;
                gridView1.Columns["xmin"].Visible = false;


                // Lists non-deleted tables; Ad is both shown and stored, so TabloAdi holds the
                // table name.
                var Tablolardata = VelrevexDbManager.Instance.GetTableListPredicateF<Tablo>(s => !s.Silinmis);
                Tablolar.DataSource = Tablolardata;
                Tablolar.PopulateColumns();
                foreach (LookUpColumnInfo item in Tablolar.Columns)
                {
                    item.Visible = false;
                    if (item.FieldName == "Ad") item.Visible = true;
                }
                Tablolar.DisplayMember = "Ad";
                Tablolar.ValueMember = "Ad";
                Tablolar.NullText = "";
                // Supplies per-row editors for AlanAdi, UstIliskiKendiAlanAdi and UstIliski, whose
                // choices depend on the row.
                gridView1.CustomRowCellEdit += GridView1_CustomRowCellEdit;
                this.gridView1.Columns["TabloAdi"].ColumnEdit = Tablolar;
                //////KONTROL TİP /////
                RepKontrollerTablolar.DataSource = Kontroller;
                RepKontrollerTablolar.NullText = "";
                this.gridView1.Columns["KontrolAdi"].ColumnEdit = RepKontrollerTablolar;
                // MANUEL VERİ
                var manuelveri = VelrevexDbManager.Instance.GetTableListPredicateF<RaporManuelVeri>(s => !s.Silinmis);
                RepKontrollerManuelVeri.DataSource = manuelveri;
                RepKontrollerManuelVeri.PopulateColumns();
                foreach (LookUpColumnInfo item in RepKontrollerManuelVeri.Columns)
                {
                    item.Visible = false;
                    if (item.FieldName == "Adi") item.Visible = true;
                }
                RepKontrollerManuelVeri.DisplayMember = "Adi";
                RepKontrollerManuelVeri.ValueMember = "Kodu";
                RepKontrollerManuelVeri.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                RepKontrollerManuelVeri.NullText = "";
                this.gridView1.Columns["RaporManuelVeriKodu"].ColumnEdit = RepKontrollerManuelVeri;
                // Runs last so widths fit the final columns and editors.
                gridView1.BestFitColumns();

            }
            catch
            {

            }

        }



        /// <summary>
        /// Returns a row-specific editor; when no branch sets e.RepositoryItem, the column's
        /// default editor is used.
        /// </summary>
        private void GridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {



            if (e.Column == (this.gridView1.Columns["AlanAdi"]))
            {
                string tab = ((RaporFiltre)gridView1.GetRow(e.RowHandle)).TabloAdi;
                // Names of two or fewer characters get no column list.
                if (tab != null && tab.Length > 2)
                {

                    // If no table matches the name, AlanAdi keeps its default editor.
                    if (VelrevexDbManager.Instance.GetTableListPredicateF<Tablo>(s => s.Ad == tab).FirstOrDefault() != null)
                    {
                        var Tabid = (VelrevexDbManager.Instance.GetTableListPredicateF<Tablo>(s => s.Ad == tab).FirstOrDefault()).Id;
                        // Offers the columns of the found table, showing and storing the column
                        // name.
                        var KolonData = VelrevexDbManager.Instance.GetTableListPredicateF<Kolon>(s => s.TabloId == Convert.ToInt32(Tabid));
                        RepositoryItemLookUpEdit repo = new RepositoryItemLookUpEdit();
                        repo.DisplayMember = "Ad";
                        repo.ValueMember = "Ad";
                        repo.DataSource = KolonData;
                        repo.PopulateColumns();
                        foreach (LookUpColumnInfo item in repo.Columns)
                        {
                            item.Visible = false;
                            if (item.FieldName == "Ad") item.Visible = true;
                        }
                        e.RepositoryItem = repo;
                    }



                }
            }


            if (e.Column == (this.gridView1.Columns["UstIliskiKendiAlanAdi"]))
            {
                // Offers Kolon rows whose Ad equals this row's TabloAdi.
                string tab = ((RaporFiltre)gridView1.GetRow(e.RowHandle)).TabloAdi;
                if (tab != null && tab.Length > 2)
                {
                    var KolonData = VelrevexDbManager.Instance.GetTableListPredicateF<Kolon>(s => s.Ad == tab);
                    RepositoryItemLookUpEdit repo = new RepositoryItemLookUpEdit();
                    repo.DisplayMember = "Ad";
                    repo.ValueMember = "Ad";
                    repo.DataSource = KolonData;
                    e.RepositoryItem = repo;
                }
            }
            if (e.Column == (this.gridView1.Columns["UstIliski"]))
            {
                // Lists every other visible row, so a filter cannot pick itself, and filters
                // hidden as deleted are excluded.
                List<idlidata> ids = new List<idlidata>();
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    if (i == e.RowHandle) continue;
                    RaporFiltre veri = (RaporFiltre)gridView1.GetRow(i);
                    ids.Add(new idlidata() { id = veri, s = veri.FiltreQueryText });

                }

                RepositoryItemLookUpEdit repo = new RepositoryItemLookUpEdit();
                repo.DisplayMember = "s";
                // The stored value is the RaporFiltre object itself, with FiltreQueryText as the
                // shown text.
                repo.ValueMember = "id";
                repo.KeyDown += R_KeyDown;
                repo.DataSource = ids;
                e.RepositoryItem = repo;
            }
        }

        /// <summary>
        /// Pairs a filter with the text shown for it in the UstIliski lookup.
        /// </summary>
        private class idlidata
        {
            public RaporFiltre id { get; set; }
            public string s { get; set; }
        }

        /// <summary>
        /// Delete clears the UstIliski choice to null, removing the parent link.
        /// </summary>
        private void R_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                ((LookUpEdit)sender).EditValue = null;
            }

        }

        /// <summary>
        /// Flags filters with empty or whitespace-only query text as deleted, copies both check
        /// boxes into rapor, then saves through IKaydetRun with a new BasitParams and reports the
        /// result.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            
            foreach (RaporFiltre Filtre in Filtreler.Where(s => !s.Silinmis))
            {
                if (Filtre.FiltreQueryText == null || Filtre.FiltreQueryText.Trim() == "") Filtre.Silinmis = true;
            }
            rapor.GelFiltre = checkEditRenvivel1.Checked;
            rapor.GelFiltreSifir = checkEditRenvivel2.Checked;
            IRenvivelParam basitparam = new BasitParams();
            bool sonuc = rapor.IKaydetRun(ref basitparam);
            if (sonuc) MessageBox.Show("Kayıt Başarılı");
            else MessageBox.Show("Kayıt BAŞARISIZ");
        }



        /// <summary>
        /// Rebuilds the SQL list from scratch: for each live SQL in Sira order a disabled text like
        /// "1-Ana" with Düzenle (80 wide) and Sil (50 wide) to its right, then one Ekle button;
        /// each button's Tag holds its RaporSql for the click handlers.
        /// </summary>
        public void RaporSqlInit()
        {
            layoutSqller.Clear();
            foreach (RaporSql Item in rapor.RaporSqller.Where(s => !s.Silinmis).OrderBy(s => s.Sira))
            {
                TextEdit textEdit1 = new TextEdit();
                textEdit1.Text = Item.Sira + "-" + Item.Adi;
                textEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                textEdit1.Enabled = false;
                textEdit1.BackColor = Color.White;
                textEdit1.ForeColor = Color.Black;
                LayoutControlItem LayoutItem = new LayoutControlItem();
                // AddItem returns the item placed in the layout, replacing the instance created
                // just above.
                LayoutItem = this.layoutSqller.Root.AddItem();
                LayoutItem.Control = textEdit1;
                LayoutItem.TextVisible = false;
                SimpleButton Sbtn1 = new SimpleButton();
                Sbtn1.Text = "Düzenle";
                Sbtn1.ImageOptions.Image = global::Velrevex.Base.Properties.Resources.ResourceManager.GetObject("Report_16x16") as System.Drawing.Image;
                Sbtn1.Tag = Item;
                Sbtn1.Click += Sbtn1_Click;

                LayoutControlItem layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
                // Placing each item to the right of the previous one keeps a SQL's text and
                // buttons on one row.
                layoutControlItem2 = layoutSqller.Root.AddItem(LayoutItem, DevExpress.XtraLayout.Utils.InsertType.Right);
                layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                layoutControlItem2.Control = Sbtn1;
                layoutControlItem2.TextVisible = false;
                layoutControlItem2.Width = 80;
                Sbtn1.Width = 80;


                SimpleButton Sbtn2 = new SimpleButton();
                Sbtn2.Text = "Sil";
                Sbtn2.ImageOptions.Image = global::Velrevex.Base.Properties.Resources.ResourceManager.GetObject("Delete_16x16") as System.Drawing.Image;
                Sbtn2.Tag = Item;
                Sbtn2.Click += Sbtn2_Click;

                LayoutControlItem layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
                layoutControlItem3 = layoutSqller.Root.AddItem(layoutControlItem2, DevExpress.XtraLayout.Utils.InsertType.Right);
                layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                layoutControlItem3.Control = Sbtn2;
                layoutControlItem3.TextVisible = false;
                layoutControlItem3.Width = 50;
                Sbtn2.Width = 50;



            }
            SimpleButton Sbtn3 = new SimpleButton();
            Sbtn3.Text = "Ekle";
            Sbtn3.ImageOptions.Image = global::Velrevex.Base.Properties.Resources.ResourceManager.GetObject("AddNewDataSource_16x16") as System.Drawing.Image;
            Sbtn3.Click += Sbtn3_Click;
            LayoutControlItem layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = this.layoutSqller.Root.AddItem();
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Control = Sbtn3;
            layoutControlItem1.TextVisible = false;
            layoutControlItem1.Width = 50;
            Sbtn3.Width = 50;
        }

        /// <summary>
        /// Flags the tagged SQL as deleted and rebuilds the list; filters created from its tokens
        /// stay.
        /// </summary>
        private void Sbtn2_Click(object sender, EventArgs e)
        {
            var btn = (SimpleButton)sender;
            RaporSql rp = (RaporSql)btn.Tag;
            rp.Silinmis = true;
            RaporSqlInit();
        }

        /// <summary>
        /// Opens the SQL editor modally with no RaporSql, then rebuilds so any SQL it adds is
        /// listed.
        /// </summary>
        private void Sbtn3_Click(object sender, EventArgs e)
        {

            RaporEditSql raporEditSql = new RaporEditSql(rapor, null);
            raporEditSql.ShowDialog();
            RaporSqlInit();

        }

        /// <summary>
        /// Opens the modal editor on the tagged SQL and rebuilds afterwards so a changed Sira or
        /// name is shown.
        /// </summary>
        private void Sbtn1_Click(object sender, EventArgs e)
        {
            var btn = (SimpleButton)sender;
            RaporEditSql raporEditSql = new RaporEditSql(rapor,(RaporSql)btn.Tag);
            raporEditSql.ShowDialog();
            RaporSqlInit();
        }

        private void btnayarla_Click(object sender, EventArgs e)
        {
            RaporSqlInit();
        }

        /// <summary>
        /// Flags every filter of the report as deleted and rebinds, so the grid empties; running
        /// the token scan afterwards creates fresh rows, and nothing is stored until Kaydet is
        /// clicked.
        /// </summary>
        private void sqlsifirla_Click(object sender, EventArgs e)
        {
            foreach (var item in rapor.RaporFiltreler)
            {
                item.Silinmis = true;
            }
            GrInit();
        }
    }
}
