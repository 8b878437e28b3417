/*
 * Prices a requested stay for online booking by building an unsaved reservation and pricing it
 * once per web-sellable room type. FiyatSorgulasql resolves the nationality and agency and seeds a
 * template night through RezOlustur. It may regroup the guests by age through the fiyatratebul and
 * getrezyas database functions. For each room type it then rebuilds the nights with
 * GecelemeOlustur, calls the reservation's Hesapla, and writes totals, three rate entries and a
 * 100-slot daily price array, whose stay nights FiyatOlustur fills before BirGunOncesi and
 * BesGunSonrasi move the same reservation's dates to price the night before arrival and the nights
 * after departure. Uyarilar replaces a room's prices and name when capacity is exceeded, and
 * FiyatSorgulasqlAsisia repeats the whole process for each board type, adding call-centre
 * agencies, per-room minimum stays and availability counts.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.OnburoServices;
using Velrevex.Interface;
using static Velrevex.Interface.datastatic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing.Printing;

namespace Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon
{
    using OnbParamEnum = Velrevex.Interface.OnbParamTip;
    using Data = Velrevex.Interface.Data;
    /// <summary>
    /// The class keeps no fields. Each public call builds its own reservation and result arrays and
    /// shares only the data it reads through Data.ReadRam, staticbag and SQL2Model.
    /// </summary>
    public static class OnlineFiyatSorguMethod
    {
        /// <summary>
        /// Builds the unsaved reservation that every pricing pass reuses. Dates are cut to their
        /// day part, and the template night, its detail and every guest get ChangeEventDisable set.
        /// ulke_kodu is accepted but not read: the agency comes only from the nationality's
        /// country. Guests are attached to the template night, so GecelemeOlustur later copies only
        /// the counts and ids, not the guest list.
        /// </summary>
        private static Rez RezOlustur(DateTime bastar, DateTime bittar, int pax = 0, int Child = 0, int Cy1 = 0, int Cy2 = 0, int Cy3 = 0, string ulke_kodu = "", OdaKonum odaKonum = null, Uyruk uyruk = null)
        {
            Rez _hesrez = new Rez();
            _hesrez.ChangeEventDisable = true;
            // The sale date is today's date, and the age-code query later sends it to fiyatratebul
            // next to the check-in date.
            _hesrez.SatisTarih = DateTime.Now.Date;
            _hesrez.CinTarih = bastar.Date;
            _hesrez.CoutTarih = bittar.Date;
            _hesrez.RezDetayEk = new RezDetayEk();
            _hesrez.RezDetayEk.ChangeEventDisable = true;
            // defgece is the template night. GecelemeOlustur copies its agency, counts, board and
            // room ids into every real night it builds.
            var defgece = _hesrez.DefGeceleme2();
            defgece.ChangeEventDisable = true;
            defgece.GecelemeDetayEk = new GecelemeDetayEk();
            defgece.GecelemeDetayEk.ChangeEventDisable = true;

            Acenta acenta = null;
            if (uyruk != null)
            {
                Ulke ulk = Data.ReadRam<Ulke>(uyruk.UlkeId);
                if (ulk != null)
                {
                    acenta = Data.ReadRam<Acenta>(ulk.AcentaId);
                    if (acenta != null)
                    {
                        defgece.AcentaId = acenta.Id;
                    }
                }
                // Pax is set only inside the nationality branch. Both public callers set it again
                // after the optional age regrouping.
                defgece.Pax = pax;
            }
            if (acenta != null)
            {
                // DefaultDoldur is called only when the nationality's country maps to an existing
                // agency. It runs after the template night gets that AcentaId and before the room
                // type and guests are filled in.
                _hesrez.DefaultDoldur(acenta.Id);
            }

            // odaKonum is dereferenced here, so a room type is required. The callers pass the
            // first web-sellable room type, and their loops overwrite both ids on each pass.
            defgece.OdaKonumId = odaKonum.Id;
            defgece.FiyatKonumId = odaKonum.Id;

            _hesrez.Nereden = "KanalRezervasyon";
            defgece.GecelemeMusteriler = new List<GecelemeMusteri>();
            // yass is declared outside the loop and keeps its last value between guests. The
            // switch below has no case past the third child, so a fourth or later child takes the
            // previous guest's age.
            int yass = 0;
            // Guests are numbered from 1. The first pax guests get age 99 and the next Child
            // guests get Cy1, Cy2 and Cy3 in turn. For example, pax 2, Child 1 and Cy1 5 give the
            // ages 99, 99 and 5.
            for (int i = 1; i <= pax + Child; i++)
            {
                if (i <= pax)
                {
                    yass = 99;
                }
                else 
                {
                    switch (i - pax)
                    {
                        case 1:
                            yass = Cy1;
                            break;
                        case 2:
                            yass = Cy2;
                            break;
                        case 3:
                            yass = Cy3;
                            break;
                        default:
                            break;
                    }
                }
                // Each guest gets placeholder first and last names built from its position number,
                // and ColumnOrder keeps that same position.
                defgece.GecelemeMusteriler.Add(new GecelemeMusteri()
                {
                    ColumnOrder = i,
                    Musteri = new Ortak.Musteri()
                    {
                        Ad = i.ToString() + ".Kisi Ad",
                        Soyadi = i.ToString() + ".Kisi Soyadi",
                        yas = yass
                    },
                    ChangeEventDisable = true
                });
            }

            return _hesrez;
        }

        /// <summary>
        /// Returns one Fiyatlar holding a FiyatlarFiyat for each web-sellable room type, in Kodu
        /// order. updaterezid is not read. asisia makes FiyatOlustur record per-night discount
        /// lines and makes this method rebuild each slot's ToplamIndirimler from them.
        /// onceSonrasiYok skips the before-arrival and after-departure pricing. Sonuc is set to
        /// "OK" on every room pass, whatever that room's total is.
        /// </summary>
        public static Fiyatlar FiyatSorgulasql(DateTime bastar, DateTime bittar, int pax = 0, int Child = 0, int Cy1 = 0, int Cy2 = 0, int Cy3 = 0, string ulke_kodu = "", int updaterezid = 0, bool asisia = false, bool onceSonrasiYok = false)
        {
            // An empty country code gives no result at all. Any other unknown code falls back to
            // the configured default country, or to "DE" if none is configured.
            if (ulke_kodu == "")
            {
                return null;
            }
            // Deleted room types and those without Web_Satis_Var are left out. Sorting by Kodu
            // fixes the order of the result slots.
            var odaKonums = Data.ReadRam<OdaKonum>(x => x.Silinmis == false && x.Web_Satis_Var).OrderBy(x => x.Kodu).ToList();

            var uyruk = Data.ReadRam<Uyruk>(x => x.IsoKodu == ulke_kodu).FirstOrDefault();
            if (uyruk == null)
            {
                // The parameter's Deger is used as the ISO code of the fallback country. If that
                // code matches no nationality, uyruk stays null and RezOlustur sets no agency from
                // it.
                var parameter = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamEnum.BILINMEYENULKEVARSAYILANULKE).FirstOrDefault();
                if (parameter == null)
                {
                    uyruk = Data.ReadRam<Uyruk>(x => x.IsoKodu == "DE").FirstOrDefault();
                }
                else
                {
                    uyruk = Data.ReadRam<Uyruk>(x => x.IsoKodu == parameter.Deger).FirstOrDefault();
                }
            }
            // The non-deleted discount types are read once here and searched twice below, once for
            // each multiplier.
            var paketIndTips = Data.ReadRam<PaketindirimTipi>(x => x.Silinmis == false);

            // There is one result slot per web-sellable room type, filled in Kodu order. odasayi
            // is the index of the current slot.
            FiyatlarFiyat[] _ftl = new FiyatlarFiyat[odaKonums.Count];
            Fiyatlar _fiyat = new Fiyatlar();
            // Sonuc stays "HATA" only until the first room pass sets it to "OK".
            _fiyat.Sonuc = "HATA";
            int odasayi = -1;
            bool rezervasyonVar = false;
            decimal gecikmeTahsilat = 0.0000m;
            decimal pesinTahsilat = 0.0000m;
            string rate_Adi = "";
            // comm1 is a single quote. It wraps the dates as string literals inside the query text
            // built below.
            string comm1 = "'";
            string comm = "";

            // Discount types with codes "91" and "90" drive the rate 02 and rate 03 multipliers.
            var stop_min_rez = paketIndTips.FirstOrDefault(x => x.Silinmis == false && x.Kodu == "91");
            var stop_erken_rez = paketIndTips.FirstOrDefault(x => x.Silinmis == false && x.Kodu == "90");

            // A fixed rate of R% gives a multiplier of 1 - R/100. For example, R = 10 gives 0.9. A
            // missing discount type gives 1, meaning no reduction.
            gecikmeTahsilat = stop_min_rez == null ? 1.0000m : Convert.ToDecimal((1 - (stop_min_rez.SabitOran.Value / 100)));
            pesinTahsilat = stop_erken_rez == null ? 1.0000m : Convert.ToDecimal((1 - (stop_erken_rez.SabitOran.Value / 100)));

            // The template is seeded with the first room type. Every pass of the room loop
            // replaces OdaKonumId and FiyatKonumId before the nights are rebuilt.
            Rez _hesrez = RezOlustur(bastar, bittar, pax, Child, Cy1, Cy2, Cy3, ulke_kodu, odaKonums.FirstOrDefault(), uyruk);
            var defgece = _hesrez.DefGeceleme2();
            // The template night is the Geceleme whose Gun is NullDay. Its agency, set from the
            // country, decides the rate lookups below.
            int acentaid = Convert.ToInt32(_hesrez.Gecelemeler.FirstOrDefault(x => x.Gun == GenelStaticler.NullDay).AcentaId);
            // xyas records whether getrezyas ran. dt is reused for both queries, so once xyas is
            // true it holds the regrouped counts, not the age code.
            bool xyas = false;
            DataTable dt = null;
            // When there are children, the rate's age code and the guests' ages (adults as 99) are
            // sent to getrezyas. That call regroups the guests into paying adults, children, free
            // children and babies.
            if (Child>0)
            {
                // The query passes fiyatratebul the arrival date, the gunfarkibul value, the sale
                // date, the check-in date, the agency, the fixed values 1 and 0, the price room
                // type, 0 and the board type. It takes the agency-specific age code when there is
                // one, otherwise the rate's own.
                string sqlxyastip = "select case when r_rateacentayaskodid is not null then r_rateacentayaskodid else r_rateyaskodid end as yaskodid  from fiyatratebul(" + comm1 + bastar.ToString("yyyy-MM-dd") + comm1 + " , " + Convert.ToInt32(_hesrez.gunfarkibul()) + "," + comm1 + _hesrez.SatisTarih.ToString("yyyy-MM-dd") + comm1 + " , " + comm1 + _hesrez.CinTarih.ToString("yyyy-MM-dd") + comm1 + ", " + acentaid.ToString() + ",1,0," + defgece.FiyatKonumId + ",0," + defgece.PansiyonId + ")";
                comm = sqlxyastip;
                // DataSetAlExternalConnect runs the text and returns a DataSet. Only its first
                // table is read.
                var dsxyastip = staticbag.DataSetAlExternalConnect(comm);
                dt = dsxyastip.Tables[0];
                // This expects fiyatratebul to return at least one row. If the rate has no age
                // code, the guests are not regrouped and the raw adult and child counts are used.
                if (dt.Rows[0]["yaskodid"] != DBNull.Value)
                {
                int yaskdxyas = Convert.ToInt32(dt.Rows[0]["yaskodid"]);
                string chixyas = "";
                // The array literal gets one 99 per adult, then each child age that is above 0.
                // For example, pax 2, Cy1 8, Cy2 0 and Cy3 3 give 99,99,8,3, so a zero age is left
                // out even when Child counts that child.
                for (int x = 0; x < pax; x++)
                {
                    if (x == 0)
                    {
                        chixyas += "99"; 
                    }
                    else
                    {
                        chixyas += ",99"; 
                    }
                }
                if (Cy1>0)
                {
                    chixyas +="," +Cy1.ToString();
                }
                if (Cy2>0)
                {
                    chixyas +="," +Cy2.ToString();
                }
                if (Cy3>0)
                {
                    chixyas +="," +Cy3.ToString();
                }
                // getrezyas gets a null first argument, the age code and the ages. Only the first
                // row it returns is read, through the columns yas_pax, yas_chi, yas_fre and
                // yas_beb.
                comm="select * from getrezyas(null," + yaskdxyas + ",array[" + chixyas + "])";

                var dsxyas = staticbag.DataSetAlExternalConnect(comm);
                dt = dsxyas.Tables[0];
                xyas=true;
                }
            }
            if (xyas)
            {
                defgece.Pax=Convert.ToInt32(dt.Rows[0]["yas_pax"]);
                defgece.Chi=Convert.ToInt32(dt.Rows[0]["yas_chi"]);
                defgece.Fre=Convert.ToInt32(dt.Rows[0]["yas_fre"]);
                defgece.Beb=Convert.ToInt32(dt.Rows[0]["yas_beb"]);
            }
            else 
            {
                // On this path only Pax and Chi are set. Fre and Beb keep whatever the template
                // night already held.
                defgece.Pax= pax;
                defgece.Chi=Child;
            }

            // The nights are rebuilt after the guest counts change, so every night copies the new
            // counts from the template.
            GecelemeOlustur(defgece, _hesrez);
            var acenta = Data.ReadRam<Acenta>(acentaid);
            // An agency period that covers the arrival date overrides the agency's own minimum
            // stay.
            var acentaTarihsel = Data.ReadRam<AcentaTarihsel>(d => d.AcentaId == acentaid).FirstOrDefault(f => f.Ilktar <= bastar && f.SonTar >= bastar);
            if (acenta != null)
            {
                // A historical value counts only when it is above 0. Otherwise the agency's own
                // MinGeceleme is checked.
                if (acentaTarihsel != null && acentaTarihsel.Deger != null && acentaTarihsel.Deger > 0)
                {
                    // rate_Adi starts with "Minumum" only when the stay is shorter than the
                    // minimum. That text is copied into all three rates of every room type.
                    if (_hesrez.gunfarkibul() < Convert.ToInt32(acentaTarihsel.Deger.Value)) rate_Adi = "Minumum " + acentaTarihsel.Deger.ToString().PadLeft(2, '0') + " gece konaklamalar içý";
                }
                else
                {
                    if (acenta.MinGeceleme != null || acenta.MinGeceleme != 0)
                    {
                        // PadLeft makes a one-digit minimum two digits. For example, a gunfarkibul
                        // value of 2 against MinGeceleme 3 gives rate_Adi "Minumum 03 ..."; a
                        // value of 3 leaves rate_Adi empty.
                        if (_hesrez.gunfarkibul() < Convert.ToInt32(acenta.MinGeceleme)) rate_Adi = "Minumum " + acenta.MinGeceleme.ToString().PadLeft(2, '0') + " gece konaklamalar içý";
                    }
                }
            }

            foreach (var odaKonum in odaKonums)
            {
                // Arrival and departure are reset on each room pass because the before and after
                // pricing of the previous room moves them.
                _hesrez.CinTarih = bastar;
                _hesrez.CoutTarih = bittar;

                //Gunluk fiyatlar
                FiyatlarFiyatRate[] _fltRate = new FiyatlarFiyatRate[3];
                FiyatlarFiyatInd[] _fltInd = new FiyatlarFiyatInd[5];
                FiyatlarFiyatGunFiy[] _fltGunluk = new FiyatlarFiyatGunFiy[100];

                defgece.OdaKonumId = odaKonum.Id;
                defgece.FiyatKonumId = odaKonum.Id;
                // The nights copy the room ids from the template only when they are created, so
                // this rebuild is what carries the new room type into every night before Hesapla
                // prices them.
                GecelemeOlustur(defgece, _hesrez);
                // A total of 0 means no rate matched. In that case Anlasma keeps whatever an
                // earlier room type set.
                double hesaplaonlinetutar = _hesrez.Hesapla(false, false, true, false, true);
                Rate rate = null;
                Doviz doviz = null;
                // odasayi advances once per room type, so it always equals the room's position in
                // odaKonums and in _ftl.
                odasayi = odasayi + 1;
                {
                    if (hesaplaonlinetutar != 0)
                    {
                        // The rate and currency come from the first rate-based account line of the
                        // arrival night. When there is no such line, the null-conditional reads
                        // leave Doviz null.
                        var hesapEkleAnlasma = _hesrez.Gecelemeler.FirstOrDefault(x => x.Gun == bastar && !x.Silinmis).Hesayrler.FirstOrDefault(x => x.RateId != null);
                        rate = Data.ReadRam<Rate>(hesapEkleAnlasma?.RateId);
                        doviz = Data.ReadRam<Doviz>(rate?.DovizId);

                        rezervasyonVar = true;
                        // Anlasma is replaced by every room type whose total is nonzero, so the
                        // last such room type in Kodu order decides the currency and guest counts.
                        _fiyat.Anlasma = new FiyatlarAnlasma()
                        {
                            Kodu = "",
                            Adi = "",
                            Doviz = doviz?.MbKodu,
                            Buyuk = defgece.Pax,
                            Kucuk = defgece.Chi,
                            Bedava = defgece.Fre,
                            Bebek = defgece.Beb
                        };
                    }

                    _fiyat.Sonuc = "OK";

                    double faturatutar = 0;
                    double fiyatutar = 0;

                    // The net total counts every live line. The raw total counts only rate-based
                    // lines. Both leave out the template night and the check-out day.
                    foreach (var item in _hesrez.Gecelemeler.Where(x => !x.Silinmis && x.Gun != GenelStaticler.NullDay && x.Gun != _hesrez.CoutTarih))
                    {
                        faturatutar = faturatutar + item.Hesayrler.Where(x => !x.Silinmis && x.RateId != null).Sum(x => x.Tutar);
                        fiyatutar = fiyatutar + item.Hesayrler.Where(x => !x.Silinmis).Sum(x => x.Tutar);
                    }

                    // Satilabilir_Oda starts at 255 here. FiyatOlustur and Uyarilar may lower it
                    // to 0 later in the same pass.
                    _ftl[odasayi] = new FiyatlarFiyat()
                    {
                        Oda_Konum_Kodu = odaKonum.Kodu.PadLeft(2, '0'),
                        Oda_Konum_Adi = odaKonum.Adi,
                        Satilabilir_Oda = 255,
                        Toplam_Net_Tutar = Math.Round(fiyatutar, 2, MidpointRounding.AwayFromZero),
                        Toplam_Ham_Tutar = Math.Round(faturatutar, 2, MidpointRounding.AwayFromZero)
                    };
                    _ftl[odasayi].Rates = _fltRate;

                    // Rate 01 has multiplier 1, rate 02 uses gecikmeTahsilat and rate 03 uses
                    // pesinTahsilat. Rate_Cekilecek starts at 0, and FiyatOlustur fills it for
                    // rates 02 and 03.
                    _ftl[odasayi].Rates[0] = new FiyatlarFiyatRate() { Rate_Kodu = "01", Rate_Adi = rate_Adi, Rate_Max_Kapasite = "", Rate_Carpan = 1.0000m, Rate_Cekilecek = 0 };
                    _ftl[odasayi].Rates[1] = new FiyatlarFiyatRate() { Rate_Kodu = "02", Rate_Adi = rate_Adi, Rate_Max_Kapasite = "", Rate_Carpan = gecikmeTahsilat, Rate_Cekilecek = 0 };
                    _ftl[odasayi].Rates[2] = new FiyatlarFiyatRate() { Rate_Kodu = "03", Rate_Adi = rate_Adi, Rate_Max_Kapasite = "", Rate_Carpan = pesinTahsilat, Rate_Cekilecek = 0 };

                    _ftl[odasayi].ToplamIndirimler = _fltInd;
                    // Only the first of the five discount entries is filled here, so the other
                    // four stay null unless the asisia path replaces the array.
                    _ftl[odasayi].ToplamIndirimler[0] = new FiyatlarFiyatInd() { Adi = "", Tutar = 0 };


                    _ftl[odasayi].GunlukFiyatlar = _fltGunluk;
                    // All 100 daily slots are first filled with zeros, so the slots not priced
                    // later still serialise as zero.
                    for (int i = 0; i < 100; i++)
                    {
                        _ftl[odasayi].GunlukFiyatlar[i] = new FiyatlarFiyatGunFiy()
                        {
                            Ham_Tutar = 0,
                            Toplam_Tutar = 0,
                            GunInd = new FiyatlarFiyatGunFiyGunInd()
                            {
                                Ind = new FiyatlarFiyatGunFiyGunIndInd()
                                {
                                    Tutar = 0
                                }
                            }
                        };
                    }
                }

                if (asisia)
                {
                    // pesinTahsilat is passed as FiyatOlustur's kismiodeme, which drives rate 03.
                    // gecikmeTahsilat is passed as tamamiodeme, which drives rate 02. The final
                    // true turns on per-night discount recording.
                    FiyatOlustur(_ftl, odasayi, _hesrez, true, odaKonum, pesinTahsilat, gecikmeTahsilat, true);
                }
                else
                {
                    FiyatOlustur(_ftl, odasayi, _hesrez, true, odaKonum, pesinTahsilat, gecikmeTahsilat);
                }

                if(!onceSonrasiYok)
                {
                    // The night before arrival and the nights after departure reuse _hesrez, which
                    // changes its dates and nights. Arrival and departure are restored at the
                    // start of the next room pass.
                    BirGunOncesi(bastar, pax, _ftl, odasayi, odaKonum, pax + Child, Cy1, Cy2, Cy3, defgece, _hesrez);
                    BesGunSonrasi(bittar, pax, _ftl, odasayi, odaKonum, pax + Child, Cy1, Cy2, Cy3, defgece, _hesrez);
                }

                // A capacity warning overwrites every daily price and the room name, and sets
                // sellable rooms to 0. The warning with the larger value replaces the one before
                // it.
                if (odaKonum.Max_Pax < defgece.Pax)
                {
                    Uyarilar(_ftl, odasayi, 3, " Oda Max.Adult Kapasite Asildi. ");
                }
                // Max_Kapasite is compared with adults, children and free children together.
                // Babies are counted only in the check that follows.
                if (Convert.ToInt32(odaKonum.Max_Kapasite) < (defgece.Pax + defgece.Chi + defgece.Fre))
                {
                    Uyarilar(_ftl, odasayi, 2, " Oda Max. Kapasitesi Asildi. ");
                }
                // The baby capacity check applies only when there are babies and Max_Pax_Chi_Beb
                // is above 1.
                if ((odaKonum.Max_Pax_Chi_Beb < (defgece.Pax + defgece.Chi + defgece.Fre + defgece.Beb)) && (odaKonum.Max_Pax_Chi_Beb > 1 && defgece.Beb > 0))
                {
                    Uyarilar(_ftl, odasayi, 2, " Oda BebekMax. Kapasitesi Asildi. ");
                } 

                if (asisia)
                {
                    var IndTutarAsisia = new List<FiyatlarFiyatInd>();
                    // The discount totals are rebuilt for every filled room slot on each room
                    // pass, grouped by PaketId name and rounded to 2 decimals.
                    foreach (var item in _ftl)
                    {
                        if (item != null)
                        {
                            foreach (var ind in item.GunlukFiyatlar)
                            {
                                if (ind.GunIndAsisia != null)
                                {
                                    foreach (var iax in ind.GunIndAsisia)
                                    {
                                        IndTutarAsisia.Add(
                                            new FiyatlarFiyatInd()
                                            {
                                                Adi = iax.Ind.Adi,
                                                Tutar = iax.Ind.Tutar
                                            }
                                        );
                                    }
                                }
                            }
                            // iy walks the new ToplamIndirimler array, which is sized to the
                            // number of distinct discount names, so every entry gets filled.
                            int iy = 0;
                            var uUrunler = IndTutarAsisia.GroupBy(s => s.Adi).Select(x => new { Adi = x.Key, Tutar = x.Sum(y => y.Tutar) }).ToList();
                            item.ToplamIndirimler = new FiyatlarFiyatInd[uUrunler.Count];
                            foreach (var x in uUrunler)
                            {
                                item.ToplamIndirimler[iy] = new FiyatlarFiyatInd();
                                item.ToplamIndirimler[iy].Adi = x.Adi;
                                item.ToplamIndirimler[iy].Tutar = Math.Round(x.Tutar, 2, MidpointRounding.AwayFromZero);
                                iy++;
                            }

                            // The list is emptied after each filled slot, so each slot's totals
                            // come only from its own daily entries and not from earlier rooms.
                            IndTutarAsisia = new List<FiyatlarFiyatInd>();
                        }
                    }
                    var qIndTipi = IndTutarAsisia.GroupBy(x => x.Adi).Select(s => new { Adi = s.Key, Toplam = s.Sum(y => y.Tutar) });
                }

                // Fiyat is set to the same array on every pass. After the loop it holds one filled
                // slot per room type.
                _fiyat.Fiyat = _ftl;
            }

            // When no room type produced a nonzero total, Anlasma carries empty codes, an empty
            // currency and zero guest counts.
            if (!rezervasyonVar)
            {
                _fiyat.Anlasma = new FiyatlarAnlasma()
                {
                    Kodu = "",
                    Adi = "",
                    Doviz = "",
                    Buyuk = 0,
                    Kucuk = 0,
                    Bedava = 0,
                    Bebek = 0
                };
            }

            return _fiyat;
        }

        /// <summary>
        /// Returns a list with one Fiyatlars per non-deleted board type, each priced like
        /// FiyatSorgulasql. On top of that it sets the board type on the template, can filter room
        /// types by konumid, can switch to a call-centre agency, splits two-digit minimum stays per
        /// room, and reads availability when asisia is set. updaterezid is not read. The before and
        /// after nights are priced on every pass, and with no board types an empty list comes back.
        /// </summary>
        public static List<Fiyatlar> FiyatSorgulasqlAsisia(DateTime bastar, DateTime bittar, int pax = 0, int Child = 0, int Cy1 = 0, int Cy2 = 0, int Cy3 = 0, string ulke_kodu = "", int updaterezid = 0, bool asisia = false, bool callcenter = false, int? konumid = null)
        {
            // Daily availability is read for arrival up to the last night, which is the day before
            // departure.
            DateTime castdate = bittar.AddDays(-1);
            string castquery = "select * from viewcastlistasasia b where b.geceleme_gun between '"+bastar.ToString("yyyy-MM-dd")+"' and '"+castdate.ToString("yyyy-MM-dd")+"'";
            // The availability view is read once for the whole request. Every board type and room
            // type below filters this same list by odakonum_id.
            var sqlquery = Ortak.SQL2Model.readQueryToModel<HazirOdaKontrol>(castquery);
            
            // Deleted board types are skipped. No sort is applied, so the result list follows the
            // order in which ReadRam returns them.
            var pansiyons = Data.ReadRam<Pansiyon>(s => s.Silinmis == false).ToList();
            var Fiyatlars = new List<Fiyatlar>();
            var paketIndTips = Data.ReadRam<PaketindirimTipi>(x => x.Silinmis == false);
            // When this parameter's Deger is "Konum" and konumid is given, only room types whose
            // OnbReferansId equals konumid are priced.
            var konumReferansParam = Data.ReadRam<OnbParam>(x => x.Parametre == OnbParamEnum.YIPRANMAHESABIKONUMEKLENECEK).FirstOrDefault();

            // uyruk is looked up once before the loop. After a successful fallback on the first
            // board type, later board types skip the fallback.
            var uyruk = Data.ReadRam<Uyruk>(x => x.IsoKodu == ulke_kodu).FirstOrDefault();
            // One full price result is built per board type. Each board type gets its own
            // reservation and its own minimum-stay text.
            foreach (var pansiyon in pansiyons)
            {
                if (ulke_kodu == "")
                {
                    // ulke_kodu does not change between passes, so this returns on the first board
                    // type, before any result is added.
                    return null;
                }

                // The room list is read again for each board type, with the same Kodu ordering as
                // in FiyatSorgulasql.
                List<OdaKonum> odaKonums = new List<OdaKonum>();
                if (konumReferansParam != null && konumReferansParam.Deger == "Konum" && konumid != null)
                {
                    odaKonums = Data.ReadRam<OdaKonum>(x => x.Silinmis == false && x.Web_Satis_Var && x.OnbReferansId==konumid).OrderBy(x => x.Kodu).ToList();
                }
                else
                {
                    odaKonums = Data.ReadRam<OdaKonum>(x => x.Silinmis == false && x.Web_Satis_Var).OrderBy(x => x.Kodu).ToList();
                }

                if (uyruk == null)
                {
                    var parameter = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamEnum.BILINMEYENULKEVARSAYILANULKE).FirstOrDefault();
                    if (parameter == null)
                    {
                        uyruk = Data.ReadRam<Uyruk>(x => x.IsoKodu == "DE").FirstOrDefault();
                    }
                    else
                    {
                        uyruk = Data.ReadRam<Uyruk>(x => x.IsoKodu == parameter.Deger).FirstOrDefault();
                    }
                }

                FiyatlarFiyat[] _ftl = new FiyatlarFiyat[odaKonums.Count];
                // Each board type starts with its own result, slot array, flags and minimum-stay
                // text, so Anlasma, Sonuc and rate_Adi never carry over from one board type to the
                // next.
                Fiyatlar _fiyat = new Fiyatlar();
                _fiyat.Sonuc = "HATA";
                int odasayi = -1;
                bool rezervasyonVar = false;
                decimal gecikmeTahsilat = 0.0000m;
                decimal pesinTahsilat = 0.0000m;
                string rate_Adi = "";
                string comm1 = "'";
                string comm = "";

                var stop_min_rez = paketIndTips.FirstOrDefault(x => x.Silinmis == false && x.Kodu == "91");
                var stop_erken_rez = paketIndTips.FirstOrDefault(x => x.Silinmis == false && x.Kodu == "90");

                // These are the same multipliers as in FiyatSorgulasql. They are recomputed for
                // each board type from the discount list read once above.
                gecikmeTahsilat = stop_min_rez == null ? 1.0000m : Convert.ToDecimal(1 - (stop_min_rez.SabitOran.Value / 100));
                pesinTahsilat = stop_erken_rez == null ? 1.0000m : Convert.ToDecimal(1 - (stop_erken_rez.SabitOran.Value / 100));

                Rez _hesrez = RezOlustur(bastar, bittar, pax, Child, Cy1, Cy2, Cy3, ulke_kodu, odaKonums.FirstOrDefault(), uyruk);
                // The board type is set on the template before the age query and the night
                // rebuild, so fiyatratebul and every night both use this board type.
                _hesrez.DefGeceleme2().PansiyonId = pansiyon.Id;
                var defgece = _hesrez.DefGeceleme2();
                int acentaid = Convert.ToInt32(_hesrez.Gecelemeler.FirstOrDefault(x => x.Gun == GenelStaticler.NullDay).AcentaId);
                // Call-centre queries price with the agency's CallCenterAcentaId when it is set,
                // and apply it to every night.
                if (callcenter)
                {
                    var acen = Data.ReadRam<Acenta>(x => x.Id == _hesrez.Gecelemeler.FirstOrDefault(y => y.Gun == GenelStaticler.NullDay).AcentaId).FirstOrDefault();
                    acentaid = acen.CallCenterAcentaId==null ? acen.Id : Convert.ToInt32(acen.CallCenterAcentaId);                    
                    // The template night is part of Gecelemeler, so it also gets the new agency.
                    // Later rebuilds then copy the call-centre agency into every new night.
                    foreach (var item in _hesrez.Gecelemeler)
                    {
                        item.AcentaId = acentaid;
                    }                    
                }
                bool xyas = false;
                DataTable dt = null;
                // This is the same age regrouping as in FiyatSorgulasql, but the query uses this
                // board type's PansiyonId and, for call-centre queries, the call-centre agency.
                if (Child > 0)
                {
                    string sqlxyastip = "select case when r_rateacentayaskodid is not null then r_rateacentayaskodid else r_rateyaskodid end as yaskodid  from fiyatratebul(" + comm1 + bastar.ToString("yyyy-MM-dd") + comm1 + " , " + Convert.ToInt32(_hesrez.gunfarkibul()) + "," + comm1 + _hesrez.SatisTarih.ToString("yyyy-MM-dd") + comm1 + " , " + comm1 + _hesrez.CinTarih.ToString("yyyy-MM-dd") + comm1 + ", " + acentaid.ToString() + ",1,0," + defgece.FiyatKonumId + ",0," + defgece.PansiyonId + ")";
                    comm = sqlxyastip;
                    var dsxyastip = staticbag.DataSetAlExternalConnect(comm);
                    dt = dsxyastip.Tables[0];
                    // The first column is checked by position rather than by name. The query
                    // returns yaskodid as its only column.
                    var veriBlo = dt.Rows[0];
                    // If the rate has no age code, the guests are not regrouped and the raw adult
                    // and child counts are used.
                    if(veriBlo.ItemArray[0]!=DBNull.Value)
                    {
                        int yaskdxyas = Convert.ToInt32(dt.Rows[0]["yaskodid"]);
                        string chixyas = "";
                        for (int x = 0; x < pax; x++)
                        {
                            if (x == 0)
                            {
                                chixyas += "99";
                            }
                            else
                            {
                                chixyas += ",99";
                            }
                        }
                        if (Cy1 > 0)
                        {
                            chixyas += "," + Cy1.ToString();
                        }
                        if (Cy2 > 0)
                        {
                            chixyas += "," + Cy2.ToString();
                        }
                        if (Cy3 > 0)
                        {
                            chixyas += "," + Cy3.ToString();
                        }
                        comm = "select * from getrezyas(null," + yaskdxyas + ",array[" + chixyas + "])";
                        var dsxyas = staticbag.DataSetAlExternalConnect(comm);
                        dt = dsxyas.Tables[0];
                        xyas = true;
                    }
                    
                }
                if (xyas)
                {
                    defgece.Pax = Convert.ToInt32(dt.Rows[0]["yas_pax"]);
                    defgece.Chi = Convert.ToInt32(dt.Rows[0]["yas_chi"]);
                    defgece.Fre = Convert.ToInt32(dt.Rows[0]["yas_fre"]);
                    defgece.Beb = Convert.ToInt32(dt.Rows[0]["yas_beb"]);
                }
                else
                {
                    defgece.Pax = pax;
                    defgece.Chi = Child;
                }
                GecelemeOlustur(defgece, _hesrez);
                var acenta = Data.ReadRam<Acenta>(acentaid);
                // minimumGec stays null when the agency is missing. Comparisons with a null int?
                // are false in C#, so no minimum-stay text is set in that case.
                int? minimumGec = null;

                var acentaTarihsel = Data.ReadRam<AcentaTarihsel>(d => d.AcentaId == acentaid).FirstOrDefault(f => f.Ilktar <= bastar && f.SonTar >= bastar);
                // The gunfarkibul value is taken once here and compared with every minimum below,
                // including the per-room digits.
                double rteq = _hesrez.gunfarkibul();
                if (acenta != null)
                {
                    if (acentaTarihsel != null && acentaTarihsel.Deger != null && acentaTarihsel.Deger > 0)
                    {
                        minimumGec = Convert.ToInt32(acentaTarihsel.Deger.Value);
                        // Minimum values of 10 or more are two-digit codes that are split per room
                        // type below. Only values under 10 are used directly.
                        if (rteq < minimumGec && minimumGec < 10) rate_Adi = "Minumum " + acentaTarihsel.Deger.ToString().PadLeft(2, '0') + " gece konaklamalar içý";
                    }
                    else
                    {
                        if (acenta.MinGeceleme != null || acenta.MinGeceleme != 0)
                        {
                            minimumGec = Convert.ToInt32(acenta.MinGeceleme);
                            if (rteq < minimumGec && minimumGec < 10) rate_Adi = "Minumum " + acenta.MinGeceleme.ToString().PadLeft(2, '0') + " gece konaklamalar içý";
                        }
                    }
                }

                foreach (var odaKonum in odaKonums)
                {
                    int? minDegisken = null;
                    // For a two-digit minimum the text is cleared at the start of each room pass,
                    // so one room type's text cannot leak into the next. A one-digit minimum's
                    // text is set once before the loop and stays for all rooms.
                    if (minimumGec >= 10) rate_Adi = "";
                    // For a two-digit minimum, room types with OnbReferansId 5 use the ones digit
                    // and other room types use the tens digit. For example, 73 gives 3 nights for
                    // reference 5 and 7 nights for the others.
                    if (odaKonum.OnbReferansId != null && minimumGec != null && minimumGec >= 10)
                    {
                        if (odaKonum.OnbReferansId== 5)
                        {
                            minDegisken=minimumGec % 10;
                        }
                        else minDegisken = (minimumGec - minimumGec % 10) / 10;
                        if(rteq < minDegisken) rate_Adi = "Minumum " + minDegisken.ToString().PadLeft(2, '0') + " gece konaklamalar içý";
                    }

                    _hesrez.CinTarih = bastar;
                    _hesrez.CoutTarih = bittar;

                    //Gunluk fiyatlar
                    FiyatlarFiyatRate[] _fltRate = new FiyatlarFiyatRate[3];
                    FiyatlarFiyatInd[] _fltInd = new FiyatlarFiyatInd[5];
                    FiyatlarFiyatGunFiy[] _fltGunluk = new FiyatlarFiyatGunFiy[100];

                    defgece.OdaKonumId = odaKonum.Id;
                    defgece.FiyatKonumId = odaKonum.Id;
                    GecelemeOlustur(defgece, _hesrez);
                    // As in FiyatSorgulasql, only a nonzero total updates Anlasma and sets
                    // rezervasyonVar.
                    double hesaplaonlinetutar = _hesrez.Hesapla(false, false, true, false, true);
                    Rate rate = null;
                    Doviz doviz = null;
                    odasayi = odasayi + 1;
                    {
                        if (hesaplaonlinetutar != 0)
                        {
                            var hesapEkleAnlasma = _hesrez.Gecelemeler.FirstOrDefault(x => x.Gun == bastar && !x.Silinmis).Hesayrler.FirstOrDefault(x => x.RateId != null);
                            rate = Data.ReadRam<Rate>(hesapEkleAnlasma?.RateId);
                            doviz = Data.ReadRam<Doviz>(rate?.DovizId);
                            rezervasyonVar = true;
                            _fiyat.Anlasma = new FiyatlarAnlasma()
                            {
                                Kodu = "",
                                Adi = "",
                                Doviz = doviz?.MbKodu,
                                Buyuk = defgece.Pax,
                                Kucuk = defgece.Chi,
                                Bedava = defgece.Fre,
                                Bebek = defgece.Beb
                            };
                        }

                        _fiyat.Sonuc = "OK";

                        double faturatutar = 0;
                        double fiyatutar = 0;

                        foreach (var item in _hesrez.Gecelemeler.Where(x => !x.Silinmis && x.Gun !=GenelStaticler.NullDay && x.Gun != _hesrez.CoutTarih))
                        {
                            faturatutar = faturatutar + item.Hesayrler.Where(x => !x.Silinmis && x.RateId != null).Sum(x => x.Tutar);
                            fiyatutar = fiyatutar + item.Hesayrler.Where(x => !x.Silinmis).Sum(x => x.Tutar);
                        }
                        _ftl[odasayi] = new FiyatlarFiyat()
                        {
                            Oda_Konum_Kodu = odaKonum.Kodu.PadLeft(2, '0'),
                            Oda_Konum_Adi = odaKonum.Adi,
                            Satilabilir_Oda = rate_Adi.Length>10 && rate_Adi.Substring(0,8)=="Minumum "?(byte)0:(byte)255,
                            Toplam_Net_Tutar = Math.Round(fiyatutar, 2, MidpointRounding.AwayFromZero),
                            Toplam_Ham_Tutar = Math.Round(faturatutar, 2, MidpointRounding.AwayFromZero)
                        };
                        _ftl[odasayi].Rates = _fltRate;

                        _ftl[odasayi].Rates[0] = new FiyatlarFiyatRate() { Rate_Kodu = "01", Rate_Adi = rate_Adi, Rate_Max_Kapasite = "", Rate_Carpan = 1.0000m, Rate_Cekilecek = 0 };
                        _ftl[odasayi].Rates[1] = new FiyatlarFiyatRate() { Rate_Kodu = "02", Rate_Adi = rate_Adi, Rate_Max_Kapasite = "", Rate_Carpan = gecikmeTahsilat, Rate_Cekilecek = 0 };
                        _ftl[odasayi].Rates[2] = new FiyatlarFiyatRate() { Rate_Kodu = "03", Rate_Adi = rate_Adi, Rate_Max_Kapasite = "", Rate_Carpan = pesinTahsilat, Rate_Cekilecek = 0 };

                        _ftl[odasayi].ToplamIndirimler = _fltInd;
                        _ftl[odasayi].ToplamIndirimler[0] = new FiyatlarFiyatInd() { Adi = "", Tutar = 0 };


                        _ftl[odasayi].GunlukFiyatlar = _fltGunluk;
                        for (int i = 0; i < 100; i++)
                        {
                            _ftl[odasayi].GunlukFiyatlar[i] = new FiyatlarFiyatGunFiy()
                            {
                                Ham_Tutar = 0,
                                Toplam_Tutar = 0,
                                GunInd = new FiyatlarFiyatGunFiyGunInd()
                                {
                                    Ind = new FiyatlarFiyatGunFiyGunIndInd()
                                    {
                                        Tutar = 0
                                    }
                                }
                            };
                        }
                    }



                    // Availability is read only on the asisia path. Otherwise Satilabilir_Oda
                    // keeps the 0 or 255 chosen above.
                    if (asisia)
                    {
                        if (sqlquery!=null)
                        {
                            int? odayar = 0;

                            // WebShort is added to the free rooms, and a null WebShort counts as
                            // 0.
                            odayar = odaKonum.WebShort == null ? 0 : odaKonum.WebShort;
                            // The night with the fewest free rooms (toplamOda - toplam) within the
                            // stay decides availability.
                            var sqlkont = sqlquery.Where(s => s.odakonum_id == odaKonum.Id).OrderBy(s => s.toplamOda - s.toplam).FirstOrDefault();
                            // Rooms held back by a minimum-stay text keep their sellable count
                            // unchanged.
                            if (_ftl[odasayi].Rates.Any(s => s.Rate_Adi.EndsWith("gece konaklamalar içý")))
                            {
                            }
                            else
                            {
                                // sqlkont is this room type's tightest night from the view. With
                                // no row at all, the room-ready table below is tried instead.
                                if (sqlkont != null)
                                {
                                    // Free rooms are total rooms minus booked rooms plus WebShort,
                                    // clamped to 0–255 to fit the byte field. For example, 20 - 18
                                    // + 3 gives 5.
                                    var konloda = (sqlkont.toplamOda - sqlkont.toplam) + odayar;
                                    if(konloda<0)
                                    {
                                        konloda=0;
                                    }
                                    if(konloda>255)
                                    {
                                        konloda=255;
                                    }
                                    _ftl[odasayi].Satilabilir_Oda = Convert.ToByte(konloda);
                                }
                                else
                                {
                                    // When the availability view has no row for the room, the
                                    // room-ready table is read instead. If that also has no row,
                                    // the count stays as set above.
                                    var sql1 = @"select konumid as odakonum_id,tarih as geceleme_gun,haziroda as toplamoda,0 as toplam from satisahaziroda s where s.konumid =" + odaKonum.Id + " and tarih between '" + bastar.ToString("yyyy-MM-dd") + "' and '" + castdate.ToString("yyyy-MM-dd") + "'";                            
                                    // Unlike the view path, this takes the first row returned
                                    // rather than the night with the fewest free rooms. The query
                                    // fixes toplam at 0, so free rooms are haziroda plus WebShort.
                                    var sqlkonts = Ortak.SQL2Model.readQueryToModel<HazirOdaKontrol>(sql1).FirstOrDefault();
                                    if (sqlkonts!=null)
                                    {
                                        var konloda = (sqlkonts.toplamOda - sqlkonts.toplam) + odayar;
                                        if(konloda<0)
                                        {
                                            konloda=0;
                                        }
                                        if(konloda>255)
                                        {
                                            konloda=255;
                                        }
                                        _ftl[odasayi].Satilabilir_Oda = Convert.ToByte(konloda);
                                    }
                                    
                                }
                            }
                        }
                        FiyatOlustur(_ftl, odasayi, _hesrez, true, odaKonum, pesinTahsilat, gecikmeTahsilat, true);
                    }
                    else
                    {
                        FiyatOlustur(_ftl, odasayi, _hesrez, true, odaKonum, pesinTahsilat, gecikmeTahsilat);
                    }

                    // Both calls move _hesrez's dates and rebuild its nights. The next room pass
                    // resets the dates before rebuilding.
                    BirGunOncesi(bastar, pax, _ftl, odasayi, odaKonum, pax + Child, Cy1, Cy2, Cy3, defgece, _hesrez);
                    BesGunSonrasi(bittar, pax, _ftl, odasayi, odaKonum, pax + Child, Cy1, Cy2, Cy3, defgece, _hesrez);

                    if (odaKonum.Max_Pax < defgece.Pax)
                    {
                        Uyarilar(_ftl, odasayi, 3, " Oda Max.Adult Kapasite Asildi. ");
                    }
                    if (Convert.ToInt32(odaKonum.Max_Kapasite) < (defgece.Pax + defgece.Chi + defgece.Fre))
                    {
                        Uyarilar(_ftl, odasayi, 2, " Oda Max. Kapasitesi Asildi. ");
                    }
                    if ((odaKonum.Max_Pax_Chi_Beb < (defgece.Pax + defgece.Chi + defgece.Fre + defgece.Beb)) && (odaKonum.Max_Pax_Chi_Beb > 1 && defgece.Beb > 0))
                    {
                        Uyarilar(_ftl, odasayi, 2, " Oda BebekMax. Kapasitesi Asildi. ");
                    }

                    if (asisia)
                    {
                        var IndTutarAsisia = new List<FiyatlarFiyatInd>();
                        // This rebuilds the discount totals per slot in the same way as
                        // FiyatSorgulasql, grouping by name and rounding to 2 decimals.
                        foreach (var item in _ftl)
                        {
                            if (item != null)
                            {
                                foreach (var ind in item.GunlukFiyatlar)
                                {
                                    if (ind.GunIndAsisia != null)
                                    {
                                        foreach (var iax in ind.GunIndAsisia)
                                        {
                                            IndTutarAsisia.Add(
                                                new FiyatlarFiyatInd()
                                                {
                                                    Adi = iax.Ind.Adi,
                                                    Tutar = iax.Ind.Tutar
                                                }
                                            );
                                        }
                                    }
                                }
                                int iy = 0;
                                var uUrunler = IndTutarAsisia.GroupBy(s => s.Adi).Select(x => new { Adi = x.Key, Tutar = x.Sum(y => y.Tutar) }).ToList();
                                item.ToplamIndirimler = new FiyatlarFiyatInd[uUrunler.Count];
                                foreach (var x in uUrunler)
                                {
                                    item.ToplamIndirimler[iy] = new FiyatlarFiyatInd();
                                    item.ToplamIndirimler[iy].Adi = x.Adi;
                                    item.ToplamIndirimler[iy].Tutar = Math.Round(x.Tutar, 2, MidpointRounding.AwayFromZero);
                                    iy++;
                                }

                                IndTutarAsisia = new List<FiyatlarFiyatInd>();
                            }
                        }
                        var qIndTipi = IndTutarAsisia.GroupBy(x => x.Adi).Select(s => new { Adi = s.Key, Toplam = s.Sum(y => y.Tutar) });
                    }

                    _fiyat.Fiyat = _ftl;
                }

                if (!rezervasyonVar)
                {
                    _fiyat.Anlasma = new FiyatlarAnlasma()
                    {
                        Kodu = "",
                        Adi = "",
                        Doviz = "",
                        Buyuk = 0,
                        Kucuk = 0,
                        Bedava = 0,
                        Bebek = 0
                    };
                }
                // The board type's name and code tell the caller which board type each result in
                // the list belongs to.
                _fiyat.Pansiyon = pansiyon.Adi;
                _fiyat.PansiyonKodu = pansiyon.Kodu;
                Fiyatlars.Add(_fiyat);
            }

            return Fiyatlars;
        }

        /// <summary>
        /// Rebuilds rezim.Gecelemeler from CinTarih using the gunfarkibul value, copying agency,
        /// guest counts, board and room ids from defgece into each night. For example, a value of 3
        /// creates nights for days D to D+3, four in all, and then appends defgece.
        /// </summary>
        private static void GecelemeOlustur(Geceleme defgece, Rez rezim)
        {

            double ay = rezim.gunfarkibul();
            // The night list is rebuilt from scratch, with one night for each day from CinTarih
            // through CoutTarih inclusive, followed by the template night. Totals later leave out
            // the check-out day and the template.
            rezim.Gecelemeler = new List<Geceleme>();
            for (int d = 0; d < (ay + 1); d++)
            {
                DateTime gunum = rezim.CinTarih.AddDays(d);
                // The list was just emptied and each day is visited once, so this lookup finds
                // nothing and every day gets a new night.
                var vargun = rezim.Gecelemeler.FirstOrDefault(x => x.Gun == gunum && !x.Silinmis);
                if (vargun == null)
                {
                    Geceleme nwgece = new Geceleme();
                    nwgece.ChangeEventDisable = true;
                    
                    nwgece.Gun = gunum;
                    nwgece.AcentaId = defgece.AcentaId;
                    nwgece.Pax = defgece.Pax;
                    nwgece.Chi = defgece.Chi;
                    nwgece.Fre = defgece.Fre;
                    nwgece.Beb = defgece.Beb;
                    nwgece.PansiyonId = defgece.PansiyonId;
                    nwgece.OdaKonumId = defgece.OdaKonumId;
                    nwgece.FiyatKonumId = defgece.FiyatKonumId;
                    // Only PazarId is copied from the template's detail; the other detail fields
                    // start fresh on each night.
                    nwgece.GecelemeDetayEk = new GecelemeDetayEk() { PazarId = defgece.GecelemeDetayEk.PazarId };
                    rezim.Gecelemeler.Add(nwgece);
                }
            }
            // Adding the template back keeps the NullDay lookups of the callers working after each
            // rebuild.
            rezim.Gecelemeler.Add(defgece);

        }

        /// <summary>
        /// Reprices rezim for the days after departure. pax, v and the child ages are not read.
        /// FiyatOlustur is called with gercekgunler false, so the rates and the room's name and
        /// code are left alone. It is also called without the asasia flag, so the after-stay slots
        /// are written even when the stay itself used that flag. Both dates stay moved when it
        /// returns.
        /// </summary>
        private static void BesGunSonrasi(DateTime bittar, int pax, FiyatlarFiyat[] fiyatlarFiyat, int odaSayi, OdaKonum odaKonum, int v, int cy1, int cy2, int cy3, Geceleme defgece, Rez rezim)
        {

            rezim.CinTarih = bittar;
            // After departure, the three nights from the original departure date are priced into
            // slots 95 to 97.
            rezim.CoutTarih = bittar.AddDays(3);

            GecelemeOlustur(defgece, rezim);

            // The returned total is not read again. The slot values come from the nights'
            // Hesayrler.
            double hesaplaonlinetutar = rezim.Hesapla(false, false, true, false, true);

            FiyatOlustur(fiyatlarFiyat, odaSayi, rezim, false, odaKonum);
        }

        /// <summary>
        /// Reprices rezim for a single night next to arrival and writes it to slot 44, checking the
        /// stop-sale state first. pax, v and the child ages are not read. Both dates stay moved
        /// when it returns.
        /// </summary>
        private static void BirGunOncesi(DateTime bastar, int pax, FiyatlarFiyat[] fiyatlarFiyat, int odaSayi, OdaKonum odaKonum, int v, int cy1, int cy2, int cy3, Geceleme defgece, Rez rezim)
        {
            // The night before check-in is priced only if it is not earlier than
            // OnburoParams.OnburoTarihi. Otherwise the check-in night itself is priced and written
            // into slot 44 instead.
            rezim.CinTarih = bastar.AddDays(-1) < OnburoParams.OnburoTarihi ? bastar : bastar.AddDays(-1);
            // CoutTarih is always one day after CinTarih, so GecelemeOlustur builds two dated
            // nights plus the template, and only the CinTarih night is priced.
            rezim.CoutTarih = bastar.AddDays(-1) < OnburoParams.OnburoTarihi ? bastar.AddDays(1) : bastar;

            GecelemeOlustur(defgece, rezim);

            // The stop-sale values are loaded after the nights are rebuilt, so they cover the new
            // dates.
            List<StopDegerKontrol> stopDegerKontrolsTmp = StopKontrol(rezim);

            double hesaplaonlinetutar = rezim.Hesapla(false, false, true, false, true);

            var gecem = rezim.Gecelemeler.Where(x => x.Gun != GenelStaticler.NullDay && x.Gun == rezim.CinTarih).FirstOrDefault();

            StopSonDegerler stoppers = stopDegerKontrolsTmp.FirstOrDefault(x => x.Tarih == gecem.Gun)?.stopSonDegerler;
            bool stopBool = (stoppers != null && stoppers.StopSale.StopSaleDurumu == StopSaleDurumu.KAPALI);
            // These are the same two totals as in FiyatOlustur: all lines of the night for
            // Toplam_Tutar, and only live rate-based lines for Ham_Tutar.
            var faturaTutar = Math.Round(gecem.Hesayrler.Sum(x => x.Tutar), 2, MidpointRounding.AwayFromZero);
            var fiyatutar = Math.Round(gecem.Hesayrler.Where(x => !x.Silinmis && x.RateId != null).Sum(x => x.Tutar), 2, MidpointRounding.AwayFromZero);

            // Slot 44 holds the night before check-in, apart from the stay nights written from
            // slot 0 and the after-stay nights written from slot 95. A closed stop-sale day, or a
            // night with no positive price, is sent as 1 instead of 0.
            fiyatlarFiyat[odaSayi].GunlukFiyatlar[(44)].Ham_Tutar = stopBool ? 1 : fiyatutar > 0 ? fiyatutar : 1;
            fiyatlarFiyat[odaSayi].GunlukFiyatlar[(44)].Toplam_Tutar = stopBool ? 1 : faturaTutar > 0 ? faturaTutar : 1;
            fiyatlarFiyat[odaSayi].GunlukFiyatlar[(44)].GunInd = new FiyatlarFiyatGunFiyGunInd()
            {
                Ind = new FiyatlarFiyatGunFiyGunIndInd()
                {
                    Tutar = stopBool ? 1 : 0
                }
            };
        }

        /// <summary>
        /// Marks a room slot as unsellable. Every daily price is set to deger, every daily discount
        /// to 0, the room name to uyari and the sellable count to 0. The name and count are written
        /// once per slot, which gives the same result as writing them once.
        /// </summary>
        private static void Uyarilar(FiyatlarFiyat[] fiyatlarFiyat, int odaSayi, double deger, string uyari)
        {
            // Every one of the 100 slots is overwritten, including the before-arrival and
            // after-stay slots.
            for (int i = 0; i < 100; i++)
            {
                fiyatlarFiyat[odaSayi].GunlukFiyatlar[(i)].Ham_Tutar = deger;
                fiyatlarFiyat[odaSayi].GunlukFiyatlar[(i)].Toplam_Tutar = deger;
                // Every slot already has GunInd.Ind at this point, because the zero-fill and every
                // later rewrite of a slot create one.
                fiyatlarFiyat[odaSayi].GunlukFiyatlar[(i)].GunInd.Ind.Tutar = 0;
                fiyatlarFiyat[odaSayi].Oda_Konum_Adi = uyari;
                fiyatlarFiyat[odaSayi].Satilabilir_Oda = 0;
            }


        }

        /// <summary>
        /// Creates a new StopSaleService on each call and returns the stop values it loads for the
        /// reservation as it stands at that moment, so callers call it after rebuilding the nights.
        /// </summary>
        private static List<StopDegerKontrol> StopKontrol(Rez _hesrez)
        {
            StopSaleService stopSaleService = new StopSaleService();
            return stopSaleService.StopSaleServiceLoad(_hesrez);
        }

        /// <summary>
        /// Writes one daily slot per priced night of _sonrez into room slot odaSayi, from slot 0
        /// for the real stay or from slot 95 otherwise. For the real stay it also fills
        /// Rate_Cekilecek of rates 02 and 03 and relabels the room when a night is stopped or has
        /// no price. kismiodeme and tamamiodeme are read only when gercekgunler is true, so the
        /// after-stay call can leave them at 0.
        /// </summary>
        private static void FiyatOlustur(FiyatlarFiyat[] fiyatlarFiyat, int odaSayi, Rez _sonrez, bool gercekgunler, OdaKonum odaKonum, decimal kismiodeme = 0, decimal tamamiodeme = 0, bool asasia = false)
        {
            var paketIndTips = Data.ReadRam<PaketindirimTipi>(s => s.Silinmis == false).ToList();

            List<StopDegerKontrol> stopDegerKontrolsTmp = StopKontrol(_sonrez);

            int tarihSayac = 0;
            if (!gercekgunler)
            {
                // Nights after the stay start at slot 95 of the 100-slot daily array. A stay of
                // more than 95 nights would therefore overlap them.
                tarihSayac = 95;
            }
            double topligecNet = 0;
                    // The loop bound counts the live nights other than the template night and the
                    // check-out day. Each pass steps from CinTarih by d, so it expects one
                    // Geceleme per consecutive day.
                    for (int d = 0; d < _sonrez.Gecelemeler.Where(x => x.Gun != GenelStaticler.NullDay && x.Gun != _sonrez.CoutTarih).OrderBy(x => x.Gun).Count(); d++)
            {
                DateTime gunum = _sonrez.CinTarih.AddDays(d);
                var gecem = _sonrez.Gecelemeler.FirstOrDefault(g => g.Gun == gunum && !g.Silinmis);

                StopDegerKontrol stopTest = stopDegerKontrolsTmp.FirstOrDefault(x => x.Tarih == gecem.Gun);
                StopSonDegerler stoppers = stopTest?.stopSonDegerler;
                // When the stop values have no StopSale, the night counts as open.
                bool stopBool = (stoppers != null && stoppers.StopSale?.StopSaleDurumu == StopSaleDurumu.KAPALI);

                // faturaTutar sums all of the night's lines and feeds Toplam_Tutar. fiyatutar
                // keeps only live rate-based lines and feeds Ham_Tutar. These names are the
                // reverse of the Net and Ham totals in the callers.
                var faturaTutar = Math.Round(gecem.Hesayrler.Sum(x => x.Tutar), 2, MidpointRounding.AwayFromZero);
                var fiyatutar = Math.Round(gecem.Hesayrler.Where(x => !x.Silinmis && x.RateId != null).Sum(x => x.Tutar), 2, MidpointRounding.AwayFromZero);
                // topligecNet adds every night's full total, stopped nights included, and rate 02
                // is based on it.
                topligecNet +=faturaTutar;
                if (asasia)
                {
                    // Negative account lines are treated as discounts and are listed per night by
                    // PaketId.
                    var IndTipler = gecem.Hesayrler.Where(x => x.Tutar < 0).ToList();

                    // ToplamIndirimler is resized here on each night to that night's discount
                    // count. FiyatSorgulasql later replaces it with per-name totals taken from
                    // GunIndAsisia.
                    fiyatlarFiyat[odaSayi].ToplamIndirimler = new FiyatlarFiyatInd[IndTipler.Count];
                    // zorla indexes GunIndAsisia. That array is sized to this night's discount
                    // count, so each negative line gets exactly one entry.
                    int zorla = 0;
                    var acl = new[] { "PakenIndirimTipi" };
                    // When gercekgunler is false and asasia is true, nothing is written for the
                    // night, so the before and after slots keep the values set earlier.
                    if (gercekgunler)
                    {
                        // On this path only the real stay gets daily slots. Each slot carries a
                        // GunIndAsisia array with this night's discount lines.
                        fiyatlarFiyat[odaSayi].GunlukFiyatlar[(tarihSayac + d)] =
                            new FiyatlarFiyatGunFiy()
                            {
                                Ham_Tutar = stopBool ? 1 : fiyatutar > 0 ? fiyatutar : 1,
                                Toplam_Tutar = stopBool ? 1 : faturaTutar > 0 ? faturaTutar : 1,
                                GunInd = new FiyatlarFiyatGunFiyGunInd()
                                {
                                    Ind = new FiyatlarFiyatGunFiyGunIndInd()
                                    {
                                        Tutar = stopBool ? 1 : 0
                                    }
                                    
                                },
                                GunIndAsisia = new FiyatlarFiyatGunFiyGunInd[IndTipler.Count]
                            };
                        foreach (var item in IndTipler)
                        {
                            // The discount name is the PaketId as text, so the callers' per-name
                            // totals group discounts by package id.
                            string Adii=item.PaketId.ToString();
                            FiyatlarFiyatGunFiyGunInd xxc =
                                new FiyatlarFiyatGunFiyGunInd()
                                {
                                    Ind = new FiyatlarFiyatGunFiyGunIndInd()
                                    {
                                        Tutar = item.Tutar,
                                        Adi = Adii
                                    }
                                };
                            fiyatlarFiyat[odaSayi].GunlukFiyatlar[(tarihSayac + d)].GunIndAsisia[zorla] = xxc;
                            zorla++;
                        }

                    }
                }
                else
                {
                    // Calls without asasia write every night, including the before-arrival and
                    // after-stay slots, with 1 in place of a stopped or non-positive price.
                    fiyatlarFiyat[odaSayi].GunlukFiyatlar[(tarihSayac + d)] =
                        new FiyatlarFiyatGunFiy()
                        {
                            Ham_Tutar = stopBool ? 1 : fiyatutar > 0 ? fiyatutar : 1,
                            Toplam_Tutar = stopBool ? 1 : faturaTutar > 0 ? faturaTutar : 1,
                            GunInd = new FiyatlarFiyatGunFiyGunInd()
                            {
                                Ind = new FiyatlarFiyatGunFiyGunIndInd()
                                {
                                    Tutar = stopBool ? 1 : 0
                                }
                            }
                        };

                }

                // Rate amounts and room labels change only for the real stay. The after-stay pass
                // touches its daily slots and nothing else.
                if (gercekgunler)
                {
                    if (_sonrez.CinTarih == gunum)
                    {
                        if (!stopBool)
                        {
                            // Rate 03 is charged only on the check-in night: that night's total
                            // times pesinTahsilat. For example, with 200.00 and a factor of 0.9
                            // this gives 180.00.
                            fiyatlarFiyat[odaSayi].Rates[2].Rate_Cekilecek = Math.Round(faturaTutar * Convert.ToDouble(kismiodeme), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    if (!stopBool)
                    {
                        // Rate 02 is recomputed on every open night from the running total so far.
                        // After the loop it holds the whole stay's total times gecikmeTahsilat.
                        fiyatlarFiyat[odaSayi].Rates[1].Rate_Cekilecek = Math.Round(topligecNet * Convert.ToDouble(tamamiodeme), 2, MidpointRounding.AwayFromZero);
                    }
                    if (stopBool)
                    {
                        // The stop flag is written to slot d even when tarihSayac is not zero.
                        // Only the real stay, where tarihSayac is 0, reaches this branch, because
                        // gercekgunler is checked above.
                        fiyatlarFiyat[odaSayi].GunlukFiyatlar[(d)].Ham_Tutar = 1;
                        fiyatlarFiyat[odaSayi].GunlukFiyatlar[(d)].Toplam_Tutar = 1;
                        fiyatlarFiyat[odaSayi].GunlukFiyatlar[(d)].GunInd.Ind.Tutar = 1;
                        fiyatlarFiyat[odaSayi].Oda_Konum_Adi = "Bos Oda Yok";
                        fiyatlarFiyat[odaSayi].Satilabilir_Oda = 0;
                    }
                    else if (faturaTutar == 0)
                    {
                        // A night whose lines sum to 0 makes the whole room unsellable. No later
                        // night resets the label, so when several nights are stopped or unpriced,
                        // the label of the last such night in date order remains.
                        fiyatlarFiyat[odaSayi].Oda_Konum_Adi = "Fiyat Yok";
                        fiyatlarFiyat[odaSayi].Oda_Konum_Kodu = odaKonum.Kodu.PadLeft(2, '0'); ;
                        fiyatlarFiyat[odaSayi].Satilabilir_Oda = 0;
                    }
                }


            }
        }
    }
}
