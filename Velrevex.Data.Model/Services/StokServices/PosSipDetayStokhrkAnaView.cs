/*
 * Bundles a PosSipDetay with a StokhrkAna and its StokhrkDetay rows as settable properties. The
 * list starts null until assigned.
 */
using System.Collections.Generic;
using Velrevex.Data.Model.Stok;
using Velrevex.Data.Model.Pos;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class PosSipDetayStokhrkAnaView
    {
        public PosSipDetay PosSipDetay { get; set; }
        public StokhrkAna StokhrkAna { get; set; }
        public List<StokhrkDetay> StokhrkDetayList { get; set; }
    }
}
