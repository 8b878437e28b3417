using System;
using Velrevex.Interface;

namespace Velrevex.Onburo
{
    /// <summary>
    /// One stay of the occupancy chart's details list (FrmDolulukGrafikSql): the reservation, its
    /// night's room, agency and counts, and the first guest.
    /// </summary>
    public class ForecastDetailsView
    {
        public int RezId { get; set; }
        public int RezNo { get; set; }
        public string VoucherNo { get; set; }
        public DateTime CheckInTarih { get; set; }
        public DateTime CheckOutTarih { get; set; }
        public string MisafirAdSoyad { get; set; }
        public string OdaAdi { get; set; }
        public string OdaKonumAdi { get; set; }
        public string FiyatKonumAdi { get; set; }
        public string AcentaAdi { get; set; }
        public int Pax { get; set; }
        public int Child { get; set; }
        public int Free { get; set; }
        public int Baby { get; set; }
        public TipRezStatus Status { get; set; }
    }
}
