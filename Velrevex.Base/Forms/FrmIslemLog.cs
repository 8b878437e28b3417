/*
 * Shows the change history of one record in two grids. The master grid lists each logged
 * transaction for the record's IzciId, newest first. A side grid, or the master rows' detail
 * views, lists the old and new values of each field a chosen transaction changed. The entity
 * constructor loads the model and transaction rows through DataYukle, then styles and locks the
 * master columns; OnShown closes the form with a message when there is no model or IzciId. The
 * Detay link, a double click and the master-detail events all read a row's transaction id from
 * column 2, fetch its field rows with AlanGetir and TabloAlanGetir, and turn each into a FormView,
 * with foreign keys resolved through ObjectFinder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;

namespace Velrevex.Base.Forms
{
    public class FrmIslemLog : BaseTanimForm
    {
        /// <summary>
        /// Hyperlink editor for the unbound Detay column; it is created and wired to Detaybtn_Click
        /// only when DataYukle finds an IzciId.
        /// </summary>
        public RepositoryItemHyperLinkEdit detaybtn;
        /// <summary>
        /// Assembly whose full name contains Velrevex.Data.Model, searched by ObjectFinder for a
        /// type named after a foreign-key column; it is set by the entity constructor after
        /// DataYukle runs.
        /// </summary>
        private Assembly ModelDomain;



        private string[] headers;
        private DataTable da;
        /// <summary>
        /// Model created from the entity; OnShown closes the form when it or its IzciId is null.
        /// </summary>
        private BaseModel model;
        /// <summary>
        /// ds first holds the transaction list from DataYukle, then each AlanGetir call replaces it
        /// with one transaction's field rows; dt holds the last TabloAlanGetir result. The handlers
        /// group ds right after calling AlanGetir, so that call must come first or the groups would
        /// come from the transaction list.
        /// </summary>
        private DataTable ds, dt;
        private int ilk = 0;
        private GridView gridView2;
        private GridControl gridControl1;
        private GridView gridView1;
        private Components.VelrevexGridControl velrevexGridControl1;
        private Components.VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Builds only the designer layout and loads no model, so OnShown closes a form made this
        /// way as soon as it is shown.
        /// </summary>
        public FrmIslemLog()
        {
            Init();
        }

        private void Init()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Fills the side grid with every field change of the focused transaction, grouped by
        /// table. The panel title appends the row's status, update time and user code (columns 3 to
        /// 5 of the DataYukle query), and column 2 gives the transaction id passed to the queries.
        /// </summary>
        private void Detaybtn_Click(object sender, EventArgs e)
        {
            layoutControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            int rowHandle = gridView1.FocusedRowHandle;
            DataRowView sSurecDefineView = (DataRowView)this.gridView1.GetRow(rowHandle);
            layoutControlGroup2.Text = "İşlem Log Detay(" + sSurecDefineView.Row.ItemArray[3].ToString() + " " + sSurecDefineView.Row.ItemArray[4].ToString() + " " + sSurecDefineView.Row.ItemArray[5].ToString() + ")";
            int hrkId = Convert.ToInt32(sSurecDefineView.Row[2]);
            //başlık kolonlar alındı
            DataTable Alangetir = AlanGetir(hrkId);
            //tabloya göre grupluyorum
            List<IGrouping<object, DataRow>> Tablolar = ds.AsEnumerable().GroupBy(x => x[0]).ToList();
            // Each group key is a table name (column 0 of the rows AlanGetir just placed in ds),
            // so the loop runs once per table touched by the transaction.
            List<FormView> fModels = new List<FormView>();

            // TrimEnd strips every trailing 'I' and 'd' character, not just one suffix;
            // 'MusteriId' becomes 'Musteri', which is then used both as a model type name and as
            // the table to query.
            char[] charsToTrim = { 'I', 'd' };
            for (int i = 0; i < Tablolar.Count; i++)
            {
                // Both calls run the same query; Tablo is indexed by row while TabloAl only
                // supplies the count. Columns: 0 table, 1 column name, 2 old value, 3 new value, 4
                // column sql name, 5 record id.
                var Tablo = TabloAlanGetir(hrkId, Tablolar[i].Key.ToString());
                var TabloAl = TabloAlanGetir(hrkId, Tablolar[i].Key.ToString()).AsEnumerable();
                for (int j = 0; j < TabloAl.Count(); j++)
                {
                    FormView itenm = new FormView();
                    var kolonadi = Tablo.Rows[j][1].ToString();
                    // Falls back to the column's sql name (column 4) when its display name is
                    // empty.
                    if (kolonadi.Length == 0) kolonadi = Tablo.Rows[j][4].ToString();
                    itenm.tabloadi = Tablo.Rows[j][0].ToString();
                    itenm.id = Tablo.Rows[j][5].ToString();
                    itenm.kolonadi = kolonadi;
                    // Columns ending in Id, other than Id itself, are treated as foreign keys, and
                    // the referenced row's label is shown in place of the raw id.
                    if (kolonadi.EndsWith("Id") && kolonadi != "Id")
                    {
                        string kolonadi2 = kolonadi.TrimEnd(charsToTrim);
                        itenm.kolonadi = kolonadi2;
                        // Null when no model type has this name, when it has none of the label
                        // properties, or when the chosen property is NotMapped; the raw ids are
                        // then shown unchanged.
                        string nesneadi = ObjectFinder(kolonadi2);
                        if (nesneadi != null)
                        {
                            // Lookups run only for non-empty values, so a field with no old value,
                            // as on an insert, leaves eski null.
                            if (Tablo.Rows[j][2].ToString().Length > 0)
                            {
                                // Builds for example select adi from Musteri where Id = '42' and
                                // keeps the first cell of the first row as the readable old value.
                                var datas = Velrevex.Data.Context.baglanti.staticbag.DataSetAl("select " + nesneadi + " from " + kolonadi2 + " where Id = " + SqlDeger(Tablo.Rows[j][2].ToString()));
                                if (datas.Tables.Count > 0 && datas != null)
                                {
                                    itenm.eski = datas.Tables[0].Rows[0].ItemArray[0].ToString();
                                }
                            }
                            if (Tablo.Rows[j][3].ToString().Length > 0)
                            {
                                var datas2 = Velrevex.Data.Context.baglanti.staticbag.DataSetAl("select " + nesneadi + " from " + kolonadi2 + " where Id = " + SqlDeger(Tablo.Rows[j][3].ToString()));
                                if (datas2.Tables.Count > 0 && datas2 != null)
                                {
                                    itenm.yeni = datas2.Tables[0].Rows[0].ItemArray[0].ToString();
                                }
                            }
                        }
                        else
                        {
                            itenm.eski = Tablo.Rows[j][2].ToString();
                            itenm.yeni = Tablo.Rows[j][3].ToString();
                        }

                    }
                    else
                    {
                        itenm.eski = Tablo.Rows[j][2].ToString();
                        itenm.yeni = Tablo.Rows[j][3].ToString();


                    }
                    fModels.Add(itenm);
                }

            }
            // Binds the list, rebuilds the columns from FormView's members and groups them by
            // table name, with every group expanded.
            velrevexGridControl1.DataSource = fModels;
            velrevexGridControl1.gvListe.OptionsBehavior.AutoExpandAllGroups = true;
            velrevexGridControl1.gvListe.PopulateColumns();
            var grp = velrevexGridControl1.gvListe.Columns["tabloadi"];
            grp.GroupIndex = 0;


        }

        /// <summary>
        /// Same build as Detaybtn_Click for the focused row, but it leaves the panel's visibility
        /// and title unchanged, keeps column 1 even when it is empty and does not fill FormView.id.
        /// </summary>
        private void GridView1_DoubleClick(object sender, EventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            DataRowView sSurecDefineView = (DataRowView)this.gridView1.GetRow(rowHandle);
            int hrkId = Convert.ToInt32(sSurecDefineView.Row[2]);
            //başlık kolonlar alındı
            DataTable Alangetir = AlanGetir(hrkId);
            //tabloya göre grupluyorum
            List<IGrouping<object, DataRow>> Tablolar = ds.AsEnumerable().GroupBy(x => x[0]).ToList();
            List<FormView> fModels = new List<FormView>();

            char[] charsToTrim = { 'I', 'd' };
            for (int i = 0; i < Tablolar.Count; i++)
            {
                var Tablo = TabloAlanGetir(hrkId, Tablolar[i].Key.ToString());
                var TabloAl = TabloAlanGetir(hrkId, Tablolar[i].Key.ToString()).AsEnumerable();
                for (int j = 0; j < TabloAl.Count(); j++)
                {
                    FormView itenm = new FormView();
                    var kolonadi = Tablo.Rows[j][1].ToString();
                    itenm.tabloadi = Tablo.Rows[j][0].ToString();
                    itenm.kolonadi = kolonadi;
                    if (kolonadi.EndsWith("Id") && kolonadi != "Id")
                    {
                        string kolonadi2 = kolonadi.TrimEnd(charsToTrim);
                        itenm.kolonadi = kolonadi2;
                        string nesneadi = ObjectFinder(kolonadi2);
                        if (nesneadi != null)
                        {
                            if (Tablo.Rows[j][2].ToString().Length > 0)
                            {
                                var datas = Velrevex.Data.Context.baglanti.staticbag.DataSetAl("select " + nesneadi + " from " + kolonadi2 + " where Id = " + SqlDeger(Tablo.Rows[j][2].ToString()));
                                if (datas.Tables.Count > 0 && datas != null)
                                {
                                    itenm.eski = datas.Tables[0].Rows[0].ItemArray[0].ToString();
                                }
                            }
                            if (Tablo.Rows[j][3].ToString().Length > 0)
                            {
                                var datas2 = Velrevex.Data.Context.baglanti.staticbag.DataSetAl("select " + nesneadi + " from " + kolonadi2 + " where Id = " + SqlDeger(Tablo.Rows[j][3].ToString()));
                                if (datas2.Tables.Count > 0 && datas2 != null)
                                {
                                    itenm.yeni = datas2.Tables[0].Rows[0].ItemArray[0].ToString();
                                }
                            }
                        }
                        else
                        {
                            itenm.eski = Tablo.Rows[j][2].ToString();
                            itenm.yeni = Tablo.Rows[j][3].ToString();
                        }

                    }
                    else
                    {
                        itenm.eski = Tablo.Rows[j][2].ToString();
                        itenm.yeni = Tablo.Rows[j][3].ToString();


                    }
                    fModels.Add(itenm);
                }

            }
            velrevexGridControl1.DataSource = fModels;
            velrevexGridControl1.gvListe.OptionsBehavior.AutoExpandAllGroups = true;
            velrevexGridControl1.gvListe.PopulateColumns();
            var grp = velrevexGridControl1.gvListe.Columns["tabloadi"];
            grp.GroupIndex = 0;
        }

        /// <summary>
        /// A missing model or a model without an IzciId shows a not-found message and closes the
        /// form; the two checks are separate, so the null test guards the IzciId read.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (model == null)
            {
                Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Log Kaydı Bulunamadi...");

                this.Close();
                return;
            }

            if (!model.IzciId.HasValue)
            {
                Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Log Kaydı Bulunamadi...");
                this.Close();
                return;
            }
        }


        /// <summary>
        /// DataYukle runs first because the format rules and column loops below look up the columns
        /// its PopulateColumns call created.
        /// </summary>
        public FrmIslemLog(LinkIViewModel entity)
        {
            Init();
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            DataYukle(entity);
            ModelDomain = AppDomain.CurrentDomain.GetAssemblies().Where(x =>
                     x.FullName.Contains("Velrevex.Data.Model")).FirstOrDefault();


            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            gridFormatRule2.Column = this.gridView1.Columns["durum"];
            gridFormatRule2.ApplyToRow = false;
            formatConditionRuleExpression2.PredefinedName = "Green Bold Text";
            formatConditionRuleExpression2.Expression = "[durum] == 'Yeni'";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            this.gridView1.FormatRules.Add(gridFormatRule2);


            DevExpress.XtraGrid.GridFormatRule gridFormatRule = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            gridFormatRule.Column = this.gridView1.Columns["durum"];
            gridFormatRule.ApplyToRow = false;
            formatConditionRuleExpression1.PredefinedName = "Red Bold Text";
            formatConditionRuleExpression1.Expression = "[durum] == 'Güncelleme'";
            gridFormatRule.Rule = formatConditionRuleExpression1;
            this.gridView1.FormatRules.Add(gridFormatRule);
            // Hides every column whose Name ends in lowercase 'id'; the match is case-sensitive.
            foreach (GridColumn col in gridView1.Columns)
            {
                bool sty = col.Name.EndsWith("id");
                if (sty == true)
                {
                    col.Visible = false;
                }
            }
            // The view is made editable so the Detay link can take clicks, while every column
            // except colDetay is locked.
            foreach (GridColumn col in gridView1.Columns)
            {

                if (col.Name != "colDetay")
                    col.OptionsColumn.AllowEdit = false;
            }

            gridView1.OptionsBehavior.Editable = true;
        }

        /// <summary>
        /// Supplies the detail rows for relation i: the field changes of the i-th table group of
        /// the expanded master row's change.
        /// </summary>
        private void GridView1_MasterRowGetChildList1(object sender, MasterRowGetChildListEventArgs e)
        {


            List<IGrouping<object, DataRow>> Tablolar = SatirinTablolari(e.RowHandle);


            for (int i = 0; i < Tablolar.Count; i++)
            {
                // Relation index i maps to the i-th table group of the row's own field rows, the
                // same order used for the names and the count.
                if (e.RelationIndex == i)
                {




                    // The field rows for this table are queried again on each request; nothing is
                    // cached between expansions.
                    DataRowView sSurecDefineView = (DataRowView)this.gridView1.GetRow(e.RowHandle);
                    int hrkId = Convert.ToInt32(sSurecDefineView.Row[2]);
                    //başlık kolonlar alındı
                    DataTable Alangetir = AlanGetir(hrkId);
                    var Tablo = TabloAlanGetir(hrkId, Tablolar[i].Key.ToString());
                    var TabloAl = TabloAlanGetir(hrkId, Tablolar[i].Key.ToString()).AsEnumerable();

                    List<FormView> fModels = new List<FormView>();
                    // Unlike Detaybtn_Click, this list does not fall back to the sql name for
                    // empty column names and does not fill FormView.id.
                    for (int j = 0; j < TabloAl.Count(); j++)
                    {
                        char[] charsToTrim = { 'I', 'd' };

                        FormView itenm = new FormView();
                        var kolonadi = Tablo.Rows[j][1].ToString();
                        itenm.tabloadi = Tablo.Rows[j][0].ToString();
                        itenm.kolonadi = kolonadi;
                        if (kolonadi.EndsWith("Id") && kolonadi != "Id")
                        {
                            string kolonadi2 = kolonadi.TrimEnd(charsToTrim);
                            itenm.kolonadi = kolonadi2;
                            string nesneadi = ObjectFinder(kolonadi2);
                            if (nesneadi != null)
                            {
                                if (Tablo.Rows[j][2].ToString().Length > 0)
                                {
                                    var datas = Velrevex.Data.Context.baglanti.staticbag.DataSetAl("select " + nesneadi + " from " + kolonadi2 + " where Id = " + SqlDeger(Tablo.Rows[j][2].ToString()));
                                    if (datas.Tables.Count > 0 && datas != null)
                                    {
                                        itenm.eski = datas.Tables[0].Rows[0].ItemArray[0].ToString();
                                    }
                                }
                                if (Tablo.Rows[j][3].ToString().Length > 0)
                                {
                                    var datas2 = Velrevex.Data.Context.baglanti.staticbag.DataSetAl("select " + nesneadi + " from " + kolonadi2 + " where Id = " + SqlDeger(Tablo.Rows[j][3].ToString()));
                                    if (datas2.Tables.Count > 0 && datas2 != null)
                                    {
                                        itenm.yeni = datas2.Tables[0].Rows[0].ItemArray[0].ToString();
                                    }
                                }
                            }
                            else
                            {
                                itenm.eski = Tablo.Rows[j][2].ToString();
                                itenm.yeni = Tablo.Rows[j][3].ToString();
                            }




                        }
                        else
                        {
                            itenm.eski = Tablo.Rows[j][2].ToString();
                            itenm.yeni = Tablo.Rows[j][3].ToString();


                        }
                        fModels.Add(itenm);



                    }
                    // A relation index at or beyond the table count leaves ChildList unset.
                    e.ChildList = fModels;
                }
            }
        }

        /// <summary>
        /// Names each detail tab after its table, in the same group order used by the count and the
        /// child list.
        /// </summary>
        private void GridView1_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            List<IGrouping<object, DataRow>> Tablolar = SatirinTablolari(e.RowHandle);
            for (int i = 0; i < Tablolar.Count; i++)
            {
                if (e.RelationIndex == i)
                {
                    e.RelationName = Tablolar[i].Key.ToString();
                }
            }
        }

        private void GridView1_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // One relation per table among the expanded row's own field rows.
            List<IGrouping<object, DataRow>> Tablolar = SatirinTablolari(e.RowHandle);
            e.RelationCount = Tablolar.Count;
        }

        /// <summary>
        /// Reports every master row as non-empty so each one shows an expand button; a transaction
        /// with no field rows then gets a relation count of zero.
        /// </summary>
        private void GridView1_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            e.IsEmpty = false;

        }

        /// <summary>
        /// Picks the property that labels a row of the model type named ModelName: Adi (skipped for
        /// Folio), then No, then Id. Returns its name in lower case for the SQL select, or null
        /// when there is no such type or property or the property is NotMapped. For example, a type
        /// with Adi gives 'adi' and one with only No gives 'no'.
        /// </summary>
        public string ObjectFinder(string ModelName)
        {
            Type type = this.ModelDomain.GetTypes().Where(x => x.Name == ModelName).FirstOrDefault();
            if (type != null)
            {
                var yR = ModelName == "Folio" ? null : type.GetProperty("Adi");
                if (yR == null)
                    yR = type.GetProperty("No") ??
                        type.GetProperty("Id");
                PropertyInfo propInfo = yR;
                if (propInfo != null)
                {
                    var nm = propInfo.GetCustomAttribute(typeof(NotMappedAttribute));
                    if (nm == null)
                    {
                        return propInfo.Name.ToLowerInvariant();
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                    return null;
            }
            else
                return null;

        }

        /// <summary>
        /// The field rows of a master row's change (column 2, asyatransactionid), grouped by table:
        /// one relation each for the grid's master-detail events.
        /// </summary>
        private List<IGrouping<object, DataRow>> SatirinTablolari(int rowHandle)
        {
            // Goes through AlanGetir, so each call also replaces ds with this row's field rows.
            return AlanGetir(Convert.ToInt32(((DataRowView)this.gridView1.GetRow(rowHandle)).Row[2])).AsEnumerable().GroupBy(x => x[0]).ToList();
        }

        /// <summary>
        /// Returns the audited field changes of one transaction: 0 table name, 1 column name, 2 old
        /// value, 3 new value, 4 record id. The GuncellemeTarihi, IzciId, Id and SirketId columns
        /// and tables whose sql name is share are left out. Because these filters test joined
        /// columns, rows with no matching tablo or kolon are dropped despite the LEFT JOINs. The
        /// result is also stored in ds.
        /// </summary>
        private DataTable AlanGetir(int hrkId)
        {
            DataSet data;
            data = Velrevex.Data.Context.baglanti.staticbag.DataSetAl("select t.ad,k.ad ,a.eski ,a.yeni, a.record_id  from audit.alanlog a " +
                " LEFT JOIN tablo t ON t.id = a.tabloid " +
            " LEFT JOIN kolon k " +
            " ON k.id = a.kolonid " +
            " where a.asyatransaction_id =" + hrkId.ToString() + " and k.ad != 'GuncellemeTarihi' and k.ad != 'IzciId' and k.ad != 'Id' and k.ad != 'SirketId' and t.sqlad != 'share' ");

            ds = data.Tables[0];
            return ds;
        }

        /// <summary>
        /// Same column filters narrowed to one table by display name, without the share filter,
        /// with the column's sql name at index 4 and the record id at 5. The table name goes
        /// through SqlDeger while hrkId is an int, and the result is also stored in dt.
        /// </summary>
        private DataTable TabloAlanGetir(int hrkId, string tabloadi)
        {
            DataSet data;
            data = Velrevex.Data.Context.baglanti.staticbag.DataSetAl("select t.ad,k.ad ,a.eski ,a.yeni, k.sqlad,a.record_id  from audit.alanlog a " +
                " LEFT JOIN tablo t ON t.id = a.tabloid " +
            " LEFT JOIN kolon k " +
            " ON k.id = a.kolonid " +
            " where a.asyatransaction_id =" + hrkId.ToString() + " and k.ad != 'GuncellemeTarihi' and k.ad != 'IzciId' and k.ad != 'Id' and k.ad != 'SirketId' and t.ad = " + SqlDeger(tabloadi));
            dt = data.Tables[0];
            return dt;
        }

        /// <summary>
        /// Turns a value into a quoted SQL string literal: null becomes '' and each single quote is
        /// doubled, so a'b gives 'a''b'.
        /// </summary>
        private static string SqlDeger(string deger)
        {
            return "'" + (deger ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Hides the detail panel and creates the model from the entity. Only when the model has an
        /// IzciId does it load that record's transactions, newest first, with status, update time
        /// as text, user code, and name and surname from the joined musteri row. Columns are
        /// populated before the table is bound, and the Detay column is added afterwards.
        /// </summary>
        private void DataYukle(LinkIViewModel entity)
        {
            layoutControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            model = (BaseModel)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            ds = new DataTable();
            if (model.IzciId.HasValue)
            {
                string sorgu = @"select i.id,i.izciid,i.asyatransactionid, case when i.tipi = 'U' then 'Güncelleme' when i.tipi = 'I' then 'Yeni' else 'HATA' end as Durum,i.guncellemetarihi::text , k.kodu , m.ad ,m.soyadi  from izcihrk i
                            left join kullanici k on k.id = i.kullaniciid
                            left join musteri m on m.id = k.musteriid
                            where i.izciid = " + model.IzciId.ToString() + " order by i.guncellemetarihi  desc ";
                var dataSet = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(sorgu);

                ds = dataSet.Tables[0];
                this.gridView1.PopulateColumns();
                this.gridControl1.DataSource = dataSet.Tables[0];


                // Its FieldName matches no data column, so its cells hold no value and the
                // editor's NullText shows the Detay link in each row.
                DevExpress.XtraGrid.Columns.GridColumn unboundColumn = new DevExpress.XtraGrid.Columns.GridColumn()
                {
                    Caption = "Detay",
                    FieldName = "DetayDetay",
                    Name = "colDetay",
                    Visible = true,
                };

                this.gridView1.Columns.Add(unboundColumn);
                detaybtn = new RepositoryItemHyperLinkEdit();
                detaybtn.NullText = "Detay";
                detaybtn.Image = global::Velrevex.Base.Properties.Resources.ShowDetail_16x16;
                if (detaybtn != null)
                    detaybtn.Click += Detaybtn_Click;

                gridView1.Columns["DetayDetay"].ColumnEdit = detaybtn;

                gridView1.OptionsBehavior.Editable = true;
                gridView1.BestFitColumns();






            }



        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIslemLog));
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.velrevexGridControl1 = new Components.VelrevexGridControl();
            this.velrevexDataLayoutControl1 = new Components.VelrevexDataLayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 438);
            this.pcNavigation.Size = new System.Drawing.Size(1085, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(1081, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 469);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(1085, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(1079, 53);
            this.funcButon1.Size = new System.Drawing.Size(1079, 53);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // gridControl1
            // 
            gridLevelNode1.LevelTemplate = this.gridView2;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(24, 45);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(647, 369);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.GridView1_MasterRowEmpty);
            this.gridView1.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.GridView1_MasterRowGetChildList1);
            this.gridView1.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.GridView1_MasterRowGetRelationName);
            this.gridView1.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.GridView1_MasterRowGetRelationCount);
            this.gridView1.DoubleClick += new System.EventHandler(this.GridView1_DoubleClick);
            // 
            // velrevexGridControl1
            // 
            this.velrevexGridControl1.AnaGridLayoutControl = null;
            this.velrevexGridControl1.RenvivelListForm = null;
            this.velrevexGridControl1.DblClickAction = null;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.velrevexGridControl1.Glink = null;
            this.velrevexGridControl1.GridTopluData = null;
            this.velrevexGridControl1.LinkIGraph = null;
            this.velrevexGridControl1.Location = new System.Drawing.Point(699, 45);
            this.velrevexGridControl1.Name = "velrevexGridControl1";
            this.velrevexGridControl1.Ozet = null;
            this.velrevexGridControl1.RSource = null;
            this.velrevexGridControl1.Size = new System.Drawing.Size(362, 369);
            this.velrevexGridControl1.splitterItem1 = null;
            this.velrevexGridControl1.TabIndex = 1;
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.gridControl1);
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexGridControl1);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1085, 438);
            this.velrevexDataLayoutControl1.TabIndex = 4;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlGroup2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1085, 438);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(675, 418);
            this.layoutControlGroup1.Text = "İşlem Log";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(651, 373);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(675, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(390, 418);
            this.layoutControlGroup2.Text = "İşlem Log Detay";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.velrevexGridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(366, 373);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // FrmIslemLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1085, 552);
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmIslemLog.IconOptions.Icon")));
            this.Name = "FrmIslemLog";
            this.Text = "İşlem Log Görüntüleyici...";
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.pcNavigation, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.velrevexDataLayoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Detail panel holding the side grid; DataYukle hides it, and Detaybtn_Click shows it with
        /// a title naming the chosen transaction.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        #endregion
    }
}
