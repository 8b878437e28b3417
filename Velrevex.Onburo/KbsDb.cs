using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.EntegrasyonlarClass.PolisKbs;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Onburo
{
    /// <summary>
    /// The hotel's own guest lists for the police/gendarmerie report (KBS): the guests in house,
    /// those checking out, and those of one room, each as a MusteriView row. A reference id of 0
    /// means every reference (hotel); a room that belongs to no reference counts for each.
    /// </summary>
    public class KbsDb
    {
        private static readonly string[] incler = { "Musteri", "Musteri.MusteriKonaklamaEk", "Musteri.MusteriKonaklamaEk.Uyruk",
            "Geceleme", "Geceleme.Rez", "Geceleme.Oda" };

        private List<MusteriView> Liste(Func<Geceleme, bool> kosul, int referenceId)
        {
            var gunBos = GenelStaticler.NullDay;
            return Velrevex.Interface.Data.ReadSrv<GecelemeMusteri>(x => !x.Silinmis && !x.Geceleme.Silinmis && x.Geceleme.Gun == gunBos, incler)
                .Where(x => x.Geceleme.Rez != null && kosul(x.Geceleme)
                            && (referenceId == 0 || x.Geceleme.Oda?.OnbReferansId == null || x.Geceleme.Oda.OnbReferansId == referenceId))
                .Select(x =>
                {
                    var ek = x.Musteri.MusteriKonaklamaEk;
                    var rez = x.Geceleme.Rez;
                    return new MusteriView
                    {
                        MusteriId = x.MusteriId,
                        RezId = rez.Id,
                        RezCintarih = rez.CinTarih,
                        RezCouttarih = rez.CoutTarih,
                        OdaId = x.Geceleme.OdaId,
                        OdaAdi = x.Geceleme.Oda?.Adi,
                        MusteriAd = x.Musteri.Ad,
                        MusteriSoyadi = x.Musteri.Soyadi,
                        KimlikNumber = ek?.Tcno,
                        TcNo = ek?.Tcno,
                        PassportNumber = ek?.KimlikSeriNo,
                        KimlikBelgeTuru = ek?.KimlikBelgeTuru ?? default(KimlikBelgeTuru),
                        DogumTarihiDate = x.Musteri.DogumTarihi,
                        DogumTarihi = x.Musteri.DogumTarihi?.ToShortDateString(),
                        DogumYeri = ek?.DogumYeri,
                        UyrukAdi = ek?.Uyruk?.Adi,
                        UyrukIso = ek?.Uyruk?.IsoKodu,
                        // As the guest views show it (1 Erkek, 2 Kadın): the reports send "Erkek" as male.
                        Cinsiyet = ek?.Cinsiyet == Cinsiyet.Erkek ? "Erkek" : ek?.Cinsiyet == Cinsiyet.Kadin ? "Kadın" : null,
                        TipRezStatus = (int)rez.Status,
                        KbsCinBildirimDurumu = ek?.KbsCinBildirimDurumu,
                        KbsCoutBildirimDurumu = ek?.KbsCoutBildirimDurumu,
                        MusteriKonaklamaEk = ek,
                        // Guests whose check-in is not yet reported as done start selected.
                        secili = ek?.KbsCinBildirimDurumu != KbsBildirimDurumu.Tamam
                    };
                }).ToList();
        }

        public List<MusteriView> MusteriListInhouse(int referenceId)
        {
            return Liste(g => g.Rez.Status == TipRezStatus.Cin, referenceId);
        }

        public List<MusteriView> MusteriListInhouseWithoutConditions(int referenceId)
        {
            return Liste(g => g.Rez.Status == TipRezStatus.Cin, referenceId);
        }

        /// <summary>The departures of the date (sadeceTarih), or every departure up to it.</summary>
        public List<MusteriView> MusteriListCout(DateTime tarih, int referenceId, bool sadeceTarih)
        {
            return Liste(g => g.Rez.Status == TipRezStatus.Cout && (sadeceTarih ? g.Rez.CoutTarih.Date == tarih.Date : g.Rez.CoutTarih.Date <= tarih.Date), referenceId);
        }

        /// <summary>The in-house guests of the room named, for a partial check-out.</summary>
        public List<MusteriView> MusteriListPartialCheckOut(string odaAdi)
        {
            return Liste(g => g.Rez.Status == TipRezStatus.Cin && g.Oda?.Adi == odaAdi, 0);
        }
    }
}
