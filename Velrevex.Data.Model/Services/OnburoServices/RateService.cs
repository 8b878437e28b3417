/*
 * Copies rate records into new rates, new agency lines or new price periods, building each child
 * as a new object instead of reusing the source's. RateCreate is the entry point. It either builds
 * a new Rate from the source through YeniRateOlustur or loads an existing one with the
 * IncludeYukle paths, then fills in agencies, periods and packages and saves once through
 * IKaydetRun. Each referenced lookup, such as price position, discount type, agency or age code,
 * is re-resolved by its Kodu through GetId against the in-memory data, so a copy points at
 * whichever live record has that code now. YeniPeriyot adds single periods to an existing rate.
 */
using System;
using Velrevex.Interface;
using Velrevex.Data.Model.Onburo;
using System.Linq;
using Velrevex.Data.Model.Ortak;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Services.OnburoServices
{
    public class RateService
    {
        /// <summary>
        /// Repository built over the injected context; dbSet is taken from the repository's
        /// context, so both work on the same DbContext that GetContext returns.
        /// </summary>
        public IBaseRepository baseRepository;
        DbSet<Rate> dbSet;
        private IRenvivelDBContext _renvivelDBContext;
        public RateService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            // The injected context must be an Entity Framework DbContext; otherwise the as cast
            // yields null and the repository is given that null.
            baseRepository = new Repository<Rate>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<Rate>();
        }

        public DbContext GetContext
        {
            get
            {
                return _renvivelDBContext as DbContext;
            }
        }
        /// <summary>
        /// Copies only the scalar condition fields of rate.Sart into a new Sart, and rate.Sart must
        /// be non-null. Unlike YeniPaket, it does not copy the SartFiyatKonumlar list.
        /// </summary>
        public Sart SartAlanlar(Rate rate)
        {
            Sart retval = new Sart()
            {
                AnlasmaTarihi = rate.Sart.AnlasmaTarihi,
                CinBaslangic = rate.Sart.CinBaslangic,
                CinBitis = rate.Sart.CinBitis,
                CoutBaslangic = rate.Sart.CoutBaslangic,
                CoutBitis = rate.Sart.CoutBitis,
                KonaklamaBaslangic = rate.Sart.KonaklamaBaslangic,
                KonaklamaBitis = rate.Sart.KonaklamaBitis,
                GirisKonaklama = rate.Sart.GirisKonaklama,
                MaxKonaklamaGecesi = rate.Sart.MaxKonaklamaGecesi,
                MinKonaklamaGecesi = rate.Sart.MinKonaklamaGecesi,
                SatisBaslangic = rate.Sart.SatisBaslangic,
                SatisBitis = rate.Sart.SatisBitis,
            };
            return retval;
        }
        /// <summary>
        /// Builds a copied period from _ratePeriyot, appends it to rate.RatePeriyotlar and saves
        /// the whole rate. renvivelParam is passed by ref, so the method returns it as IKaydetRun
        /// left it.
        /// </summary>
        public IRenvivelParam YeniPeriyot(IRenvivelParam renvivelParam, Rate rate, RatePeriyot _ratePeriyot, DateTime bastar, DateTime bittar, string oran, bool rateicindekopyala = false)
        {
            RatePeriyot newRatePeriyot = YeniPeriyotNew(_ratePeriyot, bastar, bittar, oran, rateicindekopyala);
            rate.RatePeriyotlar.Add(newRatePeriyot);
            // The save result is ignored; the caller sees the outcome only through renvivelParam.
            bool retb = rate.IKaydetRun(ref renvivelParam);
            return renvivelParam;
        }

        /// <summary>
        /// Returns an unsaved copy of one period holding its live raw prices, optionally scaled by
        /// oran.
        /// </summary>
        public RatePeriyot YeniPeriyotNew(RatePeriyot _ratePeriyot, DateTime bastar, DateTime bittar, string oran, bool rateicindekopyala = false)
        {
            RatePeriyot newRatePeriyot = new RatePeriyot();
            DateTime baslangictarih, bitistarih;
            // When rateicindekopyala is true, the copy uses bastar and bittar and keeps the source
            // RateId, so it belongs to the same rate. Otherwise bastar and bittar are ignored, the
            // source period's dates are kept and RateId is not set.
            if(rateicindekopyala)
            {
                baslangictarih = bastar;
                bitistarih = bittar;
                newRatePeriyot.RateId = _ratePeriyot.RateId;
            }
            else
            {
                baslangictarih = _ratePeriyot.Periyot.Baslangic;
                bitistarih = _ratePeriyot.Periyot.Bitis;
            }
            newRatePeriyot.Periyot = new Periyot()
            {
                Baslangic = baslangictarih, 
                Bitis = bitistarih,
                Silinmis = false
            };

            double? fiyat;
            int? kategoriId;
            
            foreach (var item in _ratePeriyot.RatePeriyotKonumHamFiyatlar)
            {
                if (item.Silinmis)
                {
                    continue;
                }
                fiyat = item.KonumHamFiyat.Tutar;
                if(oran == "")
                {
                    oran = "0";
                }
                // oran is a percentage. "10" gives (100 + 10) / 100 = 1.1, so a Tutar of 200
                // becomes 220, and "-10" gives 0.9, so 200 becomes 180. A null Tutar stays null.
                if(Convert.ToDouble(oran) != 0)
                {
                    
                    double? oranTopla = (100 + Convert.ToDouble(oran)) / 100;
                    fiyat = fiyat * oranTopla;
                }
                // Reset for each price so that a category found for the previous item does not
                // carry over.
                kategoriId = null;
                if (item.KonumHamFiyat.Kategori != null)
                {
                    // The category is matched by Pax and Child rather than by id; if no live
                    // category matches, kategoriId stays null.
                    kategoriId =
                        Velrevex.Interface.Data.ReadRam<Kategori>(x => x.Silinmis == false &&
                                                      x.Pax == item.KonumHamFiyat.Kategori.Pax &&
                                                      x.Child == item.KonumHamFiyat.Kategori.Child).FirstOrDefault()?.Id;
                }
                // The new price is marked live and its FiyatKonumId is re-resolved by code, which
                // gives 0 when no live position has that code. PpTutar is copied without scaling,
                // and item.KonumHamFiyat.FiyatKonum must be loaded.
                newRatePeriyot.RatePeriyotKonumHamFiyatlar.Add(new RatePeriyotKonumHamFiyat()
                {
                    KonumHamFiyat = new KonumHamFiyat()
                    {
                        Tutar = fiyat,
                        Silinmis = false,
                        FiyatKonumId = Convert.ToInt32(GetId<FiyatKonum>(item.KonumHamFiyat.FiyatKonum.Kodu)),
                        PpTutar = item.KonumHamFiyat.PpTutar,
                        KategoriId = kategoriId
                    }
                });
            }
            return newRatePeriyot;
        }

        /// <summary>
        /// Returns an unsaved deep copy of a package. okunanpaket.Sart and PaketindirimTipi must be
        /// non-null, and each SartFiyatKonum and Paketistisna needs its FiyatKonum or
        /// PaketindirimTipi loaded.
        /// </summary>
        public Paket YeniPaket(Paket okunanpaket)
        {
            Paket yeniPaket = new Paket();
            yeniPaket.Sart = new Sart();
            yeniPaket.Sart.AnlasmaTarihi = okunanpaket.Sart.AnlasmaTarihi;
            yeniPaket.Sart.CinBaslangic = okunanpaket.Sart.CinBaslangic;
            yeniPaket.Sart.CoutBaslangic = okunanpaket.Sart.CoutBaslangic;
            yeniPaket.Sart.CinBitis = okunanpaket.Sart.CinBitis;
            yeniPaket.Sart.CoutBitis = okunanpaket.Sart.CoutBitis;
            yeniPaket.Sart.KonaklamaBaslangic = okunanpaket.Sart.KonaklamaBaslangic;
            yeniPaket.Sart.KonaklamaBitis = okunanpaket.Sart.KonaklamaBitis;
            yeniPaket.Sart.GirisKonaklama = okunanpaket.Sart.GirisKonaklama;
            yeniPaket.Sart.MaxKonaklamaGecesi = okunanpaket.Sart.MaxKonaklamaGecesi;
            yeniPaket.Sart.MinKonaklamaGecesi = okunanpaket.Sart.MinKonaklamaGecesi;
            yeniPaket.Sart.SatisBaslangic = okunanpaket.Sart.SatisBaslangic;
            yeniPaket.Sart.SatisBitis = okunanpaket.Sart.SatisBitis;
            // Each price-position link keeps the source SartId but takes its FiyatKonumId from the
            // position's code.
            foreach (SartFiyatKonum item in okunanpaket.Sart.SartFiyatKonumlar)
            {
                yeniPaket.Sart.SartFiyatKonumlar.Add(new SartFiyatKonum() { SartId = item.SartId, FiyatKonumId = Convert.ToInt32(GetId<FiyatKonum>(item.FiyatKonum.Kodu)) });
            }

            yeniPaket.Ilave = okunanpaket.Ilave;
            yeniPaket.Oran = okunanpaket.Oran;
            yeniPaket.PaketindirimTipiId = Convert.ToInt32(GetId<PaketindirimTipi>(okunanpaket.PaketindirimTipi.Kodu));
            yeniPaket.Tutar = okunanpaket.Tutar;
            yeniPaket.TurboBonusIndirimTipi = okunanpaket.TurboBonusIndirimTipi;
            yeniPaket.MinYas = okunanpaket.MinYas;
            yeniPaket.MaxYas = okunanpaket.MaxYas;
            yeniPaket.OdemeOrani = okunanpaket.OdemeOrani;
            yeniPaket.OdemeTarihi = okunanpaket.OdemeTarihi;
            // Exceptions are copied with their Silinmis flag, deleted ones included, whereas the
            // loop below drops deleted raw-price links.
            foreach (Paketistisna item in okunanpaket.Paketistisnalar)
            {
                yeniPaket.Paketistisnalar.Add(new Paketistisna() { PaketindirimTipiId = Convert.ToInt32(GetId<PaketindirimTipi>(item.PaketindirimTipi.Kodu)), Silinmis = item.Silinmis });
            }
            foreach (KonumHamFiyatPaket item in okunanpaket.KonumHamFiyatPaketler)
            {
                if (item.Silinmis)
                {
                    continue;
                }
                // The raw-price link keeps the source KonumHamFiyatId instead of resolving it by
                // code, so the copy refers to the same price rows.
                yeniPaket.KonumHamFiyatPaketler.Add(new KonumHamFiyatPaket() { KonumHamFiyatId = item.KonumHamFiyatId, Silinmis = item.Silinmis });
            }
            yeniPaket.MinYas = okunanpaket.MinYas;
            yeniPaket.MaxYas = okunanpaket.MaxYas;
            yeniPaket.OdemeOrani = okunanpaket.OdemeOrani;
            yeniPaket.OdemeTarihi = okunanpaket.OdemeTarihi;

            // GetId returns 0, not null, for an unknown code, so a Depkod whose code has no live
            // match yields 0; only a missing Depkod gives null.
            yeniPaket.DepkodId = okunanpaket.Depkod != null ? GetId<Depkod>(okunanpaket.Depkod.Kodu) : null;
            return yeniPaket;
        }

        /// <summary>
        /// Returns the Id of the first live record of T in the ReadRam data whose Kodu equals kod,
        /// or 0 when none matches, so it never returns null despite its nullable type. The filter
        /// reads Kodu and Silinmis through a cast to BaseModelTanim.
        /// </summary>
        public int? GetId<T>(string kod) where T : BaseModel
        {
            Expression<Func<T, bool>> expression = s => (s as BaseModelTanim).Kodu == kod && !(s as BaseModelTanim).Silinmis;
            var get = Velrevex.Interface.Data.ReadRam(expression).FirstOrDefault();
            if (get != null)
            {
                return get.Id;
            }
            return 0;
        }
        /// <summary>
        /// A currency is matched only within its bank: first the live bank with banka.Kodu, then
        /// the live currency with doviz.Kodu under that bank's Id. Returns 0 when either argument
        /// is null or either lookup finds nothing.
        /// </summary>
        private int DovizIdBul(Banka banka, Doviz doviz)
        {
            if (banka == null || doviz == null)
            {
                return 0;
            }
            var bankam = Velrevex.Interface.Data.ReadRam<Banka>(x => x.Silinmis == false
                && x.Kodu == banka.Kodu).FirstOrDefault();
            if (bankam != null)
            {
                var doviz1 = Velrevex.Interface.Data.ReadRam<Doviz>(x => x.Silinmis == false &&
                                                                              x.BankaId == bankam.Id &&
                                                                              x.Kodu == doviz.Kodu).FirstOrDefault();
                if (doviz1 != null)
                {
                    return doviz1.Id;
                }
            }
            return 0;
        }
        /// <summary>
        /// Navigation paths passed to ReadWrite when RateCreate loads an existing rate, so
        /// agencies, packages and periods come with it. A deep path such as
        /// "...Paket.Sart.SartFiyatKonumlar" also names each entity along the way.
        /// </summary>
        public string[] IncludeYukle()
        {
            var includeekle = new[]
                                  {
                                      "Sart", "YasKod", "Carpan", "Doviz", "Doviz.Banka", "OnbReferans", "Pansiyon", 
                                      "YasKod", "Formul", "Carpan.CarpanHrklar",

                                      "RatePaketler", "RatePaketler.Paket", "RatePaketler.Paket.Depkod", "RatePaketler.Paket.PaketindirimTipi", 
                                      "RatePaketler.Paket.Paketistisnalar", 
                                      "RatePaketler.Paket.PaketUlkeler", "RatePaketler.Paket.PaketUlkeler.Ulke",

                                      "RatePaketler.Paket.Sart", "RatePaketler.Paket.Sart.SartFiyatKonumlar", 
                                      "RatePaketler.Paket.Sart.SartFiyatKonumlar.FiyatKonum",

                                      "RatePeriyotlar", "RatePeriyotlar.Periyot", "RatePaketler", 
                                      "RatePeriyotlar.RatePeriyotKonumHamFiyatlar", 
                                      "RatePeriyotlar.RatePeriyotKonumHamFiyatlar.KonumHamFiyat",
                                      "RatePeriyotlar.RatePeriyotKonumHamFiyatlar.KonumHamFiyat.FiyatKonum", 
                                      "RatePeriyotlar.RatePeriyotKonumHamFiyatlar.KonumHamFiyat.Kategori",

                                      "RateAcentalar", "RateAcentalar.Acenta", "RateAcentalar.YasKod", 
                                      "RateAcentalar.RateAcentaPaketler", "RateAcentalar.RateAcentaPaketler.Paket", 
                                      "RateAcentalar.RateAcentaPaketler.Paket.Depkod", 
                                      "RateAcentalar.RateAcentaPaketler.Paket.PaketindirimTipi",
                                      "RateAcentalar.RateAcentaPaketler.Paket.PaketUlkeler", 
                                      "RateAcentalar.RateAcentaPaketler.Paket.PaketUlkeler.Ulke",
                                      "RateAcentalar.RateAcentaPaketler.Paket.Paketistisnalar", 
                                      "RateAcentalar.RateAcentaPaketler.Paket.Sart.SartFiyatKonumlar",
                                      "RateAcentalar.RateAcentaPaketler.Paket.Sart.SartFiyatKonumlar.FiyatKonum"
                                  };
            return includeekle;
        }

        /// <summary>
        /// Entry point for copying. nereden selects the mode: "Rate" copies only periods and
        /// packages into a new rate, "RateAcenta" adds agencies to the existing rate secilenrateid,
        /// and the two package modes do nothing. True when the rate was saved.
        /// </summary>
        public bool RateCreate(Rate okunanrate, string ratekodu, string rateadi, DateTime bastar, DateTime bittar, string oran,
            bool rateicindekopyala = false, int FiltreAcentaId = 0, string acentakodu = "", bool webservismi = false,
            IsYeri yeri = null,
            string nereden = "", int secilenrateid = 0)
        {
            Rate rateE = null;
            // Both package modes return false before anything is read or saved.
            if (nereden == "RatePaket")
            {
                return false;
            }

            if (nereden == "RateAcentaPaket")
            {
                return false;
            }
            
            if (nereden == "RateAcenta")
            {
                // Only this mode loads an existing rate; every other mode builds a new one below.
                rateE = Velrevex.Interface.Data.ReadWrite<Rate>(secilenrateid, IncludeYukle()).Data;
            }

            if (nereden != "RateAcenta")
            {
                rateE = YeniRateOlustur(okunanrate, ratekodu, rateadi);
            }

            // A load whose Data is null ends the copy without saving.
            if (rateE == null)
            {
                return false;
            }

            // Agencies are copied in every mode except "Rate", including the default empty
            // nereden, which copies agencies, periods and packages together. FiltreAcentaId 0
            // takes every live agency line; any other value takes only that agency's lines.
            if (nereden != "Rate")
            {
                foreach (var item in okunanrate.RateAcentalar)
                {
                    if (item.Silinmis)
                    {
                        continue;
                    }

                    if (FiltreAcentaId != 0 && item.AcentaId != FiltreAcentaId)
                    {
                        continue;
                    }

                    RateAcenta rateacentam = new RateAcenta();
                    // In "RateAcenta" mode this is the loaded rate's Id; otherwise it is the Id of
                    // the unsaved new rate.
                    rateacentam.RateId = rateE.Id;

                    // A non-empty acentakodu sends every copied line to that one agency. Otherwise
                    // each line keeps its source agency, resolved by code.
                    rateacentam.AcentaId = acentakodu == "" ? GetId<Acenta>(item.Acenta.Kodu) : GetId<Acenta>(acentakodu);

                    rateacentam.YasKodId = item.YasKod != null ? GetId<YasKod>(item.YasKod.Kodu) : null;
                    RateAcentaPaketOlustur(item, rateacentam);
                    rateE.RateAcentalar.Add(rateacentam);
                }
            }

            // Outside "RateAcenta" mode the period and package lists are replaced rather than
            // appended to, so the new rate holds only the source's live periods and packages.
            if (nereden != "RateAcenta")
            {
                rateE.RatePeriyotlar = new List<RatePeriyot>();
                foreach (var item in okunanrate.RatePeriyotlar)
                {
                    if (item.Silinmis)
                    {
                        continue;
                    }
                    rateE.RatePeriyotlar.Add(YeniPeriyotNew(item, bastar, bittar, oran, rateicindekopyala));
                }
                RatePaketOlustur(okunanrate, rateE);
            }

            // The save uses a fresh BasitParams, and its result becomes the method's result.
            IRenvivelParam renvivelParam1 = new BasitParams();
            var retb1 = rateE.IKaydetRun(ref renvivelParam1);
            return retb1;
        }

        /// <summary>
        /// Adds a copy of each live package of the source agency line to the new line; only Paket
        /// is set on each new RateAcentaPaket.
        /// </summary>
        private void RateAcentaPaketOlustur(RateAcenta rateAcenta, RateAcenta rateacentam)
        {
            foreach (var item1 in rateAcenta.RateAcentaPaketler)
            {
                if (item1.Silinmis)
                {
                    continue;
                }
                RateAcentaPaket rateAcentaPaket = new RateAcentaPaket();
                rateAcentaPaket.Paket = YeniPaket(item1.Paket);
                rateacentam.RateAcentaPaketler.Add(rateAcentaPaket);
            }
        }

        /// <summary>
        /// Replaces ratem.RatePaketler with copies of the source's live packages, taking RateId
        /// from ratem.Id.
        /// </summary>
        private void RatePaketOlustur(Rate okunanrate, Rate ratem)
        {
            ratem.RatePaketler = new List<RatePaket>();
            foreach (var item in okunanrate.RatePaketler)
            {
                if (item.Silinmis)
                {
                    continue;
                }
                ratem.RatePaketler.Add(new RatePaket() { RateId = ratem.Id, Paket = YeniPaket(item.Paket) });
            }
        }

        /// <summary>
        /// Builds the unsaved rate. A ratekodu of "9999999" keeps the source Kodu and Adi and
        /// leaves CarpanId and YasKodId null; any other value takes ratekodu and rateadi and
        /// resolves those two Ids by code. Pansiyon must be non-null, DovizId is 0 when no currency
        /// matches, SirketId comes from OnburoParams.Sid and IsYeriId is always null.
        /// </summary>
        private Rate YeniRateOlustur(Rate okunanrate, string ratekodu, string rateadi)
        {
            Rate rate = new Rate()
            {
                Kodu = ratekodu == "9999999" ? okunanrate.Kodu : ratekodu,
                Adi = ratekodu == "9999999" ? okunanrate.Adi : rateadi,
                CarpanId = ratekodu != "9999999" ? (okunanrate.Carpan != null ? GetId<Carpan>(okunanrate.Carpan?.Kodu) : null) : null,
                DovizId = DovizIdBul(okunanrate.Doviz?.Banka, okunanrate.Doviz),
                OnbReferansId = okunanrate.OnbReferans != null ? GetId<OnbReferans>(okunanrate.OnbReferans.Kodu) : null,
                PansiyonId = Convert.ToInt32(GetId<Pansiyon>(okunanrate.Pansiyon.Kodu)),
                Sart = SartAlanlar(okunanrate),
                YasKodId =
                    ratekodu != "9999999" ? (okunanrate.YasKod != null ? GetId<YasKod>(okunanrate.YasKod.Kodu) : null) : null,
                FormulId = okunanrate.Formul != null ? GetId<Formul>(okunanrate.Formul.Kodu) : null,
                SirketId = OnburoParams.Sid,
                IsYeriId = null,
                RateAcentalar = new List<RateAcenta>()
            };
            return rate;
        }
    }
}
