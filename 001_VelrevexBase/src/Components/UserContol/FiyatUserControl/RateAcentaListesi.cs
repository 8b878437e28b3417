using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Base.Components.UserContol.FiyatUserControl
{
    /// <summary>
    /// The price form's agency panel: the rate's RateAcentalar that RateListesi hands over, each an agency
    /// (and its age code) the rate prices for. Yeni adds a link (its agency chosen in its row), Sil flags the
    /// focused one Silinmis; the rate list's Kaydet saves them with the rate (after its check of new links
    /// against the saved ones).
    /// </summary>
    public class RateAcentaListesi : BaseFiyatKontrol
    {
        private readonly GridControl gridControl1 = new GridControl();
        private readonly GridView gridView1 = new GridView();

        public RateAcentaListesi()
        {
            var layoutControl1 = new LayoutControl { Dock = DockStyle.Fill };
            var layoutControlGroup1 = layoutControl1.Root.AddGroup();
            layoutControlGroup1.Text = "Acenta Listesi";
            layoutControlGroup1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                new GroupBoxButton("Yeni", true, null, ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
                new GroupBoxButton("Sil", true, null, ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1) });
            layoutControlGroup1.CustomButtonClick += LayoutControlGroup1_CustomButtonClick;
            layoutControlGroup1.AddItem("", gridControl1).TextVisible = false;
            gridControl1.MainView = gridView1;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridView1.Columns.Add(new GridColumn { FieldName = "AcentaId", Name = "colAcentaId", Caption = "Acenta", Visible = true });
            gridView1.Columns.Add(new GridColumn { FieldName = "YasKodId", Name = "colYasKodId", Caption = "Yaş Kodu", Visible = true });
            Controls.Add(layoutControl1);
        }

        /// <summary>The agency and age code lookups are read again on each load, as RateListesi's are.</summary>
        public override void DataYuklendi()
        {
            gridView1.Columns["AcentaId"].ColumnEdit = new RepositoryItemLookUpEdit { DataSource = Interface.Data.ReadRam<Acenta>(c => !c.Silinmis), DisplayMember = "Adi", ValueMember = "Id", NullText = "Seçiniz" };
            gridView1.Columns["YasKodId"].ColumnEdit = new RepositoryItemLookUpEdit { DataSource = Interface.Data.ReadRam<YasKod>(c => !c.Silinmis), DisplayMember = "Adi", ValueMember = "Id", NullText = "Seçiniz" };
            gridControl1.DataSource = Fiyatdatasource;
            // A flagged link stays in the rate's list, hidden here.
            gridView1.ActiveFilterString = "[Silinmis] == False";
        }

        private void LayoutControlGroup1_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            switch (e.Button.Properties.Caption)
            {
                case "Yeni":
                    gridView1.AddNewRow();
                    break;
                case "Sil":
                    var rateAcenta = (RateAcenta)gridView1.GetFocusedRow();
                    if (rateAcenta != null && GenelStaticler.UserMessages.SoruSor("Acenta Bağlantısı İptal Edilecektir.", "Uyarı"))
                    {
                        rateAcenta.Silinmis = true;
                        gridView1.RefreshData();
                    }
                    break;
            }
        }
    }
}
