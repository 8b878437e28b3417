using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.StokServices
{
    using Operant = Velrevex.Data.Model.Stok.Operant;
    /// <summary>
    /// Finds the cost scheme row (StokMaliyetSema) of each side of a stock line: the giving
    /// department takes the voucher type's "out" row (Minus), the receiving one its "in" row (Plus).
    /// </summary>
    public class StokMaliyetSemaService : BaseRenvivelService
    {
        public StokMaliyetSemaService(IRenvivelDBContext renvivelDBContext) : base(renvivelDBContext)
        {
        }

        public List<StokMaliyetSemaResponseView> GetStokMaliyetSema(List<StokMaliyetSemaRequestView> istekler)
        {
            var semalar = Interface.Data.ReadSrv<StokMaliyetSema>(x => !x.Silinmis);
            var sonuc = new List<StokMaliyetSemaResponseView>();
            foreach (var istek in istekler)
            {
                var d = istek.StokHrkDetay;
                var operant = istek.BaseDepartmentId == d.VerenDepartmanId ? Operant.Minus : Operant.Plus;
                var sema = semalar.FirstOrDefault(x => x.FisTipId == d.StokhrkAna?.FisTipId && x.Operant == operant);
                if (sema == null) continue;
                sonuc.Add(new StokMaliyetSemaResponseView { StokHrkDetay = d, StokMaliyetSema = sema, BaseDepartmanAna = Interface.Data.ReadRam<DepartmanAna>(istek.BaseDepartmentId) });
            }
            return sonuc;
        }
    }

    public class StokMaliyetSemaResponseView
    {
        public StokhrkDetay StokHrkDetay { get; set; }
        public StokMaliyetSema StokMaliyetSema { get; set; }
        public DepartmanAna BaseDepartmanAna { get; set; }
    }
}
