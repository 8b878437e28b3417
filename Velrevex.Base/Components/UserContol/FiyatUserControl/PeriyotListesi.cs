using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Base.Components.UserContol.FiyatUserControl
{
    /// <summary>
    /// The price form's period panel: the rate's RatePeriyotlar that RateListesi hands over, with their
    /// dates. Yeni adds a period on the working date (its dates typed in its row), Sil flags the focused
    /// one Silinmis (RateOku, reading the rate again, flags it Deleted in its context); the rate list's Kaydet saves them
    /// with the rate. The price panel shows the focused period's prices (a new period's are typed there).
    /// </summary>
    public class PeriyotListesi : BaseSatirListesi
    {
        public PeriyotListesi() : base("Periyot Listesi", "Periyot İptal Edilecektir.")
        {
            gridView1.Columns.Add(new GridColumn { FieldName = "Periyot.Baslangic", Name = "colBaslangic", Caption = "Başlangıç", Visible = true, ColumnEdit = new RepositoryItemDateEditRenvivel() });
            gridView1.Columns.Add(new GridColumn { FieldName = "Periyot.Bitis", Name = "colBitis", Caption = "Bitiş", Visible = true, ColumnEdit = new RepositoryItemDateEditRenvivel() });
            gridView1.InitNewRow += GridView1_InitNewRow;
            gridView1.FocusedRowChanged += GridView1_FocusedRowChanged;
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
