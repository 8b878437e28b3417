/*
 * Holds one row of table occupancy data as plain auto-properties with no logic, so every value
 * comes from whatever code fills it; System is imported for the DateTime field.
 */
using System;
namespace Velrevex.Data.Model.Crm
{
    /// <summary>
    /// Read-only view row; nullable capacity and difference mean a table may lack a capacity value.
    /// </summary>
    public class ViewRestoranDoluluk
    {
        public string RestoranAdi { get; set; }
        public string BolumAdi { get; set; }
        public string MasaAdi { get; set; }
        public int? MasaKapasitesi { get; set; }
        /// <summary>
        /// Pax and child counts are doubles, so they can hold fractions; unlike MasaBeb and
        /// MasaFree they are not nullable and default to 0.
        /// </summary>
        public double MasaPax { get; set; }
        public double MasaChild { get; set; }
        public int? MasaFark { get; set; }
        public int RestorantGrupId { get; set; }
        public int BolumId { get; set; }
        public int RestorantKapasitesi { get; set; }
        public double? MasaBeb { get; set; }
        public double? MasaFree { get; set; }
        public Velrevex.Interface.RestoranBolumMasaTipi Tip { get; set; }
        public int MasaId { get; set; }
        public Velrevex.Interface.CrmRestoranDurum RestoranDurumu { get; set; }
        public MasaKonumTipi MasaKonumu { get; set; }
        public DateTime RezTarih { get; set; }
        /// <summary>
        /// The class derives nothing, so these four stay 0 unless set.
        /// </summary>
        public double HesaplanmisMasaPax { get; set; }
        public double HesaplanmisMasaFree { get; set; }
        public double HesaplanmisMasaChild { get; set; }
        public double HesaplanmisMasaBeb { get; set; }
    }
}
