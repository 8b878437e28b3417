/*
 * Builds the Entity Framework code-first model for VelrevexContext, a partial class whose three
 * shown parts each add DbSet properties for one area of the schema. OnModelCreating sets the
 * default schema and lowercase naming conventions, registers entity configuration classes, and
 * declares one-to-one extension tables and optional lookups. It then passes the same builder to
 * the Personel, Pos and Stok hooks, and finally moves two entities into the "admin" schema. Table
 * names come from entity type names and not from the DbSet property names, so renaming a DbSet
 * property does not move its table.
 */
using System;
using System.Data.Common;
using System.Data.Entity;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Context
{
    public partial class VelrevexContext : DbContext, IRenvivelDBContext
    {
        /// <summary>
        /// Each DbSet exposes one entity type for querying; the mapped table is the lowercased type
        /// name, for example Model.Onburo.OutOfOrderSira maps to table "outofordersira".
        /// </summary>
        public DbSet<Model.Onburo.FolioRouteDepkodGrup> FolioRouteDepkodGrup { get; set; }
        public DbSet<Model.Onburo.OutOfOrder> OutOfOrder { get; set; }
        public DbSet<Model.Onburo.OutOfOrderSira> OutOfOrderSira { get; set; }
        public DbSet<Model.Onburo.Teknik> Teknik { get; set; }
        public DbSet<Model.Ortak.Santral> Santral { get; set; }
        public DbSet<Model.Onburo.HrkIslem> HrkIslem { get; set; }
        public DbSet<Model.Ortak.IslemLog> IslemLog { get; set; }
        public DbSet<Model.Ortak.GunlukLog> GunlukLog { get; set; }
        public DbSet<Model.Onburo.BavelBilgiTanim> BavelBilgiTanim { get; set; }
        public DbSet<Model.Onburo.SirketBilgi> SirketBilgi { get; set; }
        public DbSet<Model.Onburo.MaidSef> MaidSef { get; set; }
        public DbSet<Model.Stok.UrunFiyatTipi> UrunFiyatTipi { get; set; }
        public DbSet<Model.Ortak.Referans> Referans { get; set; }
        public DbSet<Model.Ortak.HesBilgi> HesBilgi { get; set; }
        public DbSet<Model.Ortak.WebIzin> WebIzin { get; set; }
        public DbSet<Model.Ortak.DefaultDegerler> DefaultDegerler { get; set; }
        
        
        /// <summary>
        /// The steps run once, when the model is first built, not on every context instance.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {


            // The zamanla object is created before any configuration and bitir is called only
            // after the last step, so its span covers the whole model build; an exception thrown
            // in between skips the bitir call.
            zamanla let = new zamanla("OnModelCreating");

            // Every entity without an explicit schema is placed in "public"; only the two ToTable
            // calls at the end override this.
            modelBuilder.HasDefaultSchema("public");
            base.OnModelCreating(modelBuilder);

            // Lightweight convention that maps every property to its lowercased name, for example
            // GrupRezId to column "gruprezid"; an explicit HasColumnName in a configuration class
            // would take precedence.
            modelBuilder.Properties().Configure(c => c.HasColumnName(c.ClrPropertyInfo.Name.ToLowerInvariant()));
            // Table names come from the CLR type name, lowercased, for example PosSatKod becomes
            // "possatkod", replacing EF's default pluralized name.
            modelBuilder.Types().Configure(c => c.ToTable(c.ClrType.Name.ToLowerInvariant()));

            modelBuilder.Configurations.Add(new AdresEntityConfiguration());
            modelBuilder.Configurations.Add(new TelEntityConfiguration());

            modelBuilder.Configurations.Add(new GecelemeEntityConfiguration());


            // FaturaIptal is the dependent end of a one-to-zero-or-one link, so in EF6 its primary
            // key is also the foreign key to Fatura; a FaturaIptal row cannot exist without its
            // Fatura.
            modelBuilder.Entity<FaturaIptal>().HasRequired(impaf => impaf.Fatura).WithOptional(tifikaf => tifikaf.FaturaIptal);


            // Musteri is the principal and MusteriKonaklamaEk shares its key, so an Ek row needs a
            // matching Musteri.
            modelBuilder.Entity<Musteri>().HasOptional(a => a.MusteriKonaklamaEk).WithRequired(ab => ab.Musteri);
            // This chains one level further: MusteriIcibot depends on MusteriKonaklamaEk, which in
            // turn depends on Musteri.
            modelBuilder.Entity<MusteriKonaklamaEk>().HasOptional(a => a.MusteriIcibot).WithRequired(ab => ab.MusteriKonaklamaEk);



            // Rez gets optional extension rows (RezDetayEk, RezWeb, and later
            // RezEntegrasyonBilgi), each keyed by the Rez's own key.
            modelBuilder.Entity<Model.Onburo.Rez>().HasOptional(a => a.RezDetayEk).WithRequired(ab => ab.Rez);
            modelBuilder.Entity<Model.Onburo.Rez>().HasOptional(a => a.RezWeb).WithRequired(ab => ab.Rez);
            modelBuilder.Entity<Model.Crm.Operasyon>().HasOptional(a => a.OperasyonTarih).WithRequired(ab => ab.Operasyon);
            modelBuilder.Entity<Model.Crm.Operasyon>().HasOptional(a => a.OperasyonEk).WithRequired(ab => ab.Operasyon);
            modelBuilder.Entity<Model.Crm.Operasyon>().HasOptional(a => a.OperasyonEk2).WithRequired(ab => ab.Operasyon);
            modelBuilder.Entity<Model.Crm.BakimStok>().HasOptional(a => a.BakimStokEk).WithRequired(ab => ab.BakimStok);
            modelBuilder.Entity<Model.Crm.BakimMakina>().HasOptional(a => a.BakimMakinaEk).WithRequired(ab => ab.BakimMakina);
            modelBuilder.Entity<Model.Onburo.TumBilbord>().HasOptional(a => a.TumBilbordEk).WithRequired(ab => ab.TumBilbord);
            // No inverse navigation is named here, so TumBilbord exposes no property leading back
            // to the Rez.
            modelBuilder.Entity<Model.Onburo.Rez>().HasOptional(a => a.TumBilbord);
            
            // Many RaporFiltre rows may point at the same UstIliski through UstIliskiId; with
            // HasOptional the key must be nullable, and null means no parent.
            modelBuilder.Entity<RaporFiltre>().HasOptional(e => e.UstIliski).WithMany().HasForeignKey(m => m.UstIliskiId);
            modelBuilder.Entity<Model.Onburo.Geceleme>().HasOptional(a => a.GecelemeDetayEk).WithRequired(ab => ab.Geceleme);
            modelBuilder.Entity<Model.Onburo.Rez>().HasOptional(a => a.RezEntegrasyonBilgi).WithRequired(ab => ab.Rez);
            modelBuilder.Entity<Model.Onburo.Acenta>().HasOptional(a => a.AcenteBavelEk).WithRequired(ab => ab.Acenta);
            // Rez rows sharing a GrupRezId appear together in that GrupRez's GrupRezler
            // collection; a null GrupRezId leaves the reservation outside any group.
            modelBuilder.Entity<Model.Onburo.Rez>().HasOptional(rez => rez.GrupRez).WithMany(rez => rez.GrupRezler).HasForeignKey(rez => rez.GrupRezId);


            modelBuilder.Entity<Model.Stok.Urun>().HasOptional(a => a.UrunMuhasebeHesap).WithRequired(ab => ab.Urun);
             // Same optional many-to-one shape as GrupRez: Rezervasyonlar on RezervasyonOda
             // collects every Rezervasyon whose nullable RezervasyonOdaId points at it.
             modelBuilder.Entity<Model.Crm.Rezervasyon>().HasOptional(a => a.RezervasyonOda).WithMany(x=>x.Rezervasyonlar).HasForeignKey(x=>x.RezervasyonOdaId);

            //e fatura
            modelBuilder.Entity<Model.Muhasebe.EFaturaSirket>().HasOptional(a => a.EFaturaSirketAdres).WithRequired(ab => ab.EFaturaSirket);
            // Each e-invoice company or branch can have at most one row of each extension type,
            // and each extension shares the owner's key.
            modelBuilder.Entity<Model.Muhasebe.EFaturaSirket>().HasOptional(a => a.EFaturaSirketIletisim).WithRequired(ab => ab.EFaturaSirket);
            modelBuilder.Entity<Model.Muhasebe.EFaturaSube>().HasOptional(a => a.EFaturaSubeAdres).WithRequired(ab => ab.EFaturaSube);
            modelBuilder.Entity<Model.Muhasebe.EFaturaSube>().HasOptional(a => a.EFaturaSubeEArsiv).WithRequired(ab => ab.EFaturaSube);
            modelBuilder.Entity<Model.Muhasebe.EFaturaSube>().HasOptional(a => a.EFaturaSubeEIrsaliye).WithRequired(ab => ab.EFaturaSube);
            modelBuilder.Entity<Model.Muhasebe.EFaturaSube>().HasOptional(a => a.EFaturaSubePortal).WithRequired(ab => ab.EFaturaSube);
            
            
            // The area hooks run after the shared configuration, so they build on the same
            // conventions and default schema.
            OnModelPersonelCreating(modelBuilder);
            OnModelPosCreating(modelBuilder);
            OnModelStokCreating(modelBuilder);


            // An explicit ToTable overrides both the default "public" schema and the type-name
            // convention, putting these two tables in "admin".
            modelBuilder.Entity<Yayim>().ToTable("yayim", "admin");
            modelBuilder.Entity<YayimModul>().ToTable("yayimmodul", "admin");


            let.bitir();
        }
    }
}

namespace Velrevex.Data.Context
{
    using Velrevex.Data.Model.Pos;

    public partial class VelrevexContext
    {
        /// <summary>
        /// Point-of-sale entity sets; because the table follows the type, PosSatKodCondimentler
        /// maps to "poscondtanim" and PosYazıcılar to "posyazicilar".
        /// </summary>
        public DbSet<PosAltGrup> PosAltGrup { get; set; }
        public DbSet<PosCari> PosCari { get; set; }
        public DbSet<PosDep> PosDep { get; set; }
        public DbSet<PosDepSaat> PosDepSaat { get; set; }
        public DbSet<PosGarson> PosGarson { get; set; }
        public DbSet<PosIptalSebep> PosIptalSebep { get; set; }
        public DbSet<PosMasa> PosMasa { get; set; }
        public DbSet<PosOdemeTipi> PosOdemeTipi { get; set; }
        public DbSet<PosOdenmezIkram> PosOdenmezIkram { get; set; }
        public DbSet<PosSatKod> PosSatKod { get; set; }
        public DbSet<PosVaryant> PosVaryant { get; set; }
        public DbSet<PosFiyat> PosFiyat { get; set; }
        public DbSet<PosSatKodFiyat> PosSatKodFiyat { get; set; }
        public DbSet<PosSipAna> PosSipAna { get; set; }
        public DbSet<PosSipDetay> PosSipDetay { get; set; }

        public DbSet<PosAltKategoriler> PosAltKategoriler { get; set; }
        public DbSet<PosOdemeler> PosOdemeler { get; set; }
        public DbSet<PosOdemeBazHareket> PosOdemeBazHareket { get; set; }
        public DbSet<PosDepBaglanti> PosDepBaglanti { get; set; }
        public DbSet<PosYazicilar> PosYazıcılar { get; set; }
        public DbSet<PosYaziciBaglanti> PosYaziciBaglanti { get; set; }
        public DbSet<PosYaziciDizayn> PosYaziciDizayn { get; set; }
        public DbSet<PosVaryasyonlarTanim> PosVaryasyonlar { get; set; }

        public DbSet<PosCondTanim> PosSatKodCondimentler { get; set; }
        public DbSet<PosCond> PosSipDetayCondimentler { get; set; }
        public DbSet<PosSipDetayVaryasyonlar> PosSipDetayVaryasyonlar { get; set; }

        public DbSet<PosAdisyonSeri> PosAdisyonSeri { get; set; }
        public DbSet<PosAdisyon> PosAdisyon { get; set; }
        public DbSet<PosKdvTipi> PosKdvTipi { get; set; }
        public DbSet<PosTopUrunler> PosTopUrunler { get; set; }
        public DbSet<PosPrintSignals> PosPrintSignals { get; set; }
        public DbSet<PosPansiyonDerece> PosPansiyonDerece { get; set; }
        public DbSet<PosSatKodRecete> PosSatKodRecete { get; set; }

        /// <summary>
        /// Hook for point-of-sale relationships, called from OnModelCreating with the shared
        /// builder.
        /// </summary>
        protected void OnModelPosCreating(DbModelBuilder modelBuilder)
        {
            // Every entry in PosSatKodCondimentler must reference a PosSatKod through PosSatKodId,
            // so an entry cannot be saved without its owning PosSatKod.
            modelBuilder.Entity<PosSatKod>().HasMany(x => x.PosSatKodCondimentler).WithRequired(x => x.PosSatKod).HasForeignKey(x => x.PosSatKodId);
        }

    }
}

namespace Velrevex.Data.Context
{
    using Velrevex.Data.Model.Stok;

    public partial class VelrevexContext
    {
        /// <summary>
        /// Stock entity sets; the lowercase property name stokhrkDetayBaglanti does not affect its
        /// table, which is still "stokhrkdetaybaglanti" from the type name.
        /// </summary>
        public DbSet<AltGrup> AltGrup { get; set; }
        public DbSet<Birim> Birim { get; set; }
        public DbSet<DepartmanAna> DepartmanAna { get; set; }
        public DbSet<Envanter> Envanter { get; set; }
        public DbSet<FisTip> FisTip { get; set; }
        public DbSet<Grup> Grup { get; set; }
        public DbSet<TevkifatKdvHesap> TevkifatKdvHesap { get; set; }
        public DbSet<UrunMarka> UrunMarka { get; set; }
        public DbSet<SatOzelKod> SatOzelKod { get; set; }
        public DbSet<SatKurumsalMail> SatKurumsalMail { get; set; }
        public DbSet<SipHrkAnaBaglanti> SipHrkAnaBaglanti { get; set; }
        public DbSet<AmbarTalep> AmbarTalep { get; set; }
        public DbSet<AmbarTalepOnay> AmbarTalepOnay { get; set; }

        public DbSet<ReceteBaglantiAna> ReceteBaglantiAna { get; set; }

        public DbSet<SayimHrkAnaGrup> SayimHrkAnaGrup { get; set; }
        public DbSet<SayimHrkAna> SayimHrkAna { get; set; }
        public DbSet<StokhrkDetayAyrinti> StokhrkDetayAyrinti { get; set; }
        public DbSet<StokhrkDetayBaglanti> stokhrkDetayBaglanti { get; set; }
        public DbSet<CikisHesap> CikisHesap { get; set; }
        public DbSet<StokhrkAna> StokhrkAna { get; set; }
        public DbSet<StokhrkDetay> StokhrkDetay { get; set; }
        public DbSet<HalFiyat> HalFiyat { get; set; }
        public DbSet<StokhrkIskonto> StokhrkIskonto { get; set; }
        public DbSet<Urun> Urun { get; set; }
        public DbSet<UrunBarkod> UrunBarkod { get; set; }
        public DbSet<UrunBirim> UrunBirim { get; set; }
        public DbSet<UrunMuhasebeHesap> UrunMuhasebeHesap { get; set; }
        public DbSet<UrunOzelBarkod> UrunOzelBarkod { get; set; }
        public DbSet<UrunKdvHesap> UrunKdvHesap { get; set; }
        public DbSet<DepDevir> DepDevir { get; set; }
        /// <summary>
        /// Recete is written with its namespace, while the other Stok types here rely on the using
        /// directive for Velrevex.Data.Model.Stok.
        /// </summary>
        public DbSet<Model.Stok.Recete> Recete { get; set; }
        public DbSet<ReceteHrkAna> ReceteHrkAna { get; set; }
        public DbSet<ReceteHrkDetay> ReceteHrkDetay { get; set; }
        public DbSet<ReceteIcerik> ReceteIcerik { get; set; }
        public DbSet<ReceteBaglanti> ReceteBaglanti { get; set; }

    }
}
