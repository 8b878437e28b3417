/*
 * Lists customer records of profile type 1 in a grid, narrowed by the filter panel above it. The
 * constructor adds a list button bound to the grid, and the two Load handlers hide the dock areas
 * and make the stay and max-count boxes take integers only. executeSql_Click builds a
 * RenvivelSqlFilter from every filter box. Name input first runs a separate fuzzy search whose ids
 * restrict and order the main query. The stay range, ordering and row limit are then appended, the
 * query runs, and the result is bound to the grid with fixed column widths. ClearFiltersBtn_Click
 * resets the filters, but the stay and max-count boxes keep their values.
 */
using Velrevex.Base.Components;
using Velrevex.Base.DevTools;
using Velrevex.Base.DevTools.SqlFilterManagerFolder;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.XtraEditors.Mask;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmProfilListesi : BaseForm, IRenvivelListForm
    {


        public FrmProfilListesi()
        {
            InitializeComponent();
            EklenecekTip = typeof(Velrevex.Data.Model.Ortak.Musteri);
            RenvivelGridExportService = new RenvivelGridExportService(this);

            // The control returned by ListeButtonAc is cast to UserControl before it is added to
            // the form, so a return value of another type would throw here.
            Controls.Add((UserControl)RenvivelGridExportService
               .ListeButtonAc(velrevexGridControl1, new Velrevex.Base.Components.UserContol.RapButon()));
            // The designer subscribes FrmProfilListesi_Load inside InitializeComponent and this
            // line runs later, so on Load the mask setup runs before the dock and button setup in
            // FrmProfilListesi_Load1.
            this.Load += FrmProfilListesi_Load1;
        }
        string IRenvivelListForm.Gelentip { get; set; }
        string IRenvivelListForm.Gelenparam { get; set; }
        void IRenvivelListForm.Show()
        {
            this.Show();
        }
        private void FrmProfilListesi_Load1(object sender, EventArgs e)
        {
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // The returned panel is cast directly, so a panel of another type throws
            // InvalidCastException, and a null result fails when Dpanel is read.
            var panel = (RenvivelNotDock)GetDockPanel("Notlari");
            panel.Dpanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            funcButon1.Visible = false;
            funcButon1.btnYukleme = true;
        }

        public void SetPopupContainersDataSources()
        {
            uyrukPopupContainer.Properties.dsyukle<Velrevex.Data.Model.Onburo.Uyruk>();
        }
        private void FrmProfilListesi_Load(object sender, EventArgs e)
        {
            // The numeric "d" mask limits these boxes to integers. An empty box still reaches
            // int.TryParse in executeSql_Click, which then yields 0.
            txtKalisBas.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtKalisBas.Properties.Mask.EditMask = "d";
            txtKalisBit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtKalisBit.Properties.Mask.EditMask = "d";
            txtMaxSorgu.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtMaxSorgu.Properties.Mask.EditMask = "d";
        }


        private void executeSql_Click(object sender, EventArgs e)
        {
            splashScreenManager1.ShowWaitForm();
            try
            {
                // Clears the grid's existing links before the query result is bound again.
                velrevexGridControl1.puMenuGridControl.ClearLinks();

                // The column aliases here must match the names looked up in gvListe.Columns
                // further down. Musteri_id is also the column that the fuzzy id filter, the
                // ordering and the footer count use.
                RenvivelSqlFilter sqlsorgu = new RenvivelSqlFilter("select  musteri_id,  musteri_ad  \"Ad\",  musteri_soyadi \"Soyad\",  musteri_adsoyad \"Ad Soyad\", muskalis.kalis \"Kalış\",  uyruk_adi  \"Uyruğu\",  musteri_dogumtarihi  \"Doğum Tarihi\",  musterikonaklamaek_dogumyeri  \"Doğum Yeri\",  cinsiyettext \"Cinsiyet\" ,  medenihaltext \"Medeni Hal\",  email_emailtext \"E-Mail\",  tel_telefon \"Telefon\",  plaka_plakano  \"Plaka\",  kimlikturutext  \"Kimlik Türü\",  musterikonaklamaek_kimlikserino  \"Kimlik Seri No\",  musterikonaklamaek_tcno  \"Tc Kimlik No\"  from viewmusterilist  left join getmusterikalis(musteri_id) as muskalis on true ");
                sqlsorgu.SingleConditionAdd("musteri_profiltipi", 1, ConditionType.Equal, ConditionLogic.AND);
                sqlsorgu.SingleConditionWithLike("plaka_plakano", plakaTextEdit.EditValue, LikeType.AllCharactor);
                sqlsorgu.SingleConditionWithLike("tel_telefon", TelTextEdit.EditValue, LikeType.AllCharactor);
                sqlsorgu.SingleConditionWithLike("email_emailtext", mailTextEdit.EditValue, LikeType.AllCharactor);
                // The selected nationality list is turned into a string and split on commas, so
                // the condition gets an array of id strings.
                sqlsorgu.AnyArrayConditionAdd("uyruk_id", uyrukPopupContainer.Properties.SeciliListe().ToString().Split(','));
                sqlsorgu.SingleConditionAdd("musterikonaklamaek_tcno", kimlikTextEdit.EditValue, ConditionType.Like, ConditionLogic.AND);
                sqlsorgu.SingleConditionAdd("musterikonaklamaek_kimlikserino", seriNoTextEdit.EditValue, ConditionType.Like, ConditionLogic.AND);
                string orderBy = null;
                int maxSorguAdet = 0;
                // If parsing fails, maxSorguAdet stays 0. Zero adds no limit to the main query and
                // is passed as 0 to the fuzzy search.
                int.TryParse(txtMaxSorgu.Text, out maxSorguAdet);
                if (Convert.ToString(adTextEdit.EditValue).Trim() != "" || Convert.ToString(soyadTextEdit.EditValue).Trim() != "" || Convert.ToString(adsoyadTextEdit.EditValue).Trim() != "")
                {
                    string drm = Convert.ToString(adTextEdit.EditValue);
                    string soy = Convert.ToString(soyadTextEdit.EditValue);

                    // A non-blank full-name box overrides the separate name and surname boxes: the
                    // full name goes in the first argument and the surname argument is empty.
                    if (Convert.ToString(adsoyadTextEdit.EditValue).Trim() != "")
                    {
                        drm = Convert.ToString(adsoyadTextEdit.EditValue);
                        soy = "";
                    }

                    // Single quotes are doubled so each value stays inside its SQL string literal;
                    // for example O'Neil is sent as O''Neil.
                    var sorgusonuc = baglanti.staticbag.DataSetAlExternalConnect("Select * from FuzzySearchMusteri ('" + drm.Replace("'", "''") + "' , '" + soy.Replace("'", "''") + "', " + maxSorguAdet.ToString() + ", 0.4 )");
                    StringBuilder sbb = new StringBuilder();
                    foreach (DataRow item in sorgusonuc.Tables[0].Rows)
                    {
                        var f = item.Field<int>("id");
                        // A comma goes before every id after the first, so ids 7, 3 and 12 become
                        // "7,3,12".
                        if (sbb.ToString().Length > 0)
                        {
                            sbb.Append(",");
                        }
                        sbb.Append(f);
                    }
                    if (sorgusonuc.Tables[0].Rows.Count > 0)
                    {
                        sqlsorgu.queryCondition.Add("musteri_id in (" + sbb.ToString() + ")");
                        // array_position returns each row's index in the fuzzy result, so with
                        // "7,3,12" id 7 sorts first, then 3, then 12.
                        orderBy = "order by array_position(array[" + sbb.ToString() + "], musteri_id)";
                    }
                    else
                    {
                        // When nothing matches, the condition musteri_id in (0) keeps the name
                        // filter in force instead of dropping it, so the result does not fall back
                        // to every profile.
                        sqlsorgu.queryCondition.Add("musteri_id in (0)");
                    }
                }

                int kalisBas = 0;
                int kalisBit = 0;
                int.TryParse(txtKalisBas.Text, out kalisBas);
                int.TryParse(txtKalisBit.Text, out kalisBit);

                // A bound is added only when its parsed value is above zero, so a blank box, 0 or
                // unparsable text leaves that side of the stay range open.
                if (kalisBas > 0)
                {
                    sqlsorgu.SingleConditionAdd("muskalis.kalis", kalisBas, ConditionType.Equal, ConditionLogic.EqBiggerThan);
                }
                if (kalisBit > 0)
                {
                    sqlsorgu.SingleConditionAdd("muskalis.kalis", kalisBit, ConditionType.Equal, ConditionLogic.EqSmallerThan);
                }


                var sqlquery = sqlsorgu.getSqlQuery();
                // ORDER BY is appended before LIMIT because SQL requires that order.
                if (orderBy != null)
                    sqlquery = sqlquery + " " + orderBy;
                if (maxSorguAdet > 0)
                    sqlquery = sqlquery + " limit " + maxSorguAdet.ToString();
                var sonuc = baglanti.staticbag.DataSetAl(sqlquery);
                // When DataSetAl returns null the grid is not rebound, but the column setup below
                // still runs against the columns already present.
                if (sonuc != null)
                {
                    velrevexGridControl1.Glink = new LinkIlist() { DataSource = sonuc.Tables[0], defaultislem = new DIsl(typeof(IEdit), null, null), mergefield = null };
                    velrevexGridControl1.gvListe.OptionsBehavior.Editable = false;
                }

                velrevexGridControl1.gvListe.BestFitColumns();
                velrevexGridControl1.gvListe.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
                velrevexGridControl1.gvListe.OptionsView.ColumnAutoWidth = true;
                velrevexGridControl1.gvListe.OptionsView.ShowFooter = true;
                // The Count summary on musteri_id shows the number of rows as "Toplam N" in the
                // footer. Each Columns[...] lookup expects its alias to exist in the bound table.
                velrevexGridControl1.gvListe.Columns["musteri_id"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                velrevexGridControl1.gvListe.Columns["musteri_id"].SummaryItem.DisplayFormat = "Toplam {0}";
                velrevexGridControl1.gvListe.Columns["Ad"].MinWidth = 120;
                velrevexGridControl1.gvListe.Columns["Soyad"].MinWidth = 120;
                velrevexGridControl1.gvListe.Columns["Ad Soyad"].MinWidth = 180;
                velrevexGridControl1.gvListe.Columns["Ad"].MaxWidth = 150;
                velrevexGridControl1.gvListe.Columns["Soyad"].MaxWidth = 150;
                velrevexGridControl1.gvListe.Columns["Ad Soyad"].MaxWidth = 250;
                velrevexGridControl1.gvListe.Columns["Kalış"].MinWidth = 50;
                velrevexGridControl1.gvListe.Columns["Kalış"].MaxWidth = 50;
                velrevexGridControl1.gvListe.Columns["musteri_id"].MinWidth = 80;
                velrevexGridControl1.gvListe.Columns["Cinsiyet"].MinWidth = 60;
                velrevexGridControl1.gvListe.Columns["Medeni Hal"].MinWidth = 60;
                velrevexGridControl1.gvListe.Columns["Plaka"].MinWidth = 80;
                velrevexGridControl1.gvListe.Columns["Uyruğu"].MinWidth = 60;
                velrevexGridControl1.gvListe.Columns["E-Mail"].MinWidth = 80;
                velrevexGridControl1.gvListe.Columns["Telefon"].MinWidth = 80;
                velrevexGridControl1.gvListe.Columns["Kimlik Türü"].MinWidth = 60;
                velrevexGridControl1.gvListe.Columns["Doğum Tarihi"].MinWidth = 80;
                velrevexGridControl1.gvListe.Columns["Doğum Yeri"].MinWidth = 80;
                velrevexGridControl1.gvListe.Columns["Kimlik Seri No"].MinWidth = 80;
                velrevexGridControl1.gvListe.Columns["Tc Kimlik No"].MinWidth = 80;


                splashScreenManager1.CloseWaitForm();
            }
            catch (Exception ex)
            {

                // The wait form is closed on both the success path and the error path so it never
                // stays open. The error message includes the full exception text.
                splashScreenManager1.CloseWaitForm();
                GenelStaticler.UserMessages.MesajVer("Bir Hata Oluştu. Lütfen Tekrar Deneyiniz.\nHata:" + ex.ToString());
            }
        }

        private void ClearFiltersBtn_Click(object sender, EventArgs e)
        {


            // Reloads the nationality popup's data source before the text filters are nulled.
            SetPopupContainersDataSources();
            adTextEdit.EditValue = null;
            soyadTextEdit.EditValue = null;
            plakaTextEdit.EditValue = null;
            TelTextEdit.EditValue = null;
            mailTextEdit.EditValue = null;
            seriNoTextEdit.EditValue = null;
            kimlikTextEdit.EditValue = null;
            adsoyadTextEdit.EditValue = null;
        }
    }
}
