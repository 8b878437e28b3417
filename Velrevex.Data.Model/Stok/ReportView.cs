/*
 * Flat row for stock movement reports: receipt header and line fields, departments and references,
 * quantities and amounts, and links back to the full line and header records.
 */
namespace Velrevex.Data.Model.Stok
{
    using System;
    public class ReportView
    {
        public int Id { get; set; }

        public int StokhrkAnaId { get; set; }

        public string FisTipi { get; set; }
        public string DetayFisTipi { get; set; }

        public string BelgeTipi { get; set; }

        public DateTime Tarih { get; set; }

        public string FisNo { get; set; }

        public string EvrakNo { get; set; }

        public DateTime EvrakTarih { get; set; }

        public string SiraNo { get; set; }

        /// <summary>
        /// The three quantities are nullable, so a row can leave count, incoming or outgoing empty,
        /// while the amount fields below default to zero.
        /// </summary>
        public decimal? SayimMiktar { get; set; }

        public decimal? GirenMiktar { get; set; }

        public decimal? CikanMiktar { get; set; }

        public decimal OrtalamaTutar { get; set; }
        public decimal Tutar { get; set; }
        public decimal KalanMiktar { get; set; }
        public decimal KalanTutar { get; set; }

        public string AlanDepartman { get; set; }

        public string VerenDepartman { get; set; }

        public string AlanReferans { get; set; }

        public string VerenReferans { get; set; }

        /// <summary>
        /// Keep the whole line and header objects beside the copied fields.
        /// </summary>
        public StokhrkDetay _StokhrkDetay { get; set; }

        public StokhrkAna _StokhrkAna { get; set; }

        public string Order { get; set; }

        public string IslemTipi { get; set; }

        public OperantResult OperantResult { get; set; }
    }
}
