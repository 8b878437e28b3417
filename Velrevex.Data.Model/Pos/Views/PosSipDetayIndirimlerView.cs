/*
 * Holds one order line with three discounts, Normal, Sabit and Derecelendirme, each as an optional
 * rate and an amount. A null rate leaves only the amount, which defaults to zero.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos.Views
{
    public class PosSipDetayIndirimlerView
    {
        public Velrevex.Data.Model.Pos.PosSipDetay PosSipDetay { get; set; }
        public double? NormalIndirimOran { get; set; }
        public double NormalIndirimTutar { get; set; }
        public double? SabitIndirimOran { get; set; }
        public double SabitIndirimTutar { get; set; }
        public double? DerecelendirmeIndirimiOran { get; set; }
        public double DerecelendirmeIndirimiTutar { get; set; }
    }
}
