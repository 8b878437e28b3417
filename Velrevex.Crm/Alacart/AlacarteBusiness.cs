/*
 * Validates a new à la carte restaurant reservation against the CRM à la carte parameters before
 * it is saved. The constructor copies the guest reservation id, date, child count and table id
 * from a Rezervasyon model into fields. ParametreKontrolEt then runs five checks in a fixed order;
 * each check reads those fields and appends any message to one shared ParametreHatalari. Callers
 * read Hatalar or HataSayisi from the returned object to decide whether to go on. The quota check
 * may stop and ask the user a yes/no question.
 */
using Velrevex.Interface;
using Velrevex.Crm.Parametreler;
using System;
using System.Linq;
using Velrevex.Data.Model.Onburo;
using System.Collections.Generic;
using Velrevex.Data.Model.Crm;
using Velrevex.Base.Parametreler.Crm;

namespace Velrevex.Crm.Alacart
{
    public class AlacarteBusiness
    {
        private int? _MusteriRezId { get; set; }
        private DateTime _RezTarihi { get; set; }
        private int _Child { get; set; }
        private int _MasaId { get; set; }
        /// <summary>
        /// Created once per instance, so calling ParametreKontrolEt twice on the same object runs
        /// the checks again and appends the same messages again.
        /// </summary>
        private ParametreHatalari parHatalari = new ParametreHatalari();

        /// <summary>
        /// The model must be a Data.Model.Crm.Rezervasyon, because any other type makes each cast
        /// throw InvalidCastException.
        /// </summary>
        public AlacarteBusiness(object model)
        {
            _MusteriRezId = ((Data.Model.Crm.Rezervasyon)model).RezId;
            _RezTarihi = ((Data.Model.Crm.Rezervasyon)model).RezervasyonTarih;
            _Child = ((Data.Model.Crm.Rezervasyon)model).RezervasyonChild;
            _MasaId = ((Data.Model.Crm.Rezervasyon)model).RestoranBolumMasaTanimId;
        }

        /// <summary>
        /// Checks do not stop at the first failure: every enabled rule runs and adds its own
        /// message.
        /// </summary>
        public ParametreHatalari ParametreKontrolEt()
        {
            ParCikisGunuRezVarmi();
            ParAyniGunSadeceBirRez();
            KioskranAnketGirisi();
            CocukYasSiniri();
            // The quota check runs last, so the user is still asked the yes/no question even when
            // earlier checks have already recorded errors.
            HakKontrol();
            return parHatalari;
        }

        private void HakKontrol()
        {
            // Counts non-deleted reservations already tied to this guest reservation. With the
            // default limit of 1, one existing record gives 1 <= 1 and triggers the prompt.
            var rezSayi = Interface.Data.ReadWrite<Rezervasyon>(x => x.Silinmis == false && x.RezId == _MusteriRezId).DataList.Count();
            if (CrmAlacarteParametreler.RezervasyonLimit <= rezSayi)
            {
                var sonuc = GenelStaticler.UserMessages.MesajVer("Alacart Rezervasyon Sınırı Aşılacak Yinede Rezervasyon Yapılsın Mı ?", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Question);
                // Answering Yes records no error, so the over-limit reservation passes this check.
                if (sonuc == DialogResultRenvivel.Yes)
                {
                    GenelStaticler.UserMessages.MesajVer("Alacart Rezervasyon Hakkı Aşılmasına Rağmen Kayıt Yapıldı");
                }
                else
                {
                    parHatalari.HataEkle("Rezervasyon Sınırı Aşılacağı İçin Rezervasyon Yapılmadı");
                }
            }
        }

        private void ParCikisGunuRezVarmi()
        {
            if (CrmAlacarteParametreler.CikisGunuRezervasyon == CrmAlacarteCikisGunuRezervasyon.Giremez)
            {
                // Finds the guest's stay only if it is in checkout status. The date test is exact
                // DateTime equality, so a differing time part on either side prevents a match.
                var rez = Interface.Data.ReadWrite<Rez>(x => x.Id == _MusteriRezId && x.Status == TipRezStatus.Cout).DataList.FirstOrDefault();
                if (rez != null && _RezTarihi == rez.CoutTarih)
                {
                    parHatalari.HataEkle("Misafir Çıkış Gününde Alacart'e Rezervasyonu Giremez");
                }
            }
        }

        private void ParAyniGunSadeceBirRez()
        {
            if (CrmAlacarteParametreler.AyniGunBirRez == CrmAlacarteAyniGunBirRez.Evet)
            {
                // Any existing reservation for the same guest reservation on exactly the same date
                // blocks the new one.
                var rez = Interface.Data.ReadWrite<Rezervasyon>(x => x.RezId == _MusteriRezId && x.RezervasyonTarih == _RezTarihi).DataList.FirstOrDefault();
                if (rez != null)
                {
                    parHatalari.HataEkle("Misafir Aynı Tarihte Sadece 1 Adet Rezervasyon Girebilir");
                }

            }
        }

        private void KioskranAnketGirisi()
        {
            // Only the parameter is read here, so when it is Hayir every reservation checked gets
            // this error.
            if (CrmAlacarteParametreler.KiosktanAlacarteRezGirilebilir == CrmKiosktanAlacarteRezGirilebilir.Hayir)
            {
                parHatalari.HataEkle("Kiosk Ekranından Alacart'e Rezervasyon Girilemez");
            }
        }

        private void CocukYasSiniri()
        {
            if (CrmAlacarteParametreler.CocukYasSiniri == CrmAlacarteCocukYasSiniri.Evet)
            {
                List<GecelemeMusteri> cocuklar = Interface.Data.ReadWrite<GecelemeMusteri>(x => (x.Geceleme.RezId == _MusteriRezId) && (x.Geceleme.Rez.Status == TipRezStatus.Cout) && x.Geceleme.Rez.CoutTarih != OnburoParams.OnburoTarihi,new string[] { "Geceleme", "Geceleme.Rez", "Musteri" } ).DataList.ToList();

                // Keeps guests whose stay has a member with ColumnOrder 1. Distinct compares the
                // anonymous projections by all their fields, so a guest loaded twice becomes one
                // entry.
                var guruptekiMusteriler = cocuklar.Where(x => x.Geceleme.GecelemeMusteriler.Any(xc => xc.ColumnOrder == 1 )).Select(x => new { KimlikNo = x.Musteri.Ad, Adi = x.Musteri.Soyadi, DogumTarihi = x.Musteri.DogumTarihi, Yas = x.Musteri.yas, Adsoyad = x.Musteri.Adsoyad,Pax = x.Geceleme.Pax,Chi = x.Geceleme.Chi,MusteriId = x.MusteriId }).Distinct().ToList();


                // Walks up from the table: bolum is the table's parent and kirilm is the parent's
                // parent. Each id must resolve, because masa and bolum are used without a null
                // check.
                var masa = Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.Id == _MasaId).FirstOrDefault();
                var bolum = Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.Id == masa.UstKirilimId).FirstOrDefault();
                var kirilm = Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.Id == bolum.UstKirilimId).FirstOrDefault();

                bool yasisimleri = false;
                // Ages are checked only when the reservation lists children. A limit of zero at
                // any level means there is no limit at that level.
                if (_Child != 0)
                {
                    foreach (var musteri in guruptekiMusteriler)
                    {
                        if (kirilm.YasSiniri != 0)
                        {
                            // Levels are checked from the outermost one down to the table. The
                            // first limit a guest fails sets the flag, and continue skips the
                            // remaining levels for that guest.
                            if (!YasBuyukmu(musteri.DogumTarihi, kirilm.YasSiniri))
                            {
                                yasisimleri = true;
                                continue;
                            }
                        }
                        if (bolum.YasSiniri != 0)
                        {
                            if (!YasBuyukmu(musteri.DogumTarihi, bolum.YasSiniri))
                            {
                                yasisimleri = true;
                                continue;
                            }
                        }
                        if (masa.YasSiniri != 0)
                        {
                            if (!YasBuyukmu(musteri.DogumTarihi, masa.YasSiniri))
                            {
                                yasisimleri = true;
                                continue;
                            }
                        }
                    }
                }

                // Only one message is added, however many guests fall under a limit.
                if (yasisimleri)
                {
                    parHatalari.HataEkle("Rezervasyon Girilecek Restauranta Yaş Sınırlaması Altında Rezervasyon Girilemez");
                }
            }
        }

        /// <summary>
        /// Returns false only when the birth date is later than now minus kiyasYasi years. With a
        /// limit of 12, a guest born 11 years ago is after the cutoff and fails. A guest born
        /// exactly 12 years ago ties and passes. A null birth date passes.
        /// </summary>
        private bool YasBuyukmu(DateTime? yas, int kiyasYasi)
        {
            if (yas != null)
            {
                if (yas > DateTime.Now.AddYears(kiyasYasi * -1))
                {
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>
    /// HataSayisi matches Hatalar.Count only while messages are added through HataEkle, since both
    /// properties have public setters.
    /// </summary>
    public class ParametreHatalari
    {
        public bool KayitEt { get; set; } = false;

        public ParametreHatalari()
        {
            Hatalar = new List<string>();
        }

        public List<string> Hatalar { get; set; }
        public int HataSayisi { get; set; }

        public void HataEkle(string mesaj)
        {
            Hatalar.Add(mesaj);
            HataSayisi += 1;
        }
    }
}
