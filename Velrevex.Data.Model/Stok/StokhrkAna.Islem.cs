using System;
using System.Data.Entity;
using System.Linq;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    /// <summary>
    /// The slip operations the edit form offers as buttons: issuing the slip's goods to the
    /// departments, and turning a delivery note into an invoice.
    /// </summary>
    public partial class StokhrkAna
    {
        public virtual bool IDepartmanCikisRunable(ref IRenvivelParam parametreler)
        {
            return Id > 0 && StokhrkDetaylar.Any(x => !x.Silinmis)
                && !StokhrkAnaBaglantilarDiger.Any(x => !x.Silinmis && x.BaglantiTipi == BaglantiTipi.DepartmanCikis);
        }

        /// <summary>
        /// Makes and saves the transfer slip that issues this slip's lines on "Tarih" (default:
        /// the slip date) to the department "DepartmanId" (default: each line's receiving
        /// department), priced at cost, linked back to this slip.
        /// </summary>
        public virtual bool IDepartmanCikisRun(ref IRenvivelParam parametreler)
        {
            var db = GetRep(false)?._dbContext ?? datastatic._dbContextyeni;
            var service = new StokhrkAnaService(db as IRenvivelDBContext);
            var tarih = parametreler?.GetParam("Tarih") as DateTime? ?? FisTarih;
            var hazir = service.PrepareTransferToDepartmentReceipt(this, tarih, true, parametreler?.GetParam("DepartmanId") as int?);
            if (!hazir.OperationResultStatus) return false;
            var sonuc = service.CommitTransferToDepartmentReceipt(hazir.GetData());
            if (!sonuc.OperationResultStatus) return false;
            db.SaveChanges();
            parametreler?.PutParamOverWrite("StokhrkAna", sonuc.GetData());
            return true;
        }

        /// <summary>Only a saved delivery note of slip type "FT" can be invoiced.</summary>
        public virtual bool IFaturaOlusturRunable(ref IRenvivelParam parametreler)
        {
            if (Id == 0) return false;
            var fisTip = FisTip ?? (FisTipId == null ? null : Velrevex.Interface.Data.ReadRam<FisTip>(FisTipId.Value));
            return fisTip?.Kodu == "FT" && BelgeTipi == SBelgeTip.İrsaliye;
        }

        /// <summary>Opens the delivery-note-to-invoice form on this slip; the invoice is made there.</summary>
        public virtual bool IFaturaOlusturRun(ref IRenvivelParam parametreler)
        {
            var link = new LinkIViewModel(typeof(StokhrkAna), new System.Collections.Generic.Dictionary<Type, int> { { typeof(StokhrkAna), Id } }, parametreler);
            parametreler.PutParamOverWrite("Form", EnBaseModel.IcFormAc("FrmIrsaliyeFatura", link, ref parametreler));
            return true;
        }
    }
}
