/*
 * Lists customer records of profile type 3 from the viewmusterilist database view in a grid,
 * filtered by three text boxes for name, phone and e-mail. The constructor wires the two filter
 * buttons and the Load handler. On load the form hides its button dock, sets the notes panel to
 * auto-hide, adds an export button for the grid and calls Yukle for the first fill. Yukle builds
 * the SQL through RenvivelSqlFilter, runs it through staticbag, binds the first result table to
 * the grid and then sets column widths and a row-count footer.
 */
using static Velrevex.Data.Context.baglanti;
using Velrevex.Data.Model.Ortak;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Docking;
using Velrevex.Base.DevTools.SqlFilterManagerFolder;
using DevExpress.Utils.Menu;
using Velrevex.Base.Components.UserContol;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;

namespace Velrevex.Base.Forms
{
    public partial class FrmFihristMusteri : BaseForm, IRenvivelListForm
    {

        public FrmFihristMusteri()
        {
            InitializeComponent();
            EklenecekTip = typeof(Musteri);
            // This link name and value pair matches the musteri_profiltipi = 3 condition that
            // Yukle adds to every query.
            this.OzelLinkAdi = "profiltipi";
            this.OzelLinkData = "3";
            this.executeSql.Click += executeSql_Click;
            this.ClearFiltersBtn.Click += ClearFiltersBtn_Click;
            Load += FrmFihristMusteri_Load;
        }



        void FrmFihristMusteri_Load(object sender, EventArgs e)
        {
            dockbtn.Visibility = DockVisibility.Hidden;
            // The cast throws if the panel named "Notlari" is of another type, and the next line
            // throws if GetDockPanel returns null.
            RenvivelNotDock p = (RenvivelNotDock)GetDockPanel("Notlari"); ;
            p.Dpanel.Visibility = DockVisibility.AutoHide;
            funcButon1.Visible = false;
            funcButon1.btnYukleme = true;
            // The export service must exist before the next line, which asks it for the list
            // button control that is added to the form.
            RenvivelGridExportService = new RenvivelGridExportService(this);  
            Controls.Add((UserControl)RenvivelGridExportService.ListeButtonAc(velrevexGridControl1, new RapButon()));
            // Runs last, so the first query executes only after the dock panels and the export
            // button are set up.
            Yukle();
        }

        void executeSql_Click(object sender, EventArgs e)
        {
            Yukle();
        }
        public void Yukle()
        {

            // Runs on every reload, so the grid's popup menu links are reset before a new data
            // source is bound.
            velrevexGridControl1.puMenuGridControl.ClearLinks();
            // The quoted aliases become the DataTable column names looked up by the width settings
            // below, so renaming an alias here must be matched there. TelefonNS is the phone with
            // spaces removed, e.g. "0555 123 45 67" becomes "05551234567".
            RenvivelSqlFilter afilter = new RenvivelSqlFilter("select " +
                                                                   " musteri_id, " +
                                                                   " musteri_ad  \"Ad\", " +
                                                                   " musteri_soyadi \"Soyad\", " +
                                                                   " musteri_adsoyad \"Ad Soyad\", " +
                                                                   " tel_telefon \"Telefon\", " +
                                                                   " REPLACE(tel_telefon, \' \', '' ) as \"TelefonNS\"," +
                                                                   " email_emailtext \"E-Mail\", " +
                                                                   " plaka_plakano  \"Plaka\", " +
                                                                   " uyruk_adi  \"Uyruğu\", " +
                                                                   " musteri_dogumtarihi  \"Doğum Tarihi\", " +
                                                                   " musterikonaklamaek_dogumyeri  \"Doğum Yeri\", " +
                                                                   " cinsiyettext \"Cinsiyet\" , " +
                                                                   " medenihaltext \"Medeni Hal\", " +
                                                                   " kimlikturutext  \"Kimlik Türü\", " +
                                                                   " musterikonaklamaek_kimlikserino  \"Kimlik Seri No\", " +
                                                                   " musterikonaklamaek_tcno  \"Tc Kimlik No\" " +
                                                                   " from viewmusterilist");
            // Each filter box maps to one view column with LikeType.Any; the profile-type
            // condition on the next line is fixed and not taken from the form.
            afilter.SingleConditionWithLike("musteri_adsoyad", adsoyadTextEdit.EditValue, LikeType.Any);
            afilter.SingleConditionAdd("musteri_profiltipi", 3, ConditionType.NumberType, ConditionLogic.Equal);
            afilter.SingleConditionWithLike("tel_telefon", TelTextEdit.EditValue, LikeType.Any);
            afilter.SingleConditionWithLike("email_emailtext", mailTextEdit.EditValue, LikeType.Any);
            afilter.SingleConditionWithLike("email_emailtext", mailTextEdit.EditValue, LikeType.Any);
            
            var sql = afilter.getSqlQuery();
            // This call sits outside the try block, so an exception raised while running the query
            // is not caught by the handler below.
            DataSet ds = staticbag.DataSetAl(sql);
            try
            {
                // When no DataSet comes back the grid keeps its previous data source, and the
                // column settings below still run against its current columns.
                if (ds != null)
                {
                    velrevexGridControl1.Glink = new LinkIlist
                    {
                        DataSource = ds.Tables[0],
                        defaultislem = new DIsl(typeof(IEdit), null, null),
                        mergefield = null
                    };
                    // Rows are read-only; editing goes through the default action given to the
                    // link.
                    velrevexGridControl1.gvListe.OptionsBehavior.Editable = false;

                }
                velrevexGridControl1.gvListe.BestFitColumns();
                velrevexGridControl1.gvListe.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
                velrevexGridControl1.gvListe.OptionsView.ColumnAutoWidth = true;
                velrevexGridControl1.gvListe.OptionsView.ShowFooter = true;
                // The footer counts rows through the id column, e.g. 42 returned rows show as
                // "Toplam 42".
                velrevexGridControl1.gvListe.Columns["musteri_id"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                velrevexGridControl1.gvListe.Columns["musteri_id"].SummaryItem.DisplayFormat = "Toplam {0}";
                // With ColumnAutoWidth on, columns stretch to fill the grid only within these
                // bounds; Ad may range from 120 to 150 pixels.
                velrevexGridControl1.gvListe.Columns["Ad"].MinWidth = 120;
                velrevexGridControl1.gvListe.Columns["Soyad"].MinWidth = 120;
                velrevexGridControl1.gvListe.Columns["Ad Soyad"].MinWidth = 180;
                velrevexGridControl1.gvListe.Columns["Ad"].MaxWidth = 150;
                velrevexGridControl1.gvListe.Columns["Soyad"].MaxWidth = 150;
                velrevexGridControl1.gvListe.Columns["Ad Soyad"].MaxWidth = 250;
                velrevexGridControl1.gvListe.Columns["musteri_id"].MinWidth = 80;
                velrevexGridControl1.gvListe.Columns["Cinsiyet"].MinWidth = 60;
                velrevexGridControl1.gvListe.Columns["Medeni Hal"].MinWidth = 60;
                velrevexGridControl1.gvListe.Columns["Plaka"].MinWidth = 100;
                velrevexGridControl1.gvListe.Columns["Uyruğu"].MinWidth = 60;
                velrevexGridControl1.gvListe.Columns["E-Mail"].MinWidth = 100;
                velrevexGridControl1.gvListe.Columns["Telefon"].MinWidth = 100;
                velrevexGridControl1.gvListe.Columns["TelefonNS"].MinWidth = 100;
                // Plaka gets the same minimum and maximum, which fixes it at 100 pixels; Uyruğu is
                // fixed at 60 the same way.
                velrevexGridControl1.gvListe.Columns["Plaka"].MaxWidth = 100;
                velrevexGridControl1.gvListe.Columns["Uyruğu"].MaxWidth = 60;
                velrevexGridControl1.gvListe.Columns["E-Mail"].MaxWidth = 100;
                velrevexGridControl1.gvListe.Columns["Telefon"].MaxWidth = 100;
                velrevexGridControl1.gvListe.Columns["TelefonNS"].MaxWidth = 100;
                velrevexGridControl1.gvListe.Columns["Kimlik Türü"].MinWidth = 60;
                velrevexGridControl1.gvListe.Columns["Doğum Tarihi"].MinWidth = 80;
                velrevexGridControl1.gvListe.Columns["Doğum Yeri"].MinWidth = 80;
                velrevexGridControl1.gvListe.Columns["Kimlik Seri No"].MinWidth = 80;
                velrevexGridControl1.gvListe.Columns["Tc Kimlik No"].MinWidth = 80;

                
          
            }
            catch (Exception e)
            {

                // Any failure while binding or looking up a named column ends here, and the full
                // exception text is shown to the user.
                GenelStaticler.UserMessages.MesajVer("Bir Hata Oluştu. Lütfen Tekrar Deneyiniz.\n" + "Hata:" + e.ToString());
            }

        }



        /// <summary>
        /// Only empties the three filter boxes; the grid keeps its current rows until Filtrele runs
        /// Yukle again.
        /// </summary>
        void ClearFiltersBtn_Click(object sender, EventArgs e)
        {
            TelTextEdit.EditValue = null;
            mailTextEdit.EditValue = null;
            adsoyadTextEdit.EditValue = null;
        }

        
    }
}
