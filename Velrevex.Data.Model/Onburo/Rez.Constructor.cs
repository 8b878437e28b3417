/*
 * Builds a reservation from booking data passed in by a caller: dates, agency and room ids, guest
 * names, contact details and optional web or partner-booking payloads. The constructor first
 * resets every collection and default through Ortakinit, then fills the object returned by
 * DefGeceleme() and RezDetayEk. It creates one GecelemeMusteri per guest name, reusing a database
 * customer when one matches, and derives guest counts and the voucher. KolayRezIslemler runs last,
 * so a partner booking overwrites many of the values set earlier. SqlMetinLiteral escapes names
 * for the raw customer query, and Serilize reads the reservation back with a fixed include graph.
 */
using System;
using System.Data;
using System.Linq;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    using System.Collections.Generic;
    using Data.Model.Ortak;
    using Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour;

    public partial class Rez : BaseModelData, ITumBilbordlu, ICachelenecek<Rez>, IUzakKopyalama
    {
        #region Constructor

        /// <summary>
        /// Both kanaldan and a non-null webrez set Nereden to "KanalRezervasyon"; a non-null
        /// kolayrez also sets kolayrezozellik and is applied at the very end.
        /// </summary>
        public Rez(DateTime _satistarihi,
            DateTime _cintarih,
            DateTime _couttarih,
            int _acentaid,
            string _aciklama,
            string _voucher,
            List<adlar> _ad,
            string _logid,
            string _keyfield,
            int _odakonumid,
            int _odasayisi,
            string _voucherurl,
            string _email = "",
            string _tel = "",
            int _pansiyonid = 0,
            int _odaid = 0,

            RezWeb webrez = null,
            bool kanaldan = false,
            string jsonicerik = "",
            string _ulke = "",
            bool sejourmu = false,

            EntegrasyonlarClass.Velrevex2Other.KolayRez.Rezler kolayrez = null)
        {
            // Ortakinit must run first because it creates the empty lists, including the
            // GecelemeMusteriler path used below, and sets the three dates to
            // OnburoParams.OnburoTarihi before the passed dates replace them.
            Ortakinit();
            if(kanaldan)
            {
                Nereden = "KanalRezervasyon";
            }
                                   
            SejourMu = sejourmu;

            // The Rez gets a BosHataAlici as its own error receiver, while DefGeceleme()'s object
            // gets this Rez as its receiver, so its errors are routed through the reservation.
            SetHataAlici(new BosHataAlici());
            RezDetayEk = new RezDetayEk();
            // GecelemeDetayEk must exist before KolayRezIslemler writes OdemeId and PazarId into
            // it.
            DefGeceleme().GecelemeDetayEk = new GecelemeDetayEk();
            DefGeceleme().SetHataAlici(this);
            // DefaultDoldur runs before the dates and ids below are assigned, so for any field it
            // shares with them, the values assigned below win.
            if (webrez != null)
            {
                Nereden = "KanalRezervasyon";
                DefaultDoldur(_acentaid);
            }
            
            SatisTarih = _satistarihi;
            CinTarih = _cintarih;
            CoutTarih = _couttarih;

            if(kolayrez!=null)
            {
                kolayrezozellik = true;
            }

            DefGeceleme().AcentaId = _acentaid;
            DefGeceleme().OdaKonumId = _odakonumid;
            // FiyatKonumId starts equal to the room location id; only a partner booking sets the
            // two separately.
            DefGeceleme().FiyatKonumId = _odakonumid;
            // Zero means "not supplied" for room and board ids, leaving whatever value
            // DefGeceleme()'s object already holds.
            if (_odaid != 0)
            {
                DefGeceleme().OdaId = _odaid;
            }
            if (_pansiyonid != 0)
            {
                DefGeceleme().PansiyonId = _pansiyonid;
            }
            // The country is resolved in three steps: the trimmed ISO code, then "DE", then the
            // first country with Id > 0. If the RAM table holds no country at all, the final cast
            // of a null Id throws InvalidOperationException.
            if (_ulke != "")
            {
                var dbulke = Interface.Data.ReadRam<Ulke>(x => x.IsoKodu == _ulke.Trim()).FirstOrDefault();
                this.RezDetayEk.UlkeId = dbulke == null ? (int?)null : dbulke.Id;
                if (dbulke == null)
                {
                    dbulke = Interface.Data.ReadRam<Ulke>(x => x.IsoKodu == "DE").FirstOrDefault();
                    this.RezDetayEk.UlkeId = dbulke == null ? (int?)null : dbulke.Id;
                    if (dbulke == null)
                    {
                        this.RezDetayEk.UlkeId = (int)Interface.Data.ReadRam<Ulke>(x => x.Id > 0).FirstOrDefault()?.Id;
                    }
                }
            }

            // Only the listed fields are copied into a new RezWeb instance; any other field of
            // webrez stays at its default in the copy.
            if (webrez != null)
            {
                this.RezWeb = new RezWeb
                {
                    CallCenterKullanici = webrez.CallCenterKullanici,
                    DogrulamaDurumu = webrez.DogrulamaDurumu,
                    IpAdres = webrez.IpAdres,
                    KrediKarti = webrez.KrediKarti,
                    OnlineOdemeTipi = webrez.OnlineOdemeTipi,
                    RateKodu = webrez.RateKodu,
                    SiparisNo = webrez.SiparisNo,
                    TutarDV = webrez.TutarDV,
                    RezWebExtralar = webrez.RezWebExtralar,
                    XMLIcerik = webrez.XMLIcerik,
                    TutarTL = webrez.TutarTL,
                    Doviz = webrez.Doviz,
                    CekilenTutar = webrez.CekilenTutar,
                    KomisyonDVTutar = webrez.KomisyonDVTutar,
                    EntegratorAdi = webrez.EntegratorAdi
                };
            }

            #region kolay Rez

            // A null _logid also passes this check and creates the record with a null Logid; only
            // an empty string skips it.
            if (_logid != "")
            {
                this.RezEntegrasyonBilgi = new RezEntegrasyonBilgi { Logid = _logid, KeyField = _keyfield, VoucherUrl = _voucherurl, Jsonicerik = jsonicerik };
            }

            #endregion
            

            #region Pax_Chi_Fri... hesapla

            // i is the 1-based guest position used as ColumnOrder; only the guest at position 1
            // receives the email and phone.
            int i = 0;
            int[] yaslar = null;
            if (_ad.Count > 0)
            {
                foreach (adlar V in _ad)
                {
                    i++;

                    GecelemeMusteri gmr = new GecelemeMusteri();
                    gmr.SirketId = OnburoParams.Sid;
                    gmr.ColumnOrder = i;
                    DefGeceleme().GecelemeMusteriler.Add(gmr);
                    // A database lookup happens only when a birth date is given; without dtarihi,
                    // even a set musteriid is ignored. The query uses musteriid when present,
                    // otherwise name, surname and a date such as 1985-03-07, and keeps the single
                    // row with the highest kalis.
                    System.Data.DataSet dSet = null;
                    if (V.dtarihi != null)
                    {
                        if (V.musteriid is null)
                            dSet = Interface.datastatic.staticbag.DataSetAlExternalConnect($"select musteri.*,muskalis.kalis from musteri left join getmusterikalis(musteri.id) as muskalis on true  where ad = {SqlMetinLiteral(V.ad)} and soyadi ={SqlMetinLiteral(V.soyad)} and dogumtarihi  = '{V.dtarihi.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture)}' order by muskalis.kalis desc limit 1;");
                        else
                            dSet = Interface.datastatic.staticbag.DataSetAlExternalConnect($"select musteri.*,muskalis.kalis from musteri left join getmusterikalis(musteri.id) as muskalis on true  where musteri.id = {V.musteriid} order by muskalis.kalis desc limit 1;");
                    }
                    // On a match, the customer is fully loaded with its phone and email links so
                    // that the duplicate checks below can inspect them.
                    if (dSet != null && dSet.Tables.Count > 0 && dSet.Tables[0].Rows.Count > 0)
                    {
                        System.Data.DataRow dr = dSet.Tables[0].Rows[0];
                        int MusId = dr.Field<int>("id");
                        gmr.MusteriId = MusId;
                        gmr.Musteri = (Ortak.Musteri)((IRenvivelDBContext)GetRep()._dbContext).TamOku(typeof(Ortak.Musteri), MusId, new string[] { "MusteriTel", "MusteriTel.Tel", "MusteriEmail", "MusteriEmail.Email" });
                        if (i == 1)
                        {
                            // The email must be longer than 4 characters and not already stored.
                            // It is added only when the customer already has at least one email,
                            // with ColumnOrder one past the highest: orders 1 and 3 give 4.
                            if (_email?.Length > 4)
                            {
                                if (gmr.Musteri.MusteriEmail.Where(s => s.Email.EmailText == _email).Count() == 0)
                                {
                                    if (gmr.Musteri.MusteriEmail.Count > 0)
                                    {
                                        int? maxorder = gmr.Musteri.MusteriEmail?.Max(s => s.ColumnOrder);
                                        if (!maxorder.HasValue)
                                        {
                                            maxorder = 1;
                                        }
                                        gmr.Musteri.MusteriEmail.Add(new MusteriEmail { Email = new Email { EmailText = _email }, ColumnOrder = (maxorder.Value + 1) });
                                    }
                                }
                            }

                            // Phone handling mirrors the email branch: more than 4 characters, not
                            // already stored, appended only to a non-empty list, with ColumnOrder
                            // as max + 1.
                            if (_tel?.Length > 4)
                            {
                                if (gmr.Musteri.MusteriTel.Where(s => s.Tel.Telno == _tel).Count() == 0)
                                {
                                    if (gmr.Musteri.MusteriTel.Count > 0)
                                    {
                                        int? maxorder = gmr.Musteri.MusteriTel?.Max(s => s.ColumnOrder);
                                        if (!maxorder.HasValue)
                                        {
                                            maxorder = 1;
                                        }
                                        gmr.Musteri.MusteriTel.Add(new MusteriTel { Tel = new Tel { Telno = _tel }, ColumnOrder = (maxorder.Value + 1) });
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // When no customer matches, a new one is built from the name data. A
                        // missing birth date becomes GenelStaticler.NullDay. Here any non-empty
                        // email or phone is attached to the first guest with ColumnOrder 1,
                        // without the length test used for matched customers.
                        gmr.Musteri = new Ortak.Musteri
                        {
                            Ad = V.ad,
                            Soyadi = V.soyad,
                            yas = V.yas,
                            DogumTarihi = V.dtarihi == null ? GenelStaticler.NullDay : (DateTime?)V.dtarihi.Value,
                            MusteriEmail = (_email != "" && i == 1) ? new List<MusteriEmail> { new MusteriEmail { ColumnOrder = 1, Email = new Email { EmailText = _email } } } : new List<MusteriEmail>(),
                            MusteriTel = (_tel != "" && i == 1) ? new List<MusteriTel> { new MusteriTel { ColumnOrder = 1, Tel = new Tel { Telno = _tel } } } : new List<MusteriTel>()
                        };
                    }

                }
                // The returned array is read at indices 0 to 3 below, so when it is not null it
                // must hold at least four entries.
                yaslar = YasHesapla();
            }
            if (yaslar != null)
            {
                DefGeceleme().Pax = yaslar[0];
                DefGeceleme().Chi = yaslar[1];
                DefGeceleme().Fre = yaslar[2];
                DefGeceleme().Beb = yaslar[3];
            }
            else
            {
                // Fallback when YasHesapla returns null or no names were given: Pax is the name
                // count, with a minimum of 1. An empty list gives 1, and three names give 3.
                DefGeceleme().Pax = _ad.Count == 0 ? 1 : _ad.Count;
            }
            #endregion
            DefGeceleme().OdaSayisi = 1;
            RezDetayEk.Aciklama = _aciklama;
            // Only an empty string falls back to No.ToString(); a null _voucher takes the else
            // branch and stays null.
            if(_voucher=="")
            {
                Voucher = No.ToString();
            }
            else
            {
                Voucher = _voucher;
            }


            // This call must stay last, because the partner booking overrides the agency, board,
            // locations, country, voucher and possibly the guest counts set above.
            KolayRezIslemler(kolayrez);
        }

        /// <summary>
        /// Does nothing for a null kolayrez. Otherwise it sets the web user on the database context
        /// and assigns the partner's values unconditionally, including zero or null ones, except
        /// for the currency and the fixed-price block.
        /// </summary>
        public void KolayRezIslemler(EntegrasyonlarClass.Velrevex2Other.KolayRez.Rezler kolayrez)
        {
            if (kolayrez != null)
            {
                if (kolayrez.KullaniciId != null)
                {
                    ((IRenvivelDBContext)GetRep()._dbContext).WebUserId = kolayrez.KullaniciId.Value;
                }

                // For status "New", RezEntegrasyonBilgi is replaced by a fresh object that carries
                // only the pdf URL, discarding any Logid, KeyField or Jsonicerik set by the
                // constructor. For other statuses, the existing object keeps those values and only
                // its VoucherUrl changes.
                if (kolayrez.status == "New")
                {
                    RezEntegrasyonBilgi = new RezEntegrasyonBilgi();
                    RezEntegrasyonBilgi.VoucherUrl = kolayrez.pdf;
                }
                else
                {
                    if (RezEntegrasyonBilgi == null)
                    {
                        RezEntegrasyonBilgi = new RezEntegrasyonBilgi();
                        RezEntegrasyonBilgi.VoucherUrl = kolayrez.pdf;
                    }
                    else
                    {
                        RezEntegrasyonBilgi.VoucherUrl = kolayrez.pdf;
                    }
                }
                kolayrezentegrasyon = true;
                Geceleme g = DefGeceleme();
                g.AcentaId = kolayrez.acentaId;
                g.PansiyonId = kolayrez.pansiyonId;
                g.FiyatKonumId = kolayrez.fiyatkonumId;
                g.OdaKonumId = kolayrez.odaKonumId;
                g.GecelemeDetayEk.OdemeId = kolayrez.odemeTipiId;
                g.GecelemeDetayEk.PazarId = kolayrez.pazarId;

                RezDetayEk.UlkeId = kolayrez.ulkeId;

                RezDetayEk.Aciklama = kolayrez.aciklama;
                RezDetayEk.OzelAciklama = kolayrez.aciklama2;
                RezDetayEk.CinSaat = kolayrez.CinSaat;
                RezDetayEk.CoutSaat = kolayrez.CoutSaat;

                // The fixed currency is applied only when sabitDovizId is both non-null and
                // non-zero; otherwise RezDetayEk.DovizId keeps its earlier value.
                if (kolayrez.sabitDovizId != null)
                {
                    if (kolayrez.sabitDovizId != 0)
                    {
                        RezDetayEk.DovizId = kolayrez.sabitDovizId;
                    }
                }

                RezDetayEk.VipId = kolayrez.misafirTipiId;

                Voucher = kolayrez.voucher;
                // The fixed-price flag is written both to RezDetayEk and to the _SabitFiyat field.
                // sabitfiyat becomes both the net and the real amount, and also the daily amount
                // as a double.
                if (kolayrez.sabit)
                {
                    RezDetayEk.SabitFiyat = kolayrez.sabit;
                    _SabitFiyat = kolayrez.sabit;
                    RezDetayEk.NetTutar = kolayrez.sabitfiyat;
                    RezDetayEk.GercekTutar = kolayrez.sabitfiyat;
                    _GunlukTutar = Convert.ToDouble(kolayrez.sabitfiyat);
                }

                // With istisna set, the partner's adult, child, free and baby counts replace the
                // ones derived from the guest names.
                if (kolayrez.istisna)
                {
                    g.Pax = Convert.ToInt32(kolayrez.adult);
                    g.Chi = Convert.ToInt32(kolayrez.child);
                    g.Fre = Convert.ToInt32(kolayrez.free);
                    g.Beb = Convert.ToInt32(kolayrez.bebek);
                }

                // New partner bookings take their processing and option dates from the working date
                // (CALISMA_TARIHI). Its value must be parseable by DateTime.Parse, or this
                // throws.
                if(kolayrez.status == "New")
                {
                    // If no CALISMA_TARIHI parameter exists, the processing and option dates are
                    // left unchanged.
                    OnbParam onbParam = Interface.Data.ReadRam<OnbParam>(x => x.Parametre == OnbParamTip.CALISMA_TARIHI).FirstOrDefault();
                    if (onbParam != null)
                    {
                        RezDetayEk.IslenmeTarih = DateTime.Parse(onbParam.Deger);
                        RezDetayEk.OpsiyonTarih = DateTime.Parse(onbParam.Deger);
                    }
                }                
            }
        }

        /// <summary>
        /// Builds a PostgreSQL escape-string literal. NUL characters are removed, backslashes are
        /// doubled and single quotes are doubled. For example, O'Brien becomes E'O''Brien', a\b
        /// becomes E'a\\b', and null becomes E''.
        /// </summary>
        private static string SqlMetinLiteral(string deger)
        {
            string metin = (deger ?? "").Replace("\0", "");
            return "E'" + metin.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Sets the baseline every constructed Rez starts from: empty lists, Confirmed status, Tipi
        /// 1, room type Oda, the company id from OnburoParams.Sid, and all three dates set to
        /// OnburoParams.OnburoTarihi.
        /// </summary>
        void Ortakinit()
        {
            Gecelemeler = new List<Geceleme>();
            RezExtraIndirimler = new List<RezExtraIndirim>();
            Foliolar = new List<Folio>();
            RezKvkkSorular = new List<RezKvkkSoru>();
            RezOzellik = new List<RezOzellik>();
            GalaFiyat = new List<GalaFiyat>();
            RezPaketindirimtipilar = new List<RezPaketindirimtipi>();
            OdaDegisimlar = new List<OdaDegisim>();
            OdaUzatmalar = new List<OdaUzatma>();
            GrupRezler = new List<Rez>();
            RezDetayBilgiler = new List<RezDetayBilgi>();
            Paketler = new List<Paket>();
            Rateler = new List<Rate>();
            Status = TipRezStatus.Confirmed;
            Tipi = (TipRezTipi)1;
            RezOdaKilitler = new List<RezOdaKilit>();
            UpgradeHrkler = new List<UpgradeHrk>();
            SatisTarih = OnburoParams.OnburoTarihi;
            CinTarih = OnburoParams.OnburoTarihi;
            CoutTarih = OnburoParams.OnburoTarihi;
            SirketId = OnburoParams.Sid;            
            FolioRouteRezler = new List<FolioRouteRez>();
            Turu = RezTuru.Oda;
        }

        #endregion
        /// <summary>
        /// Returns true unconditionally, for every Rez instance.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }

        /// <summary>
        /// Each dotted path loads one nested navigation, for example "Foliolar.Hareketler.Doviz"
        /// reaches the currency of each folio movement. A related entity reaches
        /// BaseDataOku&lt;Rez&gt; only if its path is listed here.
        /// </summary>
        public object Serilize(List<UzakAktarDataList> uzakAktarDataLists)
        {
            string[] includes = new string[] { "Sirket", "RezWeb", "RezEntegrasyonBilgi", "RezDetayBilgiler",
                        "Gecelemeler", "Gecelemeler.FiyatPlanlar",
                        "Gecelemeler.GecelemeMusteriler", "Gecelemeler.GecelemeMusteriler.Musteri",
                        "Gecelemeler.GecelemeMusteriler.Musteri.MusteriKonaklamaEk", "Gecelemeler.GecelemeMusteriler.Musteri.MusteriKonaklamaEk.Uyruk",
                        "Gecelemeler.GecelemeMusteriler.Musteri.MusteriEmail", "Gecelemeler.GecelemeMusteriler.Musteri.MusteriEmail.Email",
                        "Gecelemeler.GecelemeMusteriler.Musteri.MusteriTel", "Gecelemeler.GecelemeMusteriler.Musteri.MusteriTel.Tel",
                        "Gecelemeler.GecelemeFiyatpaketler", "Gecelemeler.GecelemeFiyatpaketler.Paket","Gecelemeler.GecelemeFiyatpaketler.Paket.Sart","Gecelemeler.GecelemeFiyatpaketler.Paket.PaketIndirimTipi",
                        "RezDetayEk", "RezDetayEk.Doviz", "RezDetayEk.Vip", "RezDetayEk.Ulke", "RezDetayEk.Operator",
                        "Gecelemeler.GecelemeDetayEk", "Gecelemeler.Acenta", "RezDetayEk.Doviz.Banka",
                        "Gecelemeler.OdaKonum", "Gecelemeler.FiyatKonum", "Gecelemeler.Pansiyon", "Gecelemeler.GecelemeDetayEk.Odeme", "Gecelemeler.GecelemeDetayEk.Pazar"
                        ,"Gecelemeler.Hesayrler","Gecelemeler.Hesayrler.FormulSira","Gecelemeler.Hesayrler.Rate","Gecelemeler.Hesayrler.Rate.Doviz"
                        ,"Gecelemeler.Hesayrler.Rate.Doviz.Banka"
                        ,"Foliolar","Foliolar.Hareketler","Foliolar.Hareketler.Depkod","Foliolar.Hareketler.KaynakFolio","Foliolar.Hareketler.Doviz","Foliolar.Hareketler.Kdv" };
            return BaseDataOku<Rez>(includes, uzakAktarDataLists);
        }
    }
}
