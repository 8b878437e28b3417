using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Npgsql;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    using Data = Velrevex.Interface.Data;

    /// <summary>
    /// The reservation's own helpers (its default night, its price, its messages) and the
    /// operations the front office runs on it (check-in, check-out, room change, share...).
    /// </summary>
    public partial class Rez
    {
        #region Gecelemeler
        /// <summary>
        /// The default night (dated NullDay) that carries the stay's room, agency, board and
        /// guests; a new reservation gets one on first use.
        /// </summary>
        public Geceleme DefGeceleme()
        {
            if (Gecelemeler == null) Gecelemeler = new List<Geceleme>();
            var def = Gecelemeler.FirstOrDefault(x => x.Gun == GenelStaticler.NullDay && !x.Silinmis);
            if (def == null && Id != 0) def = RamdenDefGeceleme();
            if (def == null)
            {
                def = new Geceleme { Gun = GenelStaticler.NullDay, Rez = this, SirketId = SirketId, GecelemeDetayEk = new GecelemeDetayEk(), GecelemeMusteriler = new List<GecelemeMusteri>() };
                Gecelemeler.Add(def);
            }
            return _defGeceleme = def;
        }

        /// <summary>
        /// The default night as loaded, else as cached; an unsaved reservation gets one on first
        /// use (DefGeceleme), a saved one without any gives null.
        /// </summary>
        public Geceleme DefGeceleme2()
        {
            return Gecelemeler?.FirstOrDefault(x => x.Gun == GenelStaticler.NullDay && !x.Silinmis) ?? RamdenDefGeceleme() ?? (Id == 0 ? DefGeceleme() : null);
        }

        public Geceleme RamdenDefGeceleme()
        {
            int id = Id;
            return Data.ReadRam<Geceleme>(x => x.RezId == id && x.Gun == GenelStaticler.NullDay && !x.Silinmis).FirstOrDefault();
        }

        /// <summary>Number of nights of the stay (at least the day-use night).</summary>
        public int gunfarkibul()
        {
            return Math.Max((CoutTarih.Date - CinTarih.Date).Days, 0);
        }

        public DateTime defsistarih()
        {
            return CinTarih;
        }

        public int? defshareidal()
        {
            return DefGeceleme2()?.ShareId;
        }

        public int? defodaidal()
        {
            return DefGeceleme2()?.OdaId;
        }

        public string[] GetShareIncler()
        {
            return new string[] { "Gecelemeler", "Gecelemeler.GecelemeDetayEk", "Gecelemeler.GecelemeMusteriler", "RezDetayEk", "Foliolar" };
        }

        /// <summary>
        /// Records the change of room (its callers put the new room on the nights: GecelemeAlanlari_Changed
        /// asks first where nights are planned in other rooms).
        /// </summary>
        public void OdaDegisimYap(int eskiOdaId, Geceleme yeni)
        {
            if (OdaDegisimlar == null) OdaDegisimlar = new List<OdaDegisim>();
            OdaDegisimlar.Add(new OdaDegisim { Rez = this, OdaId = eskiOdaId, YeniOdaId = yeni.OdaId, Tarih = OnburoParams.OnburoTarihi });
        }

        /// <summary>Records that the stay was extended from eskiCout to yeniCout.</summary>
        public void UzatmaDataYaz(DateTime eskiCout, DateTime yeniCout)
        {
            if (OdaUzatmalar == null) OdaUzatmalar = new List<OdaUzatma>();
            OdaUzatmalar.Add(new OdaUzatma { Rez = this, Tarih = OnburoParams.OnburoTarihi, EskiTarih = eskiCout, YeniTarih = yeniCout });
        }

        /// <summary>Applies the default night's guests to one night (pax counts and guests).</summary>
        public void Musteri_ChangedTekGece(Geceleme kaynak, Geceleme hedef)
        {
            if (kaynak == null || hedef == null || kaynak == hedef) return;
            hedef.Pax = kaynak.Pax;
            hedef.Chi = kaynak.Chi;
            hedef.Beb = kaynak.Beb;
            hedef.Fre = kaynak.Fre;
        }

        /// <summary>Copies the agency's template reservation (Voucher ACENTADEFAULTDEGERLER) onto the default night.</summary>
        public void DefaultDoldur(int? acentaId)
        {
            var sablon = Data.ReadRam<Geceleme>(x => !x.Silinmis && x.AcentaId == acentaId && x.Gun == GenelStaticler.sonsuzgiristarihi).FirstOrDefault();
            if (sablon == null) return;
            var def = DefGeceleme();
            def.OdaKonumId = sablon.OdaKonumId;
            def.FiyatKonumId = sablon.FiyatKonumId;
            def.PansiyonId = sablon.PansiyonId;
        }

        public List<HesBilgiView> HesabilgiGetirViews()
        {
            int id = Id;
            return Data.ReadRam<Folio>(x => !x.Silinmis && x.RezId == id)
                .Select(f => new HesBilgiView { FolioNo = f.No, RezDetayId = f.RezId ?? 0 }).ToList();
        }
        #endregion

        #region Fiyat
        /// <summary>
        /// Prices the stay with the database's fiyathesapla over the JSON the reservation builds,
        /// writes each night's price rows (hesayr) unless hesayrYaz is false, and returns the
        /// total. With planKorunsun the nights that have a price plan keep their rows. A fixed-price
        /// stay is not priced from the list: each night gets its daily price (GunlukTutar) as its row.
        /// </summary>
        public double Hesapla(bool ilkGece = false, bool planKorunsun = false, bool online = false, bool sessiz = false, bool hesayrYaz = true)
        {
            var satirlar = new List<(DateTime tarih, int? rateId, int? konumHamFiyatId, int? formulSiraId, int? paketId, double tutar)>();
            // The program's one shared connection: used under its lock (as baglanti's own reads are), not closed.
            var baglanti = datastatic.staticbag.GetNpgsqlConnection();
            lock (datastatic.staticbag)
            {
                if (baglanti.State != ConnectionState.Open) baglanti.Open();
                using (var komut = new NpgsqlCommand("select * from fiyathesapla(@istek::json)", baglanti))
                {
                    komut.Parameters.AddWithValue("istek", JsonFiyatHesapla(this));
                    // A stay none of whose nights has a rate has a row too (no rate, amount 0): no price row to write.
                    using (var oku = komut.ExecuteReader())
                        while (oku.Read())
                            if (!oku.IsDBNull(1)) satirlar.Add((oku.GetDateTime(0), oku.GetInt32(1), oku.IsDBNull(2) ? (int?)null : oku.GetInt32(2),
                                oku.IsDBNull(3) ? (int?)null : oku.GetInt32(3), oku.IsDBNull(4) ? (int?)null : oku.GetInt32(4), Convert.ToDouble(oku.GetDecimal(5))));
                }
            }
            bool sabit = SabitFiyat || _SabitFiyat || RezDetayEk?.SabitFiyat == true;
            double toplam = 0;
            foreach (var gece in Gecelemeler.Where(x => !x.Silinmis && x.Gun != GenelStaticler.NullDay && x.Gun != CoutTarih))
            {
                var plan = gece.FiyatPlanlar?.FirstOrDefault(x => !x.Silinmis);
                if (planKorunsun && plan != null)
                {
                    toplam += plan.Tutar;
                    continue;
                }
                var gunun = satirlar.Where(x => !sabit && x.tarih.Date == gece.Gun.Date).ToList();
                if (sabit) gunun.Add((gece.Gun, null, null, null, null, GunlukTutar));
                toplam += gunun.Sum(x => x.tutar);
                if (!hesayrYaz) continue;
                if (gece.Hesayrler == null) gece.Hesayrler = new List<Hesayr>();
                foreach (var eski in gece.Hesayrler.Where(x => !x.Silinmis).ToList()) eski.Silinmis = true;
                foreach (var s in gunun)
                    gece.Hesayrler.Add(new Hesayr { Geceleme = gece, RateId = s.rateId, KonumHamFiyatId = s.konumHamFiyatId, FormulSiraId = s.formulSiraId, PaketId = s.paketId, Tutar = s.tutar, Onay = true });
            }
            if (sabit) toplam = GunlukTutar * Math.Max(gunfarkibul(), 1);
            return toplam;
        }
        #endregion

        #region Ortak
        public bool SoruSor(string soru, string baslik = "Uyarı")
        {
            return GenelStaticler.UserMessages?.SoruSor(soru, baslik) ?? true;
        }

        public void MesajVer(string mesaj)
        {
            GenelStaticler.UserMessages?.MesajVer(mesaj);
        }

        public void SadeceHataGoster()
        {
            HataGoster(ModelResultList, this);
        }

        /// <summary>Tells the user the operation went through.</summary>
        public void basarilidonus(bool mesaj = true)
        {
            if (mesaj) GenelStaticler.UserMessages?.MesajVer("İşlem Başarılı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
        }

        /// <summary>Writes a reservation operation to the operation log and as the reservation's detail row (its Detay Bilgi).</summary>
        public void rezislemyaz(Rez rez, RezIslemTipi tip, string aciklama = "")
        {
            TextLog.WriteToIslemLog("Rez" + tip, "RezId:" + rez.Id + " No:" + rez.No + " Kid:" + OnburoParams.KullaniciId + " " + aciklama);
            IRenvivelParam p = new BasitParams();
            new RezDetayBilgi { RezId = rez.Id, IslemTipi = tip, IslemAciklama = aciklama, IslemZamani = DateTime.Now, OnburoTarihi = OnburoParams.OnburoTarihi }.IKaydetRun(ref p);
        }

        /// <summary>
        /// The next reservation number: one above the highest in use, read from the database (the
        /// cache learns of a save a moment later, and saves in a row, as a group's rooms, got one number).
        /// </summary>
        public int rezfisnoal()
        {
            return Convert.ToInt32(datastatic.staticbag.DataSetAl("select coalesce(max(no), 0) + 1 from rez").Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// The reservation an operation works on (id 0: this one): this one when it is held by a
        /// repository, else the stored one read with one (so it can be saved) with its nights and
        /// folios; a row from RAM or a list is not attached to a context.
        /// </summary>
        public Rez CheckAndReturnModel(int id)
        {
            if (id == 0) id = Id;
            if (id == Id && aktifrep != null) return this;
            return Data.ReadWrite<Rez>(id, GetShareIncler()).Data;
        }

        /// <summary>
        /// The cash-folio stay of a POS sale without a stay: on the given room (a placeholder
        /// room) with the named guest, status in-house, type cash folio, arriving and leaving on
        /// the working date (the POS date, as a bill closes only when the two agree). It is saved
        /// whatever kaydet says, as its folio (the save opens it) takes the bill by its id, and
        /// the day's later cash bills find it (PosOdemelerService.FindCashFolio).
        /// </summary>
        public static Rez CashFolioAc(Oda oda, bool kaydet, adlar misafir)
        {
            var rez = new Rez { Turu = RezTuru.Casfolios, Status = TipRezStatus.Cin };
            rez.CinTarih = OnburoParams.OnburoTarihi;
            rez.CoutTarih = OnburoParams.OnburoTarihi;
            rez.No = rez.rezfisnoal();
            rez.RezDetayEk = new RezDetayEk();
            rez.DefGeceleme().OdaId = oda?.Id;
            rez.Adi = misafir?.adsoyad;
            if (misafir != null)
            {
                // The named guest is the stay's first (the folio lists show a stay by it).
                rez.DefGeceleme().GecelemeMusteriler.Add(new GecelemeMusteri { ColumnOrder = 1, Musteri = new Musteri { Ad = misafir.ad, Soyadi = misafir.soyad, Adsoyad = misafir.adsoyad, DogumTarihi = misafir.dtarihi } });
            }
            IRenvivelParam p = new BasitParams();
            p.PutParam("Liste", true);
            rez.IKaydetRun(ref p);
            return rez;
        }

        /// <summary>Reads the copied reservations of a remote transfer back from the list.</summary>
        public object BaseDataOku<T>(string[] includes, List<UzakAktarDataList> uzakAktarDataLists) where T : EnBaseModel
        {
            var liste = new List<T>();
            foreach (var item in uzakAktarDataLists ?? new List<UzakAktarDataList>())
            {
                var kayit = Data.ReadSrv<T>(Convert.ToInt32(item.Deger), includes);
                if (kayit != null) liste.Add(kayit);
            }
            return liste;
        }

        bool IUzakKopyalama.Desirilize(List<UzakAktarDataList> uzakAktarDataLists)
        {
            return uzakAktarDataLists != null;
        }
        #endregion

        #region ICachelenecek
        void ICachelenecek<Rez>.Serilize(ref StringBuilder sb)
        {
            CacheSatiri.Yaz(this, sb);
        }

        Rez ICachelenecek<Rez>.Desirilize(string s)
        {
            return CacheSatiri.Oku<Rez>(s);
        }
        #endregion

        #region Islemler
        /// <summary>
        /// The reservations an operation runs on, read to be saved: the ids of a list selection, else this one.
        /// </summary>
        List<Rez> IslemRezleri(IRenvivelParam parametreler, Func<Rez, bool> runable)
        {
            var liste = new List<Rez>();
            var idler = (parametreler as BasitParams)?.CheckParamsIfExist("CollectiveData") == true ? parametreler.GetParam("CollectiveData") as List<int?> : null;
            foreach (var id in idler ?? new List<int?> { 0 })
            {
                var rez = CheckAndReturnModel(Convert.ToInt32(id));
                if (rez != null && runable(rez)) liste.Add(rez);
            }
            return liste;
        }

        bool Kaydet(Rez rez)
        {
            IRenvivelParam p = new BasitParams();
            p.PutParam("Liste", true);
            p.PutParam("webservis", "webservis");
            return rez.IKaydetRunable(ref p) && rez.IKaydetRun(ref p);
        }

        bool FormAc(string form, ref IRenvivelParam parametreler)
        {
            parametreler.PutParamOverWrite("Model", this);
            parametreler.PutParam("Form", formac(form, ref parametreler));
            return true;
        }

        /// <summary>The reservation's editor, its card (OzelForm): a list row's double click (IEdit) opens it.</summary>
        public override List<string> IEditGetSecenekler()
        {
            return new List<string> { "OzelForm" };
        }

        /// <summary>A group reservation (the one holding the group's billboard) opens in the group's form, as its list's add opens a new one.</summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor = "")
        {
            return base.IEditRun(ref parametreler, TumBilbordId != null ? "GrupRezForm" : Editor);
        }

        /// <summary>
        /// Check-in: an arriving reservation (not in-house, out, cancelled or deleted) whose
        /// check-in date is the working date and whose default night has a room.
        /// </summary>
        public bool ICinRunable(ref IRenvivelParam parametreler)
        {
            if (Silinmis || Status == TipRezStatus.Cin || Status == TipRezStatus.Cout || Status == TipRezStatus.INOUT
                || Status == TipRezStatus.Iptal || Status == TipRezStatus.NoShow) return false;
            if (CinTarih.Date != OnburoParams.OnburoTarihi.Date) return false;
            return DefGeceleme2()?.OdaId > 0;
        }

        /// <summary>Checks the reservations in: status in-house, the check-in logged, saved.</summary>
        public bool ICinRun(ref IRenvivelParam parametreler)
        {
            var liste = IslemRezleri(parametreler, r => { IRenvivelParam p = new BasitParams(); return r.ICinRunable(ref p); });
            if (liste.Count == 0) return false;
            bool sonuc = false;
            foreach (var rez in liste)
            {
                rez.Status = TipRezStatus.Cin;
                if (Kaydet(rez))
                {
                    rezislemyaz(rez, RezIslemTipi.Cin);
                    sonuc = true;
                }
            }
            return sonuc;
        }

        /// <summary>
        /// Check-out: an in-house reservation leaving on the working date (or earlier) whose
        /// folios are balanced: on each live folio its live charges less its payments are nil, as
        /// the folio's balance (IFolioCagirRun) counts them. (HareketvarmiKontrol, which refuses a
        /// folio with any movement, is the cancellation's check.)
        /// </summary>
        public bool ICoutRunable(ref IRenvivelParam parametreler)
        {
            if (Silinmis || Status != TipRezStatus.Cin) return false;
            if (CoutTarih.Date > OnburoParams.OnburoTarihi.Date) return false;
            int id = Id;
            return Data.ReadRam<Folio>(x => !x.Silinmis && x.RezId == id).All(f =>
            {
                int folioId = f.Id;
                return Math.Abs(Data.ReadSrv<Hrk>(h => h.FolioId == folioId && !h.Silinmis).Sum(h => h.IslemTipi == IslemTipi.Odenti ? -h.Tutar : h.Tutar)) < 0.005;
            });
        }

        /// <summary>Checks the reservations out: status out, the check-out logged, saved.</summary>
        public bool ICoutRun(ref IRenvivelParam parametreler)
        {
            var liste = IslemRezleri(parametreler, r => { IRenvivelParam p = new BasitParams(); return r.ICoutRunable(ref p); });
            if (liste.Count == 0) return false;
            bool sonuc = false;
            foreach (var rez in liste)
            {
                rez.Status = TipRezStatus.Cout;
                if (Kaydet(rez))
                {
                    rezislemyaz(rez, RezIslemTipi.Cout);
                    sonuc = true;
                }
            }
            return sonuc;
        }

        /// <summary>Early check-out: an in-house reservation leaving before its check-out date.</summary>
        public bool IErkenCoutRunable(ref IRenvivelParam parametreler)
        {
            return !Silinmis && Status == TipRezStatus.Cin && CoutTarih.Date > OnburoParams.OnburoTarihi.Date;
        }

        /// <summary>Moves the check-out date to the working date, drops the later nights and checks out.</summary>
        public bool IErkenCoutRun(ref IRenvivelParam parametreler)
        {
            if (aktifrep == null && Id != 0) return CheckAndReturnModel(0)?.IErkenCoutRun(ref parametreler) == true;
            if (!IErkenCoutRunable(ref parametreler)) return false;
            var eskiCout = CoutTarih;
            CoutTarih = OnburoParams.OnburoTarihi.Date;
            foreach (var g in Gecelemeler.Where(x => !x.Silinmis && x.Gun != GenelStaticler.NullDay && x.Gun >= CoutTarih)) g.Silinmis = true;
            EarylCout = true;
            UzatmaDataYaz(eskiCout, CoutTarih);
            IRenvivelParam p = new BasitParams();
            if (!ICoutRunable(ref p)) return Kaydet(this);
            Status = TipRezStatus.Cout;
            return Kaydet(this);
        }

        /// <summary>Pre-check-in: a confirmed reservation arriving today or later, not yet in.</summary>
        public bool IPreCinRunable(ref IRenvivelParam parametreler)
        {
            return !Silinmis && CinTarih.Date >= OnburoParams.OnburoTarihi.Date
                && Status != TipRezStatus.Cin && Status != TipRezStatus.Cout && Status != TipRezStatus.Iptal && Status != TipRezStatus.PreCin;
        }

        public bool IPreCinRun(ref IRenvivelParam parametreler)
        {
            var liste = IslemRezleri(parametreler, r => { IRenvivelParam p = new BasitParams(); return r.IPreCinRunable(ref p); });
            foreach (var rez in liste) rez.Status = TipRezStatus.PreCin;
            return liste.Count > 0 && liste.All(Kaydet);
        }

        /// <summary>Room change: a reservation not checked out or cancelled whose default night has a room (FrmOdaDegisim starts from it).</summary>
        public bool IRoomChangeRunable(ref IRenvivelParam parametreler)
        {
            return !Silinmis && Id != 0 && Status != TipRezStatus.Cout && Status != TipRezStatus.Iptal && DefGeceleme2()?.OdaId > 0;
        }

        public bool IRoomChangeRun(ref IRenvivelParam parametreler)
        {
            return FormAc("FrmOdaDegisim", ref parametreler);
        }

        /// <summary>Extension: a reservation still to leave.</summary>
        public bool IExtentionRunable(ref IRenvivelParam parametreler)
        {
            return !Silinmis && Id != 0 && Status != TipRezStatus.Cout && Status != TipRezStatus.Iptal;
        }

        public bool IExtentionRun(ref IRenvivelParam parametreler)
        {
            return FormAc("FrmUzatma", ref parametreler);
        }

        public List<string> IFolioGitGetSecenekler()
        {
            return new List<string> { "FrmFolio" };
        }

        public bool IFolioGitRunable(ref IRenvivelParam parametreler, string Secenek)
        {
            return Id != 0 && !Silinmis;
        }

        public bool IFolioGitRun(ref IRenvivelParam parametreler, string Secenek = null)
        {
            return FormAc(string.IsNullOrEmpty(Secenek) ? "FrmFolio" : Secenek, ref parametreler);
        }

        public List<string> IGecelemeAcGetSecenekler()
        {
            return new List<string> { "FrmGeceleme" };
        }

        public bool IGecelemeAcRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0;
        }

        public bool IGecelemeAcRun(ref IRenvivelParam parametreler)
        {
            return FormAc("FrmGeceleme", ref parametreler);
        }

        public List<string> IHesayrAcGetSecenekler()
        {
            return new List<string> { "FrmFiyatHesaplaYeni" };
        }

        public bool IHesayrAcRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0;
        }

        public bool IHesayrAcRun(ref IRenvivelParam parametreler)
        {
            // A plain form taking the id list, as IFiyatHesaplaRun opens FrmFiyatHesapla.
            IcFormAc("FrmFiyatHesaplaYeni", new List<int?> { Id }, ref parametreler);
            return true;
        }

        public bool IFiyatHesaplaRunable(ref IRenvivelParam parametreler)
        {
            return !Silinmis && Status != TipRezStatus.Cout && Status != TipRezStatus.Iptal && Gecelemeler != null;
        }

        public List<string> IFiyatPlanlamaGetSecenekler()
        {
            return new List<string> { "FrmFiyatPlanlama" };
        }

        public bool IFiyatPlanlamaRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0 && Status != TipRezStatus.Cout && Status != TipRezStatus.Iptal;
        }

        public bool IFiyatPlanlamaRun(ref IRenvivelParam parametreler)
        {
            return FormAc("FrmFiyatPlanlama", ref parametreler);
        }

        /// <summary>Joins this reservation to the share (same room) of the one given as "Rez".</summary>
        public bool IShareEt2Run(ref IRenvivelParam parametreler)
        {
            if (aktifrep == null && Id != 0) return CheckAndReturnModel(0)?.IShareEt2Run(ref parametreler) == true;
            var kaynak = parametreler.GetParam("Rez") as Rez ?? ShareEdilecekRez;
            if (kaynak == null) IcFormAc("FrmShare", this, ref parametreler);
            // The stay the user chose, read into this one's context: the save writes both stays' shared nights.
            if (kaynak == null && ShareEdilecekRez != null)
                kaynak = ShareEdilecekRez = Data.ReadWrite<Rez>(ShareEdilecekRez.Id, (IRenvivelDBContext)aktifrep._dbContext, "Gecelemeler", "Gecelemeler.Share", "Gecelemeler.Share.Gecelemeler").Data;
            if (kaynak == null) return false;
            ShareAt(kaynak);
            return Kaydet(this);
        }

        /// <summary>Leaves the share: the nights get a share of their own.</summary>
        public bool IShareCozRun(ref IRenvivelParam parametreler)
        {
            if (aktifrep == null && Id != 0) return CheckAndReturnModel(0)?.IShareCozRun(ref parametreler) == true;
            ShareCoz();
            return Kaydet(this);
        }

        /// <summary>Locking the room block: a reservation that holds a room.</summary>
        public List<string> IBlokajKilitGetSecenekler()
        {
            return null;
        }

        public bool IBlokajKilitRunable(ref IRenvivelParam parametreler)
        {
            return !Silinmis && Id != 0 && DefGeceleme2()?.OdaId > 0 && Status != TipRezStatus.Cout && Status != TipRezStatus.Iptal;
        }

        /// <summary>Locks (or unlocks) the reservation's room block and notes who did it.</summary>
        public bool IBlokajKilitRun(ref IRenvivelParam parametreler)
        {
            if (aktifrep == null && Id != 0) return CheckAndReturnModel(0)?.IBlokajKilitRun(ref parametreler) == true;
            BlokajKilitli = !BlokajKilitli;
            BlokajKilitText = BlokajKilitli ? "Kilitleyen: " + OnburoParams.KullaniciId + " " + DateTime.Now.ToString("dd.MM.yyyy HH:mm") : null;
            return Kaydet(this);
        }

        /// <summary>Moving to a better room type: an arriving or in-house reservation.</summary>
        public bool IKonumUpgradeRunable(ref IRenvivelParam parametreler)
        {
            return !Silinmis && Id != 0 && Status != TipRezStatus.Cout && Status != TipRezStatus.Iptal;
        }

        /// <summary>
        /// FrmUpgrade reads its price row (UpgradeOdaFiyat, the 1184 definitions) under "BasitParams":
        /// the one from the stay's room type whose period holds the working date.
        /// </summary>
        public bool IKonumUpgradeRun(ref IRenvivelParam parametreler)
        {
            int? konumId = DefGeceleme2()?.OdaKonumId;
            DateTime tarih = OnburoParams.OnburoTarihi.Date;
            parametreler.PutParam("BasitParams", Data.ReadRam<UpgradeOdaFiyat>(x => !x.Silinmis && x.EskiOdaKonumId == konumId && x.BasTar <= tarih && x.BitTar >= tarih).FirstOrDefault());
            IcFormAc("FrmUpgrade", new object[] { this, parametreler }, ref parametreler);
            return true;
        }

        public bool IOnlineRezBilgiRunable(ref IRenvivelParam parametreler)
        {
            return RezWeb != null || RezEntegrasyonBilgi != null;
        }

        public bool IOnlineRezBilgiRun(ref IRenvivelParam parametreler)
        {
            IcFormAc("FrmOnlineRezBilgi", this, ref parametreler);
            return true;
        }

        public List<string> IRezDetayBilgiGetSecenekler()
        {
            return new List<string> { "FrmRezDetayBilgi" };
        }

        public bool IRezDetayBilgiRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0;
        }

        public bool IRezDetayBilgiRun(ref IRenvivelParam parametreler)
        {
            IcFormAc("FrmRezDetayBilgi", this, ref parametreler);
            return true;
        }

        /// <summary>
        /// Çek Gir, posting charges and payments, is done on the reservation's folios (FrmFolio's "Hareket İşle", its Çek Gir
        /// panel; before check-in too, where it offers to fix the check-in rate): it opens the folio screen, as Folio Git does.
        /// </summary>
        public List<string> ICekGirGetSecenekler()
        {
            return IFolioGitGetSecenekler();
        }

        public bool ICekGirRunable(ref IRenvivelParam parametreler, string Secenek)
        {
            return IFolioGitRunable(ref parametreler, Secenek);
        }

        public bool ICekGirRun(ref IRenvivelParam parametreler, string Secenek)
        {
            return IFolioGitRun(ref parametreler, Secenek);
        }

        public List<string> IKaynakFolioGetSecenekler()
        {
            return new List<string> { "FrmKaynakFolio" };
        }

        public bool IKaynakFolioRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0;
        }

        public bool IKaynakFolioRun(ref IRenvivelParam parametreler)
        {
            IcFormAc("FrmKaynakFolio", this, ref parametreler);
            return true;
        }

        public bool IPosKartTanimRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0 && Status == TipRezStatus.Cin;
        }

        /// <summary>The stay's POS cards (FrmPosKartOn): a new card of this stay, its cards listed.</summary>
        public bool IPosKartTanimRun(ref IRenvivelParam parametreler)
        {
            var link = new LinkIViewModel(typeof(PosKart), new Dictionary<Type, int> { { typeof(PosKart), 0 } }, parametreler);
            IcFormAc("FrmPosKartOn", new object[] { link, Id }, ref parametreler);
            return true;
        }

        public bool IRezExtraIndirimRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0 && Status != TipRezStatus.Cout && Status != TipRezStatus.Iptal;
        }

        public bool IRezExtraIndirimRun(ref IRenvivelParam parametreler)
        {
            IcFormAc("FrmRezExtraIndirim", this, ref parametreler);
            return true;
        }

        public OperationResult IRezExtraIndirimOperation(ref IRenvivelParam parametreler)
        {
            return new OperationResult();
        }

        public bool IKapiKartYapRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0 && DefGeceleme2()?.OdaId > 0 && Status != TipRezStatus.Cout && Status != TipRezStatus.Iptal;
        }

        public bool IKapiKartYapRun(ref IRenvivelParam parametreler)
        {
            object idler = parametreler.GetParam("CollectiveData") ?? new List<int?> { Id };
            IcFormAc("FrmCokluKapiKart", idler, ref parametreler);
            return true;
        }

        public OperationResult IKapiKartYapRunOperation(ref IRenvivelParam parametreler)
        {
            return new OperationResult();
        }

        public bool IHesSorgulaRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0;
        }

        public bool IHesSorgulaRun(ref IRenvivelParam parametreler)
        {
            IcFormAc("FrmHesSorgu", this, ref parametreler);
            return true;
        }

        public bool IHesSorgulaRunOperation(ref IRenvivelParam parametreler)
        {
            return IHesSorgulaRun(ref parametreler);
        }

        public bool IKvkkSoruRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0;
        }

        /// <summary>The guests' answers to the KVKK questions (FrmRezKvkkSoru), kept in RezKvkkSorular and saved with the reservation.</summary>
        public bool IKvkkSoruRun(ref IRenvivelParam parametreler)
        {
            return IcFormAc("FrmRezKvkkSoru", this, ref parametreler).DialogResultRenvivelImp == DialogResultRenvivel.OK && Kaydet(this);
        }

        public bool IKvkkSoruRunOperation(ref IRenvivelParam parametreler)
        {
            return IKvkkSoruRun(ref parametreler);
        }

        public bool IDysOperasyonRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0;
        }

        /// <summary>Opens the document form for this reservation (as StokhrkDetay does for its lines).</summary>
        public bool IDysOperasyonRun(ref IRenvivelParam parametreler)
        {
            if (Id == 0)
            {
                GenelStaticler.UserMessages.MesajVer("Kaydedilmemiş İşlemlere Döküman Eklenemez... Lütfen Öncelikle İşleminizi Kaydediniz. Tekrar Deneyiniz...");
                return false;
            }
            parametreler.PutParamOverWrite("BaseDataObject", this);
            IcFormAc("DysDokumanForm", parametreler, ref parametreler);
            return true;
        }

        public OperationResult IDysOperasyonRunOperation(ref IRenvivelParam parametreler)
        {
            return new OperationResult();
        }

        public bool IUzakKopyalaRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0;
        }

        public bool IUzakKopyalaRun(ref IRenvivelParam parametreler, string secenek)
        {
            return FormAc("FrmUzakAktar", ref parametreler);
        }

        public bool INotluModelRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0;
        }

        /// <summary>Opens a new note on this reservation in the note editor (as Acenta does).</summary>
        public bool INotluModelRun(ref IRenvivelParam parametreler)
        {
            var not = new Notlar { KaynakId = Id, KaynakTabloId = TablId() };
            return not.IEditRun(ref parametreler);
        }

        public List<INotHedef> OlasiHedefleriBul()
        {
            return new List<INotHedef>
            {
                new NotHedef { HedefTabloId = TablId(typeof(Rez)), HedefInterfaceId = InterfaceId(typeof(IEdit)) },
                new NotHedef { HedefTabloId = TablId(typeof(Rez)), HedefInterfaceId = InterfaceId(typeof(ICin)) },
                new NotHedef { HedefTabloId = TablId(typeof(Rez)), HedefInterfaceId = InterfaceId(typeof(ICout)) },
            };
        }

        /// <summary>The notes of this reservation aimed at the given operation.</summary>
        public async Task<object> NotlariBul(Type IFormIslem, CancellationToken ct)
        {
            int tablo = TablId(typeof(Rez));
            int islem = InterfaceId(IFormIslem);
            int id = Id;
            return await Data.ReadSrvAsync<Notlar>(s => s.NotHedefler.Any(c => c.HedefTabloId == tablo && c.HedefInterfaceId == islem) && s.KaynakId == id && s.KaynakTabloId == tablo, new string[] { "NotHedefler" }, ct);
        }
        #endregion
    }

    /// <summary>A folio's card information shown before an extension.</summary>
    public class HesBilgiView
    {
        public bool CreditCard { get; set; }
        public int RezDetayId { get; set; }
        public string FolioNo { get; set; }
    }
}
