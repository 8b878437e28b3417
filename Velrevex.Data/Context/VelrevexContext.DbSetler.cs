/*
 * Declares the entity sets that this Entity Framework 6 DbContext exposes, with one DbSet property
 * per entity type drawn from the imported model namespaces. Because each property is public with a
 * public setter, DbContext finds and assigns it while the context is being constructed, so callers
 * can query a set at once without creating it. A query built on a set runs against the database
 * only when it is enumerated. Entities added to or removed from a set are tracked by this context
 * instance and written out together when SaveChanges is called on it. The class is partial, so
 * these properties merge with every other declaration of VelrevexContext into one type, which
 * callers can also reach through the IRenvivelDBContext interface.
 */
using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Stok;
using System.Data.Entity;
using Velrevex.Data.Model.Stok.Donemsel;
using System;
using System.Data.Common;
using System.Data.Entity.Infrastructure;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Restoran;

namespace Velrevex.Data.Context
{
    public partial class VelrevexContext : DbContext, IRenvivelDBContext, IDisposable
    { 
        /// <summary>
        /// Every property below follows the same pattern. The generic argument is the entity type,
        /// and the property name is the identifier that LINQ queries and Add or Remove calls use.
        /// The public setter lets DbContext fill the property on construction; with a non-public
        /// setter Entity Framework would still put the type in the model but leave the property
        /// unassigned, and callers would get null.
        /// </summary>
        public DbSet<ArizaNedeni> ArizaNedeni { get; set; }
        public DbSet<Salon> Salon { get; set; }
        public DbSet<Toplanti> Toplanti { get; set; }
        public DbSet<Gundem> Gundem { get; set; }
        public DbSet<ToplantiKisi> ToplantiKisi { get; set; }
        public DbSet<Kayip> Kayip { get; set; }
        public DbSet<Uyandirma> Uyandirma { get; set; }
        public DbSet<KayipBulunduYer> KayipBulunduYer { get; set; }
        public DbSet<Esya> Esya { get; set; }
        public DbSet<OnbGrup> OnbGrup { get; set; }
        public DbSet<MailIslem> MailIslem { get; set; }
        public DbSet<MailSunucu> MailSunucu { get; set; }
        public DbSet<OdaDegisiklikNedenleri> OdaDegisiklikNedenleri { get; set; }
        public DbSet<SifreKurallari> SifreKurallari { get; set; }
        public DbSet<GrupDagilim> GrupDagilim { get; set; }
        public DbSet<IdScanner> IdScanner { get; set; }
        public DbSet<KullaniciSifresi> KullaniciSifresi { get; set; }
        public DbSet<OtoHrkMail> OtoHrkMail { get; set; }
        public DbSet<DepKodMailIslem> DepKodMailIslem { get; set; }
        public DbSet<OnbGrupAcenta> OnbGrupAcenta { get; set; }
        public DbSet<Kayiphrk> Kayiphrk { get; set; }
        public DbSet<RezEntegrasyonBilgi> RezEntegrasyonBilgi { get; set; }
        public DbSet<RezervasyonMusteri> RezervasyonMusteri { get; set; }
        /// <summary>
        /// Each set listed here adds its entity type to the model this context builds, whatever
        /// namespace the type comes from. Adding, removing or retyping a property therefore changes
        /// that model, and the database schema must match it. Otherwise queries on the affected
        /// sets fail at run time rather than at compile time.
        /// </summary>
        public DbSet<CrmGorevAtamaAna> CrmGorevAtamaAna { get; set; }
        public DbSet<CrmGorevAtamaSira> CrmGorevAtamaSira { get; set; }
        public DbSet<CrmYorumKaynak> CrmYorumKaynak { get; set; }
        public DbSet<CrmOda> CrmOda { get; set; }
        public DbSet<CrmBildirimTur> CrmBildirimTur { get; set; }
        public DbSet<CrmBilOnemTuru> CrmBilOnemTuru { get; set; }
        public DbSet<CrmDepartman> CrmDepartman { get; set; }
        public DbSet<CrmEvent> CrmEvent { get; set; }
        public DbSet<ArizaTakipIzin> ArizaTakipIzin { get; set; }
        public DbSet<CrmSonucTip> CrmSonucTip { get; set; }
        public DbSet<CrmDurumTip> CrmDurumTip { get; set; }
        public DbSet<CrmYorumAna> CrmYorumAna { get; set; }
        public DbSet<CrmYorumSira> CrmYorumSira { get; set; }
        public DbSet<CrmSaglik> CrmSaglik { get; set; }
        public DbSet<CrmSemptom> CrmSemptom { get; set; }
        public DbSet<CrmTeshis> CrmTeshis { get; set; }
        public DbSet<CrmKurum> CrmKurum { get; set; }
        public DbSet<CrmRezSilSeb> CrmRezSilSeb { get; set; }
        /// <summary>
        /// The property name RestoranAcKapa is not the same as its entity type RestoranAcKapat, and
        /// callers must use the property name to reach this set. Entity Framework maps the entity
        /// type, not this property name, so renaming the property leaves stored rows untouched but
        /// breaks every caller that uses the current name.
        /// </summary>
        public DbSet<RestoranAcKapat> RestoranAcKapa { get; set; }
        /// <summary>
        /// BolumSaHalFiyatat is the name callers use for the BolumSaat set, so the property name
        /// and entity type differ. As with the sets above, renaming this property breaks callers
        /// but does not change which rows it reads.
        /// </summary>
        public DbSet<BolumSaat> BolumSaHalFiyatat { get; set; }
        public DbSet<RestoranBolumMasaTanim> RestoranBolumMasaTanim { get; set; }
        public DbSet<EngellenenNumaralar> EngellenenNumaralar { get; set; }
        public DbSet<AcentaMail> AcentaMail { get; set; }
        public DbSet<UcakRezervasyon> UcakRezervasyon { get; set; }
        public DbSet<UcakRezKisi> UcakRezKisi { get; set; }
        public DbSet<AcentaProforma> AcentaProforma { get; set; }
        public DbSet<Rezervasyon> Rezervasyon { get; set; }
        public DbSet<CrmPersBegTip> CrmPersBegTip { get; set; }
        public DbSet<CrmPersBegHrk> CrmPersBegHrk { get; set; }
        public DbSet<CrmPersBeg> CrmPersBeg { get; set; }
        public DbSet<CrmEmail> CrmEmail { get; set; }
        public DbSet<CrmEmailDepartman> CrmEmailDepartman { get; set; }
        public DbSet<VipSetup> VipSetup { get; set; }
        public DbSet<Reklamasyon> Reklamasyon { get; set; }
        public DbSet<Talep> Talep { get; set; }
        public DbSet<Sikayet> Sikayet { get; set; }
        public DbSet<CrmMenuTanim> CrmMenuTanim { get; set; }
        public DbSet<MenuYemek> MenuYemek { get; set; }
        /// <summary>
        /// This set of MenuYemekRecete entities is reached through the name MenuIcerikRecete. Code
        /// searching for the entity type name will not find the property by that name.
        /// </summary>
        public DbSet<MenuYemekRecete> MenuIcerikRecete { get; set; }
        public DbSet<CrmMenuTanimMenuYemek> CrmMenuTanimMenuYemek { get; set; }
        public DbSet<RestoranBolumMasaTanimCrmMenuTanim> RestoranBolumMasaTanimCrmMenuTanim { get; set; }
        public DbSet<CrmRezervasyonMenu> CrmRezervasyonMenu { get; set; }
        public DbSet<SatKurumsalELogin> SatKurumsalELogin { get; set; }
        public DbSet<CrmParam> CrmParam { get; set; }
        public DbSet<StokParam> StokParam { get; set; }
        /// <summary>
        /// Donem and DonemDeger resolve through the Stok.Donemsel using. If that import is removed,
        /// these two lines stop compiling even though the rest of the class is unaffected.
        /// </summary>
        public DbSet<Donem> Donem { get; set; }
        public DbSet<DonemDeger> DonemDeger { get; set; }
        public DbSet<CrmPersonel> CrmPersonel { get; set; }
        public DbSet<CrmGenelInfo> CrmGenelInfo { get; set; }
        public DbSet<CrmRestoranInfo> CrmRestoranInfo { get; set; }
        public DbSet<GunlukRestoranKapasitesi> GunlukRestoranKapasitesi { get; set; }
        public DbSet<MGBSablon> MGBSablon { get; set; }
        public DbSet<Kapasite> Kapasite { get; set; }
        public DbSet<Notlar> Notlar { get; set; }
        public DbSet<NotHedef> NotHedef { get; set; }
        public DbSet<NotHedefLog> NotHedefLog { get; set; }
        public DbSet<Simge> Simge { get; set; }
        public DbSet<Widget> Widget { get; set; }
        public DbSet<Dil> Dil { get; set; }
        public DbSet<AnketSoru> AnketSoru { get; set; }
        public DbSet<RezervasyonHrk> RezervasyonHrk { get; set; }
        public DbSet<Cevap> Cevap { get; set; }
        public DbSet<CrmWebAyar> CrmWebAyar { get; set; }
        public DbSet<CrmKioskAyar> CrmKioskAyar { get; set; }
        public DbSet<RestKullanici> RestKullanici { get; set; }
        public DbSet<CevapIcerik> CevapIcerik { get; set; }
        public DbSet<Anket> Anket { get; set; }
        public DbSet<CrmRezTipUyari> CrmRezTipUyari { get; set; }
        public DbSet<AnketSira> AnketSira { get; set; }
        public DbSet<DayEvent> DayEvent { get; set; }
        public DbSet<GoogleDil> GoogleDil { get; set; }
        public DbSet<GoogleOzelGun> GoogleOzelGun { get; set; }
        public DbSet<DayEventGrupAdresUlke> DayEventGrupAdresUlke { get; set; }
        public DbSet<DayEventGrup> DayEventGrup { get; set; }
        public DbSet<MailSablonu> MailSablonu { get; set; }
        public DbSet<AnketTema> AnketTema { get; set; }
        public DbSet<AnketTemaDepartmanlar> AnketTemaDepartmanlar { get; set; }
        public DbSet<AlacarteDepBaglanti> AlacarteDepBaglanti { get; set; }
        public DbSet<AlacarteDepBaglantiEk> AlacarteDepBaglantiEk { get; set; }
        public DbSet<KanalGiris> KanalGiris { get; set; }
        public DbSet<KanalEsitleme> KanalEsitleme { get; set; }
        public DbSet<KanalAcente> KanalAcente { get; set; }
        public DbSet<Operator> Operator { get; set; }
        public DbSet<KvkkSoru> KvkkSoru { get; set; }
        public DbSet<PosKart> PosKart { get; set; }
        public DbSet<Sart> Sart { get; set; }
        public DbSet<SartFiyatKonum> SartFiyatKonum { get; set; }
        /// <summary>
        /// Each entity type may appear in only one DbSet property of this context. If a second
        /// property uses the same type argument, Entity Framework 6 rejects the model with an error
        /// when it is first built. Check for an existing set before adding a new one.
        /// </summary>
        public DbSet<Rate> Rate { get; set; }
        public DbSet<Paket> Paket { get; set; }
        public DbSet<PaketUlke> PaketUlke { get; set; }
        public DbSet<RateAcentaPaket> RateAcentaPaket { get; set; }
        public DbSet<RatePaket> RatePaket { get; set; }
        public DbSet<Periyot> Periyot { get; set; }
        public DbSet<RatePeriyot> RatePeriyot { get; set; }
        public DbSet<RatePeriyotKonumHamFiyat> RatePeriyotKonumHamFiyat { get; set; }
        public DbSet<KonumHamFiyatPaket> KonumHamFiyatPaket { get; set; }
        public DbSet<KonumHamFiyat> KonumHamFiyat { get; set; }
        public DbSet<Kategori> Kategori { get; set; }
        public DbSet<Haftasonu> Haftasonu { get; set; }
        public DbSet<PaketindirimTipi> PaketindirimTipi { get; set; }
        public DbSet<MerkezPazar> MerkezPazar { get; set; }
        public DbSet<MerkezAcenta> MerkezAcenta { get; set; }
        public DbSet<Formul> Formul { get; set; }
        public DbSet<FormulSira> FormulSira { get; set; }
        public DbSet<Hesayr> Hesayr { get; set; }
        public DbSet<RateAcenta> RateAcenta { get; set; }
        public DbSet<Paketistisna> Paketistisna { get; set; }
        public DbSet<Dovboz> Dovboz { get; set; }
        /// <summary>
        /// The Ortak namespace is written out here so the reference always binds to this
        /// MuhasebeParam. A type of the same name in another imported namespace, such as Muhasebe,
        /// would otherwise make the short name ambiguous and stop compilation.
        /// </summary>
        public DbSet<Velrevex.Data.Model.Ortak.MuhasebeParam> MuhasebeParam { get; set; }
        /// <summary>
        /// Hesap is qualified for the same reason: it fixes the entity type to the Ortak one
        /// regardless of other imports that might also declare a Hesap.
        /// </summary>
        public DbSet<Velrevex.Data.Model.Ortak.Hesap> Hesap { get; set; }
        public DbSet<DysDokumanTip> DysDokumanTip { get; set; }
        public DbSet<EDefterBelgeTipi> EDefterBelgeTipi { get; set; }
        public DbSet<EFaturaTag> EFaturaTag { get; set; }
        public DbSet<EFaturaBirimKodlari> EFaturaBirimKodlari { get; set; }
        public DbSet<FaturaKaynak> FaturaKaynak { get; set; }
        public DbSet<FisKaynagi> FisKaynagi { get; set; }
        public DbSet<MasrafMerkezi> MasrafMerkezi { get; set; }
        /// <summary>
        /// The EFaturaHesapKurumsal entities are reached as EFatHesapKurumsal, so callers and the
        /// type use different names.
        /// </summary>
        public DbSet<EFaturaHesapKurumsal> EFatHesapKurumsal { get; set; }
        public DbSet<MuhasebeReferans> MuhasebeReferans { get; set; }
        public DbSet<OzelKod> OzelKod { get; set; }
        public DbSet<ResmiSirket> ResmiSirket { get; set; }
        
        public DbSet<VergiKodu> VergiKodu { get; set; }
        /// <summary>
        /// SubeKodlari is the property name for the SubeKodu entity set. Queries must use the
        /// plural property name, while the entity type keeps the singular name.
        /// </summary>
        public DbSet<SubeKodu> SubeKodlari { get; set; }
        public DbSet<VergiTevkifatIstisna> VergiTevkifatIstisna { get; set; }
        public DbSet<EFaturaSirket> EFaturaSirket { get; set; }
        public DbSet<EFaturaSirketAdres> EFaturaSirketAdres { get; set; }
        public DbSet<EFaturaSirketIletisim> EFaturaSirketIletisim { get; set; }
        public DbSet<EFaturaSube> EFaturaSube { get; set; }
        public DbSet<EFaturaSubeAdres> EFaturaSubeAdres { get; set; }
        public DbSet<EFaturaSubeEArsiv> EFaturaSubeEArsiv { get; set; }
        public DbSet<EFaturaSubeEIrsaliye> EFaturaSubeEIrsaliye { get; set; }
        public DbSet<EFaturaSubePortal> EFaturaSubePortal { get; set; }
        public DbSet<UpgradeOdaFiyat> UpgradeOdaFiyat { get; set; }
        public DbSet<UpgradeNedeni> UpgradeNedeni { get; set; }
        public DbSet<UpgradeHrk> UpgradeHrk { get; set; }
        public DbSet<RaporLog> RaporLog { get; set; }
        public DbSet<RaporFiltreLog> RaporFiltreLog { get; set; }
        /// <summary>
        /// From here on most sets spell out their namespace even where it is imported. The long
        /// form gives the same type as the short name while nothing else in scope shares that name,
        /// and it keeps the binding fixed if another import adds one.
        /// </summary>
        public DbSet<Velrevex.Data.Model.Ortak.Rapor> Rapor { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.RaporFiltre> RaporFiltre { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.RaporFiltreKisitlar> RaporFiltreKisitlar { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.RaporSql> RaporSql { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.RaporSqlDizayn> RaporSqlDizayn { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.RaporSqlDizaynKolon> RaporSqlDizaynKolon { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.RaporSqlDizaynRenk> RaporSqlDizaynRenk { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.RaporManuelVeri> RaporManuelVeri { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.RaporKVKK> RaporKVKK { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.LoyalityCard> LoyalityCard { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.CiktiTaslak> CiktiTaslak { get; set; }
        /// <summary>
        /// GalaFiyat comes from the Onburo namespace even though it sits among Ortak types. The
        /// order in which properties are declared has no effect on the model or on query results.
        /// </summary>
        public DbSet<Velrevex.Data.Model.Onburo.GalaFiyat> GalaFiyat { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.CiktiTaslakKolon> CiktiTaslakKolon { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.RenvivelReportPreviewDetailRow> RenvivelReportPreviewDetailRow { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.RenvivelReportPreviewDesign> RenvivelReportPreviewDesign { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.RenvivelReportColumn> RenvivelReportColumn { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.RenvivelReportPreviewGroup> RenvivelReportPreviewGroup { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.RenvivelReportPreviewGroupDetail> RenvivelReportPreviewGroupDetail { get; set; }
        /// <summary>
        /// These sets are declared as separate entity types, including the ones whose names combine
        /// two other types. Each row is therefore queried and saved through its own set, and
        /// related entities are not loaded unless a query asks for them.
        /// </summary>
        public DbSet<Velrevex.Data.Model.Ortak.Kullanici> Kullanici { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.KullaniciOzelYetki> KullaniciOzelYetki { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.SirketGrup> SirketGrup { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.YetkiGrup> YetkiGrup { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.RaporYetki> RaporYetki { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.MenuYetki> MenuYetki { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.IslemYetki> IslemYetki { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.AlanYetki> AlanYetki { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.SirketKullanici> SirketKullanici { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.SirketGrupSirket> SirketGrupSirket { get; set; }
        /// <summary>
        /// A change saved through any of these sets and through the sets above in the same
        /// SaveChanges call is written within one database transaction by Entity Framework 6.
        /// Related rows added together therefore either all persist or none do.
        /// </summary>
        public DbSet<Velrevex.Data.Model.Ortak.YetkiGrupKullanici> YetkiGrupKullanici { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.RaporYetkiKullanici> RaporYetkiKullanici { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.MenuYetkiKullanici> MenuYetkiKullanici { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.IslemYetkiKullanici> IslemYetkiKullanici { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.AlanYetkiKullanici> AlanYetkiKullanici { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.RaporYetkiYetkiGrup> RaporYetkiYetkiGrup { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.MenuYetkiYetkiGrup> MenuYetkiYetkiGrup { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.IslemYetkiYetkiGrup> IslemYetkiYetkiGrup { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.AlanYetkiYetkiGrup> AlanYetkiYetkiGrup { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.Yayim> Yayim { get; set; }
        /// <summary>
        /// Job, JobHistory and Schedule are plain entity sets here like the others. Nothing in this
        /// class runs, orders or schedules them; they only expose the stored rows for querying and
        /// saving.
        /// </summary>
        public DbSet<Velrevex.Data.Model.Ortak.Job> Job { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.JobHistory> JobHistory { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.Schedule> Schedule { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.Servisler> Servisler { get; set; }
        public DbSet<Velrevex.Data.Model.Ortak.ServislerBaglanti> ServislerBaglanti { get; set; }
        /// <summary>
        /// The three Folio sets are qualified with the Onburo namespace, which is also imported, so
        /// the long form only fixes the binding. They are the last sets registered in this
        /// declaration of the class.
        /// </summary>
        public DbSet<Velrevex.Data.Model.Onburo.FolioRoute> FolioRoute { get; set; }
        public DbSet<Velrevex.Data.Model.Onburo.FolioRouteRez> FolioRouteRez { get; set; }
        public DbSet<Velrevex.Data.Model.Onburo.FolioRouteDepkod> FolioRouteDepkod { get; set; }
    }
}
