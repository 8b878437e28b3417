/*
 * Reads room-planning data for a reservation scheduler from the in-memory store behind
 * Data.ReadRam, keeping only non-deleted rows of the current company (OnburoParams.Sid) wherever
 * SirketId is filtered. Each reservation's placeholder night is the Geceleme whose Gun equals
 * GenelStaticler.NullDay; the dated nights are fetched separately by GecelemeleriGetir and
 * GecelemelerSql. RezRamListeTamOku and RezRamTamOku build OdaViewPredicate views by combining
 * room, night, reservation, guest and lookup records. The ConflictControl overloads ask a Rez for
 * its vacant rooms and return true when the target room is among them.
 */
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraScheduler;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Base.DevTools.FrmBlokajRackDomain
{
    using Data = Velrevex.Interface.Data;

    /// <summary>
    /// Has no fields, so every method reads current data afresh and calls can come in any order.
    /// </summary>
    public class FrmBlokajRackDbManager
    {
        public FrmBlokajRackDbManager()
        {
        }

        /// <summary>
        /// NullDay gecelemesiyle ayni rezervasyona ait, farkli odaya planlanmis geceleme olup olmadigini sorgular
        /// </summary>
        public bool PlanlamaKontrol(IList<Geceleme> gecelemeler)
        {
            // The list must contain a NullDay night; otherwise this is null and the next line
            // throws on member access.
            Geceleme nullDayGeceleme = gecelemeler.Where(x => x.Gun == GenelStaticler.NullDay).FirstOrDefault();

            // Example: NullDay night in room 5 and another night of the same reservation in room 7
            // gives true; all nights in room 5 gives false.
            if (gecelemeler.Any(x => x.RezId == nullDayGeceleme.Rez.Id && x.OdaId != nullDayGeceleme.OdaId))
                return true;
            else
                return false;
        }


        public IList<int?> PlanlamalariGetir(IList<Geceleme> geceleme)
        {
            // Duplicates collapse and a null OdaId is kept once, e.g. rooms 5, 5, null, 7 give [5,
            // null, 7].
            return geceleme.Select(x => x.OdaId).Distinct().ToList();
        }

        /// <summary>
        /// One row per room and NullDay-night pair whose reservation is active. Checked-out (Cout)
        /// and cancelled (Iptal) ones are left out, and only room reservations (RezTuru.Oda) count.
        /// The GroupJoin with DefaultIfEmpty keeps rows that have no
        /// guest (Musteri stays null), and yields one row per guest when there are several.
        /// </summary>
        public IEnumerable<OdaViewPredicate> RezRamListeTamOku()
        {
            var geceler = Data.ReadRam<Geceleme>(g => g.Gun == GenelStaticler.NullDay && g.Silinmis == false && g.OdaId != null && g.SirketId == OnburoParams.Sid);
            var odalist = Data.ReadRam<Oda>(c => c.Silinmis == false && c.SirketId == OnburoParams.Sid);
            var rezler = Data.ReadRam<Rez>(r => r.Silinmis == false && r.SirketId == OnburoParams.Sid && r.Status != TipRezStatus.Iptal && r.Status != TipRezStatus.Cout && r.Turu == RezTuru.Oda);
            // Only guest links with ColumnOrder below 2 take part in the guest join further down.
            var gecemusteriler = Data.ReadRam<GecelemeMusteri>(gm => gm.ColumnOrder < 2 && gm.Silinmis == false);
            var musteri = Data.ReadRam<Musteri>(x => x.Silinmis == false);


            // Ids are cast to int? so they match the nullable foreign keys OdaId and RezId; rows
            // whose night or reservation was filtered out above drop out of these inner joins.
            var result = odalist.Join(geceler, o => (int?)o.Id, gelist => gelist.OdaId, (o, gecelist) =>

                                        new { o, gecelist }).Join(rezler, a => a.gecelist.RezId, rezlist => (int?)rezlist.Id, (a, rezlist) =>
                                        new
                                        {
                                            a,
                                            rezlist

                                        }).GroupJoin(gecemusteriler, z => z.a.gecelist.Id, gecemusteri => gecemusteri.GecelemeId, (z, tekgecemusteri) =>

                                        new
                                        {
                                            z,
                                            tekgecemusteri
                                        }).SelectMany(
                                        p => p.tekgecemusteri.DefaultIfEmpty(),
                                        (z, gecemusteri) =>
                                        new OdaViewPredicate()
                                        {
                                            Rez = z.z.rezlist,
                                            Geceleme = z.z.a.gecelist,
                                            Acenta = Data.ReadRam<Acenta>(z.z.a.gecelist?.AcentaId),
                                            Oda = z.z.a.o,
                                            OdaTemiz = Data.ReadRam<OdaTemiz>(z.z.a.o?.OdaTemizId),
                                            OdaKonum = Data.ReadRam<OdaKonum>(z.z.a.gecelist?.OdaKonumId),
                                            FiyatKonum = null,
                                            Pansiyon = Data.ReadRam<Pansiyon>(z.z.a.gecelist?.PansiyonId),
                                            Musteri = Data.ReadRam<Musteri>(gecemusteri?.MusteriId),
                                        });
            // The query is deferred, so each enumeration reruns the joins and the per-row ReadRam
            // lookups.
            return result;
        }
        public List<Geceleme> GecelemeleriGetir()
        {

            // Returns the dated nights of every reservation in the company, with the NullDay rows
            // left out.
            return Data.ReadRam<Geceleme>(g => g.Silinmis == false && g.OdaId != null && g.SirketId == OnburoParams.Sid && g.Gun != GenelStaticler.NullDay);
        }

        /// <summary>
        /// Assumes the reservation has a NullDay night; when that night has no guest, Musteri stays null.
        /// Without a NullDay night FirstOrDefault returns null and the member access throws.
        /// </summary>
        public OdaViewPredicate RezRamTamOku(int rezId)
        {
            var vargece = Data.ReadRam<Geceleme>(g => g.Gun == GenelStaticler.NullDay && g.Silinmis == false && g.SirketId == OnburoParams.Sid && g.RezId == rezId);
            var odavarmi = Data.ReadRam<Oda>(vargece.FirstOrDefault().OdaId);
            // Takes the guest of the first link only, without the ColumnOrder filter used in the
            // list version.
            var gecemusteri = Data.ReadRam<GecelemeMusteri>(x => x.GecelemeId == vargece.FirstOrDefault().Id);
            var musteri = Data.ReadRam<Musteri>(gecemusteri.FirstOrDefault()?.MusteriId);
            // With no room found, empty OdaTemiz and OdaKonum objects are used instead of null.
            var odatemizvarmi = odavarmi != null ? Data.ReadRam<OdaTemiz>(odavarmi.OdaTemizId) : new OdaTemiz();
            var fiyatkonumvarmi = Data.ReadRam<FiyatKonum>(vargece.FirstOrDefault().FiyatKonumId);
            var pansiyonvarmi = Data.ReadRam<Pansiyon>(vargece.FirstOrDefault().PansiyonId);
            var odakonumvarmi = odavarmi != null ? Data.ReadRam<OdaKonum>(odavarmi.OdaKonumId) : new OdaKonum();
            var acentavarmi = Data.ReadRam<Acenta>(vargece.FirstOrDefault().AcentaId);
            var rezvarmi = Data.ReadRam<Rez>(rezId);
            return new OdaViewPredicate() { Rez = rezvarmi, Oda = odavarmi, OdaKonum = odakonumvarmi, OdaTemiz = odatemizvarmi, FiyatKonum = fiyatkonumvarmi, Pansiyon = pansiyonvarmi, Musteri = musteri, Acenta = acentavarmi };
        }

        public System.Data.DataSet GecelemelerSql(int rezId)
        {
            // Returns the dated nights of one reservation in ascending day order; the literal date
            // and the silinmis flag filter rows in SQL rather than through ReadRam.
            string sqlsorgu = "select * from geceleme where silinmis=false AND gun!='1900-01-01' AND rezid=" + rezId.ToString() + " Order By gun Asc";
            return Velrevex.Data.Context.baglanti.staticbag.DataSetAl(sqlsorgu);
        }

        public OdaKonum OdaKonumIdGetir(int yeniOdaId)
        {
            // If no room has this id, yeniOdaData is null and the next line throws.
            Oda yeniOdaData = Data.ReadRam<Oda>(x => x.Id == yeniOdaId).FirstOrDefault();
            return Data.ReadRam<OdaKonum>(x => x.Id == yeniOdaData.OdaKonumId).FirstOrDefault();
        }

        /// <summary>
        /// Builds a throwaway Rez with the given stay dates, room, location and id, then runs the
        /// same vacancy check as the other overloads.
        /// </summary>
        public bool ConflictControl(DateTime start, DateTime end, int odaId, int konumId, int rezId)
        {
            var pseudoRez = new Rez();
            pseudoRez.CinTarih = start;
            pseudoRez.DefGeceleme().OdaId = odaId;
            pseudoRez.DefGeceleme().OdaKonumId = konumId;
            pseudoRez.CoutTarih = end;
            pseudoRez.Id = rezId;


            // True means odaId is among the rooms getVacantRooms returns for this stay, e.g.
            // vacant rooms {3, 5} with odaId 5 gives true.
            var rooms = pseudoRez.getVacantRooms(pseudoRez.getRezDefaultRoom());
            if (rooms.Count(o => o.Id == odaId) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Uses the reservation as given, so its own dates and default night decide which rooms
        /// count as vacant.
        /// </summary>
        public bool ConflictControl(Rez rez, int roomId)
        {
            var rooms = rez.getVacantRooms(rez.getRezDefaultRoom());
            if (rooms.Count(o => o.Id == roomId) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool ConflictControl(Appointment appointment)
        {
            var rez = new Rez();
            rez.CinTarih = appointment.Start;

            // The scheduler's ResourceId holds the room id and is converted to int each time it is
            // used.
            rez.DefGeceleme().OdaId = Convert.ToInt32(appointment.ResourceId);
            // Fails when the room id has no matching room, because OdaKonumIdGetir then throws.
            rez.DefGeceleme().OdaKonumId = OdaKonumIdGetir(Convert.ToInt32(appointment.ResourceId)).Id;
            rez.CoutTarih = appointment.End;
            rez.Id = appointment.Reservation().Id;


            var rooms = rez.getVacantRooms(rez.getRezDefaultRoom());
            if (rooms.Count(o => o.Id == Convert.ToInt32(appointment.ResourceId)) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }

}
