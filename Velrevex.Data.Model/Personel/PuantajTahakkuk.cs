using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Velrevex.Extensions;
using System.Data.Entity;
using Velrevex.Interface;
#if NETFRAMEWORK
using System.Windows.Forms;
#endif

namespace Velrevex.Data.Model.Personel
{
    [Serializable]
    public class PuantajTahakkuk : BaseModel
    {
        public Parametre getParam;
        private decimal _SskGun;
        private decimal _ToplamKazanc;
        private decimal _SskMatrah;
        private decimal _SskKesintiIsci;
        private decimal _SskKesintiIsveren;
        private decimal _IssizlikMatrah;
        private decimal _IssizlikKesintiIsci;
        private decimal _IssizlikKesintiIsveren;
        private decimal _DamgaMatrah;
        private decimal _DamgaKesinti;
        private decimal _KumulatifMatrah;
        private decimal _GelirVergiMatrah;
        private decimal _GelirVergiKesinti;
        private decimal _GelirVergiIndirimi;
        private decimal _AgiTutar;
        private decimal _BesTutar;
        private decimal _IlaveAgiTutar;
        [NotMapped]
        public Puantaj PuantajData { get; set; }
        [NotMapped]
        public PersonelSirket PersonelSirket { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public virtual Puantaj Puantaj { get; set; }
        [NotMapped]
        public ICollection<PuantajHakedis> PuantajHakedisler { get; set; }

        public decimal SskGun
        {
            get { return _SskGun; }
            set
            {
                if (_SskGun != value)
                {
                    _SskGun = value;
                    OnPropertyChanged("SskGun");
                }
            }
        }

        public decimal ToplamKazanc
        {
            get { return _ToplamKazanc; }
            set
            {
                if (_ToplamKazanc != value)
                {
                    _ToplamKazanc = value;
                    OnPropertyChanged("ToplamKazanc");
                }
            }
        }

        public decimal SskMatrah
        {
            get { return _SskMatrah; }
            set
            {
                if (_SskMatrah != value)
                {
                    _SskMatrah = value;
                    OnPropertyChanged("SskMatrah");
                }
            }
        }

        public decimal SskKesintiIsci
        {
            get { return _SskKesintiIsci; }
            set
            {
                if (_SskKesintiIsci != value)
                {
                    _SskKesintiIsci = value;
                    OnPropertyChanged("SskKesintiIsci");
                }
            }
        }

        public decimal SskKesintiIsveren
        {
            get { return _SskKesintiIsveren; }
            set
            {
                if (_SskKesintiIsveren != value)
                {
                    _SskKesintiIsveren = value;
                    OnPropertyChanged("SskKesintiIsveren");
                }
            }
        }

        public decimal IssizlikMatrah
        {
            get { return _IssizlikMatrah; }
            set
            {
                if (_IssizlikMatrah != value)
                {
                    _IssizlikMatrah = value;
                    OnPropertyChanged("IssizlikMatrah");
                }
            }
        }

        public decimal IssizlikKesintiIsci
        {
            get { return _IssizlikKesintiIsci; }
            set
            {
                if (_IssizlikKesintiIsci != value)
                {
                    _IssizlikKesintiIsci = value;
                    OnPropertyChanged("IssizlikKesintiIsci");
                }
            }
        }

        public decimal IssizlikKesintiIsveren
        {
            get { return _IssizlikKesintiIsveren; }
            set
            {
                if (_IssizlikKesintiIsveren != value)
                {
                    _IssizlikKesintiIsveren = value;
                    OnPropertyChanged("IssizlikKesintiIsveren");
                }
            }
        }

        public decimal DamgaMatrah
        {
            get { return _DamgaMatrah; }
            set
            {
                if (_DamgaMatrah != value)
                {
                    _DamgaMatrah = value;
                    OnPropertyChanged("DamgaMatrah");
                }
            }
        }

        public decimal DamgaKesinti
        {
            get { return _DamgaKesinti; }
            set
            {
                if (_DamgaKesinti != value)
                {
                    _DamgaKesinti = value;
                    OnPropertyChanged("DamgaKesinti");
                }
            }
        }

        public decimal KumulatifMatrah
        {
            get { return _KumulatifMatrah; }
            set
            {
                if (_KumulatifMatrah != value)
                {
                    _KumulatifMatrah = value;
                    OnPropertyChanged("KumulatifMatrah");
                }
            }
        }

        public decimal GelirVergiMatrah
        {
            get { return _GelirVergiMatrah; }
            set
            {
                if (_GelirVergiMatrah != value)
                {
                    _GelirVergiMatrah = value;
                    OnPropertyChanged("GelirVergiMatrah");
                }
            }
        }

        public decimal GelirVergiKesinti
        {
            get { return _GelirVergiKesinti; }
            set
            {
                if (_GelirVergiKesinti != value)
                {
                    _GelirVergiKesinti = value;
                    OnPropertyChanged("GelirVergiKesinti");
                }
            }
        }

        public decimal GelirVergiIndirimi
        {
            get { return _GelirVergiIndirimi; }
            set
            {
                if (_GelirVergiIndirimi != value)
                {
                    _GelirVergiIndirimi = value;
                    OnPropertyChanged("GelirVergiIndirimi");
                }
            }
        }

        public decimal AgiTutar
        {
            get { return _AgiTutar; }
            set
            {
                if (_AgiTutar != value)
                {
                    _AgiTutar = value;
                    OnPropertyChanged("AgiTutar");
                }
            }
        }

        public decimal BesTutar
        {
            get { return _BesTutar; }
            set
            {
                if (_BesTutar != value)
                {
                    _BesTutar = value;
                    OnPropertyChanged("BesTutar");
                }
            }
        }

        public decimal IlaveAgiTutar
        {
            get { return _IlaveAgiTutar; }
            set
            {
                if (_IlaveAgiTutar != value)
                {
                    _IlaveAgiTutar = value;
                    OnPropertyChanged("IlaveAgiTutar");
                }
            }
        }

        /// <summary>
        /// Returns the cumulative income-tax base carried in from the latest earlier month of the
        /// same year for the same worker-company link. It returns 0 when there is no PuantajData,
        /// no earlier month, or no accrual for that month. A found value is cached on PuantajData,
        /// so later calls skip the reads. A zero result is not cached, and the lookup repeats each
        /// time.
        /// </summary>
        public decimal KumulatifOncekiDevirGetir()
        {
            decimal tmpDevir = 0;

            if (PuantajData == null)
                return tmpDevir;
            else if (PuantajData.KumulatifOncekiDevirCache != null)
                return PuantajData.KumulatifOncekiDevirCache.Value;

            var devirPuantaj = Velrevex.Interface.Data.ReadSrv<Puantaj>(s => s.PersonelSirketId == PuantajData.PersonelSirketId && s.DonemYil == PuantajData.DonemYil && s.DonemAy < PuantajData.DonemAy).OrderByDescending(s => s.DonemAy).FirstOrDefault();

            if (devirPuantaj == null)
                return tmpDevir;
            // The accrual is read by the earlier puantaj's Id, so this relies on the accrual
            // sharing its key with its puantaj.
            var devirPuantajTahakkuk = Velrevex.Interface.Data.ReadSrv<PuantajTahakkuk>(devirPuantaj.Id);

            if (devirPuantajTahakkuk == null)
                return tmpDevir;

            tmpDevir = devirPuantajTahakkuk.KumulatifMatrah;
            PuantajData.KumulatifOncekiDevirCache = tmpDevir;
            return tmpDevir;
        }

        [NotMapped]
        public decimal KumulatifOncekiDevir => KumulatifMatrah > 0 ? KumulatifMatrah - GelirVergiMatrah : 0;
        [NotMapped]
        public decimal NetUcret { get; set; }
        [NotMapped]
        public decimal HesNetUcret { get; set; }
        [NotMapped]
        public bool IlaveHesapla { get; set; }

        [NotMapped]
        public HesDeg HesapDeg = new HesDeg();
        [NotMapped]
        public List<Tahakkuk> HesapTahakkuk = new List<Tahakkuk>();

        /// <summary>
        /// Same bracket walk as GelirVergisiHesapla, but the total adds the month base, the stored
        /// carry-in and IlaveGvMatrah without the offsetting subtraction.
        /// </summary>
        public decimal GelirVergisiHesaplaILAVE()
        {
            bool ilaveDevirKes = true;

            var KumulatifVergi = KumulatifOncekiDevirGetir();

            List<Parametre.VergiDilim> tmpGelirVergiMatrahDilim = getParam.VergiListAyarla();

            foreach (Parametre.VergiDilim vergiDilim in tmpGelirVergiMatrahDilim)
            {
                vergiDilim.VergiMatrah = GelirVergiMatrah;
                vergiDilim.KumulatifMatrah = KumulatifVergi;
                vergiDilim.ToplamVergiMatrah = vergiDilim.VergiMatrah + vergiDilim.KumulatifMatrah + HesapDeg.IlaveGvMatrah;
                vergiDilim.IlaveKazDevirGv =  HesapDeg.IlaveGvMatrah;
            }

            List<VergiKesinti> tmpGelirKesintisi = new List<VergiKesinti>();
            //Devirsiz Hesaplama
            if (KumulatifVergi == 0)
            {
                foreach (Parametre.VergiDilim vergiDilim in tmpGelirVergiMatrahDilim)
                {
                    if (vergiDilim.ToplamVergiMatrah > vergiDilim.VergiAltSinir & vergiDilim.ToplamVergiMatrah <= vergiDilim.VergiUstSinir)
                    {
                        vergiDilim.VergiKesilecekMatrah = vergiDilim.VergiMatrah - vergiDilim.VergiAltSinir;
                        tmpGelirKesintisi = GelirVergisiParcala(tmpGelirKesintisi, vergiDilim,ref ilaveDevirKes);
                        break;
                    }
                    else
                    {
                        vergiDilim.VergiKesilecekMatrah = vergiDilim.VergiUstSinir - vergiDilim.VergiAltSinir;
                        tmpGelirKesintisi = GelirVergisiParcala(tmpGelirKesintisi, vergiDilim, ref ilaveDevirKes);
                    }
                }
            }
            //Devirli Hesaplama
            else
            {
                int KumBaslangicDilim = 0;
                int KumBitisDilim = 0;
                //BAŞLANGIC
                foreach (Parametre.VergiDilim vergiDilim in tmpGelirVergiMatrahDilim)
                {
                    if (vergiDilim.ToplamVergiMatrah > vergiDilim.VergiAltSinir & vergiDilim.ToplamVergiMatrah <= vergiDilim.VergiUstSinir)
                    {
                        /////////BITIS BASLANGIÇ SINIRI//////////
                        KumBitisDilim = vergiDilim.VergiSira;
                        foreach (Parametre.VergiDilim item in tmpGelirVergiMatrahDilim)
                        {
                            if (item.KumulatifMatrah > item.VergiAltSinir && item.KumulatifMatrah <= item.VergiUstSinir)
                            {
                                /////////BITIS BASLANGIÇ SINIRI//////////
                                KumBaslangicDilim = item.VergiSira;
                                break;
                            }
                        }
                        /////////ARADA SINIRLARI KESLDÜÜGÜ YERLER//////////
                        for (int i = KumBaslangicDilim; i <= KumBitisDilim; i++)
                        {
                            var loopDilim = tmpGelirVergiMatrahDilim.Where(s => s.VergiSira == i).FirstOrDefault();
                            if (KumBaslangicDilim == KumBitisDilim)
                            {
                                loopDilim.VergiKesilecekMatrah = loopDilim.VergiMatrah;
                                tmpGelirKesintisi = GelirVergisiParcala(tmpGelirKesintisi, loopDilim, ref ilaveDevirKes);
                                break;
                            }
                            if (KumBaslangicDilim == i)
                            {
                                loopDilim.VergiKesilecekMatrah = loopDilim.VergiUstSinir - loopDilim.KumulatifMatrah;
                                tmpGelirKesintisi = GelirVergisiParcala(tmpGelirKesintisi, loopDilim, ref ilaveDevirKes);
                            }
                            if (KumBaslangicDilim < i & i < KumBitisDilim)
                            {
                                loopDilim.VergiKesilecekMatrah = loopDilim.VergiUstSinir - loopDilim.VergiAltSinir;
                                tmpGelirKesintisi = GelirVergisiParcala(tmpGelirKesintisi, loopDilim, ref ilaveDevirKes);
                            }
                            if (KumBitisDilim == i)
                            {
                                loopDilim.VergiKesilecekMatrah = loopDilim.ToplamVergiMatrah - loopDilim.VergiAltSinir;
                                tmpGelirKesintisi = GelirVergisiParcala(tmpGelirKesintisi, loopDilim, ref ilaveDevirKes);
                                break;
                            }
                        }
                    }
                }
            }
            decimal vergiKesintisi = tmpGelirKesintisi.Sum(s => s.vergiKesinti);
            return vergiKesintisi;
        }

        /// <summary>
        /// Progressive income tax for this month's base, given the carried cumulative base.
        /// IlaveGvMatrah, the base already used by preceding extra earnings, is added to both the
        /// month base and the cumulative. It is then subtracted once, so the total is month base +
        /// carried + ilave. For example, 5000, 20000 and 3000 give VergiMatrah 8000,
        /// KumulatifMatrah 23000 and ToplamVergiMatrah 28000. Brackets come fresh from
        /// VergiListAyarla and are mutated here.
        /// </summary>
        public decimal GelirVergisiHesapla(decimal topKumuleVergi)
        {
            bool ilaveDevirKes = true;

            List<Parametre.VergiDilim> tmpGelirVergiMatrahDilim = getParam.VergiListAyarla();

            foreach (Parametre.VergiDilim vergiDilim in tmpGelirVergiMatrahDilim)
            {
                vergiDilim.VergiMatrah = GelirVergiMatrah + HesapDeg.IlaveGvMatrah;
                vergiDilim.KumulatifMatrah = topKumuleVergi + HesapDeg.IlaveGvMatrah;
                vergiDilim.ToplamVergiMatrah = vergiDilim.VergiMatrah + vergiDilim.KumulatifMatrah - HesapDeg.IlaveGvMatrah;
                vergiDilim.IlaveKazDevirGv = HesapDeg.IlaveGvMatrah;
            }

            List<VergiKesinti> tmpGelirKesintisi = new List<VergiKesinti>();
            //Devirsiz Hesaplama
            if (topKumuleVergi + HesapDeg.IlaveGvMatrah == 0)
            {
                foreach (Parametre.VergiDilim vergiDilim in tmpGelirVergiMatrahDilim)
                {
                    if (vergiDilim.ToplamVergiMatrah > vergiDilim.VergiAltSinir & vergiDilim.ToplamVergiMatrah <= vergiDilim.VergiUstSinir)
                    {
                        vergiDilim.VergiKesilecekMatrah = vergiDilim.VergiMatrah - vergiDilim.VergiAltSinir;
                        tmpGelirKesintisi = GelirVergisiParcala(tmpGelirKesintisi, vergiDilim, ref ilaveDevirKes);
                        break;
                    }
                    else
                    {
                        vergiDilim.VergiKesilecekMatrah = vergiDilim.VergiUstSinir - vergiDilim.VergiAltSinir;
                        tmpGelirKesintisi = GelirVergisiParcala(tmpGelirKesintisi, vergiDilim, ref ilaveDevirKes);
                    }
                }
            }
            //Devirli Hesaplama
            else
            {
                int KumBaslangicDilim = 0;
                int KumBitisDilim = 0;
                //BAŞLANGIC
                foreach (Parametre.VergiDilim vergiDilim in tmpGelirVergiMatrahDilim)
                {
                    // With a carry, the end bracket holds the total and the start bracket holds
                    // the cumulative. The loop over VergiSira then taxes only the slice between
                    // the two. The bracket test uses a strict lower and an inclusive upper bound,
                    // so a value exactly on a lower bound belongs to the bracket below.
                    if (vergiDilim.ToplamVergiMatrah > vergiDilim.VergiAltSinir & vergiDilim.ToplamVergiMatrah <= vergiDilim.VergiUstSinir)
                    {
                        /////////BITIS BASLANGIÇ SINIRI//////////
                        KumBitisDilim = vergiDilim.VergiSira;
                        foreach (Parametre.VergiDilim item in tmpGelirVergiMatrahDilim)
                        {
                            if (item.KumulatifMatrah > item.VergiAltSinir && item.KumulatifMatrah <= item.VergiUstSinir)
                            {
                                /////////BITIS BASLANGIÇ SINIRI//////////
                                KumBaslangicDilim = item.VergiSira;
                                break;
                            }
                        }
                        /////////ARADA SINIRLARI KESLDÜÜGÜ YERLER//////////
                        for (int i = KumBaslangicDilim; i <= KumBitisDilim; i++)
                        {
                            var loopDilim = tmpGelirVergiMatrahDilim.Where(s => s.VergiSira == i).FirstOrDefault();
                            // When start and end are the same bracket, the whole month base
                            // (without the ilave part) falls in it at one rate.
                            if (KumBaslangicDilim == KumBitisDilim)
                            {
                                loopDilim.VergiKesilecekMatrah = loopDilim.VergiMatrah - HesapDeg.IlaveGvMatrah;
                                tmpGelirKesintisi = GelirVergisiParcala(tmpGelirKesintisi, loopDilim, ref ilaveDevirKes);
                                break;
                            }
                            if (KumBaslangicDilim == i)
                            {
                                // In the start bracket, only the room left above the cumulative is
                                // taxed here, since the part below was taxed in earlier months.
                                loopDilim.VergiKesilecekMatrah = loopDilim.VergiUstSinir - loopDilim.KumulatifMatrah;
                                tmpGelirKesintisi = GelirVergisiParcala(tmpGelirKesintisi, loopDilim, ref ilaveDevirKes);
                            }
                            if (KumBaslangicDilim < i & i < KumBitisDilim)
                            {
                                loopDilim.VergiKesilecekMatrah = loopDilim.VergiUstSinir - loopDilim.VergiAltSinir;
                                tmpGelirKesintisi = GelirVergisiParcala(tmpGelirKesintisi, loopDilim, ref ilaveDevirKes);
                            }
                            if (KumBitisDilim == i)
                            {
                                // In the end bracket, tax runs from its lower bound up to the
                                // total, and the loop ends.
                                loopDilim.VergiKesilecekMatrah = loopDilim.ToplamVergiMatrah - loopDilim.VergiAltSinir;
                                tmpGelirKesintisi = GelirVergisiParcala(tmpGelirKesintisi, loopDilim, ref ilaveDevirKes);
                                break;
                            }
                        }
                    }
                }

            }
            decimal vergiKesintisi = tmpGelirKesintisi.Sum(s => s.vergiKesinti);
            return vergiKesintisi;
        }

        /// <summary>
        /// Appends one bracket slice to the list and returns the same list. The tax is the slice
        /// times the percent rate, rounded to 2 places, so 1000 at 15 gives 150. sonDilim marks the
        /// slice whose bracket contains VergiMatrah.
        /// </summary>
        public List<VergiKesinti> GelirVergisiParcala(List<VergiKesinti> vergiKesinti, Parametre.VergiDilim getDilim,ref bool ilaveDevirKes)
        {
            VergiKesinti vergiSonuc = new VergiKesinti();
            vergiSonuc.vergiOran = getDilim.VergiOran; 
            vergiSonuc.vergiMatrah = getDilim.VergiKesilecekMatrah;
            vergiSonuc.vergiAltSinir = getDilim.VergiAltSinir;
            vergiSonuc.vergiUstSinir = getDilim.VergiUstSinir;
            if (ilaveDevirKes)
            {
                ilaveDevirKes = false;
            }

            vergiSonuc.vergiKesinti = Velrevex.Interface.PersParam.Rounded(vergiSonuc.vergiMatrah * getDilim.VergiOran / 100, 2);
            if (getDilim.VergiMatrah >= getDilim.VergiAltSinir && getDilim.VergiMatrah <= getDilim.VergiUstSinir)
                vergiSonuc.sonDilim = true;


            vergiKesinti.Add(vergiSonuc);
            return vergiKesinti;
        }

        /// <summary>
        /// Gross-to-net for the current BrutUcret. It prices each earning line, computes all
        /// deductions, and for a regular (non-ilave) run adds the minimum living allowance and
        /// private pension amounts.
        /// </summary>
        public void BrutHesaplaNet()
        {
            // This period-specific read decides whether to go on. When it finds nothing, the
            // user is warned and the net is set to 0. The parameters it finds are the ones used
            // below.
            getParam = Velrevex.Interface.Data.ReadRam<Parametre>(s => 
                PersonelSirket.PersonelSirketEk != null
                 && s.DonemYil == PuantajData.DonemYil
                && s.DonemAy == PuantajData.DonemAy
            ).FirstOrDefault();

            if (getParam == null)
            {
                GenelStaticler.UserMessages.MesajVer("Kanun ve Belge No Parametreleri Tanımsız.");
                HesNetUcret = 0;
                return;
            }

            // Day and hour rates derive from the monthly amounts. For example, gross 30000 with 30
            // days and 225 hours gives 1000 a day and 30000 / (30 × 7.5) = 133.33 an hour. A zero
            // AyCalismaGun throws.
            HesapDeg.gunUcretBrut = PuantajData.BrutUcret / getParam.AyCalismaGun;
            HesapDeg.saatUcretBrut = PuantajData.BrutUcret / (getParam.AyCalismaGun * (getParam.AyCalismaSaat / 30));
            HesapDeg.gunUcretNet = PuantajData.NetUcret / getParam.AyCalismaGun;
            HesapDeg.saatUcretNet = PuantajData.NetUcret / (getParam.AyCalismaGun * (getParam.AyCalismaSaat / 30));


            // Lines are processed by Sira. An extra-earning line sees only the lines before it as
            // its carried base.
            foreach (var hakedisItem in PuantajHakedisler.OrderBy(s => s.HakedisData.Sira))
            {
                switch (hakedisItem.HakedisData.HakedisTipi)
                {
                    case PerHakedisTipi.GunSaatSabitUcret:
                        if (hakedisItem.HakedisData.GunTipi == PerGunTipi.CalismaGunu)
                        {
                            hakedisItem.BrutUcret = PersParam.Rounded((hakedisItem.Gun * HesapDeg.gunUcretBrut * hakedisItem.HakedisData.Carpan), 4) + PersParam.Rounded((hakedisItem.Saat * HesapDeg.saatUcretBrut * hakedisItem.HakedisData.Carpan), 4);
                            hakedisItem.Ucret = PersParam.Rounded((hakedisItem.Gun * HesapDeg.gunUcretNet * hakedisItem.HakedisData.Carpan), 4) + PersParam.Rounded((hakedisItem.Saat * HesapDeg.saatUcretNet * hakedisItem.HakedisData.Carpan), 4);
                        }
                        break;
                    case PerHakedisTipi.Ucret:
                        hakedisItem.BrutUcret = PersParam.Rounded((hakedisItem.Gun * HesapDeg.gunUcretBrut * hakedisItem.HakedisData.Carpan), 4) + PersParam.Rounded((hakedisItem.Saat * HesapDeg.saatUcretBrut * hakedisItem.HakedisData.Carpan), 4);
                        hakedisItem.Ucret = PersParam.Rounded((hakedisItem.Gun * HesapDeg.gunUcretNet * hakedisItem.HakedisData.Carpan), 4) + PersParam.Rounded((hakedisItem.Saat * HesapDeg.saatUcretNet * hakedisItem.HakedisData.Carpan), 4);
                        break;
                    case PerHakedisTipi.EkKazanc:
                        // Extra earnings are priced only when the line and the monthly net are
                        // both positive and extra earnings are not being excluded.
                        if (hakedisItem.Ucret > 0 & PuantajData.NetUcret > 0 & !HesapDeg.IlaveHaric)
                            if (HesapDeg.IlaveHes)
                            {
                                // Inside an ilave sub-calculation, PuantajData.BrutUcret has
                                // already been set to this line's own gross, so it is copied over
                                // directly.
                                hakedisItem.BrutUcret = PersParam.Rounded(PuantajData.BrutUcret, 4);
                            }
                            else
                            {
                                // The copy holds everything before this line. Its SSK and tax
                                // bases become the carried amounts for pricing this line.
                                PuantajTahakkuk tmpPuantajTahakkukDevir = IlaveTahakkukCopy(this, hakedisItem);
                                EkKazancNetHesaplaBrut(this, hakedisItem, tmpPuantajTahakkukDevir);
                            }
                        break;
                    default:
                        break;
                }
            }

            // Runs after the line loop, so the bases include the amounts just priced.
            BrutHesaplaNetGenelHesap();
            if (!HesapDeg.IlaveHes)
            {
                AgiTutarHesapla();
                BesKesintiHesapla();
            }
        }

        
        /// <summary>
        /// Builds a calculation over only the lines preceding getPH. Every extra-earning line with
        /// Sira at or after getPH's is dropped, and the bases are recomputed. getClone is a
        /// memberwise copy, so HesapDeg, HesapTahakkuk and getParam stay shared with the source.
        /// Only Puantaj, PuantajData and the line list are replaced. PuantajData is a fresh Puantaj
        /// carrying just the cached carry-in.
        /// </summary>
        public PuantajTahakkuk IlaveTahakkukCopy(PuantajTahakkuk getCopy, PuantajHakedis getPH)
        {
            PuantajTahakkuk returnTmp = new PuantajTahakkuk();

            returnTmp = getCopy.getClone();
            returnTmp.Puantaj = new Puantaj();
            returnTmp.PuantajData = new Puantaj();
            returnTmp.PuantajData.KumulatifOncekiDevirCache = getCopy.PuantajData.KumulatifOncekiDevirCache;
            returnTmp.PuantajHakedisler = new List<PuantajHakedis>();
            foreach (var item in getCopy.PuantajHakedisler)
            {
                returnTmp.PuantajHakedisler.Add(item.getClone());
            }
            var ilaveHakedisBulPH = returnTmp.PuantajHakedisler.Where(s => s.HakedisData.HakedisTipi == PerHakedisTipi.EkKazanc && s.HakedisData.Sira >= getPH.HakedisData.Sira).ToList();
            foreach (var getHak in ilaveHakedisBulPH)
            {
                returnTmp.PuantajHakedisler.Remove(returnTmp.PuantajHakedisler.Where(s => s.HakedisId == getHak.HakedisId).FirstOrDefault());
            }

            // With no lines left, the clone keeps the source's values unrecomputed.
            if(returnTmp.PuantajHakedisler.Count>0)
                returnTmp.BrutHesaplaNetGenelHesap();

            return returnTmp;
        }

        /// <summary>
        /// Prices one extra-earning line as its own accrual. The line is stacked on the SSK days,
        /// SSK base and tax base already used before it. Results are memoised in HesapTahakkuk by
        /// hakedis Id plus those three carried values, so repeated solve rounds reuse them.
        /// </summary>
        public void EkKazancNetHesaplaBrut(PuantajTahakkuk getPuantajTahakkuk, PuantajHakedis getPuantajHakedis , PuantajTahakkuk getPuantajTahakkukDevreden)
        {
            
            PuantajTahakkuk hesPuantajTahakkuk = new PuantajTahakkuk();
            hesPuantajTahakkuk.PuantajData = getPuantajTahakkuk.PuantajData.getClone();
            hesPuantajTahakkuk.PersonelSirket = getPuantajTahakkuk.PersonelSirket.getClone();
            hesPuantajTahakkuk.PuantajHakedisler = new List<PuantajHakedis>();
            hesPuantajTahakkuk.PuantajHakedisler.Add(getPuantajHakedis);

            
            hesPuantajTahakkuk.HesapDeg.IlaveSskGun = getPuantajTahakkukDevreden.SskGun;
            hesPuantajTahakkuk.HesapDeg.IlaveSskMatrah = getPuantajTahakkukDevreden.SskMatrah;
            hesPuantajTahakkuk.HesapDeg.IlaveGvMatrah = getPuantajTahakkukDevreden.GelirVergiMatrah;
            hesPuantajTahakkuk.HesapDeg.IlaveHes = true;

            // A line with no gross uses its net as the starting gross.
            if (getPuantajHakedis.BrutUcret > 0)
                hesPuantajTahakkuk.PuantajData.BrutUcret = getPuantajHakedis.BrutUcret;

            else
                hesPuantajTahakkuk.PuantajData.BrutUcret = getPuantajHakedis.Ucret;

            hesPuantajTahakkuk.PuantajData.NetUcret = getPuantajHakedis.Ucret;

            var KayitliHakedis = HesapTahakkuk.Where(s => s.PuantajHakedis.HakedisData.Id == getPuantajHakedis.HakedisData.Id && s.IlaveSskGun== hesPuantajTahakkuk.HesapDeg.IlaveSskGun && s.IlaveSskMatrah == hesPuantajTahakkuk.HesapDeg.IlaveSskMatrah && s.IlaveGvMatrah == hesPuantajTahakkuk.HesapDeg.IlaveGvMatrah).FirstOrDefault();
            bool ışlem = true;
            if (KayitliHakedis == null)
            {
                // The same line may be cached with other carried values. Its bases are recomputed,
                // and the line is re-priced only if the employee SSK or the income tax would
                // differ. Otherwise the cached result is reused.
                var KayitliHakedis2 = HesapTahakkuk.Where(s => s.PuantajHakedis.HakedisData.Id == getPuantajHakedis.HakedisData.Id).FirstOrDefault();
                if (KayitliHakedis2 != null)
                {
                    KayitliHakedis = KayitliHakedis2;
                    ışlem = false;

                    hesPuantajTahakkuk.getParam = hesPuantajTahakkuk.getParametre();
                    hesPuantajTahakkuk.HakedislerMatrahHazirla();
                    if (hesPuantajTahakkuk.SskMatrah > 0 || hesPuantajTahakkuk.GelirVergiMatrah>0)
                    {
                        hesPuantajTahakkuk.BrutHesaplaNetGenelHesap();
                        if (hesPuantajTahakkuk.SskKesintiIsci != KayitliHakedis.PuantajTahakkuk.SskKesintiIsci | hesPuantajTahakkuk.GelirVergiKesinti != KayitliHakedis.PuantajTahakkuk.GelirVergiKesinti)
                        {
                            ışlem = true;
                        }
                    }
                }

                if ((ışlem))
                {

                    // For Ocak_Ocak lines the net is fixed and the gross is solved. For the others
                    // the gross is fixed, and the resulting net is written back to the line.
                    if (getPuantajHakedis.HakedisData.UcretTipi == PerUcretTipi.Ocak_Ocak)
                    {
                        hesPuantajTahakkuk.NetHesaplaBrutDongu();
                    }
                    else
                    {
                        hesPuantajTahakkuk.BrutHesaplaNet();
                        getPuantajHakedis.Ucret = hesPuantajTahakkuk.HesNetUcret;
                    }
                    // Cleared before caching so the stored accrual reads as a regular calculation.
                    hesPuantajTahakkuk.HesapDeg.IlaveHes = false;
                    KayitliHakedis = new Tahakkuk();
                    KayitliHakedis.PuantajHakedis = getPuantajHakedis;
                    KayitliHakedis.PuantajTahakkuk = hesPuantajTahakkuk;
                    KayitliHakedis.IlaveSskGun = hesPuantajTahakkuk.HesapDeg.IlaveSskGun;
                    KayitliHakedis.IlaveSskMatrah = hesPuantajTahakkuk.HesapDeg.IlaveSskMatrah;
                    KayitliHakedis.IlaveGvMatrah = hesPuantajTahakkuk.HesapDeg.IlaveGvMatrah;
                    HesapTahakkuk.Add(KayitliHakedis);
                    logYaz("EKLENDİ TOMATİK İLAVE (NetUcret = " + NetUcret +")  " + KayitliHakedis.PuantajHakedis.HakedisData.Adi + "  HesNetUcret =" + HesNetUcret + " ToplamKazanc = " + KayitliHakedis.PuantajTahakkuk.ToplamKazanc + " DamgaKesinti = " + KayitliHakedis.PuantajTahakkuk.DamgaKesinti + " GelirVergiKesinti = " + KayitliHakedis.PuantajTahakkuk.GelirVergiKesinti + " IlaveSskMatrah=" + KayitliHakedis.IlaveSskMatrah + " IlaveGvMatrah=" + KayitliHakedis.IlaveGvMatrah);
                }
            }
            if (KayitliHakedis != null || (KayitliHakedis != null && !ışlem))
            {
                if (KayitliHakedis != null && !ışlem)
                    logYaz("OTOMATİK ÇEKTİ + (NetUcret = " + NetUcret + ")  " + KayitliHakedis.PuantajHakedis.HakedisData.Adi + "  HesNetUcret =" + HesNetUcret + " ToplamKazanc = " + KayitliHakedis.PuantajTahakkuk.ToplamKazanc + " DamgaKesinti = " + KayitliHakedis.PuantajTahakkuk.DamgaKesinti + " GelirVergiKesinti = " + KayitliHakedis.PuantajTahakkuk.GelirVergiKesinti + " IlaveSskMatrah=" + KayitliHakedis.IlaveSskMatrah + " IlaveGvMatrah=" + KayitliHakedis.IlaveGvMatrah);
                else
                    logYaz("OTOMATİK ÇEKTİ (NetUcret = " + NetUcret + ")  " + KayitliHakedis.PuantajHakedis.HakedisData.Adi + "  HesNetUcret =" + HesNetUcret + " ToplamKazanc = " + KayitliHakedis.PuantajTahakkuk.ToplamKazanc + " DamgaKesinti = " + KayitliHakedis.PuantajTahakkuk.DamgaKesinti + " GelirVergiKesinti = " + KayitliHakedis.PuantajTahakkuk.GelirVergiKesinti + " IlaveSskMatrah=" + KayitliHakedis.IlaveSskMatrah + " IlaveGvMatrah=" + KayitliHakedis.IlaveGvMatrah );
                getPuantajHakedis = KayitliHakedis.PuantajHakedis;
            }
        }

        public void HakedislerMatrahHazirla()
        {
            #region Matrah Hesapla

            // Picks the lines that make up the bases. A GunSaatSabitUcret line counts only on
            // working days. When the type is Ucret or IlaveHaric is set, every non-extra-earning
            // line counts. Otherwise only extra-earning lines do, so other types drop out.
            HesapDeg.UcretHakedisler = PuantajHakedisler.Where(s =>
                                    s.HakedisData.HakedisTipi == PerHakedisTipi.GunSaatSabitUcret ? s.HakedisData.GunTipi == PerGunTipi.CalismaGunu :
                                    s.HakedisData.HakedisTipi == PerHakedisTipi.Ucret || HesapDeg.IlaveHaric ? s.HakedisData.HakedisTipi != PerHakedisTipi.EkKazanc :
                                    s.HakedisData.HakedisTipi == PerHakedisTipi.EkKazanc
                            ).ToList();

            SskGun = PuantajData.TopSskGunVer(HesapDeg.UcretHakedisler);
            ToplamKazanc = PuantajData.ToplamBrutKazancVer(HesapDeg.UcretHakedisler, PerKanuniKesinti.Yok);
            NetUcret = PuantajData.ToplamNetKazancVer(HesapDeg.UcretHakedisler);
            SskMatrah = PuantajData.ToplamBrutKazancVer(HesapDeg.UcretHakedisler, PerKanuniKesinti.SSK);
            IssizlikMatrah = PuantajData.ToplamBrutKazancVer(HesapDeg.UcretHakedisler, PerKanuniKesinti.Issizlik);
            DamgaMatrah = PuantajData.ToplamBrutKazancVer(HesapDeg.UcretHakedisler, PerKanuniKesinti.Damga);
            GelirVergiMatrah = PuantajData.ToplamBrutKazancVer(HesapDeg.UcretHakedisler, PerKanuniKesinti.GelirVergisi);


            if (HesapDeg.IlaveHes)
            {
                // In an ilave run the daily SSK ceiling applies to the combined days and base. For
                // example, 30 carried days, a ceiling of 1000 and a carried base of 28000 plus a
                // 5000 line average 1100 a day. The line's base is then capped to 30000 − 28000 =
                // 2000. The unemployment base follows the capped SSK base.
                if (SskGun + HesapDeg.IlaveSskGun > 0 && (PersParam.Rounded((SskMatrah + HesapDeg.IlaveSskMatrah) / (SskGun + HesapDeg.IlaveSskGun), 2) > getParam.SskGunTavan))
                {
                    SskMatrah = (PersParam.Rounded((SskGun + HesapDeg.IlaveSskGun) * getParam.SskGunTavan, 2)) - HesapDeg.IlaveSskMatrah;
                    IssizlikMatrah = SskMatrah;
                }
            }
            else
            {
                // Regular run: the base is capped at days × daily ceiling, and zero days skip the
                // check to avoid dividing by zero.
                if (SskGun > 0 && PersParam.Rounded(SskMatrah / SskGun, 2) > getParam.SskGunTavan)
                {
                    SskMatrah = PersParam.Rounded((SskGun * getParam.SskGunTavan), 2);
                    IssizlikMatrah = SskMatrah;
                }
            }
            var calGrup = Velrevex.Interface.Data.ReadRam<Pcalgrup>(PersonelSirket.PersonelSirketEk.PcalgrupId);
            // Work-group flags zero out the bases that do not apply. This comes after the ceiling
            // so a disabled base stays at 0.
            if (calGrup != null)
            {
                if (!calGrup.Ssk)
                    SskMatrah = 0;
                if (!calGrup.Issizlik)
                    IssizlikMatrah = 0;
                if (!calGrup.Damga)
                    DamgaMatrah = 0;
                if (!calGrup.Gelir)
                    GelirVergiMatrah = 0;
            }
            #endregion
        }

        public void BrutHesaplaNetGenelHesap()
        {
            HakedislerMatrahHazirla();
            SskKesintiIsci = 0;
            SskKesintiIsveren = 0;
            IssizlikKesintiIsci = 0;
            IssizlikKesintiIsveren = 0;
            DamgaKesinti = 0;
            GelirVergiKesinti = 0;
            // SSK and unemployment rates are percentages, while the stamp rate is per mille. For
            // example, 10000 at 7.59 gives a stamp of 75.9.
            SskKesintiIsci = PersParam.Rounded(SskMatrah * getParam.SskIsciOran / 100, 2);
            SskKesintiIsveren = PersParam.Rounded(SskMatrah * getParam.SskIsverenOran / 100, 2);
            IssizlikKesintiIsci = PersParam.Rounded(IssizlikMatrah * getParam.IssizlikIsciOran / 100, 2);
            IssizlikKesintiIsveren = PersParam.Rounded(IssizlikMatrah * getParam.IssizlikIsverenOran / 100, 2);
            DamgaKesinti = PersParam.Rounded(DamgaMatrah * getParam.DamgaVergiOran / 1000, 2);
            // The tax base is net of employee SSK and unemployment, so it must follow those two
            // lines. Reordering would tax the gross.
            GelirVergiMatrah = GelirVergiMatrah - SskKesintiIsci - IssizlikKesintiIsci;
            var KumulatifVergi = KumulatifOncekiDevirGetir();
            // The stored cumulative includes this month. The next month reads it back as its
            // carry-in.
            KumulatifMatrah = KumulatifVergi + GelirVergiMatrah;

            // A non-positive tax base leaves income tax at 0.
            if (GelirVergiMatrah > 0)
            {
                if (HesapDeg.IlaveHes)
                    GelirVergiKesinti = GelirVergisiHesapla(KumulatifVergi);
                else
                    GelirVergiKesinti = GelirVergisiHesapla(KumulatifVergi);
            }

            // Net is total earnings less employee deductions only. Employer shares and the
            // allowance are not part of it.
            HesNetUcret = ToplamKazanc - (SskKesintiIsci + IssizlikKesintiIsci + DamgaKesinti + GelirVergiKesinti);

            if (HesapDeg.IlaveHes)
                logYaz("İLAVELİ (NetUcret = " + NetUcret + ")  HesNetUcret =" + HesNetUcret + " ToplamKazanc = " + ToplamKazanc + " DamgaKesinti = " + DamgaKesinti + " GelirVergiKesinti = " + GelirVergiKesinti + " IlaveSskMatrah=" + HesapDeg.IlaveSskMatrah + " IlaveGvMatrah=" + HesapDeg.IlaveGvMatrah);
            else
                logYaz("MAAŞ (NetUcret = " + NetUcret + ") HesNetUcret =" + HesNetUcret + " ToplamKazanc = " + ToplamKazanc + " DamgaKesinti = " + DamgaKesinti + " GelirVergiKesinti = " + GelirVergiKesinti);
        }

        public void logYaz(string mesaj)
        {
        }

        /// <summary>
        /// The allowance is the monthly floor (daily floor × days) × 12 × AgiOran%, then 15% of
        /// that spread over 12 months. For example, floor 100 × 30 = 3000 at 50% gives 18000, and
        /// 18000 × 0.15 / 12 = 225. It never exceeds this month's income tax.
        /// </summary>
        public void AgiTutarHesapla()
        {
            getParam = getParametreAgi();

            var getAyTaban = PersParam.Rounded(getParam.SskGunTaban * getParam.AyCalismaGun, 2);
            var agilıkTutar = PersParam.Rounded(getAyTaban * 12 * (PuantajData.AgiOran / 100), 2);
            var agiIndirim15inde = PersParam.Rounded(agilıkTutar * 0.15m / 12, 2);
            if (agiIndirim15inde > GelirVergiKesinti)
                agiIndirim15inde = GelirVergiKesinti;
            AgiTutar = agiIndirim15inde;
        }

        public void BesKesintiHesapla()
        {
            decimal tmpbesHesapla = 0;
            // && binds tighter than |, so the pension amount is 0 when the rate is ≤ 0, or when it
            // exceeds 99 while there is an SSK base.
            if (PuantajData.BesOran <= 0 | PuantajData.BesOran > 99 && SskMatrah > 0)
            {
                BesTutar = tmpbesHesapla;
                return;
            }
            tmpbesHesapla = PersParam.Rounded(SskMatrah * (decimal)PuantajData.BesOran / 100, 2);
            // Truncated to whole units after rounding, so 153.87 becomes 153.
            tmpbesHesapla = Math.Truncate(tmpbesHesapla);
            BesTutar = tmpbesHesapla;
        }

        /// <summary>
        /// The January read for the worker's law and document is used. The first non-deleted
        /// parameter set is taken only when that read finds nothing.
        /// </summary>
        public Parametre getParametreAgi()
        {
            Parametre par = Velrevex.Interface.Data.ReadRam<Parametre>(s => 
                PersonelSirket.PersonelSirketEk != null
                 && s.PkanunId == this.PersonelSirket.PersonelSirketEk.PkanunId
                && s.PbelgeId == this.PersonelSirket.PersonelSirketEk.PbelgeId
                && s.DonemAy == 1
                && s.DonemYil == PuantajData.DonemYil
            ).FirstOrDefault();

            par = par ?? Velrevex.Interface.Data.ReadRam<Parametre>(s => s.Silinmis == false).FirstOrDefault();
            return par;
        }

        /// <summary>
        /// The period-matched read is used. The first non-deleted parameter set is taken only
        /// when that read finds nothing.
        /// </summary>
        public Parametre getParametre()
        {
            Parametre par = Velrevex.Interface.Data.ReadRam<Parametre>(s =>  
                PersonelSirket.PersonelSirketEk != null
                
                && s.PkanunId == this.PersonelSirket.PersonelSirketEk.PkanunId
                && s.PbelgeId == this.PersonelSirket.PersonelSirketEk.PbelgeId
                && s.DonemAy == PuantajData.DonemAy
                && s.DonemYil == PuantajData.DonemYil
            ).FirstOrDefault();

            par = par ?? Velrevex.Interface.Data.ReadRam<Parametre>(s => s.Silinmis == false).FirstOrDefault();
            return par;
        }

        /// <summary>
        /// The net-to-gross solve runs in up to two passes. If the item holds extra-earning
        /// (EkKazanc) lines with a positive net, a first pass runs with IlaveHaric set, so the
        /// salary is solved without them. A second pass with IlaveHaric cleared then includes them.
        /// Only the second pass's gross is returned.
        /// </summary>
        public decimal NetHesaplaBrut()
        {
            decimal getBrut = 0;

            decimal ilaveKazaclarToplam = 0;
            if (!HesapDeg.IlaveHes)
            {
                ilaveKazaclarToplam = PuantajHakedisler.Where(s => s.HakedisData != null && s.HakedisData.HakedisTipi == PerHakedisTipi.EkKazanc).Sum(s => s.Ucret);

                if (ilaveKazaclarToplam > 0)
                {
                    HesapDeg.IlaveHaric = true;
                    NetHesaplaBrutDongu();
                }
            }
            HesapDeg.IlaveHaric = false;
            getBrut = NetHesaplaBrutDongu();
            return getBrut;
        }

        /// <summary>
        /// Iteratively adjusts PuantajData.BrutUcret until the computed net (HesNetUcret) matches
        /// the target NetUcret. Each round mutates BrutUcret in place, so the final gross is left
        /// on PuantajData as well as returned. It returns 0 when gross reaches zero, when the loop
        /// ends without a match, or when any exception is thrown.
        /// </summary>
        public decimal NetHesaplaBrutDongu()
        {
            try
            {
                int sonCevapHatasız = 0;
                for (int i = 0; i < 1000000; i++)
                {
                    // After 5000 rounds it gives up, warns and logs, and returns whatever gross
                    // was reached so far. The million-round bound on the loop is never reached.
                    if (i > 5000)
                    {
                        if (!HesapDeg.IlaveHes)
                        {
#if NETFRAMEWORK
                            MessageBox.Show(i.ToString() + " ÇOK FAZLAAA");
#endif
                            Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("PUANTAJ MAAS", "UYARI! " + PuantajData.Id.ToString() + " Id li puantaj [" + (i + 1).ToString() + "] Sefer Hesaplamaya Girdi");
                            return PuantajData.BrutUcret;
                        }
                        else
                        {
#if NETFRAMEWORK
                            MessageBox.Show(i.ToString() + " ILAVE KAZANC ÇOK FAZLAAA");
#endif
                            Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("PUANTAJ ILAVE", "UYARI! " + PuantajData.Id.ToString() + " Id li puantaj [" + (i + 1).ToString() + " Sefer Hesaplamaya Girdi");
                            return PuantajData.BrutUcret;
                        }
                    }

                    BrutHesaplaNet();
                    // Only exact decimal equality of the two nets ends the loop successfully. That
                    // is why the fine steps below are needed to land on the same cent.
                    if (NetUcret == HesNetUcret)
                    {
                        if (!HesapDeg.IlaveHes)
                        {
                            Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("PUANTAJ OK", PuantajData.Id.ToString() + " Id li puantaj [" + (i + 1).ToString() + " Sefer Hesaplamaya Girdi");
                        }
                        return PuantajData.BrutUcret;
                    }
                    decimal sonFark = HesNetUcret - NetUcret;


                    // Fine stepping starts only when the gap is within ±0.10 and at least one
                    // earlier round came within ±0.01. Until ten such near-hits, gross moves by
                    // 0.01. After that it moves by 0.0001, so rounding in the deductions can
                    // settle on the target.
                    if (sonFark <= 0.10m & sonFark >= -0.10m & sonCevapHatasız >= 1)
                    {

                        if (sonCevapHatasız < 10)
                        {
                            if (sonFark < 0)
                                PuantajData.BrutUcret = PuantajData.BrutUcret + 0.01m;
                            if (sonFark > 0)
                                PuantajData.BrutUcret = PuantajData.BrutUcret - 0.01m;
                        }
                        else
                        {
                            if (sonFark < 0)
                                PuantajData.BrutUcret = PuantajData.BrutUcret + 0.0001m;
                            if (sonFark > 0)
                                PuantajData.BrutUcret = PuantajData.BrutUcret - 0.0001m;
                        }
                    }
                    else
                    {
                        // Coarse step, scaling the net gap by the current gross/net ratio. For
                        // example, gross 10000, computed net 7000 and target 7100 give 10000 + 100
                        // × 10000 / 7000 = 10142.8571, rounded to 4 places. This divides by
                        // HesNetUcret, so a zero computed net throws and ends in the catch,
                        // returning 0.
                        if (HesNetUcret < NetUcret)
                        {
                            PuantajData.BrutUcret = PersParam.Rounded(PuantajData.BrutUcret + ((NetUcret - HesNetUcret) * (PuantajData.BrutUcret / HesNetUcret)), 4);
                        }
                        if (HesNetUcret > NetUcret)
                        {
                            PuantajData.BrutUcret = PersParam.Rounded(PuantajData.BrutUcret - ((HesNetUcret - NetUcret) * (PuantajData.BrutUcret / HesNetUcret)), 4); ;

                        }
                    }
                    // Counts rounds that land within a cent. The counter never resets, so it also
                    // selects the 0.01 or 0.0001 step size above.
                    if ((HesNetUcret - NetUcret) <= 0.01m & (HesNetUcret - NetUcret) >= -0.01m)
                    {
                        sonCevapHatasız = sonCevapHatasız + 1;
                    }
                    // A zero gross cannot be scaled further, so the loop stops and the method
                    // returns 0.
                    if (PuantajData.BrutUcret == 0)
                    {
#if NETFRAMEWORK
                        MessageBox.Show("BRUT 0");
#endif
                        break; ;
                    }

                }
                return 0;
            }
            catch
            {
                return 0;
            }


        }

        /// <summary>
        /// Shallow copy, so reference members such as HesapDeg, HesapTahakkuk, PuantajData and the
        /// line list are shared with the original.
        /// </summary>
        public PuantajTahakkuk getClone()
        {
            return (PuantajTahakkuk)MemberwiseClone();
        }

        public class VergiKesinti
        {
            public decimal vergiOran { get; set; }
            public decimal vergiMatrah { get; set; }
            public decimal vergiKesinti { get; set; }
            public bool sonDilim { get; set; }
            public decimal vergiAltSinir { get; set; }
            public decimal vergiUstSinir { get; set; }
        }

        #region Override Edilenler

        public override bool GetRamde()
        {
            return true;
        }

        public override IModelResultList ModelValidate(string s)
        {
            IModelResultList bsModelSonuc = base.ModelValidate(s);
            IcValidate(s);
            return bsModelSonuc;
        }

        public void IcValidate(string s)
        {
            HataCıkar(s, "Form", (IBaseUpdateSart)null);
        }

        #endregion
    }

}
