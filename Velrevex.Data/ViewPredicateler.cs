/*
 * Defines the row types of the named grid lists, each a RamView holding one main model plus the
 * records linked to it, and each answering kaynakvarmi by matching only the main model's Id
 * against an object of that same type. The room rack subclass builds its rows from the memory
 * cache. For each room it picks the night that holds the room on the working date, letting an
 * in-house stay's night take the room over. It reads those stays' guests from the server in one
 * query and marks the rooms out of order. It then emits one row per room, with copies of the
 * records the rack later overwrites.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Data
{
    // View rows of the named lists (RenvivelSqller.CreateprelerOnburo): the model of the row and
    // the rows it links to, which the grid columns ("Model.Alan") read. A row stands for the
    // model whose id kaynakvarmi compares.

    public class RezViewPredicate : RamView
    {
        /// <summary>
        /// Every row type here has this pair of constructors: the empty one leaves the inherited
        /// cont unset, and the other stores the control it is given.
        /// </summary>
        public RezViewPredicate() { }
        public RezViewPredicate(IControlRenvivel c) { cont = c; }

        public Rez Rez { get; set; }
        public Geceleme Geceleme { get; set; }
        public Acenta Acenta { get; set; }
        public Oda Oda { get; set; }
        public OdaTemiz OdaTemiz { get; set; }
        public OdaKonum OdaKonum { get; set; }
        public FiyatKonum FiyatKonum { get; set; }
        public Pansiyon Pansiyon { get; set; }
        public RezDetayEk RezDetayEk { get; set; }
        public Ulke Ulke { get; set; }
        public Vip Vip { get; set; }
        public Odeme Odeme { get; set; }
        public Pazar Pazar { get; set; }
        public Musteri Musteri { get; set; }
        public Folio Folio { get; set; }
        public Doviz Doviz { get; set; }
        public Rate Rate { get; set; }
        public TumBilbord TumBilbord { get; set; }
        public string TumMisafirler { get; set; }
        public string GrupBilgi { get; set; }
        public int? R { get; set; }
        public double? OdaFiyat { get; set; }
        public double? OdaFiyatDv { get; set; }
        public double? BasilacakOdaFiyat { get; set; }
        public double? BasilacakOdaFiyatDv { get; set; }
        public double? BasilanOdaFiyat { get; set; }
        public double? BasilanOdaFiyatDv { get; set; }

        /// <summary>
        /// True only when gid is a Rez with this row's reservation id. A row with Rez.Id 5 and a
        /// gid Rez of Id 5 gives true. A gid Oda of Id 5 gives false, and so does a row with no
        /// Rez, since null is compared with 5.
        /// </summary>
        public override bool kaynakvarmi(object gid)
        {
            return gid is Rez rez && Rez?.Id == rez.Id;
        }

        /// <summary>
        /// The reservations pre picks as editable grid rows (RezViewer), on a context of their own.
        /// </summary>
        public static System.Threading.Tasks.Task<IUpdateEdilirViewModelLink> GetUpdateEdilebilirViewModelStatic<T>(System.Linq.Expressions.Expression<System.Func<T, bool>> pre) where T : EnBaseModel
        {
            // A new RezViewer serves each call, and the task comes straight from its GetList,
            // typed by T and RezViewer.
            return new RezViewer().GetList<T, RezViewer>(pre);
        }
    }

    public class OdaViewPredicate : RamView
    {
        public OdaViewPredicate() { }
        public OdaViewPredicate(IControlRenvivel c) { cont = c; }

        public Oda Oda { get; set; }
        public Kat Kat { get; set; }
        public Maid Maid { get; set; }
        public OdaKonum OdaKonum { get; set; }
        public OdaOK OdaOK { get; set; }
        public OdaTemiz OdaTemiz { get; set; }
        public OdaServis OdaServis { get; set; }
        public OnbReferans OnbReferans { get; set; }
        public Rez Rez { get; set; }
        public Geceleme Geceleme { get; set; }
        public RezDetayEk RezDetayEk { get; set; }
        public Musteri Musteri { get; set; }
        public Acenta Acenta { get; set; }
        public Pansiyon Pansiyon { get; set; }
        public string TumMisafirler { get; set; }
        public string Durum { get; set; }
        public string ListeDurumu { get; set; }
        public int? R { get; set; }
        public FiyatKonum FiyatKonum { get; set; }

        public override bool kaynakvarmi(object gid)
        {
            // Matches on the room only, so a room rack row whose room equals gid counts as its
            // source whatever reservation it holds.
            return gid is Oda oda && Oda?.Id == oda.Id;
        }

        /// <summary>
        /// Prints the room rows handed in the "OdaPreTasi" parameter (the housekeeping list)
        /// through the print form, one copy.
        /// </summary>
        public bool IDokumanYazdirRun(ref IRenvivelParam parametreler)
        {
            // Whatever object the parameters hold under that key becomes the data source; nothing
            // here checks its type.
            var vs = new VaytpeycmngSettings { Adet = 1, DataSource = parametreler.GetParam("OdaPreTasi") };
            // The opened form goes back into the same parameters, which come by ref, so the caller
            // finds it under "Form". The method then returns true in every case.
            parametreler.PutParam("Form", EnBaseModel.IcFormAc("Vaytpeycmng", vs, ref parametreler));
            return true;
        }
    }

    /// <summary>
    /// A room rack row: the room's view row with the reservation in it, its key (the room and the
    /// reservation, compared between reads to find the rows that came, went or changed), the
    /// payment, and the room's out-of-order, fault and room-plan marks.
    /// </summary>
    public class OdaViewPredicateData : OdaViewPredicate
    {
        /// <summary>
        /// Room 12 with stay 40 gives "12;40". An empty room gives "12;", since a null RezId
        /// concatenates as an empty string, and a row with no room starts with ";".
        /// </summary>
        public string Anahtar => Oda?.Id + ";" + RezId;
        public Odeme Odeme { get; set; }
        /// <summary>
        /// The reservation id, or 0 for a room without a stay.
        /// </summary>
        public int Id { get; set; }
        public int? OdaId { get; set; }
        public int? RezId { get; set; }
        /// <summary>
        /// RamdenOku sets this to the room's own id when the room is out of order that day, else
        /// null.
        /// </summary>
        public int? OutOda { get; set; }
        /// <summary>
        /// RamdenOku does not fill ArizaOda or Planlama, so its rows keep null and 0.
        /// </summary>
        public int? ArizaOda { get; set; }
        public int Planlama { get; set; }

        /// <summary>
        /// One row per room from the memory cache, with the reservation that holds the room on the
        /// working date (OnburoParams.OnburoTarihi): a stay in house keeps its room until it is
        /// checked out, also on its departure day, which has no night (the rack's query: INHOUSE,
        /// GITREZ); else the night dated that day (an arrival's); and whether the room is out of order that day. Each row holds its own copies of
        /// the cached records the rack copies a changed room's state into
        /// (FrmRoomRack.bindListCheckUpdate), as the SQL rack's rows do.
        /// </summary>
        public static List<OdaViewPredicateData> RamdenOku()
        {
            // Only the date part of the working date is compared with the nights' Gun values
            // below.
            var gun = OnburoParams.OnburoTarihi.Date;
            // Per room, this takes the first undeleted night dated that day; First drops any
            // second night on the same room.
            var geceler = Interface.Data.ReadRam<Geceleme>(g => g.Gun == gun && g.OdaId != null && !g.Silinmis)
                .GroupBy(g => g.OdaId.Value).ToDictionary(g => g.Key, g => g.First());
            // Stays that are checked in, not deleted and not past departure. A stay leaving today
            // still counts, because its CoutTarih equals the day.
            var icerdekiler = new HashSet<int>(Interface.Data.ReadRam<Rez>(r => r.Status == TipRezStatus.Cin && !r.Silinmis && r.CoutTarih >= gun).Select(r => r.Id));
            // Each in-house stay's night dated that day, then its default night, is offered to its
            // room. It replaces the room's night only when the room has none, or when its current
            // night belongs to no in-house stay; a night without a RezId is looked up as 0.
            // Example: room 7 holds arrival 50's night for today, and stay 41, in house and
            // leaving today, has its default night on room 7, so room 7 shows stay 41. Once an
            // in-house night holds a room, later ones leave it.
            foreach (var gece in Interface.Data.ReadRam<Geceleme>(g => g.RezId != null && g.OdaId != null && !g.Silinmis && (g.Gun == gun || g.Gun == GenelStaticler.NullDay))
                         .Where(g => icerdekiler.Contains(g.RezId.Value)).OrderBy(g => g.Gun == gun ? 0 : 1))
                if (!geceler.TryGetValue(gece.OdaId.Value, out Geceleme onceki) || !icerdekiler.Contains(onceki.RezId ?? 0))
                    geceler[gece.OdaId.Value] = gece;
            // The guests of the stays shown, read from the server at once (not a read per room).
            var misafirIdleri = geceler.Values.Where(g => g.RezId != null).Select(g => g.RezId.Value).Distinct().ToDictionary(r => r, MisafirIdleri);
            // All guest ids of all shown stays, without repeats, for the single server read.
            var idler = misafirIdleri.Values.SelectMany(l => l).Distinct().ToList();
            // No guests means no server call and an empty map. A guest id the server does not
            // return is later left out of its row.
            var musteriler = idler.Count == 0 ? new Dictionary<int, Musteri>() : Interface.Data.ReadSrv<Musteri>(m => idler.Contains(m.Id)).ToDictionary(m => m.Id);
            // The rooms out of order that day (as the rack's query, outoda; not kept in memory): closed to sale
            // (Durumu 1), or in any state while ResimsizleriGizle is set.
            bool hepsi = Convert.ToBoolean(Interface.Data.ReadRam<OnbParam>(p => p.Parametre == OnbParamTip.ResimsizleriGizle).FirstOrDefault()?.Deger ?? "false");
            // A missing ResimsizleriGizle parameter reads as "false", and Convert.ToBoolean throws
            // on text other than true or false. The set holds the OdaId of every undeleted
            // out-of-order record that has a row dated the day.
            var disiOdalar = new HashSet<int?>(Interface.Data.ReadSrv<OutOfOrder>(o => !o.Silinmis && (hepsi || o.Durumu == OutOfDurum.SatisaKapali)
                && o.OutOfOrderSiralar.Any(s => s.Tarih == gun)).Select(o => o.OdaId));
            // The room query has no Silinmis filter, so every cached room gets a row.
            return Interface.Data.ReadRam<Oda>(o => true).Select(oda =>
            {
                geceler.TryGetValue(oda.Id, out Geceleme gece);
                // A room without a night gets no stay. A night whose stay is not in the cache
                // leaves Rez null while Geceleme stays set.
                var rez = gece?.RezId == null ? null : Interface.Data.ReadRam<Rez>(gece.RezId.Value);
                // The key exists because every kept night with a RezId was added to misafirIdleri.
                // Guests keep their ColumnOrder order, repeats and ids the server did not return
                // are dropped, and the first guest becomes Musteri.
                var misafirler = rez == null ? new List<Musteri>() : misafirIdleri[rez.Id].Distinct().Where(musteriler.ContainsKey).Select(i => musteriler[i]).ToList();
                // Oda, Kat, OdaKonum, OdaTemiz, Rez and RezDetayEk are cloned through Kopya. Maid,
                // OdaOK, OdaServis, OnbReferans, Geceleme, Acenta, Pansiyon and FiyatKonum are the
                // cache's own objects. Names are joined with a backslash and a space, so guests "X
                // Y" and "Z" give "X Y\ Z", and Trim removes the space left by an empty surname.
                return new OdaViewPredicateData
                {
                    Oda = Kopya(oda),
                    OdaId = oda.Id,
                    Kat = Kopya(Interface.Data.ReadRam<Kat>(oda.KatId ?? 0)),
                    Maid = Interface.Data.ReadRam<Maid>(oda.MaidId ?? 0),
                    OdaKonum = Kopya(Interface.Data.ReadRam<OdaKonum>(oda.OdaKonumId ?? 0)),
                    OdaTemiz = Kopya(Interface.Data.ReadRam<OdaTemiz>(oda.OdaTemizId ?? 0)),
                    OdaOK = Interface.Data.ReadRam<OdaOK>(oda.OdaOkId ?? 0),
                    OdaServis = Interface.Data.ReadRam<OdaServis>(oda.OdaServisId ?? 0),
                    OnbReferans = Interface.Data.ReadRam<OnbReferans>(oda.OnbReferansId ?? 0),
                    Geceleme = gece,
                    Rez = Kopya(rez),
                    RezId = rez?.Id,
                    Id = rez?.Id ?? 0,
                    RezDetayEk = rez == null ? null : Kopya(Interface.Data.ReadRam<RezDetayEk>(rez.Id)),
                    Acenta = Interface.Data.ReadRam<Acenta>(gece?.AcentaId ?? 0),
                    Pansiyon = Interface.Data.ReadRam<Pansiyon>(gece?.PansiyonId ?? 0),
                    FiyatKonum = Interface.Data.ReadRam<FiyatKonum>(gece?.FiyatKonumId ?? 0),
                    Musteri = misafirler.FirstOrDefault(),
                    TumMisafirler = string.Join(@"\ ", misafirler.Select(m => (m.Ad + " " + m.Soyadi).Trim())),
                    Odeme = new Odeme(),
                    OutOda = disiOdalar.Contains(oda.Id) ? oda.Id : (int?)null
                };
            }).ToList();
        }

        /// <summary>
        /// A null record stays null; otherwise CustomClone's result is cast back to T.
        /// </summary>
        static T Kopya<T>(T kayit) where T : EnBaseModel => (T)kayit?.CustomClone();

        /// <summary>The guests' ids of a stay, on its default night in their order (as the rack's query, getrezmusteriler, gives them).</summary>
        static List<int> MisafirIdleri(int rezId)
        {
            // Only the stay's first undeleted default night (NullDay) gives guests; without one
            // the stay has none.
            var gece = Interface.Data.ReadRam<Geceleme>(g => g.RezId == rezId && g.Gun == GenelStaticler.NullDay && !g.Silinmis).FirstOrDefault();
            // Ids may repeat here; RamdenOku removes the repeats per row.
            return gece == null ? new List<int>() : Interface.Data.ReadRam<GecelemeMusteri>(m => m.GecelemeId == gece.Id && !m.Silinmis).OrderBy(m => m.ColumnOrder).Select(m => m.MusteriId).ToList();
        }
    }

    public class AcentaViewPredicate : RamView
    {
        public AcentaViewPredicate() { }
        public AcentaViewPredicate(IControlRenvivel c) { cont = c; }

        public Acenta Acenta { get; set; }
        public Formul Formul { get; set; }
        public AcenteBavelEk AcenteBavelEk { get; set; }
        public MerkezAcenta MerkezAcenta { get; set; }

        /// <summary>
        /// Matches on the agency only; the formula, the extra record and the central agency never
        /// make the row a source.
        /// </summary>
        public override bool kaynakvarmi(object gid)
        {
            return gid is Acenta acenta && Acenta?.Id == acenta.Id;
        }
    }

    public class BankaViewPredicate : RamView
    {
        public BankaViewPredicate() { }
        public BankaViewPredicate(IControlRenvivel c) { cont = c; }

        public Banka Banka { get; set; }

        public override bool kaynakvarmi(object gid)
        {
            return gid is Banka banka && Banka?.Id == banka.Id;
        }
    }

    public class DovizViewPredicate : RamView
    {
        public DovizViewPredicate() { }
        public DovizViewPredicate(IControlRenvivel c) { cont = c; }

        public Doviz Doviz { get; set; }
        public Banka Banka { get; set; }

        public override bool kaynakvarmi(object gid)
        {
            // A currency row matches only on its Doviz. Its Banka is not compared, so a Banka gid
            // gives false.
            return gid is Doviz doviz && Doviz?.Id == doviz.Id;
        }
    }

    public class ExtraHrkViewPredicate : RamView
    {
        public ExtraHrkViewPredicate() { }
        public ExtraHrkViewPredicate(IControlRenvivel c) { cont = c; }

        public ExtraHrk ExtraHrk { get; set; }
        public ExtraDepkod ExtraDepkod { get; set; }
        public Folio Folio { get; set; }
        public Rez Rez { get; set; }
        public Oda Oda { get; set; }
        public Musteri Musteri { get; set; }

        public override bool kaynakvarmi(object gid)
        {
            // Only the charge itself counts; its folio, stay, room and guest are not compared.
            return gid is ExtraHrk hrk && ExtraHrk?.Id == hrk.Id;
        }
    }

    public class KatViewPredicate : RamView
    {
        public KatViewPredicate() { }
        public KatViewPredicate(IControlRenvivel c) { cont = c; }

        public Kat Kat { get; set; }

        public override bool kaynakvarmi(object gid)
        {
            return gid is Kat kat && Kat?.Id == kat.Id;
        }
    }

    public class MaidViewPredicate : RamView
    {
        public MaidViewPredicate() { }
        public MaidViewPredicate(IControlRenvivel c) { cont = c; }

        public Maid Maid { get; set; }
        public MaidSef MaidSef { get; set; }

        public override bool kaynakvarmi(object gid)
        {
            // Only the maid counts, so a MaidSef gid gives false.
            return gid is Maid maid && Maid?.Id == maid.Id;
        }
    }

    public class MalzemePredicate : RamView
    {
        public MalzemePredicate() { }
        public MalzemePredicate(IControlRenvivel c) { cont = c; }

        public Malzeme Malzeme { get; set; }
        public Departman Departman { get; set; }

        public override bool kaynakvarmi(object gid)
        {
            return gid is Malzeme malzeme && Malzeme?.Id == malzeme.Id;
        }
    }

    public class OdaKonumViewPredicate : RamView
    {
        public OdaKonumViewPredicate() { }
        public OdaKonumViewPredicate(IControlRenvivel c) { cont = c; }

        public OdaKonum OdaKonum { get; set; }
        public OnbReferans Referans { get; set; }

        public override bool kaynakvarmi(object gid)
        {
            // The referans linked to the location is not compared.
            return gid is OdaKonum konum && OdaKonum?.Id == konum.Id;
        }
    }

    public class OdaTemizViewPredicate : RamView
    {
        public OdaTemizViewPredicate() { }
        public OdaTemizViewPredicate(IControlRenvivel c) { cont = c; }

        public OdaTemiz OdaTemiz { get; set; }

        public override bool kaynakvarmi(object gid)
        {
            return gid is OdaTemiz temiz && OdaTemiz?.Id == temiz.Id;
        }
    }

    public class OdemeViewPredicate : RamView
    {
        public OdemeViewPredicate() { }
        public OdemeViewPredicate(IControlRenvivel c) { cont = c; }

        public Odeme Odeme { get; set; }

        public override bool kaynakvarmi(object gid)
        {
            return gid is Odeme odeme && Odeme?.Id == odeme.Id;
        }
    }

    public class OzellikViewPredicate : RamView
    {
        public OzellikViewPredicate() { }
        public OzellikViewPredicate(IControlRenvivel c) { cont = c; }

        public Ozellik Ozellik { get; set; }
        public OzellikGrup OzellikGrup { get; set; }

        public override bool kaynakvarmi(object gid)
        {
            return gid is Ozellik ozellik && Ozellik?.Id == ozellik.Id;
        }
    }

    public class TelkodViewPredicate : RamView
    {
        public TelkodViewPredicate() { }
        public TelkodViewPredicate(IControlRenvivel c) { cont = c; }

        public Telkod Telkod { get; set; }
        public Oda Oda { get; set; }

        public override bool kaynakvarmi(object gid)
        {
            // Matches the phone code only; a gid of the linked Oda gives false.
            return gid is Telkod telkod && Telkod?.Id == telkod.Id;
        }
    }

    public class YetkiGrupViewPredicate : RamView
    {
        public YetkiGrupViewPredicate() { }
        public YetkiGrupViewPredicate(IControlRenvivel c) { cont = c; }

        public YetkiGrup YetkiGrup { get; set; }

        public override bool kaynakvarmi(object gid)
        {
            // As in every row type here, a gid of another type, or a row whose YetkiGrup is null,
            // gives false.
            return gid is YetkiGrup grup && YetkiGrup?.Id == grup.Id;
        }
    }
}
