using System;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    /// <summary>
    /// What FrmFiyatAktar posts (as JSON) to another hotel's api/FiyatAktar/FiyatAktarPost: the
    /// rate with its packages and periods, the code and name it takes there, and the agency
    /// (by code) it is limited to. The web API's route reads it, so it lives beside the models.
    /// </summary>
    public class FiyatAktarView
    {
        public Rate Rate { get; set; }
        public DateTime Baslangic { get; set; }
        public DateTime Bitis { get; set; }
        public string Oran { get; set; }
        public bool RateIcindeKopyala { get; set; }
        public string RateKodu { get; set; }
        public string RateAdi { get; set; }
        public string AcentaId { get; set; }
        public int FiltreAcentaId { get; set; }
        public IsYeri Isyeri { get; set; }
        public string Nereden { get; set; }
        public int SecilenRateId { get; set; }
    }
}
