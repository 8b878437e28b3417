using System.Linq;
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos.Views
{
    public class PosOdemelerProcessView
    {
        public List<Velrevex.Data.Model.Pos.PosSipDetayView> PosSipDetayList { get; set; } = new List<Velrevex.Data.Model.Pos.PosSipDetayView>();
        public List<Velrevex.Data.Model.Pos.PosOdemeler> PosOdemeBazHareketOdemeler { get; set; } = new List<Velrevex.Data.Model.Pos.PosOdemeler>();
        public double ToplamFiyat { get; set; }
        public int? PosOdenmezIkramId { get; set; }
        public string Aciklama { get; set; }
        bool aktif = true;

        /// <summary>Totals the lines being paid (unpaid quantity times the line price).</summary>
        public void ReCalculate()
        {
            ToplamFiyat = PosSipDetayList.Where(x => x.PosSipDetay != null).Sum(x => x.UnpaidQuantity * x.PosSipDetay.Fiyat);
        }

        /// <summary>Ends this payment step; the view is no longer the active one.</summary>
        public void TerminateCurrentProcess()
        {
            aktif = false;
            PosSipDetayList.Clear();
            PosOdemeBazHareketOdemeler.Clear();
        }

        /// <summary>Drops the payments entered in this step (the lines stay).</summary>
        public void ClearAllPayments()
        {
            PosOdemeBazHareketOdemeler.Clear();
        }

        public bool IsViewActive()
        {
            return aktif;
        }
    }
}
