using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos.Views
{
    /// <summary>
    /// The payment screen's view of a bill: its lines with what is left unpaid of each, the
    /// payments saved, the bill's total (ToplamFiyat), the payments' sum and the balance.
    /// </summary>
    public class PosOdemelerOperationView : INotifyPropertyChanged
    {
        public Velrevex.Data.Model.Pos.PosSipAna PosSipAna { get; set; }
        public List<Velrevex.Data.Model.Pos.PosSipDetayView> PosSipDetayView { get; set; } = new List<Velrevex.Data.Model.Pos.PosSipDetayView>();
        public System.ComponentModel.BindingList<PosOdemeler> PosOdemeler { get; set; } = new System.ComponentModel.BindingList<PosOdemeler>();
        public double Bakiye { get; set; }
        public bool CreateCashFolio { get; set; }
        /// <summary>The bill's net total.</summary>
        public double ToplamFiyat => PosSipAna?.SipNetfiyat ?? 0;
        /// <summary>The live payments' sum.</summary>
        public double ToplamOdemeTutari => Math.Round(PosOdemeler.Where(x => !x.Silinmis).Sum(x => x.Tutar), 2);
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Totals the order again and takes its unpaid balance.</summary>
        public void ReCalculate()
        {
            if (PosSipAna == null) return;
            PosSipAna.ReCalculate();
            Bakiye = PosSipAna.Bakiye - PosOdemeler.Where(x => !x.Silinmis && x.Id == 0).Sum(x => x.Tutar);
            foreach (var ad in new[] { nameof(ToplamFiyat), nameof(ToplamOdemeTutari), nameof(Bakiye) })
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(ad));
        }
    }
}
