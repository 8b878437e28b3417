using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    /// <summary>The room-blocked reservations GetVacantRooms checks against.</summary>
    public class BlokajBozulacakRezler
    {
        public List<Rez> BlojajBozulacakRezler2 { get; set; } = new List<Rez>();
    }

    /// <summary>A room with the names of its location, floor, cleaning and service state.</summary>
    public class OdaBilgi
    {
        public int Id { get; set; }
        public bool Silinmis { get; set; }
        public Oda Oda { get; set; }
        public OdaKonum Konum { get; set; }
        public Kat Kat { get; set; }
        public int Kapasite { get; set; }
        public OdaTemiz OdaTemiz { get; set; }
        public OdaServis OdaServis { get; set; }
    }

    /// <summary>A reservation's night on a room: a departure (Gun = check-out) or an arrival (Gun = check-in).</summary>
    public class OdaHareketi
    {
        public int? OdaId { get; set; }
        public int? RezId { get; set; }
        public DateTime Gun { get; set; }
        public bool? LateCout { get; set; }
    }

    public partial class Oda
    {
        /// <summary>Every cached room with its location, floor, cleaning and service state.</summary>
        public static List<OdaBilgi> OdaWithInfo()
        {
            var konumlar = Interface.Data.ReadRam<OdaKonum>().ToDictionary(x => x.Id);
            var katlar = Interface.Data.ReadRam<Kat>().ToDictionary(x => x.Id);
            var temizler = Interface.Data.ReadRam<OdaTemiz>().ToDictionary(x => x.Id);
            var servisler = Interface.Data.ReadRam<OdaServis>().ToDictionary(x => x.Id);
            return Interface.Data.ReadRam<Oda>().Select(o => new OdaBilgi
            {
                Id = o.Id,
                Silinmis = o.Silinmis,
                Oda = o,
                Konum = o.OdaKonumId != null && konumlar.TryGetValue(o.OdaKonumId.Value, out var k) ? k : null,
                Kat = o.KatId != null && katlar.TryGetValue(o.KatId.Value, out var kt) ? kt : null,
                Kapasite = o.Kapasite,
                OdaTemiz = o.OdaTemizId != null && temizler.TryGetValue(o.OdaTemizId.Value, out var t) ? t : null,
                OdaServis = o.OdaServisId != null && servisler.TryGetValue(o.OdaServisId.Value, out var s) ? s : null,
            }).ToList();
        }

        /// <summary>Room id to its feature names, comma separated.</summary>
        public static Dictionary<int, string> GetOdaOzellikleri(List<int> odaIdleri)
        {
            var ozellikler = Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Ozellik>().ToDictionary(x => x.Id, x => x.Adi);
            return Interface.Data.ReadRam<OdaOzellik>(x => !x.Silinmis && x.OdaId != null && odaIdleri.Contains(x.OdaId.Value))
                .GroupBy(x => x.OdaId.Value)
                .ToDictionary(g => g.Key, g => string.Join(",", g.Select(x => x.OzellikId != null && ozellikler.TryGetValue(x.OzellikId.Value, out var a) ? a : null).Where(a => a != null)));
        }
    }

    public partial class Geceleme
    {
        static List<OdaHareketi> OdaHareketleri(DateTime bas, DateTime bit, bool cikis)
        {
            var rezler = Interface.Data.ReadRam<Rez>(x => !x.Silinmis && x.Status != TipRezStatus.Iptal).ToDictionary(x => x.Id);
            var liste = new List<OdaHareketi>();
            foreach (var g in Interface.Data.ReadRam<Geceleme>(x => !x.Silinmis && x.Gun == GenelStaticler.NullDay && x.RezId != null && x.OdaId != null))
            {
                if (!rezler.TryGetValue(g.RezId.Value, out var rez)) continue;
                var gun = cikis ? rez.CoutTarih : rez.CinTarih;
                if (gun < bas || gun > bit) continue;
                liste.Add(new OdaHareketi { OdaId = g.OdaId, RezId = rez.Id, Gun = gun, LateCout = cikis ? rez.RezDetayEk?.CoutSaat > new TimeSpan(12, 0, 0) : (bool?)null });
            }
            return liste;
        }

        /// <summary>Departures (rooms left on a check-out date) between the two dates.</summary>
        public static List<OdaHareketi> SpOutsGetir(DateTime bas, DateTime bit)
        {
            return OdaHareketleri(bas, bit, true);
        }

        /// <summary>Arrivals (rooms taken on a check-in date) between the two dates.</summary>
        public static List<OdaHareketi> SpinsGetir(DateTime bas, DateTime bit)
        {
            return OdaHareketleri(bas, bit, false);
        }

        /// <summary>Puts this night in the share (same room, one bill) of the given night.</summary>
        public void ShareAt(Geceleme kaynak)
        {
            if (kaynak == null || kaynak == this) return;
            if (kaynak.Share == null && kaynak.ShareId == null) kaynak.Share = new Share();
            Share = kaynak.Share;
            if (kaynak.ShareId != null) ShareId = kaynak.ShareId;
            OdaId = kaynak.OdaId;
        }

        /// <summary>Takes this night out of its share; with yeniShare it starts a share of its own.</summary>
        public void ShareCoz(bool yeniShare)
        {
            ShareId = null;
            Share = yeniShare ? new Share() : null;
        }
    }

    public partial class Rez
    {
        /// <summary>
        /// A room offered for a reservation's room block: the room with its location, floor,
        /// cleaning and service state, who leaves it (OnDolu) or arrives to it (ArkaDolu) around the
        /// stay, and the blocked reservations that would be broken by taking it.
        /// </summary>
        public class VacantRooms
        {
            public int Id { get; set; }
            public int OdaId { get; set; }
            public Oda Oda { get; set; }
            public OdaKonum Konum { get; set; }
            public Kat Kat { get; set; }
            public int Kapasite { get; set; }
            public OdaTemiz OdaTemiz { get; set; }
            public OdaServis OdaServis { get; set; }
            public int? RezId { get; set; }
            public string OnDolu { get; set; }
            public string ArkaDolu { get; set; }
            public string OnRezBilgi { get; set; }
            public string OdaTipleri { get; set; }
            public bool? LCout { get; set; }
            public List<Rez> BlojajBozulacakRezler { get; set; } = new List<Rez>();
            public string BlojajBozulacakRezlerString => string.Join(",", BlojajBozulacakRezler.Select(x => x.Id));
        }

        /// <summary>Room of the default night (the room the reservation blocks).</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public int? OdaId => DefGeceleme2()?.OdaId;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string CinSaat => (RezDetayEk?.CinSaat ?? TimeSpan.Zero).ToString();
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string CoutSaat => (RezDetayEk?.CoutSaat ?? TimeSpan.Zero).ToString();

        /// <summary>Other room-blocked reservations whose stay overlaps this one.</summary>
        public BlokajBozulacakRezler GetBloclajBozulacakRezler()
        {
            int id = Id;
            DateTime cin = CinTarih, cout = CoutTarih;
            return new BlokajBozulacakRezler
            {
                BlojajBozulacakRezler2 = Interface.Data.ReadRam<Rez>(x => !x.Silinmis && x.Id != id && x.Status == TipRezStatus.BlokajluRez && x.CinTarih < cout && x.CoutTarih > cin)
            };
        }

        /// <summary>The reservation's current room as a one-row list (empty when it has none).</summary>
        public List<VacantRooms> getRezDefaultRoom()
        {
            int? odaId = DefGeceleme2()?.OdaId;
            return odaId == null ? new List<VacantRooms>() : GetVacantRooms(false).Where(x => x.OdaId == odaId).ToList();
        }

        /// <summary>
        /// The rooms this reservation can take: those no other live reservation holds on any of
        /// its nights, plus its own rooms (varsayilan); with doluOdayaShare the occupied ones too
        /// (a share joins an occupied room).
        /// </summary>
        public List<VacantRooms> getVacantRooms(List<VacantRooms> varsayilan, bool hizli = false, bool doluOdayaShare = false)
        {
            // The full list: GetVacantRooms(true) reads no departures, and its rooms' status reads them.
            var odalar = GetVacantRooms(false);
            if (doluOdayaShare) return odalar;
            int id = Id;
            DateTime cin = CinTarih, cout = CoutTarih;
            var diger = Interface.Data.ReadRam<Rez>(x => !x.Silinmis && x.Id != id && x.Status != TipRezStatus.Iptal && x.Status != TipRezStatus.Cout && x.CinTarih < cout && x.CoutTarih > cin)
                .Select(x => x.Id).ToList();
            var dolu = new HashSet<int>(Interface.Data.ReadRam<Geceleme>(x => !x.Silinmis && x.OdaId != null && x.RezId != null && diger.Contains(x.RezId.Value)).Select(x => x.OdaId.Value));
            var kendi = new HashSet<int>((varsayilan ?? new List<VacantRooms>()).Select(x => x.OdaId));
            return odalar.Where(x => !dolu.Contains(x.OdaId) || kendi.Contains(x.OdaId)).ToList();
        }
    }
}
