using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Linq.Expressions;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public partial class Hrk : IDokumanYazdir
    {
        /// <summary>The movement's slip number and time, and how its TL amount was converted.</summary>
        public int No { get; set; }
        public TimeSpan Saat { get; set; }
        public HrkKurTipi? KurTipi { get; set; }

        /// <summary>List values of the folio screens: the running balance, the rate used, who made it.</summary>
        [NotMapped] public double HrkGunBakiye { get; set; }
        [NotMapped] public double HrkKur { get; set; }
        [NotMapped] public string IslemKullanici { get; set; }
        /// <summary>The reservation a nightly posting belongs to, and whether a route was applied to it by hand.</summary>
        [NotMapped] public int? HrkPostingRezId { get; set; }
        [NotMapped] public bool ManuelRouteKontrol { get; set; }

        /// <summary>The movement's department is the accommodation-tax department.</summary>
        [NotMapped]
        public bool kvDep => (Depkod ?? Velrevex.Interface.Data.ReadRam<Depkod>(DepkodId ?? 0))?.KonaklamaVergisiDepartmani == true;

        public object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>The rate of the movement's currency on its date (1 when there is none).</summary>
        public double kurGetir()
        {
            var gun = Tarih.Date;
            int? dovizId = DovizId;
            var kur = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Kur>(x => !x.Silinmis && x.Tarih == gun && x.DovizId == dovizId).FirstOrDefault();
            return kur != null && kur.KurTutar > 0 ? kur.KurTutar : 1;
        }

        /// <summary>The TL amount from the currency amount at the given rate, or at the movement's date rate.</summary>
        public void TutarTLHesaplamaYap(Velrevex.Data.Model.Ortak.Kur kur)
        {
            HrkKur = kur != null && kur.KurTutar > 0 ? kur.KurTutar : kurGetir();
            Tutar = Math.Round(TutarDv * HrkKur, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// The folio route of the movement's reservation that takes its department (by the
        /// department itself or by its group); null when none does.
        /// </summary>
        public FolioRoute RouteBul()
        {
            var folio = Folio ?? Velrevex.Interface.Data.ReadRam<Folio>(FolioId ?? 0);
            if (folio?.RezId == null) return null;
            var depkod = Depkod ?? Velrevex.Interface.Data.ReadRam<Depkod>(DepkodId ?? 0);
            int? rezId = folio.RezId;
            var routeIdleri = Velrevex.Interface.Data.ReadRam<FolioRouteRez>(x => !x.Silinmis && x.RezId == rezId).Select(x => x.Foliorouteid).ToList();
            foreach (var routeId in routeIdleri)
            {
                bool dep = Velrevex.Interface.Data.ReadRam<FolioRouteDepkod>(x => !x.Silinmis && x.Foliorouteid == routeId && x.DepkodId == DepkodId).Any();
                bool grup = depkod?.DepkodGrupId != null && Velrevex.Interface.Data.ReadRam<FolioRouteDepkodGrup>(x => !x.Silinmis && x.Foliorouteid == routeId && x.DepkodGrupId == depkod.DepkodGrupId).Any();
                if (dep || grup) return Velrevex.Interface.Data.ReadRam<FolioRoute>(routeId ?? 0);
            }
            return null;
        }

        /// <summary>The currency of the reservation's price plan (the reservation's own when it has none).</summary>
        public static int? getRateDovizId(Rez rez)
        {
            return rez?.Rate?.DovizId ?? rez?.DovizId;
        }

        /// <summary>The next movement slip number: one above the highest in use.</summary>
        public static int hrkFisnoal()
        {
            using (var db = datastatic._dbContextyeni)
                return (db.Set<Hrk>().Select(x => (int?)x.No).Max() ?? 0) + 1;
        }

        public static IDataRw<Hrk> ReadWrite(Expression<Func<Hrk, bool>> sart, params string[] incler)
        {
            return Velrevex.Interface.Data.ReadWrite(sart, incler);
        }

        public List<string> IDokumanYazdirGetSecenekler()
        {
            return null;
        }

        public bool IDokumanYazdirRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0;
        }

        /// <summary>Prints the movement's slip on the document printer form (Vaytpeycmng).</summary>
        public bool IDokumanYazdirRun(ref IRenvivelParam parametreler)
        {
            var vs = new Velrevex.Data.Model.Ortak.VaytpeycmngSettings { Adet = 1, DataSource = new List<Hrk> { this } };
            parametreler.PutParam("Form", IcFormAc("Vaytpeycmng", vs, ref parametreler));
            return true;
        }
    }

    public static class HrkListeUzantilari
    {
        /// <summary>Movements with no VAT rate take the one of their department.</summary>
        public static void hrkKDVKontrol(this ICollection<Hrk> hareketler)
        {
            foreach (var h in (hareketler ?? new List<Hrk>()).Where(x => !x.Silinmis && x.KdvId == null))
                h.KdvId = (h.Depkod ?? Velrevex.Interface.Data.ReadRam<Depkod>(h.DepkodId ?? 0))?.KdvId;
        }
    }
}
