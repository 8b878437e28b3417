using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public partial class Rezervasyon
    {
        /// <summary>Number of guests on the booking (filled by the callers), and the name of the first one.</summary>
        [NotMapped] public int rezMusteriIdleri { get => _rezMusteriIdleri; set => _rezMusteriIdleri = value; }
        public string RezervasyonAd { get; set; }
        public string RezervasyonSoyad { get; set; }

        /// <summary>
        /// Head counts of the booking's guests by their place in their hotel stay: a guest's
        /// column in the stay (GecelemeMusteri.ColumnOrder) within the stay's adults counts as
        /// Pax, then children, then babies; a guest with no stay counts as Pax.
        /// </summary>
        public static RezervasyonKapasiteHesaplaView RezervasyonKapasiteVer(List<RezervasyonMusteri> musteriler)
        {
            var sonuc = new RezervasyonKapasiteHesaplaView();
            foreach (var rm in musteriler.Where(x => !x.Silinmis))
            {
                var gm = Velrevex.Interface.Data.ReadRam<GecelemeMusteri>(x => !x.Silinmis && x.MusteriId == rm.MusteriId).OrderByDescending(x => x.GecelemeId).FirstOrDefault();
                var g = gm == null ? null : Velrevex.Interface.Data.ReadRam<Geceleme>(gm.GecelemeId);
                if (g == null || gm.ColumnOrder <= g.Pax) sonuc.Pax++;
                else if (gm.ColumnOrder <= g.Pax + g.Chi) sonuc.Child++;
                else if (gm.ColumnOrder <= g.Pax + g.Chi + g.Beb) sonuc.Beb++;
                else sonuc.Free++;
            }
            return sonuc;
        }

        /// <summary>
        /// Whether kisiSayisi more people would take the section (bolumId) or its restaurant over
        /// its capacity (MasaKapasitesi) on the date, counting the bookings already made there.
        /// </summary>
        public static RestoranEksiKapasiteView RestoranEksiKapasiteKontrolBolumId(int kisiSayisi, int? bolumId, DateTime tarih)
        {
            var sonuc = new RestoranEksiKapasiteView();
            var bolum = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(bolumId ?? 0);
            if (bolum == null) return sonuc;
            var restoran = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(bolum.UstKirilimId ?? 0);
            var masalar = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => !x.Silinmis).ToList();
            var rezler = TarihtekiRezervasyonlar(tarih);
            int Dolu(int ustId) => rezler.Where(r => masalar.Any(m => m.Id == r.RestoranBolumMasaTanimId && m.UstKirilimId == ustId))
                .Sum(r => r.RezervasyonPax + r.RezervasyonChild + (r.RezervasyonFree ?? 0) + (r.RezervasyonBeb ?? 0));
            sonuc.BolumEkside = bolum.MasaKapasitesi != null && Dolu(bolum.Id) + kisiSayisi > bolum.MasaKapasitesi;
            if (restoran != null)
            {
                var bolumIdleri = masalar.Where(x => x.UstKirilimId == restoran.Id).Select(x => x.Id).ToList();
                int restoranDolu = bolumIdleri.Sum(Dolu);
                sonuc.RestoranEkside = restoran.MasaKapasitesi != null && restoranDolu + kisiSayisi > restoran.MasaKapasitesi;
            }
            return sonuc;
        }
    }
}
