/*
 * Gives the Rezervasyon entity its restaurant-table side by walking the RestoranBolumMasaTanim
 * hierarchy, where each record points to its parent through UstKirilimId, to find a table's parent
 * and grandparent. RestoranDoldur builds per-table occupancy rows for a date from three sources:
 * that hierarchy through BolumBilgisi and RestoranBilgisi, the date's reservations from
 * TarihtekiRezervasyonlar, and KapaliRestoranlar. The instance methods read the current
 * reservation's RestoranBolumMasaTanimId, RezervasyonTarih and RezId to build summary views.
 * Private helpers read CrmParam settings to widen a table-location choice, or to filter occupancy
 * rows by comparing MasaFark with a weighted pax/child total.
 */
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;
using ViewModel = Velrevex.Data.Model.Crm.Views;

namespace Velrevex.Data.Model.Crm

{
    using OnburoStatus = Velrevex.Interface.TipRezStatus;
    using Data = Velrevex.Interface.Data;
    public partial class Rezervasyon : BaseModelData, IEkle
        , IYetkiliIslem
        , IListeIslem
        , IRenvivelIslem
        , IEdit
        , ICokluSecenek
        , ISil
        , IFormIslem
        , ITopluIslem
        , IDokumanYazdir
        , ICachelenecek<Rezervasyon>
        , IslemYetkiKontrol
    {

        public TipRezStatus CheckInOutStatus(int _rezId)
        {
            // Uses only _rezId and no instance state, and returns the Status of the first
            // non-deleted Rez read through ReadSrv with that Id.
            return Data.ReadSrv<Rez>(x => x.Silinmis == false && x.Id == _rezId).FirstOrDefault().Status;
        }

        /// <summary>
        /// Returns the direct parent of a table record, or null when the table or its parent is
        /// absent from ReadRam. No Silinmis filter is applied in this lookup.
        /// </summary>
        public static RestoranBolumMasaTanim BolumBilgisi(int masaId )
        {           
            RestoranBolumMasaTanim restoranMasa= Data.ReadRam<RestoranBolumMasaTanim>(masaId);

            if (restoranMasa == null)
                return null;

            RestoranBolumMasaTanim restoranBolum = Data.ReadRam<RestoranBolumMasaTanim>(restoranMasa.UstKirilimId);

            if (restoranBolum == null)
                return null;

            return restoranBolum;       
        }

        /// <summary>
        /// Climbs two levels, from table to parent to grandparent. For example, table 30 with
        /// UstKirilimId 12, where record 12 has UstKirilimId 5, yields record 5. Any missing link
        /// returns null.
        /// </summary>
        public static RestoranBolumMasaTanim RestoranBilgisi(int masaId)
        {
            RestoranBolumMasaTanim restoranMasa = Data.ReadRam<RestoranBolumMasaTanim>(masaId);

            if (restoranMasa == null)
                return null;

            RestoranBolumMasaTanim restoranBolum = Data.ReadRam<RestoranBolumMasaTanim>(restoranMasa.UstKirilimId);

            if (restoranBolum == null)
                return null;

            RestoranBolumMasaTanim restoran= Data.ReadRam<RestoranBolumMasaTanim>(restoranBolum.UstKirilimId);

            if (restoran == null)
                return null;

            return restoran;
        }

        public RestoranBolumMasaTanim MasaBilgisi(int masaId)
        {
            // Unlike the two static lookups, this uses a predicate, so a record flagged Silinmis
            // yields null.
            RestoranBolumMasaTanim restoranMasa = Data.ReadRam<RestoranBolumMasaTanim>(x=>x.Silinmis==false&&x.Id== masaId).FirstOrDefault();

            if (restoranMasa == null)
                return null;

            return restoranMasa;
        }

        public static List<ViewRestoranDoluluk> RestoranDoldur(DateTime tarih, bool sadeceAktifOlanRestoranlar)
        {
            //tarih sadece bugünki tarihi alır, güncel saati almaz
            var restoranAll = OrtakMethod.TarihFiltreliRestoranBolumMasaTanim(tarih.Date, sadeceAktifOlanRestoranlar).Where(x => x.Silinmis == false && x.RestoranBolumMasa == RestoranBolumMasaTipi.Masa).ToList();
            // Rows are collected in a BindingList and copied into a sorted List at the end.
            var returnDoluluk = new System.ComponentModel.BindingList<ViewRestoranDoluluk>();

            // The date's reservations are fetched once and filtered per table in the loop.
            var rezTarihli = TarihtekiRezervasyonlar(tarih);

            // The closed restaurants decide two things: which open rows are dropped, and which
            // Kapali rows are appended after the loop.
            var restoranKapaliList = KapaliRestoranlar(tarih);

            foreach (var masa in restoranAll)
            {
                // saat is the table's parent and restoran is its grandparent, both resolved from
                // the RAM cache.
                var saat = BolumBilgisi(masa.Id);
                var restoran = RestoranBilgisi(masa.Id);

                // A table is skipped only when both ancestors are missing.
                if (saat == null && restoran == null)
                    continue;

                int masaKapasitesi = 0;

                // Restaurant capacity stays 0 when there is no grandparent or when it has no
                // MasaKapasitesi.
                if (restoran?.MasaKapasitesi!=null)
                    masaKapasitesi = restoran.MasaKapasitesi.Value;

                var restorantData = new ViewRestoranDoluluk();
                restorantData.RestorantGrupId = (restoran != null ? restoran.Id : 0);
                var dr = restorantData;
                // BolumAdi comes from the BolumSaat linked to the parent record. When no
                // BolumSaatId is set, the fixed text " Saat Tanımsız!" is used instead.
                dr.BolumAdi = saat.BolumSaatId != null ? Data.ReadRam<BolumSaat>(saat.BolumSaatId).Adi : " Saat Tanımsız!";
                restorantData.BolumId = (saat != null ? saat.Id : 0);
                restorantData.RestoranAdi = (restoran != null ? restoran.Adi : "");
                restorantData.RestorantKapasitesi = masaKapasitesi;
                restorantData.MasaAdi = masa.Adi;
                restorantData.MasaKapasitesi = masa.MasaKapasitesi;
                // Each total filters the date's reservations down to this table. Summing nullable
                // values skips nulls, so a table with no reservations gets 0.
                restorantData.MasaChild = rezTarihli.Where(x => x.RestoranBolumMasaTanimId == masa.Id).Sum(x => x.RezervasyonChild);
                restorantData.MasaPax = rezTarihli.Where(x => x.RestoranBolumMasaTanimId == masa.Id).Sum(x => x.RezervasyonPax);
                restorantData.MasaBeb = rezTarihli.Where(x => x.RestoranBolumMasaTanimId == masa.Id && x.RezervasyonBeb != null).Sum(x => x.RezervasyonBeb);
                restorantData.MasaFree = rezTarihli.Where(x => x.RestoranBolumMasaTanimId == masa.Id && x.RezervasyonFree != null).Sum(x => x.RezervasyonFree);
                restorantData.Tip = masa.RestoranBolumMasa;
                restorantData.MasaId = masa.Id;
                restorantData.RestoranDurumu = CrmRestoranDurum.Acik;
                restorantData.MasaKonumu = masa.MasaKonum;

                // The open row is kept only when its RestorantGrupId is not among the closed
                // restaurants. A table without a grandparent has group id 0 and is therefore kept.
                if (restoranKapaliList.FirstOrDefault(x => x.Id == restorantData.RestorantGrupId) == null)
                    returnDoluluk.Add(restorantData);
            }

            // Each closed restaurant adds a single row carrying only its id, name and Kapali
            // status, instead of one row per table.
            foreach (var restoran in restoranKapaliList)
            {
                var restorantData = new ViewRestoranDoluluk();
                restorantData.RestorantGrupId = restoran.Id;
                restorantData.RestoranAdi = restoran.Adi;
                restorantData.RestoranDurumu = CrmRestoranDurum.Kapali;

                returnDoluluk.Add(restorantData);
            }

            var sortedList = returnDoluluk.OrderBy(x => x.BolumAdi).ToList();
            return sortedList;
        }

        public void GetRestaurantCapacity(int restaurantId)
        {

        }
        public void GetRestaurantFullness(int sectionId)
        {

        }

        public List<RezervasyonMusteri> KisininYaptirdigiRezervasyonlar(int _musteriId, int _rezId)
        {
            // The include path "Rezervasyon" loads the navigation property so that RezId and
            // Silinmis can be filtered on the linked reservation.
            var liste = Data.ReadWrite<RezervasyonMusteri>(x => x.Silinmis == false && x.MusteriId == _musteriId && x.Rezervasyon.RezId == _rezId && x.Rezervasyon.Silinmis == false, new string[] { "Rezervasyon" }).DataList.ToList();

            return liste;
        }



        /// <summary>
        /// Totals pax, child, bebek and free for the reservation date across every table that
        /// shares this reservation's table's parent.
        /// </summary>
        public ViewModel.ViewRestoranToplamDetay RestoranToplamDetayBilgisi()
        {
            var grd = new ViewRestoranToplamDetay();

            // Resolves this reservation's table among the records valid on its date, with the
            // active-only flag set to true.
            var restoranMasa = OrtakMethod.TarihFiltreliRestoranBolumMasaTanim(RezervasyonTarih.Date, true).Where(x => x.Id == RestoranBolumMasaTanimId).FirstOrDefault();

            // Only Masa-type records continue. In every other case the view returns with its
            // default totals.
            if (restoranMasa != null && restoranMasa.RestoranBolumMasa == RestoranBolumMasaTipi.Masa) // masa tipi restoran değilse
            {
                var z = new zamanla("bolumbilgisigetir");

                var restoranBolum = BolumBilgisi(restoranMasa.Id);

                if (restoranBolum != null)
                {
                    var restoran = RestoranBilgisi(restoranMasa.Id);

                    if (restoran != null)
                    {
                        grd.RestoranAdi = restoran.Adi;
                        grd.SaatAdi = restoranBolum.Adi;

                        // The sibling set is every record whose UstKirilimId is the parent, and it
                        // includes this reservation's own table.
                        var masaData = OrtakMethod.TarihFiltreliRestoranBolumMasaTanim(RezervasyonTarih.Date, true).Where(x=>x.UstKirilimId== restoranBolum.Id).ToList();

                        foreach (var item in masaData)
                        {
                            // For example, two sibling tables holding 2 and 3 pax give a Pax of 5.
                            var ilgiliRezervasyonlar = TarihteMasaninTumRezleri(RezervasyonTarih, item.Id);
                            grd.Pax += ilgiliRezervasyonlar.Sum(x => x.RezervasyonPax);
                            grd.Child += ilgiliRezervasyonlar.Sum(x => x.RezervasyonChild);
                            // Sum over nullable ints returns a non-null value, 0 for an empty set,
                            // so reading Value here does not throw.
                            grd.Bebek+= ilgiliRezervasyonlar.Sum(x => x.RezervasyonBeb).Value;
                            grd.Free+= ilgiliRezervasyonlar.Sum(x => x.RezervasyonFree).Value;
                        }                      
                    }                  
                }

                z.bitir();
            }

            return grd;
        }


        public ViewModel.SeciliRestoranSaatMasaView SeciliRestoranSaatMasaVer()
        {
            // When RestoranBolumMasaTanimId is 0, Restoran, Saat and Masa are left unset.
            var returnData = new SeciliRestoranSaatMasaView();

            if (this.RestoranBolumMasaTanimId != 0)
            {
                var restoran = RestoranBilgisi(this.RestoranBolumMasaTanimId);
                var saat = BolumBilgisi(this.RestoranBolumMasaTanimId);
                var masa = MasaBilgisi(this.RestoranBolumMasaTanimId);

                if (restoran != null)
                    returnData.Restoran = restoran.Adi;

                if (saat != null)
                    returnData.Saat = Data.ReadRam<BolumSaat>(x => x.Id == saat.BolumSaatId).FirstOrDefault()?.Adi;

                if (masa != null)
                    returnData.Masa = masa.Adi;
            }

            return returnData;
        }



        public static List<RestoranBolumMasaTanim> KapaliRestoranlar(DateTime tarih)
        {
            // Only Restoran-type, non-deleted records valid on the date are checked, and tarih is
            // passed with its time part.
            var resList = OrtakMethod.TarihFiltreliRestoranBolumMasaTanim(tarih, true).Where(x => x.Silinmis == false && x.RestoranBolumMasa == RestoranBolumMasaTipi.Restoran).ToList();
            var returnList = new List<RestoranBolumMasaTanim>();

            foreach (var restoran in resList)
            {

                // Only the first non-deleted RestoranAcKapat for the restaurant on that calendar
                // day is consulted. A restaurant with no such record counts as open.
                var acikMi = Data.ReadRam<RestoranAcKapat>(x => x.Silinmis == false && x.RestoranBolumMasaTanimId == restoran.Id && x.Tarih.Date == tarih.Date).FirstOrDefault();

                if (acikMi != null)
                {

                    if (acikMi.CrmRestoranDurum == CrmRestoranDurum.Kapali)
                        returnList.Add(resList.FirstOrDefault(x => x.Id == acikMi.RestoranBolumMasaTanimId));
                }
            }

            return returnList;
        }


        public List<ViewHakKullananDetay> HakKullanimListesi()
        {
            var hakKullananData = new List<ViewHakKullananDetay>();
            // Collects guest links for every non-deleted reservation that shares this RezId and
            // has no CrmOdaId. The include paths eagerly load the guest and the table.
            var rezMusListesi = Data.ReadWrite<RezervasyonMusteri>(x => x.Rezervasyon.RezId == this.RezId && x.Silinmis == false && x.Rezervasyon.Silinmis == false && x.Rezervasyon.CrmOdaId == null, new string[] { "Rezervasyon", "Musteri", "Rezervasyon.RestoranBolumMasaTanim" }).DataList.ToList();

            if (rezMusListesi.Count != 0)
            {
                foreach (var item in rezMusListesi.Distinct())
                {
                    // Convert.ToInt32 turns a null RezervasyonFree or RezervasyonBeb into 0.
                    hakKullananData.Add(new ViewHakKullananDetay
                    {
                        MisafirAd = item.Musteri.Ad + " " + item.Musteri.Soyadi,
                        MasaAdi = item.Rezervasyon.RestoranBolumMasaTanim?.Adi,
                        RestoranAdi = item.Rezervasyon?.RestoranAdi,
                        Saat = item.Rezervasyon?.SaatAdi,
                        RezervasyonTarihi = item.Rezervasyon.RezervasyonTarih.Date,

                        Child = item.Rezervasyon.RezervasyonChild,
                        Pax = item.Rezervasyon.RezervasyonPax,
                        Free = Convert.ToInt32(item.Rezervasyon.RezervasyonFree),
                        Beb = Convert.ToInt32(item.Rezervasyon.RezervasyonBeb)
                    });
                }
            }

            return hakKullananData;
        }

        // odaId'den rezId'yi verir.
        public int RezIdVer(int? odaId)
        {
            // A null odaId returns 0 without any lookup.
            if (odaId != null)
            {
                // Status is cast through int to the OnburoStatus alias of TipRezStatus, so that
                // only CheckedIn Rez records are kept.
                var itemRez = Data.ReadRam<Rez>(x => x.Silinmis == false && (OnburoStatus)(int)x.Status == OnburoStatus.CheckedIn);
                var itemGecelmeDtl = Data.ReadRam<Geceleme>(x => x.Silinmis == false);

                // The join key rz.Id is cast to int? so that it matches the nullable
                // Geceleme.RezId. Only rows for this room whose Gun equals GenelStaticler.NullDay
                // count. The first matching Rez Id is returned, or 0 when there is none.
                var returnData = itemRez.Join(itemGecelmeDtl, rz => (int?)rz.Id, gclm => gclm.RezId, (rz, gclm) => new { rz, gclm })
                    .Where(a => a.gclm.OdaId == odaId)
                    .Where(a => a.gclm.Gun == GenelStaticler.NullDay)
                    .Select(a => a.rz.Id).FirstOrDefault();


                return returnData;
            }

            return 0;

        }

        #region Getirilecek Masa Tipini Verir

        /// <summary>
        /// Returns MasaKonumTipi values as ints, starting with the requested location and adding up
        /// to two others, each gated by its own CrmParam flag. For example, Balkon with
        /// RezFormu_TerasBalkon true and RezFormu_winterGardenBalkon false gives Balkon then Teras.
        /// Any other location returns an empty list.
        /// </summary>
        private static List<int> ParametreliGosterilecekMasaTipleriniVer(MasaKonumTipi masaKonum)
        {
            var masaTipleri = new List<int>();

            switch (masaKonum)
            {
                case MasaKonumTipi.WinterGarden:


                    masaTipleri.Add((int)MasaKonumTipi.WinterGarden);

                    //Parametreleri kontrol edip eğer true ise ilgili masalarıda ekliyorum
                    if (Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.RezFormu_BalkonwinterGarden)))
                        masaTipleri.Add((int)MasaKonumTipi.Balkon);

                    if (Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.RezFormu_TeraswinterGarden)))
                        masaTipleri.Add((int)MasaKonumTipi.Teras);

                    break;
                case MasaKonumTipi.Balkon:

                    masaTipleri.Add((int)MasaKonumTipi.Balkon);

                    if (Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.RezFormu_winterGardenBalkon)))
                        masaTipleri.Add((int)MasaKonumTipi.WinterGarden);

                    if (Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.RezFormu_TerasBalkon)))
                        masaTipleri.Add((int)MasaKonumTipi.Teras);

                    break;
                case MasaKonumTipi.Teras:

                    masaTipleri.Add((int)MasaKonumTipi.Teras);

                    if (Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.RezFormu_BalkonTeras)))
                        masaTipleri.Add((int)MasaKonumTipi.Balkon);

                    if (Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.RezFormu_winterGardenTeras)))
                        masaTipleri.Add((int)MasaKonumTipi.WinterGarden);

                    break;

                // Any other MasaKonumTipi adds nothing, so the caller receives an empty list.
                default:
                    break;
            }

            return masaTipleri;
        }


        #endregion


        #region Rezervasyon Toplamı
        /// <summary>
        /// Weights pax and child by the rates from PaxOranVer. For example, 2 pax and 2 children at
        /// rates 1 and 0.5 give 3.0.
        /// </summary>
        private double RezervayonToplamiVer(int pax, int child)
        {
            var pOran = PaxOranVer();
            var rezToplam = (pax * pOran.Pax) + (child * pOran.Child);

            return rezToplam;
        }
        #endregion

        #region Workcube Parametreleri Kontrolleri



        #region Masa Sekmesi

        #region 6-) CrmAlacarteTamDoluOlmayanMasayaBaskaRez

        //6-CrmAlacarteTamDoluOlmayanMasayaBaskaRez

        private List<ViewRestoranDoluluk> ParametreKontrolleri_CrmAlacarteTamDoluOlmayanMasayaBaskaRez(List<ViewRestoranDoluluk> data)
        {

            // The parameter value is converted to int and cast to the enum, so any value that
            // matches no case leaves data unchanged.
            CrmAlacarteTamDoluOlmayanMasayaBaskaRez alacarteMasayaRez = (CrmAlacarteTamDoluOlmayanMasayaBaskaRez)Convert.ToInt32(CrmParam.GetParam(CrmParamTip.CrmAlacarteTamDoluOlmayanMasayaBaskaRez));

            switch (alacarteMasayaRez)
            {
                case CrmAlacarteTamDoluOlmayanMasayaBaskaRez.Acik:
                    // When Acik, only rows whose MasaFark equals MasaKapasitesi survive.
                    data = data.Where(x => x.MasaKapasitesi == x.MasaFark).ToList();
                    break;

                default:
                    break;
            }

            return data;


        }

        #endregion



        #region 4-)  CrmAlacarteMasaKapasitesiAsilamaz
        //4-) CrmAlacarteMasaKapasitesiAsilamaz

        private List<ViewRestoranDoluluk> ParametreKontrolleri_CrmAlacarteMasaKapasitesiAsilamaz(List<ViewRestoranDoluluk> data, int pax, int child)
        {
            // The weighted total is computed before the parameter is read, so it runs even when
            // the check is inactive.
            var rezToplam = RezervayonToplamiVer(pax, child);
            CrmAlacarteMasaKapasitesiAsilamaz alacarte = (CrmAlacarteMasaKapasitesiAsilamaz)Convert.ToInt32(CrmParam.GetParam(CrmParamTip.CrmAlacarteMasaKapasitesiAsilamaz));

            switch (alacarte)
            {
                case CrmAlacarteMasaKapasitesiAsilamaz.Aktif:
                    // When Aktif, rows need a MasaFark of at least the weighted total. With a
                    // total of 3.0, a MasaFark of 4 is kept and a MasaFark of 2 is dropped.
                    data = data.Where(x => x.MasaFark >= rezToplam).ToList();
                    break;


                default:
                    break;
            }

            return data;

        }

        #endregion



        #region 22-) RezervasyondaMasaKapasitesiFazlaligiKontrolEdilsin
        // 22-) RezervasyondaMasaKapasitesiFazlaligiKontrolEdilsin
        private List<ViewRestoranDoluluk> ParametreKontrolleri_RezervasyondaMasaKapasitesiFazlaligiKontrolEdilsin(List<ViewRestoranDoluluk> data, int pax, int child)
        {

            // The allowed surplus is read from RezervasyondaMasaKapasitesiFaklık, separately from
            // the flag that enables the check.
            var fazlalikDegeri = Convert.ToInt32(CrmParam.GetParam(CrmParamTip.RezervasyondaMasaKapasitesiFaklık));
            var rezToplam = RezervayonToplamiVer(pax, child);
            RezervasyondaMasaKapasitesiFazlaligiKontrolEdilsin kapasiteFazlaligi = (RezervasyondaMasaKapasitesiFazlaligiKontrolEdilsin)Convert.ToInt32(CrmParam.GetParam(CrmParamTip.RezervasyondaMasaKapasitesiFazlaligiKontrolEdilsin));

            switch (kapasiteFazlaligi)
            {
                case RezervasyondaMasaKapasitesiFazlaligiKontrolEdilsin.Aktif:
                    // When Aktif, MasaFark must lie between rezToplam and rezToplam plus the
                    // surplus, both ends included. With a total of 3 and a surplus of 2, values 3
                    // through 5 are kept.
                    data = data.Where(x => x.MasaFark <= rezToplam + fazlalikDegeri && x.MasaFark >= rezToplam).ToList();
                    break;


                default:
                    break;
            }

            return data;
        }

        #endregion

        #endregion

        #endregion


    }
}
