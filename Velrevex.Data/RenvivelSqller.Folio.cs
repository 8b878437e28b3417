using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        /// <summary>
        /// An open folio for a lookup: the folio's id, its name (number and reservation name),
        /// the room of its reservation and the reservation's id.
        /// </summary>
        public class AcikFolio
        {
            public int Id { get; set; }
            public string Ad { get; set; }
            public string OdaAd { get; set; }
            public int? RezId { get; set; }
        }

        /// <summary>
        /// The open folios (of the reservation and of the type, when given), read from memory.
        /// </summary>
        public static List<AcikFolio> getTumAcikFolioList(int? rezId, FolioTipi? tipi)
        {
            return Interface.Data.ReadRam<Folio>(f => !f.Silinmis && f.Durumu == FolioDurumu.Acik
                                                 && (rezId == null || f.RezId == rezId) && (tipi == null || f.Tipi == tipi))
                .Select(f => new AcikFolio
                {
                    Id = f.Id,
                    RezId = f.RezId,
                    Ad = f.No + " " + Interface.Data.ReadRam<Rez>(f.RezId ?? 0)?.Adi,
                    OdaAd = Interface.Data.ReadRam<Oda>(RezGecesi(f.RezId ?? 0)?.OdaId ?? 0)?.Adi
                }).ToList();
        }

        /// <summary>
        /// The reservation's own night (NullDay): its room, agency and room type.
        /// </summary>
        private static Geceleme RezGecesi(int rezId)
        {
            return Interface.Data.ReadRam<Geceleme>(g => g.RezId == rezId && g.Gun == GenelStaticler.NullDay && !g.Silinmis).FirstOrDefault();
        }

        /// <summary>
        /// The reservations a folio route can take: those in house, other than the folio's own
        /// reservation, and those already on the route.
        /// </summary>
        public static List<RouteRez> getRouteRezList(FolioRoute route, int rezId)
        {
            var routedakiler = new HashSet<int?>((route?.FolioRouteRezler ?? new List<FolioRouteRez>()).Where(s => !s.Silinmis).Select(s => s.RezId));
            return Interface.Data.ReadRam<Rez>(r => !r.Silinmis && r.Id != rezId && (r.Status == TipRezStatus.Cin || routedakiler.Contains(r.Id)))
                .Select(r =>
                {
                    var gece = RezGecesi(r.Id);
                    return new RouteRez
                    {
                        Id = r.Id,
                        No = r.No,
                        RezTipi = r.Tipi,
                        Voucher = r.Voucher,
                        Adi = r.Adi,
                        GirisTarihi = r.CinTarih,
                        CikisTarihi = r.CoutTarih,
                        GrupBilgisi = r.GrupRezId == null ? "" : Interface.Data.ReadRam<Rez>(r.GrupRezId.Value)?.Adi,
                        OdaNo = Interface.Data.ReadRam<Oda>(gece?.OdaId ?? 0)?.Adi,
                        Acenta = Interface.Data.ReadRam<Acenta>(gece?.AcentaId ?? 0)?.Adi,
                        Konum = Interface.Data.ReadRam<OdaKonum>(gece?.OdaKonumId ?? 0)?.Adi
                    };
                }).ToList();
        }
    }
}
