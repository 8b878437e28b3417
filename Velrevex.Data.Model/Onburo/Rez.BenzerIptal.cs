using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public partial class Rez
    {
        /// <summary>A reservation as an outside channel describes it (agency, voucher, dates).</summary>
        public class SilinmisPar
        {
            public int? AcentaId { get; set; }
            public string Voucher { get; set; }
            public DateTime? CinTarih { get; set; }
            public DateTime? CoutTarih { get; set; }
        }

        /// <summary>A cancelled or deleted reservation that resembles the one asked about.</summary>
        public class BenzerIptalDonus
        {
            public int RezId { get; set; }
            public int No { get; set; }
            public string Adi { get; set; }
            public string Voucher { get; set; }
            public DateTime CinTarih { get; set; }
            public DateTime CoutTarih { get; set; }
            public TipRezStatus Status { get; set; }
            public bool Silinmis { get; set; }
        }

        /// <summary>
        /// The cancelled or deleted reservations of the same agency that carry the same voucher,
        /// or, when no voucher is given, the same arrival and departure dates.
        /// </summary>
        public static async Task<List<BenzerIptalDonus>> BenzerIptal(SilinmisPar par)
        {
            using (var db = datastatic._dbContextyeni)
            {
                var sorgu = db.Set<Rez>().Where(r => r.Silinmis || r.Status == TipRezStatus.Iptal);
                if (par.AcentaId != null)
                    sorgu = sorgu.Where(r => r.Gecelemeler.Any(g => g.AcentaId == par.AcentaId));
                if (!string.IsNullOrWhiteSpace(par.Voucher))
                    sorgu = sorgu.Where(r => r.Voucher == par.Voucher);
                else
                {
                    if (par.CinTarih != null) sorgu = sorgu.Where(r => r.CinTarih == par.CinTarih);
                    if (par.CoutTarih != null) sorgu = sorgu.Where(r => r.CoutTarih == par.CoutTarih);
                }
                return await sorgu.OrderByDescending(r => r.Id).Select(r => new BenzerIptalDonus
                {
                    RezId = r.Id, No = r.No, Adi = r.Adi, Voucher = r.Voucher, CinTarih = r.CinTarih,
                    CoutTarih = r.CoutTarih, Status = r.Status, Silinmis = r.Silinmis
                }).ToListAsync();
            }
        }
    }
}
