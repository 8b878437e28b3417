using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos.Views
{
    /// <summary>
    /// One payment step of the payment screen: the lines (or parts of lines) being paid and the
    /// payments entered for them; ToplamFiyat is what is still to be paid in this step.
    /// </summary>
    public class PosOdemelerProcessView : INotifyPropertyChanged
    {
        public List<Velrevex.Data.Model.Pos.PosSipDetayView> PosSipDetayList { get; set; } = new List<Velrevex.Data.Model.Pos.PosSipDetayView>();
        public List<Velrevex.Data.Model.Pos.PosOdemeler> PosOdemeBazHareketOdemeler { get; set; } = new List<Velrevex.Data.Model.Pos.PosOdemeler>();
        /// <summary>The lines' amounts less the payments entered in this step (0 when all is paid).</summary>
        public double ToplamFiyat => Math.Round(PosSipDetayList.Where(x => x.PosSipDetay != null).Sum(x => x.PosSipDetay.NetFiyat) - PosOdemeBazHareketOdemeler.Sum(x => x.Tutar), 2);
        public int? PosOdenmezIkramId { get; set; }
        public string Aciklama { get; set; }
        bool aktif = true;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Prices the lines being paid for their quantity: a part of a line takes its share of the
        /// whole line's net amount and discount (RawPosSipDetay holds the whole line).
        /// </summary>
        public void ReCalculate()
        {
            foreach (var x in PosSipDetayList.Where(x => x.PosSipDetay != null && x.RawPosSipDetay != null && x.RawPosSipDetay.Miktar != 0))
            {
                double pay = x.PosSipDetay.Miktar / x.RawPosSipDetay.Miktar;
                x.PosSipDetay.ToplamFiyat = Math.Round(x.RawPosSipDetay.ToplamFiyat * pay, 2);
                x.PosSipDetay.NetFiyat = Math.Round(x.RawPosSipDetay.NetFiyat * pay, 2);
                x.PosSipDetay.IndirimTutari = Math.Round(x.RawPosSipDetay.IndirimTutari * pay, 2);
            }
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ToplamFiyat)));
        }

        /// <summary>Ends this payment step; the view is no longer the active one.</summary>
        public void TerminateCurrentProcess()
        {
            aktif = false;
            PosSipDetayList.Clear();
            PosOdemeBazHareketOdemeler.Clear();
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ToplamFiyat)));
        }

        /// <summary>Drops the payments entered in this step (the lines stay).</summary>
        public void ClearAllPayments()
        {
            PosOdemeBazHareketOdemeler.Clear();
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ToplamFiyat)));
        }

        public bool IsViewActive()
        {
            return aktif;
        }
    }
}
