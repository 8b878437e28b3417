using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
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
    public class RateAcentaListesi : BaseSatirListesi
    {
        public RateAcentaListesi() : base("Acenta Listesi", "Acenta Bağlantısı İptal Edilecektir.")
        {
            gridView1.Columns.Add(new GridColumn { FieldName = "AcentaId", Name = "colAcentaId", Caption = "Acenta", Visible = true });
            gridView1.Columns.Add(new GridColumn { FieldName = "YasKodId", Name = "colYasKodId", Caption = "Yaş Kodu", Visible = true });
        }

        /// <summary>The agency and age code lookups are read again on each load, as RateListesi's are.</summary>
        public override void DataYuklendi()
        {
            gridView1.Columns["AcentaId"].ColumnEdit = new RepositoryItemLookUpEdit { DataSource = Interface.Data.ReadRam<Acenta>(c => !c.Silinmis), DisplayMember = "Adi", ValueMember = "Id", NullText = "Seçiniz" };
            gridView1.Columns["YasKodId"].ColumnEdit = new RepositoryItemLookUpEdit { DataSource = Interface.Data.ReadRam<YasKod>(c => !c.Silinmis), DisplayMember = "Adi", ValueMember = "Id", NullText = "Seçiniz" };
            base.DataYuklendi();
        }
    }
}
