/*
 * Validates a reservation field by field: a failure is recorded with HataEkle, and it is cleared
 * with HataCıkar under the same key in the "Form" group. IcValidate receives the name of the
 * property that changed, or an empty string for a full pass, and runs only the rule blocks tied to
 * that name; a few blocks run only for one specific name and are skipped on a full pass. The
 * checks read switches and limits from CrmParam on every call, and some rules are skipped for
 * users who hold a KullaniciOzelYetki permission. The deletion rules run whenever _Silinecekmi is
 * set, whatever name is passed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using Z.EntityFramework.Plus;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Crm
{
    public partial class Rezervasyon : BaseModelData, Interface.IEkle, Interface.IYetkiliIslem, Interface.IListeIslem, Interface.IRenvivelIslem, Interface.IEdit, Interface.ICokluSecenek,
                                        Interface.ISil, Interface.IFormIslem, Interface.ITopluIslem, Interface.IDokumanYazdir, Interface.ICachelenecek<Rezervasyon>, Interface.IslemYetkiKontrol
    {
        #region Extra kurallar

        /// <summary>
        /// Enforces a daily cut-off time for manual Alacarte entries. Users with the
        /// CrmKapakSaatiGecirilsinmi permission skip it; for everyone else it applies only when
        /// CrmAlacarteDefaultDate is on and the cut-off parameter is not empty. It returns true
        /// only when the permission applies or the current time is at or before the cut-off, and
        /// false when the limit is exceeded, the parameter is empty, the switch is off or an
        /// exception is caught.
        /// </summary>
        private bool ManuelAlacarteSaatSınırKontrol()
        {
            // If the query returns no rows these defaults remain, timeNow is zero and the
            // comparison below passes.
            DateTime now = new DateTime();
            TimeSpan timeNow = new TimeSpan();

            if (!KullaniciOzelYetki.YetkiKontrolEt(OzelYetkiTipi.CrmKapakSaatiGecirilsinmi))
            {
                if (Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.CrmAlacarteDefaultDate)))
                {
                    if (CrmParam.GetParam(CrmParamTip.CrmAlacarteManuelKapakSaati) != null && CrmParam.GetParam(CrmParamTip.CrmAlacarteManuelKapakSaati) != "")
                    {
                        try
                        {
                            var byd = Convert.ToDateTime(Velrevex.Data.Model.Ortak.CrmParam.GetParam(Interface.CrmParamTip.CrmAlacarteManuelKapakSaati));
                            // The current time comes from the database server rather than the
                            // local clock; if several rows come back, the last one wins.
                            var tarih = Interface.datastatic.staticbag.DataSetAl(" select now() ");
                            if (tarih.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr in tarih.Tables[0].Rows)
                                {
                                    now = dr.Field<DateTime>("now");
                                    timeNow = now.TimeOfDay;
                                }
                            }

                            // Only the time of day of the parameter is used and its date part is
                            // ignored. Example: a parameter parsed as 14:30 and a server time of
                            // 15:05 give timeNow > tm, so the RezSaatSınırı error is added.
                            var tm = byd.TimeOfDay;

                            if (timeNow > tm)
                            {
                                HataEkle("Form", "RezSaatSınırı", "RezSaatSınırı", false, "Manuel Alacarte Sınırlama Saati Sadece " + byd.ToShortTimeString() + "' e Kadar Yapılabilir", "Aynı Gün İçin Rezervasyon Güncellemesi Sadece " + byd.ToShortTimeString() + "' e Kadar Yapılabilir", null, null);
                            }
                            else
                            {
                                HataCıkar("RezSaatSınırı", "Form");
                                return true;
                            }
                        }
                        catch (FormatException)
                        {
                            // A parameter that cannot be parsed lands here: the message is shown,
                            // but the RezSaatSınırı error is neither added nor cleared, so its
                            // earlier state stays as it was.
                            GenelStaticler.UserMessages.MesajVer("Manuel Alacarte Sınırlama Saati Parametresi Geçerli Bir Formatta Ayarlı Değil...", Interface.RenvivelMessageBoxButtons.OK, Interface.RenvivelMessageBoxIcon.Error);
                        }
                        catch (Exception)
                        {
                            GenelStaticler.UserMessages.MesajVer("İşlem Sırasında Bir Hata Oluştu...", Interface.RenvivelMessageBoxButtons.OK, Interface.RenvivelMessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        HataCıkar("RezSaatSınırı", "Form");
                    }
                }
            }
            else
            {
                HataCıkar("RezSaatSınırı", "Form");
                return true;
            }

            return false;
        }
        /// <summary>
        /// Shows an information message that names guests whose birthday falls on the reservation
        /// date, but only when CrmAlacarteMisafirDogumGunuUyarisi is on and the reservation has a
        /// room. The guests come from the checked-in guests of that room, not from the
        /// reservation's own guest list.
        /// </summary>
        public void DogumGunuKontrol()
        {
            if (Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.CrmAlacarteMisafirDogumGunuUyarisi)))
            {
                if (RezervasyonOdaId.HasValue)
                {
                    ICollection<RezervasyonMusteri> musList = this.RezervasyonMusteriler;
                    string dogumGunu = "";

                    var gecmisOdadanCheckInsListesi = OdadaKalancheckInliMusteriler(RezervasyonOdaId.Value);
                    foreach (var item in gecmisOdadanCheckInsListesi)
                    {
                        //Rezervasyondaki tarihi günün sadece günü ve ayı kontrol et.
                        var recordDate = RezervasyonTarih.Date;

                        // Only day and month are compared, so the birth year does not matter; a
                        // guest with no birth date is skipped.
                        if (item.Musteri.DogumTarihi.HasValue &&
                            item.Musteri.DogumTarihi.Value.Date.Day == recordDate.Date.Day && item.Musteri.DogumTarihi.Value.Date.Month == recordDate.Date.Month)
                            dogumGunu += item.Musteri.Adsoyad + " , ";
                    }

                    if (!String.IsNullOrEmpty(dogumGunu))
                    {
                        // Drops the last two characters, the comma and the space after it, before
                        // the birthday line is appended.
                        dogumGunu = dogumGunu.Remove(dogumGunu.Length - 2, 2);
                        dogumGunu += "\nBugün Doğum Günü ...";

                        GenelStaticler.UserMessages.MesajVer(dogumGunu, Interface.RenvivelMessageBoxButtons.OK, Interface.RenvivelMessageBoxIcon.Information);
                    }

                }
            }
        }
        /// <summary>
        /// With the switch on, a pax plus child total of zero or less is an error; for example, pax
        /// 0 and child 0 give 0 and fail, while pax 0 and child 1 pass.
        /// </summary>
        private void PaxChildToplamKontrolu()
        {
            if (Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.CrmAlacarteRezervasyonPaxChildSifirdanBuyuk)))
            {
                if (RezervasyonPax + RezervasyonChild <= 0)
                {
                    HataEkle("Form", "RezervasyonPC", "RezervasyonPC", false, "Pax ve Child Alanı Toplamı Sıfırdan Küçük Olamaz", "Pax ve Child Alanı Toplamı Sıfırdan Küçük Olamaz", null, null);
                }
                else
                {
                    HataCıkar("RezervasyonPC", "Form");
                }
            }
        }
        #endregion

        #region IEkle

        /// <summary>
        /// s is the name of the property that just changed; an empty string runs every block that
        /// accepts it.
        /// </summary>
        public void IcValidate(string s)
        {
            // HayaliOda is recomputed on every call and is true exactly when CrmOdaId is set;
            // later blocks depend on it.
            HayaliOda = CrmOdaId == null ? false : true;

            if (!KullaniciOzelYetki.YetkiKontrolEt(OzelYetkiTipi.CrmRezervasyonSilmeKuralıDegistirilsinmi))
            {
                // The edit-window rule applies only to stored reservations and only for users
                // without the CrmRezervasyonSilmeKuralıDegistirilsinmi permission.
                if (Id > 0)
                {
                    if (CrmParam.GetParam(CrmParamTip.CrmRezervasyonSonDegistirilmeTarihi) != null && CrmParam.GetParam(CrmParamTip.CrmRezervasyonSonDegistirilmeTarihi) != "")
                    {
                        // The parameter is a day offset added to today's date, and the message
                        // negates it, so a negative value is expected. Example: with -3, a
                        // reservation dated more than three days before today falls before Tarih
                        // and gets the error.
                        var sayi = Convert.ToInt32(CrmParam.GetParam(CrmParamTip.CrmRezervasyonSonDegistirilmeTarihi));
                        var date = DateTime.Now.Date;
                        var Tarih = date.AddDays(sayi);
                        if (this.RezervasyonTarih < Tarih)
                        {
                            this.HataEkle("Form", "SonGuncellemeTarihi", "SonGuncellemeTarihi", false, String.Format("{0} Gün Öncesinin Datası Güncellenemez", sayi * -1), String.Format("{0} Gün Öncesinin Datası Güncellenemez", sayi * -1));
                        }
                        else
                        {
                            HataCıkar("SonGuncellemeTarihi", "Form");
                        }
                    }
                }
            }

            // The same-day update time check and the manual cut-off check run on every call,
            // whatever s is.
            AyniGunRezUpdateSaat();

            //Manuel alacarte saat sınırı geçildimi ?
            ManuelAlacarteSaatSınırKontrol();

            // When CrmOdaId is not set, a missing room, guest or reservation id raises all three
            // errors together, even if only one is missing; setting CrmOdaId clears all three.
            if ((this.RezervasyonOdaId == null || this.MusteriId == null || this.RezId == null) && this.CrmOdaId == null)
            {
                this.HataEkle("Form", "OdaId", "OdaId", false, "Oda No Alanı Boş Olamaz", "Oda No Alanı Boş Olamaz");
                this.HataEkle("Form", "MusteriId", "MusteriId", false, "Lütfen Misafir Bilgisini Girin", "Lütfen Misafir Bilgisini Girin");
                this.HataEkle("Form", "RezId", "RezId", false, "Rezervasyon Bilgileri Boş Geçilemez", "Rezervasyon Bilgileri Boş Geçilemez");
            }
            else
            {
                this.HataCıkar("OdaId", "Form");
                this.HataCıkar("MusteriId", "Form");
                this.HataCıkar("RezId", "Form");
            }

            if (s == "RezId" || s == "")
            {
                // A reservation id of 0 counts as empty here; this uses the same RezId key as the
                // block above, with a different message.
                if ((RezId == null || RezId == 0) && CrmOdaId == null) //// Hayali Odadan Base münferit Rezervasyon
                {
                    this.HataEkle("Form", "RezId", "RezId", false, "Rezervasyon Bilgileri Alanı Boş Olamaz", "Rezervasyon Bilgileri Alanı Boş Olamaz");
                }
                else
                {
                    CheckReservationDate();
                    this.HataCıkar("RezId", "Form");
                }
            }

            if (s == "RezervasyonTarih" || s == "")
            {
                if (RezId != null && RezId != 0) //Ikili Control
                {
                    CheckReservationDate();
                    CheckGuestSameDayReservation();
                    CheckGuestUsingRights();
                }

                // Because of the s != "" test, the past-day error is raised only when the date
                // itself was edited, never on a full pass; on a full pass the error is cleared and
                // the date check runs again.
                if (this.RezervasyonTarih.Date < OnburoParams.OnburoTarihi.Date && s != "")
                {
                    this.HataEkle("Form", "RezGecmisGun", "RezGecmisGun", false, "Rezervasyon Geçmiş Güne Girilemez", "Rezervasyon Geçmiş Güne Girilemez");
                }
                else
                {
                    CheckReservationDate();
                    this.HataCıkar("RezGecmisGun", "Form");
                }

                AyniGunRezUpdateSaat();
            }

            // Runs only when RestoranVarmi is named explicitly; a full pass with an empty s skips
            // it.
            if (s == "RestoranVarmi")
            {
                if (!RestoranVarmi)
                    this.HataEkle("Form", "RestoranVarmi", "RestoranVarmi", false, "İlgili Tarihte Açık Restoran Bulunamadı", "İlgili Tarihte Açık Restoran Bulunamadı");
                else
                    this.HataCıkar("RestoranVarmi", "Form");
            }

            if (s == "RezervasyonPax" || s == "RezervasyonChild" || s == "RezervasyonFree" || s == "RezervasyonBeb" || s == "")
            {
                // Capacity is checked first. Each count is then tested on its own, so every
                // negative field gets its own error. The pax plus child total and the reservation
                // list comparison run last.
                CheckOverCapacity();

                if (RezervasyonPax < 0) // Misafir Sayılarımın 0. dan indermesine sebep olacak işlemleri inceledim ancak 0 altı değerleri ekelemek çok mantıklı gelmedi o yüzden işi daha da karmaşık hale getirmemek için kayıt ediyorum.
                {
                    this.HataEkle("Form", "RezervasyonPax", "RezervasyonPax", false, "Pax Alanı Sıfırdan Küçük Olamaz", "Pax Alanı Sıfırdan Küçük Olamaz");
                }
                else
                {
                    this.HataCıkar("RezervasyonPax", "Form");
                }

                if (RezervasyonChild < 0)
                {
                    this.HataEkle("Form", "RezervasyonChild", "RezervasyonChild", false, "Child Alanı Sıfırdan Küçük Olamaz", "Child Alanı Sıfırdan Küçük Olamaz");
                }
                else
                {
                    this.HataCıkar("RezervasyonChild", "Form");
                }

                if (RezervasyonFree < 0)
                {
                    this.HataEkle("Form", "RezervasyonFree", "RezervasyonFree", false, "Free Alanı Sıfırdan Küçük Olamaz", "Free Alanı Sıfırdan Küçük Olamaz");
                }
                else
                {
                    this.HataCıkar("RezervasyonFree", "Form");
                }

                if (RezervasyonBeb < 0)
                {
                    this.HataEkle("Form", "RezervasyonBeb", "RezervasyonBeb", false, "Bebek Alanı Sıfırdan Küçük Olamaz", "Bebek Alanı Sıfırdan Küçük Olamaz");
                }
                else
                {
                    this.HataCıkar("RezervasyonBeb", "Form");
                }

                PaxChildToplamKontrolu();

                RezervasyonToplamiRezListKarsilastirmasi();
            }

            if (s == "HayaliOda" || s == "")
            {
                RezervasyonToplamiRezListKarsilastirmasi();
            }

            if (s == "" || s == "rezMusteriIdleri" || s == "HayaliOda")
            {
                // When HayaliOda is true, no guest list is required. Stored records check the
                // loaded RezervasyonMusteriler collection and new ones check _rezMusteriIdleri;
                // only new records that have guests go on to the same-day and usage-right checks.
                if (!HayaliOda)
                {
                    if (this.Id > 0)
                    {
                        if (RezervasyonMusteriler.Count == 0)
                        {
                            this.HataEkle("Form", "rezMusteriIdleri", "rezMusteriIdleri", false, "Rezervasyon Listesini Doldurun", "Rezervasyon Listesini Doldurun");
                        }
                        else
                        {
                            this.HataCıkar("rezMusteriIdleri", "Form");
                        }
                    }
                    else
                    {
                        if (_rezMusteriIdleri == 0)
                        {
                            this.HataEkle("Form", "rezMusteriIdleri", "rezMusteriIdleri", false, "Rezervasyon Listesini Doldurun", "Rezervasyon Listesini Doldurun");
                        }
                        else
                        {
                            this.HataCıkar("rezMusteriIdleri", "Form");
                            CheckGuestSameDayReservation();
                            CheckGuestUsingRights();
                        }
                    }
                }
                else
                {
                    HataCıkar("rezMusteriIdleri", "Form");
                }
            }

            // The deletion rules run whenever the record is flagged for deletion, whatever s is.
            if (_Silinecekmi)
            {
                // The integer parameter is cast directly to CrmAlacarteRezIptalNedenSorsun. Only
                // the Açıklayın value requires both a text reason and a reason id, and an id of 0
                // counts as missing.
                CrmAlacarteRezIptalNedenSorsun IptalNedeni = (CrmAlacarteRezIptalNedenSorsun)Convert.ToInt32(CrmParam.GetParam(CrmParamTip.CrmAlacarteRezIptalNedenSor));

                if (IptalNedeni == CrmAlacarteRezIptalNedenSorsun.Açıklayın)
                {
                    if (string.IsNullOrEmpty(this.RezSilSebepAciklama))
                    {
                        this.HataEkle("Form", "RezSilSebepAciklama", "RezSilSebepAciklama", false, "Rezervasyon Silineceği Zaman Açıklaması Girilmelidir", "Rezervasyon Silineceği Zaman Açıklaması Girilmelidir");
                    }
                    else
                    {
                        this.HataCıkar("RezSilSebepAciklama", "Form");
                    }

                    if (this.CrmRezSilSebId == 0 || this.CrmRezSilSebId == null)
                    {
                        this.HataEkle("Form", "CrmRezSilSebId", "CrmRezSilSebId", false, "Rezervasyon Silineceği Zaman Silinme Nedeni Seçilmelidir", "Rezervasyon Silineceği Zaman Silinme Nedeni Seçilmelidir");
                    }
                    else
                    {
                        this.HataCıkar("CrmRezSilSebId", "Form");
                    }
                }
            }


            if (s == "RestoranBolumMasaTanimId" || s == "")
            {
                CheckGuestSameDayReservation();

                // CheckGuestSameDayReservation runs before the restaurant is validated; the child,
                // usage-right and capacity checks run only once a positive table-definition id is
                // set.
                if (this.RestoranBolumMasaTanimId <= 0)
                {
                    this.HataEkle("Form", "RestoranBolumMasaTanimId", "RestoranBolumMasaTanimId", false, "Restoran Seçin", "Restoran Seçin");
                }
                else
                {
                    this.HataCıkar("RestoranBolumMasaTanimId", "Form");
                    CheckChildAllow();
                    CheckGuestUsingRights();
                    CheckOverCapacity();
                    CanReservationOverCapacityTable();
                }
            }

            // Runs only when the date of a stored record was edited. The stored copy is reloaded,
            // and moving a reservation whose stored date is before OnburoParams.OnburoTarihi to
            // another date is rejected; every other outcome clears the error.
            if (s == "RezervasyonTarih" && this.Id > 0)
            {
                Rezervasyon rez = Interface.Data.ReadWrite<Rezervasyon>(x => x.Silinmis == false && x.Id == this.Id).DataList.FirstOrDefault();
                if (rez != null)
                {
                    if (rez.RezervasyonTarih.Date < OnburoParams.OnburoTarihi.Date && rez.RezervasyonTarih.Date != this.RezervasyonTarih.Date)
                    {
                        this.HataEkle("Form", "GecmisRezervasyon", "GecmisRezervasyon", false, "Geçmiş Tarihteki Rezervasyonun Tarihi Değiştirilemez", "Geçmiş Tarihteki Rezervasyonun Tarihi Değiştirilemez");
                    }
                    else if (rez.RezervasyonTarih.Date == this.RezervasyonTarih.Date)
                    {
                        this.HataCıkar("GecmisRezervasyon", "Form");
                    }
                    else
                    {
                        this.HataCıkar("GecmisRezervasyon", "Form");
                    }
                }
            }
        }
        #endregion
    }
}
