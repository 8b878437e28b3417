/*
 * Holds one stock movement detail row as a flat query result: product, quantity, base amount,
 * giving and receiving departments, receipt date and type, three discounts and a rounding value.
 * The unit price and the discounted base amount are not stored. StokhrkDetayService works them out
 * from the other fields each time they are read.
 */
using System;
using Velrevex.Interface;
using Velrevex.Data.Model.Stok;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class CostQueryResult
    {
        private double _birimfiyat;
        private double _iskontoluMatrah;

        public int urunid { get; set; }
        public int stokhrkdetayid { get; set; }
        public int stokhrkanaid { get; set; }
        public float miktar { get; set; }
        public double matrah { get; set; }
        public int? verendepartmanid { get; set; }
        public int? alandepartmanid { get; set; }
        public DateTime fistarih { get; set; }
        public int fistipid { get; set; }
        public string fistipkodu { get; set; }
        public AmbDep verendepartmanana { get; set; }
        public AmbDep alandepartmanana { get; set; }
        public SBelgeTip belgetip { get; set; }
        public bool irsaliyehesaplamayadahiletme { get; set; }
        public float irsaliyemiktar { get; set; }
        /// <summary>
        /// Each read recalculates the price from matrah and miktar and overwrites the field, so any
        /// value assigned through the setter is replaced on the next read.
        /// </summary>
        public double birimfiyat { get { _birimfiyat = StokhrkDetayService.CalculateUnitPrice(this.matrah, this.miktar); return _birimfiyat; } set { _birimfiyat = value; } }
        public double isk1 { get; set; }
        public double isk2 { get; set; }
        public double isk3 { get; set; }
        public float matrahyuvarlama { get; set; }
        /// <summary>
        /// This is recalculated on every read in the same way, so isk1 to isk3 and matrahyuvarlama
        /// must be set before it is read.
        /// </summary>
        public double iskontolumatrah { get { _iskontoluMatrah = StokhrkDetayService.CalculateDiscountAmount(this.matrah, isk1, isk2, isk3, matrahyuvarlama); return _iskontoluMatrah; } set { _iskontoluMatrah = value; } }
        public Velrevex.Data.Model.Stok.OperantResult OperantResult { get; set; }
        public string Order { get; set; }
        public string LongType { get; set; }
    }
}
