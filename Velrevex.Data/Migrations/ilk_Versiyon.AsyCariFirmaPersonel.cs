/*
 * Defines the first schema migration for an Entity Framework 6 code-first database. Up builds
 * seventeen tables, and Down removes them again. Every table gets an identity Id primary key. Ten
 * tables also get a cascading foreign key and an index on the referencing column, and most of
 * these point at asy_cariTanimi. Down works in three passes: all foreign keys first, then their
 * indexes, then the tables, so no table is dropped while another still references it. The other
 * part of this partial class supplies the migration Id that the migrator records once Up has run.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ilk_Versiyon : DbMigration
    {
        /// <summary>
        /// Each CreateTable runs in the order written. Columns built with nullable: false become
        /// NOT NULL, so every insert must supply them. The c.String() columns get no length limit
        /// here and are left nullable. Identity on Id makes the database assign each key. Every
        /// DateTime column uses precision 0, so stored times keep whole seconds and no fractional
        /// part.
        /// </summary>
        public override void Up()
        {
            // Rows here point at a group definition through cariGrupId. Because of cascadeDelete,
            // deleting an asy_cari_gruptanimi row also deletes every asy_cariGrup row holding its
            // Id. The index on cariGrupId serves that lookup as well as ordinary joins.
            CreateTable(
                "dbo.asy_cariGrup",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        eklenmeKaynakId = c.Int(nullable: false),
                        aciklama = c.String(),
                        cariGrupId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.asy_cari_gruptanimi", t => t.cariGrupId, cascadeDelete: true)
                .Index(t => t.cariGrupId);
            
            // Principal table for asy_cariGrup, with no foreign keys of its own. eklenmeKaynakId
            // and guncellenmeKaynakId are plain ints with no constraint, so the database does not
            // check what they refer to.
            CreateTable(
                "dbo.asy_cari_gruptanimi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        grup_ad = c.String(),
                        grup_kodu = c.String(),
                        eklenmeKaynakId = c.Int(nullable: false),
                        guncellenmeKaynakId = c.Int(nullable: false),
                        eklemeTarih = c.DateTime(nullable: false, precision: 0),
                        guncellemeTarih = c.DateTime(nullable: false, precision: 0),
                        sistemsel_kayit = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Principal table for seven tables below: asy_cariFirma, asy_cariHesap,
            // asy_cariAdresi, asy_cariEtkinligi, asy_cariLokasyonu, asy_cariTipi and
            // asy_firmaTanimi. Its own cariGrupId and firmaId are plain int columns with no
            // foreign key in this migration, so the database accepts any value in them. bakiye is
            // an int, so it holds whole numbers only.
            CreateTable(
                "dbo.asy_cariTanimi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        cariGrupId = c.Int(nullable: false),
                        cari_ad = c.String(),
                        cari_kod = c.String(),
                        cariSoyadi = c.String(),
                        cari_unvan1 = c.String(),
                        adres_no = c.String(),
                        cari_efatura_fl = c.String(),
                        eklenmeKaynakId = c.Int(nullable: false),
                        guncellenmeKaynakId = c.Int(nullable: false),
                        firmaId = c.Int(nullable: false),
                        eklemeTarih = c.DateTime(nullable: false, precision: 0),
                        guncellemeTarih = c.DateTime(nullable: false, precision: 0),
                        bakiye = c.Int(nullable: false),
                        durumu = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Deleting the asy_cariTanimi row with Id 5 deletes every row here whose cariId is 5.
            // The same cascade applies to each table below that is keyed on cariId or
            // cariTanimiId.
            CreateTable(
                "dbo.asy_cariFirma",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        cariId = c.Int(nullable: false),
                        firma_ad = c.String(),
                        eklenmeKaynakId = c.Int(nullable: false),
                        eklemeTarih = c.DateTime(nullable: false, precision: 0),
                        guncellemeTarih = c.DateTime(nullable: false, precision: 0),
                        sistemsel_kayit = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.asy_cariTanimi", t => t.cariId, cascadeDelete: true)
                .Index(t => t.cariId);
            
            // The referencing column here is named cariTanimiId, not cariId, and Down must use
            // that same name when it drops this key and index. cari_lok_bakiye is NOT NULL, so
            // every insert needs a value.
            CreateTable(
                "dbo.asy_cariHesap",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        cari_ad = c.String(),
                        cari_kod = c.String(),
                        cari_lok_bakiye = c.Int(nullable: false),
                        cariTanimiId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.asy_cariTanimi", t => t.cariTanimiId, cascadeDelete: true)
                .Index(t => t.cariTanimiId);
            
            // Middle link of a two-level cascade. Deleting a cari removes its address rows here,
            // and each removed address in turn removes its asy_cariIletisimBilgisi rows.
            CreateTable(
                "dbo.asy_cariAdresi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        cariId = c.Int(nullable: false),
                        adres_adi = c.String(),
                        eklenmeKaynakId = c.Int(nullable: false),
                        eklemeTarih = c.DateTime(nullable: false, precision: 0),
                        guncellemeTarih = c.DateTime(nullable: false, precision: 0),
                        sistemsel_kayit = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.asy_cariTanimi", t => t.cariId, cascadeDelete: true)
                .Index(t => t.cariId);
            
            // Same cascade shape as asy_cariFirma, keyed on cariId with an index on that column.
            CreateTable(
                "dbo.asy_cariEtkinligi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        cariId = c.Int(nullable: false),
                        etkinlik = c.String(),
                        eklenmeKaynakId = c.Int(nullable: false),
                        eklemeTarih = c.DateTime(nullable: false, precision: 0),
                        guncellemeTarih = c.DateTime(nullable: false, precision: 0),
                        sistemsel_kayit = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.asy_cariTanimi", t => t.cariId, cascadeDelete: true)
                .Index(t => t.cariId);
            
            // References asy_cariAdresi rather than asy_cariTanimi. For example, cari 5 owns
            // address 12, which owns contact row 40 with adresId 12. Deleting cari 5 removes
            // address 12 through the first cascade, and that removes row 40 through this one.
            CreateTable(
                "dbo.asy_cariIletisimBilgisi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        adresId = c.Int(nullable: false),
                        adres_cadsokak = c.String(),
                        ilce = c.String(),
                        sehir = c.String(),
                        posta_kodu = c.String(),
                        eklenmeKaynakId = c.Int(nullable: false),
                        eklemeTarih = c.DateTime(nullable: false, precision: 0),
                        guncellemeTarih = c.DateTime(nullable: false, precision: 0),
                        sistemsel_kayit = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.asy_cariAdresi", t => t.adresId, cascadeDelete: true)
                .Index(t => t.adresId);
            
            // Has the same columns as asy_cariTanimi, apart from cari_soyadi in place of
            // cariSoyadi. No foreign key in this migration points to or from it, so no delete
            // cascades into or out of this table.
            CreateTable(
                "dbo.asy_cariBirimi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        cariGrupId = c.Int(nullable: false),
                        cari_ad = c.String(),
                        cari_kod = c.String(),
                        cari_soyadi = c.String(),
                        cari_unvan1 = c.String(),
                        adres_no = c.String(),
                        cari_efatura_fl = c.String(),
                        eklenmeKaynakId = c.Int(nullable: false),
                        guncellenmeKaynakId = c.Int(nullable: false),
                        firmaId = c.Int(nullable: false),
                        eklemeTarih = c.DateTime(nullable: false, precision: 0),
                        guncellemeTarih = c.DateTime(nullable: false, precision: 0),
                        bakiye = c.Int(nullable: false),
                        durumu = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Same shape as asy_cariHesap, keyed on cariTanimiId with cascade delete and an index.
            CreateTable(
                "dbo.asy_cariLokasyonu",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        cariTanimiId = c.Int(nullable: false),
                        cari_ad = c.String(),
                        cari_kod = c.String(),
                        cari_lok_bakiye = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.asy_cariTanimi", t => t.cariTanimiId, cascadeDelete: true)
                .Index(t => t.cariTanimiId);
            
            // Cascades on cariId like asy_cariFirma. cari_tip is an unbounded, nullable text
            // column.
            CreateTable(
                "dbo.asy_cariTipi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        cari_tip = c.String(),
                        cariId = c.Int(nullable: false),
                        eklenmeKaynakId = c.Int(nullable: false),
                        eklemeTarih = c.DateTime(nullable: false, precision: 0),
                        guncellemeTarih = c.DateTime(nullable: false, precision: 0),
                        sistemsel_kayit = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.asy_cariTanimi", t => t.cariId, cascadeDelete: true)
                .Index(t => t.cariId);
            
            // Keyed on cariId with cascade delete. The name column here is firmaAd, while
            // asy_cariFirma uses firma_ad, so queries must use the name that matches each table.
            CreateTable(
                "dbo.asy_firmaTanimi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        cariId = c.Int(nullable: false),
                        eklenmeKaynakId = c.Int(nullable: false),
                        firmaAd = c.String(),
                        eklemeTarih = c.DateTime(nullable: false, precision: 0),
                        guncellemeTarih = c.DateTime(nullable: false, precision: 0),
                        sistemsel_kayit = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.asy_cariTanimi", t => t.cariId, cascadeDelete: true)
                .Index(t => t.cariId);
            
            // Every user row must reference an existing yonetim_rol row through rolId. Deleting a
            // role deletes all users holding it, and the index on rolId serves that lookup.
            CreateTable(
                "dbo.asy_kulanici",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        rolId = c.Int(nullable: false),
                        adi_soyadi = c.String(),
                        email = c.String(),
                        sifre = c.String(),
                        eklenmeKaynakId = c.Int(nullable: false),
                        guncellenmeKaynakId = c.Int(nullable: false),
                        eklemeTarih = c.DateTime(nullable: false, precision: 0),
                        guncellemeTarih = c.DateTime(nullable: false, precision: 0),
                        sistemsel_kayit = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.yonetim_rol", t => t.rolId, cascadeDelete: true)
                .Index(t => t.rolId);
            
            // Principal table for asy_kulanici. It has no foreign keys of its own, and its only
            // text column is rol_kullanici_adi.
            CreateTable(
                "dbo.yonetim_rol",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        rol_kullanici_adi = c.String(),
                        eklenmeKaynakId = c.Int(nullable: false),
                        eklemeTarih = c.DateTime(nullable: false, precision: 0),
                        guncellemeTarih = c.DateTime(nullable: false, precision: 0),
                        sistemsel_kayit = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // banka_Id and cari_Id are plain int columns with no foreign key or index, so the
            // database does not check that they match existing rows. All four date columns,
            // including ayrilmaTarihi, are NOT NULL and must be supplied on every insert.
            CreateTable(
                "dbo.asy_bankaTanimi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        banka_Id = c.Int(nullable: false),
                        cari_Id = c.Int(nullable: false),
                        eklemeTarih = c.DateTime(nullable: false, precision: 0),
                        guncellemeTarih = c.DateTime(nullable: false, precision: 0),
                        iseBaslamaTarihi = c.DateTime(nullable: false, precision: 0),
                        ayrilmaTarihi = c.DateTime(nullable: false, precision: 0),
                    })
                .PrimaryKey(t => t.Id);
            
            // personel_Id has no constraint linking it to asy_personel. The insert-time column
            // here is eklenmeTarih, while most other tables use eklemeTarih. onay_Durum is a NOT
            // NULL boolean, so every row has an explicit approval state.
            CreateTable(
                "dbo.asy_personelEtkinlik",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        personel_Id = c.Int(nullable: false),
                        eklenmeTarih = c.DateTime(nullable: false, precision: 0),
                        guncellemeTarih = c.DateTime(nullable: false, precision: 0),
                        onayTarihi = c.DateTime(nullable: false, precision: 0),
                        onay_Aciklama = c.String(),
                        onay_Durum = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // cari_Id is an unconstrained int with no index. Both iseBaslamaTarihi and
            // ayrilmaTarihi are NOT NULL, so each insert must supply both dates.
            CreateTable(
                "dbo.asy_personel",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        ad = c.String(),
                        soyad = c.String(),
                        tc = c.String(),
                        unvan = c.String(),
                        departman = c.String(),
                        eklenmeKaynakId = c.Int(nullable: false),
                        guncellenmeKaynakId = c.Int(nullable: false),
                        cari_Id = c.Int(nullable: false),
                        eklemeTarih = c.DateTime(nullable: false, precision: 0),
                        guncellemeTarih = c.DateTime(nullable: false, precision: 0),
                        iseBaslamaTarihi = c.DateTime(nullable: false, precision: 0),
                        ayrilmaTarihi = c.DateTime(nullable: false, precision: 0),
                    })
                .PrimaryKey(t => t.Id);
        }
        
        /// <summary>
        /// Reverses Up when the database is rolled back past this migration. The steps are ordered
        /// so that no drop runs against an object still in use.
        /// </summary>
        public override void Down()
        {
            // Foreign keys go first, because a table cannot be dropped while another table's
            // constraint still references it. Each call gives the dependent table, its column and
            // the principal table, matching one ForeignKey call in Up. All ten are removed here,
            // so the table drops below no longer depend on order.
            DropForeignKey("dbo.asy_cariLokasyonu", "cariTanimiId", "dbo.asy_cariTanimi");
            DropForeignKey("dbo.asy_kulanici", "rolId", "dbo.yonetim_rol");
            DropForeignKey("dbo.asy_firmaTanimi", "cariId", "dbo.asy_cariTanimi");
            DropForeignKey("dbo.asy_cariTipi", "cariId", "dbo.asy_cariTanimi");
            DropForeignKey("dbo.asy_cariIletisimBilgisi", "adresId", "dbo.asy_cariAdresi");
            DropForeignKey("dbo.asy_cariFirma", "cariId", "dbo.asy_cariTanimi");
            DropForeignKey("dbo.asy_cariEtkinligi", "cariId", "dbo.asy_cariTanimi");
            DropForeignKey("dbo.asy_cariAdresi", "cariId", "dbo.asy_cariTanimi");
            DropForeignKey("dbo.asy_cariHesap", "cariTanimiId", "dbo.asy_cariTanimi");
            DropForeignKey("dbo.asy_cariGrup", "cariGrupId", "dbo.asy_cari_gruptanimi");
            // Indexes come next, one for each foreign key column created in Up. They are removed
            // only after the keys on those columns are gone.
            DropIndex("dbo.asy_kulanici", new[] { "rolId" });
            DropIndex("dbo.asy_firmaTanimi", new[] { "cariId" });
            DropIndex("dbo.asy_cariTipi", new[] { "cariId" });
            DropIndex("dbo.asy_cariLokasyonu", new[] { "cariTanimiId" });
            DropIndex("dbo.asy_cariIletisimBilgisi", new[] { "adresId" });
            DropIndex("dbo.asy_cariFirma", new[] { "cariId" });
            DropIndex("dbo.asy_cariEtkinligi", new[] { "cariId" });
            DropIndex("dbo.asy_cariAdresi", new[] { "cariId" });
            DropIndex("dbo.asy_cariHesap", new[] { "cariTanimiId" });
            DropIndex("dbo.asy_cariGrup", new[] { "cariGrupId" });
            // With no constraints left, the tables can drop in any order. This list covers all
            // seventeen tables that Up created, so a full rollback leaves none of them behind.
            DropTable("dbo.asy_personel");
            DropTable("dbo.asy_personelEtkinlik");
            DropTable("dbo.asy_bankaTanimi");
            DropTable("dbo.yonetim_rol");
            DropTable("dbo.asy_kulanici");
            DropTable("dbo.asy_firmaTanimi");
            DropTable("dbo.asy_cariTipi");
            DropTable("dbo.asy_cariLokasyonu");
            DropTable("dbo.asy_cariBirimi");
            DropTable("dbo.asy_cariIletisimBilgisi");
            DropTable("dbo.asy_cariEtkinligi");
            DropTable("dbo.asy_cariAdresi");
            DropTable("dbo.asy_cariHesap");
            DropTable("dbo.asy_cariFirma");
            DropTable("dbo.asy_cariTanimi");
            DropTable("dbo.asy_cari_gruptanimi");
            DropTable("dbo.asy_cariGrup");
        }
    }
}
