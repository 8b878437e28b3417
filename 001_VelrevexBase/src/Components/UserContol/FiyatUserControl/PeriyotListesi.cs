using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonsPanelControl;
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
    /// The price form's period panel: the rate's RatePeriyotlar that RateListesi hands over, with their
    /// dates. Yeni adds a period on the working date (its dates typed in its row), Sil flags the focused
    /// one Silinmis (RateOku deletes it when the rate is read again); the rate list's Kaydet saves them
    /// with the rate. The price panel shows the focused period's prices (a new period's are typed there).
    /// </summary>
    public class PeriyotListesi : BaseFiyatKontrol
    {
        private readonly GridControl gridControl1 = new GridControl();
        private readonly GridView gridView1 = new GridView();

        public PeriyotListesi()
        {
            var layoutControl1 = new LayoutControl { Dock = DockStyle.Fill };
            var layoutControlGroup1 = layoutControl1.Root.AddGroup();
            layoutControlGroup1.Text = "Periyot Listesi";
            layoutControlGroup1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                new GroupBoxButton("Yeni", true, null, ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
                new GroupBoxButton("Sil", true, null, ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1) });
            layoutControlGroup1.CustomButtonClick += LayoutControlGroup1_CustomButtonClick;
            layoutControlGroup1.AddItem("", gridControl1).TextVisible = false;
            gridControl1.MainView = gridView1;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridView1.Columns.Add(new GridColumn { FieldName = "Periyot.Baslangic", Name = "colBaslangic", Caption = "Başlangıç", Visible = true, ColumnEdit = new RepositoryItemDateEditRenvivel() });
            gridView1.Columns.Add(new GridColumn { FieldName = "Periyot.Bitis", Name = "colBitis", Caption = "Bitiş", Visible = true, ColumnEdit = new RepositoryItemDateEditRenvivel() });
            gridView1.InitNewRow += GridView1_InitNewRow;
            gridView1.FocusedRowChanged += GridView1_FocusedRowChanged;
            Controls.Add(layoutControl1);
        }

        public override void DataYuklendi()
        {
            gridControl1.DataSource = Fiyatdatasource;
            // A flagged period stays in the rate's list until the rate is read again, hidden here.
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
                    var ratePeriyot = (RatePeriyot)gridView1.GetFocusedRow();
                    if (ratePeriyot != null && GenelStaticler.UserMessages.SoruSor("Periyot İptal Edilecektir.", "Uyarı"))
                    {
                        ratePeriyot.Silinmis = true;
                        gridView1.RefreshData();
                    }
                    break;
            }
        }

        private void GridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            var ratePeriyot = (RatePeriyot)gridView1.GetRow(e.RowHandle);
            ratePeriyot.Periyot = new Periyot { Baslangic = OnburoParams.OnburoTarihi, Bitis = OnburoParams.OnburoTarihi };
        }

        private void GridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var ratePeriyot = gridView1.GetFocusedRow() as RatePeriyot;
            if (ratePeriyot != null && FiyatForm?.FiyatControl != null)
            {
                FiyatForm.FiyatControl.Fiyatdatasource = ratePeriyot.RatePeriyotKonumHamFiyatlar;
            }
        }
    }
}
