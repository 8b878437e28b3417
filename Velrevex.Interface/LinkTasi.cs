/*
 * Carries a date, Pax and Chi counts, and FiyatKonumId, PaketId and AcentaId values, with no
 * logic.
 */
using System;

namespace Velrevex.Interface
{
    public class LinkTasi
    {
        public DateTime Tarih { get; set; }
        public int Pax { get; set; }
        public int Chi { get; set; }
        public int FiyatKonumId { get; set; }
        public int PaketId { get; set; }
        public int AcentaId { get; set; }
    }
}
