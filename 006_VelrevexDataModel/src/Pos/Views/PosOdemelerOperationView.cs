using System.Linq;
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos.Views
{
    public class PosOdemelerOperationView
    {
        public Velrevex.Data.Model.Pos.PosSipAna PosSipAna { get; set; }
        public List<Velrevex.Data.Model.Pos.PosSipDetayView> PosSipDetayView { get; set; } = new List<Velrevex.Data.Model.Pos.PosSipDetayView>();
        public System.ComponentModel.BindingList<PosOdemeler> PosOdemeler { get; set; } = new System.ComponentModel.BindingList<PosOdemeler>();
        public double Bakiye { get; set; }
        public bool CreateCashFolio { get; set; }

        /// <summary>Totals the order again and takes its unpaid balance.</summary>
        public void ReCalculate()
        {
            if (PosSipAna == null) return;
            PosSipAna.ReCalculate();
            Bakiye = PosSipAna.Bakiye - PosOdemeler.Where(x => !x.Silinmis && x.Id == 0).Sum(x => x.Tutar);
        }
    }
}
