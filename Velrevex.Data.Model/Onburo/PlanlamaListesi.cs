using System;

namespace Velrevex.Data.Model.Onburo
{
    /// <summary>
    /// One row of the planning list (FrmPlanlamaListesi): a dated night whose plan differs from
    /// its reservation's base night, each field as the old and the new (Yeni...) value.
    /// </summary>
    public class PlanlamaListesi
    {
        public int? RezId { get; set; }
        public DateTime CinTarih { get; set; }
        public DateTime CoutTarih { get; set; }
        public string MusteriAd { get; set; }
        public string AcentaPlan { get; set; }
        public string YeniAcentaPlan { get; set; }
        public string OdaPlan { get; set; }
        public string YeniOdaPlan { get; set; }
        public string BuyukPlan { get; set; }
        public string YeniBuyukPlan { get; set; }
        public string KucukPlan { get; set; }
        public string YeniKucukPlan { get; set; }
        public string FreePlan { get; set; }
        public string YeniFreePlan { get; set; }
        public string BebekPlan { get; set; }
        public string YeniBebekPlan { get; set; }
        public string FiyatKonumPlan { get; set; }
        public string YeniFiyatKonumPlan { get; set; }
        public string PansiyonPlan { get; set; }
        public string YeniPansiyonPlan { get; set; }
        public string FiyatPlan { get; set; }
    }
}
