/*
 * Builds the Entity Framework 6 context over the PostgreSQL database. Every constructor ends up in
 * the parameterless one, which sets lazy loading by whether the program runs as the web API and
 * hooks the connection's state changes before any query runs. Writes go through
 * SaveChangesDetailReturn, which turns the outcome, including any exception, into a
 * ContextComplete that the caller inspects. After a change, NotDbSeti sends a notice on the
 * lower-case <table>_notify channel, the same channel NotificationHelper LISTENs on. The DbSet
 * properties add their entity types to the model, and DbSetIncludeHelper lets a query take an
 * include-path list that may be null.
 */
using System;
using System.Data.Entity;
using System.Linq;
using Velrevex.Interface;

namespace Velrevex.Data.Context
{
    /// <summary>
    /// The main part of the context: its constructors, the members the other parts and
    /// IRenvivelDBContext ask for, and a DbSet for every entity the other parts have none for.
    /// Every context connects to the database staticContext chose (connectionString), its
    /// sessions under the logged-in user (staticContext.KullaniciyiVer).
    /// </summary>
    public partial class VelrevexContext : DbContext, IRenvivelDBContext
    {
        /// <summary>
        /// connectionString is named in the constructor initializer, where only static members can
        /// be used, so it is one value for every context in the process, and each context takes
        /// whatever it holds at the moment the context is made.
        /// </summary>
        public VelrevexContext() : base(connectionString)
        {
            // The web API hands what it reads to the serializer: that gets what the read included,
            // not what walking the proxies would load later (on a context that may be gone by then).
            Configuration.LazyLoadingEnabled = GenelStaticler.UserMessages?.Webmi != true;
            // The handler is added per context and stays on that connection for the context's
            // life. Entity Framework opens and closes the connection around its commands unless
            // the caller keeps it open, so KullaniciyiVer runs at each of those transitions, not
            // once per context.
            Database.Connection.StateChange += staticContext.KullaniciyiVer;
        }

        /// <summary>
        /// etiket only names the place that made the context (Etiket), for debugging.
        /// </summary>
        public VelrevexContext(string etiket) : this()
        {
            // The parameterless constructor has already run by this point, so a tagged context
            // gets the same lazy-loading setting and state-change handler as any other; Etiket has
            // no setter and can only be given here.
            Etiket = etiket;
        }

        /// <summary>
        /// Null for contexts made with the parameterless constructor.
        /// </summary>
        public string Etiket { get; }

        /// <summary>
        /// Set to "TRUE" by the bulk table and column syncs of the parameter forms.
        /// </summary>
        public string NoLog { get; set; }

        /// <summary>
        /// When set, the initializer hands it the local, applied and pending migration lists.
        /// </summary>
        public Action<object> GetMigrationList { get; set; }

        /// <summary>
        /// The connection string with its password (Database.Connection drops it once open).
        /// </summary>
        public string GetConnectionString()
        {
            // Returns the static field, so every context in the process gives the same string,
            // whatever its own connection now reports.
            return connectionString;
        }

        /// <summary>
        /// The web user the changes are recorded under.
        /// </summary>
        public int WebUserId { get; set; }

        /// <summary>
        /// SaveChanges, telling whether anything was saved or why it failed.
        /// </summary>
        public ContextComplete SaveChangesDetailReturn()
        {
            // The try covers HasChanges as well, so an exception thrown during change detection is
            // reported the same way as one thrown by the save.
            try
            {
                // HasChanges runs change detection over the tracked entities; when nothing has
                // changed, the method returns NoChange without a database round trip.
                if (!ChangeTracker.HasChanges())
                    return new ContextComplete(ContextCommitResult.NoChange, "");
                // The count of rows that SaveChanges returns is dropped: True means only that
                // there were changes and the save returned without an exception.
                SaveChanges();
                return new ContextComplete(ContextCommitResult.True, "");
            }
            catch (Exception ex)
            {
                // The text is the exception's message, a space, and the message of its direct
                // InnerException; with no inner exception the null-conditional gives null, so the
                // text ends in a single space. Deeper inner exceptions are not read.
                return new ContextComplete(ContextCommitResult.Error, ex.Message + " " + ex.InnerException?.Message);
            }
        }

        /// <summary>
        /// Returns the interface type, so code that knows only IRenvivelDBContext can make a fresh
        /// context. The new context shares no tracked entities, connection or transaction with this
        /// one, and the caller owns it and disposes it.
        /// </summary>
        public IRenvivelDBContext YeniContext()
        {
            return new VelrevexContext("YeniContext");
        }

        /// <summary>
        /// Tells the other programs that a row of the model's table changed: a notice on the
        /// table's channel (&lt;table&gt;_notify) with the type name and the row's xmin.
        /// </summary>
        public void NotDbSeti(IBaseModel model)
        {
            // The cast throws InvalidCastException for a model that is not an EnBaseModel; a null
            // model passes the cast and throws NullReferenceException on the next line.
            var kayit = (EnBaseModel)model;
            // The same name builds both the channel and the payload, so the type name also appears
            // at the start of the text a listener receives.
            string ad = kayit.GetModelTipi().Name;
            // pg_notify accepts the channel as a bound parameter, which the NOTIFY statement
            // cannot. For a model type Oda with xmin 5120, the channel is oda_notify, the
            // lower-case form that NotificationHelper listens on, and the payload is Oda 5120.
            // PostgreSQL delivers the notice only when the transaction around this command
            // commits.
            Database.ExecuteSqlCommand("select pg_notify(@p0, @p1)", ad.ToLowerInvariant() + "_notify", ad + " " + kayit.xmin);
        }

        /// <summary>
        /// Applies the Personel one-to-one mappings to the builder it is given. Entity Framework
        /// builds a context type's model once and caches it, so these mappings take effect only if
        /// this is called while that model is being built.
        /// </summary>
        protected void OnModelPersonelCreating(DbModelBuilder modelBuilder)
        {
            // pentegrasyon.id and pebildirge.id are also their foreign keys to psirket.
            modelBuilder.Entity<Model.Personel.Psirket>().HasOptional(a => a.Pentegrasyon).WithRequired(ab => ab.Psirket);
            // Pebildirge has the same shape: at most one per Psirket, sharing the Psirket's key.
            modelBuilder.Entity<Model.Personel.Psirket>().HasOptional(a => a.Pebildirge).WithRequired(ab => ab.Psirket);
            // personelsirketek.id is also its foreign key to personelsirket, as with the other "Ek" tables.
            modelBuilder.Entity<Model.Personel.PersonelSirket>().HasOptional(a => a.PersonelSirketEk).WithRequired(ab => ab.PersonelSirket);
        }

        /// <summary>
        /// DbContext fills each public DbSet property when the context is made. Each property's
        /// type joins the model, together with the types reachable from it through navigations and
        /// the sets that the other parts of this partial class declare.
        /// </summary>
        public DbSet<Model.Crm.ATkpDepKlnc> ATkpDepKlnc { get; set; }
        public DbSet<Model.Crm.ATkpListeIzin> ATkpListeIzin { get; set; }
        public DbSet<Model.Crm.ArizaGorevli> ArizaGorevli { get; set; }
        public DbSet<Model.Crm.ArizaTakipSablon> ArizaTakipSablon { get; set; }
        public DbSet<Model.Crm.BakimEnvanter> BakimEnvanter { get; set; }
        public DbSet<Model.Crm.BakimIcerik> BakimIcerik { get; set; }
        public DbSet<Model.Crm.BakimMakina> BakimMakina { get; set; }
        public DbSet<Model.Crm.BakimMakinaEk> BakimMakinaEk { get; set; }
        public DbSet<Model.Crm.BakimStok> BakimStok { get; set; }
        public DbSet<Model.Crm.BakimStokEk> BakimStokEk { get; set; }
        public DbSet<Model.Crm.BakimTipi> BakimTipi { get; set; }
        public DbSet<Model.Crm.BolumYer> BolumYer { get; set; }
        public DbSet<Model.Crm.CrmSaglikSemptom> CrmSaglikSemptom { get; set; }
        public DbSet<Model.Crm.CrmSaglikTeshis> CrmSaglikTeshis { get; set; }
        public DbSet<Model.Crm.IptalNedeni> IptalNedeni { get; set; }
        public DbSet<Model.Crm.IstipiTum> IstipiTum { get; set; }
        public DbSet<Model.Crm.Operasyon> Operasyon { get; set; }
        public DbSet<Model.Crm.OperasyonEk> OperasyonEk { get; set; }
        public DbSet<Model.Crm.OperasyonEk2> OperasyonEk2 { get; set; }
        public DbSet<Model.Crm.OperasyonTarih> OperasyonTarih { get; set; }
        public DbSet<Model.Crm.RezervasyonMenuTanim> RezervasyonMenuTanim { get; set; }
        public DbSet<Model.Crm.RezervasyonMenuler> RezervasyonMenuler { get; set; }
        public DbSet<Model.Onburo.Acenta> Acenta { get; set; }
        public DbSet<Model.Onburo.AcentaTarihsel> AcentaTarihsel { get; set; }
        public DbSet<Model.Onburo.AcenteBavelEk> AcenteBavelEk { get; set; }
        public DbSet<Model.Onburo.AcenteHeskod> AcenteHeskod { get; set; }
        public DbSet<Model.Onburo.Bilbord> Bilbord { get; set; }
        public DbSet<Model.Onburo.BilbordFiyatKonum> BilbordFiyatKonum { get; set; }
        public DbSet<Model.Onburo.BreakDownAcenta> BreakDownAcenta { get; set; }
        public DbSet<Model.Onburo.BreakMalzeme> BreakMalzeme { get; set; }
        public DbSet<Model.Onburo.Breakdown> Breakdown { get; set; }
        public DbSet<Model.Onburo.BreakdownDagilim> BreakdownDagilim { get; set; }
        public DbSet<Model.Onburo.BreakdownHrk> BreakdownHrk { get; set; }
        public DbSet<Model.Onburo.Carpan> Carpan { get; set; }
        public DbSet<Model.Onburo.CarpanHrk> CarpanHrk { get; set; }
        public DbSet<Model.Onburo.Depkod> Depkod { get; set; }
        public DbSet<Model.Onburo.DepkodGrup> DepkodGrup { get; set; }
        public DbSet<Model.Onburo.DepkodHeskod> DepkodHeskod { get; set; }
        public DbSet<Model.Onburo.EarlyCout> EarlyCout { get; set; }
        public DbSet<Model.Onburo.ExtraDepkod> ExtraDepkod { get; set; }
        public DbSet<Model.Onburo.ExtraHrk> ExtraHrk { get; set; }
        public DbSet<Model.Onburo.FiyatFiltre> FiyatFiltre { get; set; }
        public DbSet<Model.Onburo.FiyatKonum> FiyatKonum { get; set; }
        public DbSet<Model.Onburo.FiyatPlan> FiyatPlan { get; set; }
        public DbSet<Model.Onburo.Folio> Folio { get; set; }
        public DbSet<Model.Onburo.Geceleme> Geceleme { get; set; }
        public DbSet<Model.Onburo.GecelemeDetayEk> GecelemeDetayEk { get; set; }
        public DbSet<Model.Onburo.GecelemeFiyatpaket> GecelemeFiyatpaket { get; set; }
        public DbSet<Model.Onburo.GecelemeMusteri> GecelemeMusteri { get; set; }
        public DbSet<Model.Onburo.GenelBlokaj> GenelBlokaj { get; set; }
        public DbSet<Model.Onburo.HkKontrol> HkKontrol { get; set; }
        public DbSet<Model.Onburo.Hrk> Hrk { get; set; }
        public DbSet<Model.Onburo.HrkTransfer> HrkTransfer { get; set; }
        public DbSet<Model.Onburo.KasaAvans> KasaAvans { get; set; }
        public DbSet<Model.Onburo.Kat> Kat { get; set; }
        public DbSet<Model.Onburo.KolBandi> KolBandi { get; set; }
        public DbSet<Model.Onburo.KolBandiHrk> KolBandiHrk { get; set; }
        public DbSet<Model.Onburo.KolBandiSeri> KolBandiSeri { get; set; }
        public DbSet<Model.Onburo.KolBandiSorgu> KolBandiSorgu { get; set; }
        public DbSet<Model.Onburo.Kolbanditipi> Kolbanditipi { get; set; }
        public DbSet<Model.Onburo.KonaklamaVergisi> KonaklamaVergisi { get; set; }
        public DbSet<Model.Onburo.KonumGrup> KonumGrup { get; set; }
        public DbSet<Model.Onburo.KonumGrupBaglanti> KonumGrupBaglanti { get; set; }
        public DbSet<Model.Onburo.PanYemek> PanYemek { get; set; }
        public DbSet<Model.Onburo.Telkim> Telkim { get; set; }
        public DbSet<Model.Onburo.Maid> Maid { get; set; }
        public DbSet<Model.Onburo.Malzeme> Malzeme { get; set; }
        public DbSet<Model.Onburo.Oda> Oda { get; set; }
        public DbSet<Model.Onburo.OdaDegisim> OdaDegisim { get; set; }
        public DbSet<Model.Onburo.OdaKonum> OdaKonum { get; set; }
        public DbSet<Model.Onburo.OdaOK> OdaOK { get; set; }
        public DbSet<Model.Onburo.OdaOzellik> OdaOzellik { get; set; }
        public DbSet<Model.Onburo.OdaServis> OdaServis { get; set; }
        public DbSet<Model.Onburo.OdaTemiz> OdaTemiz { get; set; }
        public DbSet<Model.Onburo.OdaUzatma> OdaUzatma { get; set; }
        public DbSet<Model.Onburo.Odeme> Odeme { get; set; }
        public DbSet<Model.Onburo.OnbReferans> OnbReferans { get; set; }
        public DbSet<Model.Onburo.OrtakGrup> OrtakGrup { get; set; }
        public DbSet<Model.Onburo.OrtakGrupDetay> OrtakGrupDetay { get; set; }
        public DbSet<Model.Onburo.PaketKodu> PaketKodu { get; set; }
        public DbSet<Model.Onburo.Pansiyon> Pansiyon { get; set; }
        public DbSet<Model.Onburo.Pazar> Pazar { get; set; }
        public DbSet<Model.Onburo.PostingTarih> PostingTarih { get; set; }
        public DbSet<Model.Onburo.Rez> Rez { get; set; }
        public DbSet<Model.Onburo.RezDetayBilgi> RezDetayBilgi { get; set; }
        public DbSet<Model.Onburo.RezDetayEk> RezDetayEk { get; set; }
        public DbSet<Model.Onburo.RezKvkkSoru> RezKvkkSoru { get; set; }
        public DbSet<Model.Onburo.RezOdaKilit> RezOdaKilit { get; set; }
        public DbSet<Model.Onburo.RezOzellik> RezOzellik { get; set; }
        public DbSet<Model.Onburo.RezPaketindirimtipi> RezPaketindirimtipi { get; set; }
        public DbSet<Model.Onburo.RezWeb> RezWeb { get; set; }
        public DbSet<Model.Onburo.RezWebExtra> RezWebExtra { get; set; }
        public DbSet<Model.Onburo.Share> Share { get; set; }
        public DbSet<Model.Onburo.StopSale> StopSale { get; set; }
        public DbSet<Model.Onburo.StopSaleAcenta> StopSaleAcenta { get; set; }
        public DbSet<Model.Onburo.StopSaleOdaKonumu> StopSaleOdaKonumu { get; set; }
        public DbSet<Model.Onburo.StopSalePazar> StopSalePazar { get; set; }
        public DbSet<Model.Onburo.Teldata> Teldata { get; set; }
        public DbSet<Model.Onburo.Teldatakont> Teldatakont { get; set; }
        public DbSet<Model.Onburo.Telkod> Telkod { get; set; }
        public DbSet<Model.Onburo.Tevkifat> Tevkifat { get; set; }
        public DbSet<Model.Onburo.TevkifatOran> TevkifatOran { get; set; }
        public DbSet<Model.Onburo.TumBilbord> TumBilbord { get; set; }
        public DbSet<Model.Onburo.Ulke> Ulke { get; set; }
        public DbSet<Model.Onburo.Uyruk> Uyruk { get; set; }
        public DbSet<Model.Onburo.Vip> Vip { get; set; }
        public DbSet<Model.Onburo.VipHrk> VipHrk { get; set; }
        public DbSet<Model.Onburo.YasKod> YasKod { get; set; }
        public DbSet<Model.Onburo.YasKodSira> YasKodSira { get; set; }
        public DbSet<Model.Onburo.YasKodSiraIstisna> YasKodSiraIstisna { get; set; }
        public DbSet<Model.Ortak.Adres> Adres { get; set; }
        public DbSet<Model.Ortak.AdresIl> AdresIl { get; set; }
        public DbSet<Model.Ortak.AdresIlce> AdresIlce { get; set; }
        public DbSet<Model.Ortak.AdresUlke> AdresUlke { get; set; }
        public DbSet<Model.Ortak.AnaMenu> AnaMenu { get; set; }
        public DbSet<Model.Ortak.Banka> Banka { get; set; }
        public DbSet<Model.Ortak.Cart> Cart { get; set; }
        public DbSet<Model.Ortak.CerCop> CerCop { get; set; }
        public DbSet<Model.Ortak.ClientIslemler> ClientIslemler { get; set; }
        public DbSet<Model.Ortak.Departman> Departman { get; set; }
        public DbSet<Model.Ortak.Doviz> Doviz { get; set; }
        public DbSet<Model.Ortak.DovizHeskod> DovizHeskod { get; set; }
        public DbSet<Model.Ortak.DysAna> DysAna { get; set; }
        public DbSet<Model.Ortak.DysDokuman> DysDokuman { get; set; }
        public DbSet<Model.Ortak.Email> Email { get; set; }
        public DbSet<Model.Ortak.Fatura> Fatura { get; set; }
        public DbSet<Model.Ortak.FaturaIptal> FaturaIptal { get; set; }
        public DbSet<Model.Ortak.FaturaSeri> FaturaSeri { get; set; }
        public DbSet<Model.Ortak.FaturaSira> FaturaSira { get; set; }
        public DbSet<Model.Ortak.GunTanim> GunTanim { get; set; }
        public DbSet<Model.Ortak.HesSorguSonuc> HesSorguSonuc { get; set; }
        public DbSet<Model.Ortak.Heskod> Heskod { get; set; }
        public DbSet<Model.Ortak.IsYeri> IsYeri { get; set; }
        public DbSet<Model.Ortak.Iskonto> Iskonto { get; set; }
        public DbSet<Model.Ortak.Kdv> Kdv { get; set; }
        public DbSet<Model.Ortak.Kolon> Kolon { get; set; }
        public DbSet<Model.Ortak.Kur> Kur { get; set; }
        public DbSet<Model.Ortak.Kurumsal> Kurumsal { get; set; }
        public DbSet<Model.Ortak.KurumsalHesap> KurumsalHesap { get; set; }
        public DbSet<Model.Ortak.Mahsup> Mahsup { get; set; }
        public DbSet<Model.Ortak.MahsupKaynak> MahsupKaynak { get; set; }
        public DbSet<Model.Ortak.MahsupSira> MahsupSira { get; set; }
        public DbSet<Model.Ortak.Musteri> Musteri { get; set; }
        public DbSet<Model.Ortak.MusteriAdres> MusteriAdres { get; set; }
        public DbSet<Model.Ortak.MusteriEmail> MusteriEmail { get; set; }
        public DbSet<Model.Ortak.MusteriIcibot> MusteriIcibot { get; set; }
        public DbSet<Model.Ortak.MusteriKonaklamaEk> MusteriKonaklamaEk { get; set; }
        public DbSet<Model.Ortak.MusteriKurumsal> MusteriKurumsal { get; set; }
        public DbSet<Model.Ortak.MusteriOzellik> MusteriOzellik { get; set; }
        public DbSet<Model.Ortak.MusteriPlaka> MusteriPlaka { get; set; }
        public DbSet<Model.Ortak.MusteriTel> MusteriTel { get; set; }
        public DbSet<Model.Ortak.OdaKapiBaglanti> OdaKapiBaglanti { get; set; }
        public DbSet<Model.Ortak.OnbParam> OnbParam { get; set; }
        public DbSet<Model.Ortak.Ozellik> Ozellik { get; set; }
        public DbSet<Model.Ortak.OzellikGrup> OzellikGrup { get; set; }
        public DbSet<Model.Ortak.OzellikGrupModel> OzellikGrupModel { get; set; }
        public DbSet<Model.Ortak.Plaka> Plaka { get; set; }
        public DbSet<Model.Ortak.ProHrk> ProHrk { get; set; }
        public DbSet<Model.Ortak.RaporLayout> RaporLayout { get; set; }
        public DbSet<Model.Ortak.RaporLogAna> RaporLogAna { get; set; }
        public DbSet<Model.Ortak.RezExtraIndirim> RezExtraIndirim { get; set; }
        public DbSet<Model.Ortak.Sirket> Sirket { get; set; }
        public DbSet<Model.Ortak.SmsEntegrasyon> SmsEntegrasyon { get; set; }
        public DbSet<Model.Ortak.Tablo> Tablo { get; set; }
        public DbSet<Model.Ortak.Tel> Tel { get; set; }
        public DbSet<Model.Ortak.TumBilbordEk> TumBilbordEk { get; set; }
        public DbSet<Model.Ortak.Versiyonlama> Versiyonlama { get; set; }
        public DbSet<Model.Ortak.WebApiLog> WebApiLog { get; set; }
        public DbSet<Model.Ortak.WhitePage> WhitePage { get; set; }
        public DbSet<Model.Ortak.WhitePageDizayn> WhitePageDizayn { get; set; }
        public DbSet<Model.Ortak.YayimModul> YayimModul { get; set; }
        public DbSet<Model.Ortak.YillikParam> YillikParam { get; set; }
        public DbSet<Model.Ortak.Zart> Zart { get; set; }
        public DbSet<Model.Ortak.Zurt> Zurt { get; set; }
        /// <summary>
        /// Several of these Personel sets are tied one-to-one by OnModelPersonelCreating: Psirket
        /// with Pentegrasyon and Pebildirge, and PersonelSirket with PersonelSirketEk.
        /// </summary>
        public DbSet<Model.Personel.Hakedis> Hakedis { get; set; }
        public DbSet<Model.Personel.Ozluk> Ozluk { get; set; }
        public DbSet<Model.Personel.Parametre> Parametre { get; set; }
        public DbSet<Model.Personel.Pavans> Pavans { get; set; }
        public DbSet<Model.Personel.Pcalgrup> Pcalgrup { get; set; }
        public DbSet<Model.Personel.Pcihaz> Pcihaz { get; set; }
        public DbSet<Model.Personel.PcihazGrup> PcihazGrup { get; set; }
        public DbSet<Model.Personel.Pebildirge> Pebildirge { get; set; }
        public DbSet<Model.Personel.Pentegrasyon> Pentegrasyon { get; set; }
        public DbSet<Model.Personel.PersCalParam> PersCalParam { get; set; }
        public DbSet<Model.Personel.Personel> Personel { get; set; }
        public DbSet<Model.Personel.PersonelSirket> PersonelSirket { get; set; }
        public DbSet<Model.Personel.PersonelSirketEk> PersonelSirketEk { get; set; }
        public DbSet<Model.Personel.Pmeslek> Pmeslek { get; set; }
        public DbSet<Model.Personel.Pshift> Pshift { get; set; }
        public DbSet<Model.Personel.PshiftHrk> PshiftHrk { get; set; }
        public DbSet<Model.Personel.PshiftTipi> PshiftTipi { get; set; }
        public DbSet<Model.Personel.Psirket> Psirket { get; set; }
        public DbSet<Model.Personel.Puantaj> Puantaj { get; set; }
        public DbSet<Model.Personel.PuantajHakedis> PuantajHakedis { get; set; }
        public DbSet<Model.Personel.PuantajTahakkuk> PuantajTahakkuk { get; set; }
        public DbSet<Model.Pos.PosSipDetayFiyHrk> PosSipDetayFiyHrk { get; set; }
        public DbSet<Model.Pos.PosSipDetayIndirimler> PosSipDetayIndirimler { get; set; }
        public DbSet<Model.SatinAlma.Curt> Curt { get; set; }
        public DbSet<Model.Stok.MarketHrkDetay> MarketHrkDetay { get; set; }
        public DbSet<Model.Stok.MarketOdemeBazHareket> MarketOdemeBazHareket { get; set; }
        public DbSet<Model.Stok.MarketOdemeler> MarketOdemeler { get; set; }
        public DbSet<Model.Stok.SatOzelKodBaglanti> SatOzelKodBaglanti { get; set; }
        public DbSet<Model.Stok.SatOzelKodIcerik> SatOzelKodIcerik { get; set; }
        public DbSet<Model.Stok.SatUrunGrupUrun> SatUrunGrupUrun { get; set; }
        public DbSet<Model.Stok.SayimHrkAnaBaglanti> SayimHrkAnaBaglanti { get; set; }
        public DbSet<Model.Stok.SipHrkMiktar> SipHrkMiktar { get; set; }
        public DbSet<Model.Stok.StokReferans> StokReferans { get; set; }
        public DbSet<Model.Stok.StokhrkAnaBaglanti> StokhrkAnaBaglanti { get; set; }
    }

    /// <summary>
    /// Holds the DbSet extension that the forms call as set.Includela(query, paths).
    /// </summary>
    public static class DbSetIncludeHelper
    {
        /// <summary>
        /// TamOku's form set.Includela(query on the set, paths): the query with the paths included
        /// (none when a form names none: BaseTanimBosForm.Incler is null unless the form sets it).
        /// </summary>
        public static IQueryable<T> Includela<T>(this DbSet<T> set, IQueryable<T> sorgu, string[] incler) where T : EnBaseModel
        {
            // A null incler returns the query exactly as given, with nothing included; any
            // non-null array, even an empty one, is passed on to Includela on the query.
            return incler == null ? sorgu : sorgu.Includela(incler);
        }
    }
}
