/*
 * An Entity Framework code-first migration that creates an inventory and account schema split
 * between "Islem" (movements and their lines) and "Tanimlar" (accounts, stock items, units, codes,
 * supplier details), and can remove it again. Up builds eight tables with primary keys, foreign
 * keys and indexes. Down undoes them in three passes: foreign keys, then indexes, then tables. The
 * IMigrationMetadata members tell the migrator how to identify this migration and which model
 * snapshot it leaves behind.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class ilk_Versiyon : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Key under which the migrator records this migration in its history table. Migrations are
        /// applied and compared in the order of these Ids, so changing it makes the migration look
        /// unapplied.
        /// </summary>
        string IMigrationMetadata.Id
        {
            get { return "202511130017195_ilk_Versiyon"; }
        }
        /// <summary>
        /// Returns null, so no source model snapshot is supplied with this migration.
        /// </summary>
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        /// <summary>
        /// The target model snapshot is read from the resource entry "Target". Entity Framework
        /// compares it with the current model to decide whether model changes are still pending.
        /// </summary>
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }

        /// <summary>
        /// Each CreateTable chains its keys, foreign keys and indexes. Each foreign key column also
        /// gets its own index here.
        /// </summary>
        public override void Up()
        {
            // TedarikciId is nullable and its foreign key has no cascade. A movement may have no
            // account, and deleting an account that movements still point to is refused.
            CreateTable(
                "Islem.Hareket",
                c => new
                    {
                        HareketID = c.Int(nullable: false, identity: true),
                        HareketTipeKodu = c.Int(nullable: false),
                        BelgeNo = c.String(nullable: false, maxLength: 50),
                        TedarikciId = c.Int(),
                        Tarih = c.DateTime(nullable: false),
                        Aciklama = c.String(),
                        KayitEden = c.String(),
                        KayitTarihi = c.DateTime(nullable: false),
                        SablonMu = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.HareketID)
                .ForeignKey("Tanimlar.CariHesap", t => t.TedarikciId)
                .Index(t => t.TedarikciId);

            // UstHesapID points back into this same table, so accounts form a tree whose roots
            // hold null. Kod is capped at 15 characters and Ad at 150. String columns without
            // maxLength use the provider's unbounded default.
            CreateTable(
                "Tanimlar.CariHesap",
                c => new
                    {
                        CariHesapID = c.Int(nullable: false, identity: true),
                        UstHesapID = c.Int(),
                        Kod = c.String(nullable: false, maxLength: 15),
                        Ad = c.String(nullable: false, maxLength: 150),
                        Telefon = c.String(),
                        Bakiye = c.Int(nullable: false),
                        BelgeTarihi = c.DateTime(nullable: false),
                        SablonMu = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.CariHesapID)
                .ForeignKey("Tanimlar.CariHesap", t => t.UstHesapID)
                .Index(t => t.UstHesapID);

            // Both foreign keys cascade. Deleting a movement or a stock item also deletes its
            // detail lines. Miktar and Fiyat are stored as doubles. OtvOrani is nullable while
            // KdvOrani is required.
            CreateTable(
                "Islem.HareketAyrinti",
                c => new
                    {
                        HareketAyrintiID = c.Int(nullable: false, identity: true),
                        HareketID = c.Int(nullable: false),
                        StokID = c.Int(nullable: false),
                        Miktar = c.Double(nullable: false),
                        Fiyat = c.Double(nullable: false),
                        KdvOrani = c.Int(nullable: false),
                        OtvOrani = c.Int(),
                        KayitEden = c.String(),
                        KayitTarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.HareketAyrintiID)
                .ForeignKey("Islem.Hareket", t => t.HareketID, cascadeDelete: true)
                .ForeignKey("Tanimlar.Stok", t => t.StokID, cascadeDelete: true)
                .Index(t => t.HareketID)
                .Index(t => t.StokID);

            // UstStokID nests stock items under another item, and BirimID optionally links a unit.
            // Neither foreign key cascades, so a unit or parent item still referenced cannot be
            // deleted. The Seviye_ columns are required integers and default to 0 in C#, while the
            // BirimBoyutu_ sizes are optional.
            CreateTable(
                "Tanimlar.Stok",
                c => new
                    {
                        StokID = c.Int(nullable: false, identity: true),
                        Kod = c.String(nullable: false, maxLength: 15),
                        OzelKod1 = c.String(),
                        OzelKod2 = c.String(),
                        Ad = c.String(nullable: false, maxLength: 150),
                        Aciklama = c.String(),
                        Barkod = c.String(),
                        BirimID = c.Int(),
                        KartTipi = c.Int(nullable: false),
                        Seviye_Stok = c.Int(nullable: false),
                        Seviye_Min = c.Int(nullable: false),
                        Seviye_Max = c.Int(nullable: false),
                        Seviye_Yeniden_Siparis = c.Int(nullable: false),
                        Seviye_Hedef = c.Int(nullable: false),
                        KartRengi = c.Int(),
                        TanimTarih = c.DateTime(nullable: false),
                        Hassas = c.Boolean(nullable: false),
                        SablonMu = c.Boolean(nullable: false),
                        UstStokID = c.Int(),
                        BirimBoyutuBirim = c.Int(),
                        BirimBoyutuSeviye = c.Int(),
                        BirimBoyutu_Genislik = c.Int(),
                        BirimBoyutu_Yukseklik_Derinlik = c.Int(),
                        BirimBoyutu_On_Arka = c.Int(),
                        Ozel_Alan1 = c.String(),
                        Ozel_Alan2 = c.String(),
                        Ozel_Alan3 = c.String(),
                        Denetim = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.StokID)
                .ForeignKey("Tanimlar.Stok", t => t.UstStokID)
                .ForeignKey("Tanimlar.StokBirim", t => t.BirimID)
                .Index(t => t.BirimID)
                .Index(t => t.UstStokID);

            // Lookup table of unit names. It is referenced only through Tanimlar.Stok.BirimID.
            CreateTable(
                "Tanimlar.StokBirim",
                c => new
                    {
                        BirimID = c.Int(nullable: false, identity: true),
                        BirimAd = c.String(nullable: false, maxLength: 50),
                    })
                .PrimaryKey(t => t.BirimID);

            // Links a stock item to an account with a quantity ratio, and cascades from both
            // sides. CariBirimRefId and StokBirimRefId are plain integer columns with no foreign
            // key, so the database does not check them against Tanimlar.StokBirim.
            CreateTable(
                "Tanimlar.StokCariEslestirme",
                c => new
                    {
                        StokCariEslestirmeId = c.Int(nullable: false, identity: true),
                        StokId = c.Int(nullable: false),
                        CariHesapId = c.Int(nullable: false),
                        CariStokMiktarOrani = c.Double(nullable: false),
                        CariBirimRefId = c.Int(nullable: false),
                        StokBirimRefId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.StokCariEslestirmeId)
                .ForeignKey("Tanimlar.CariHesap", t => t.CariHesapId, cascadeDelete: true)
                .ForeignKey("Tanimlar.Stok", t => t.StokId, cascadeDelete: true)
                .Index(t => t.StokId)
                .Index(t => t.CariHesapId);

            // Self-referencing hierarchy of special codes. UstOzelKodID is null at the top. Seviye
            // is stored separately and is not derived by the database.
            CreateTable(
                "Tanimlar.StokOzelKod",
                c => new
                    {
                        OzelKodId = c.Int(nullable: false, identity: true),
                        OzelKodAd = c.String(nullable: false),
                        UstOzelKodID = c.Int(),
                        Seviye = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.OzelKodId)
                .ForeignKey("Tanimlar.StokOzelKod", t => t.UstOzelKodID)
                .Index(t => t.UstOzelKodID);
            
            // The primary key is not an identity and is also the foreign key to
            // Tanimlar.CariHesap. This gives a one-to-one extension: a supplier row can exist only
            // with the ID of an existing account, and each account can have at most one.
            CreateTable(
                "Tanimlar.TedarikciHesap",
                c => new
                    {
                        CariHesapID = c.Int(nullable: false),
                        VergiKimlikNo = c.String(),
                        VergiDairesi = c.String(),
                        IlgiliKisi = c.String(),
                        AlisVadeGun = c.Int(),
                        NakitIskontoOran = c.Double(),
                    })
                .PrimaryKey(t => t.CariHesapID)
                .ForeignKey("Tanimlar.CariHesap", t => t.CariHesapID)
                .Index(t => t.CariHesapID);
        }
        
        /// <summary>
        /// Runs Up in reverse. All foreign keys are removed first, so no remaining constraint
        /// blocks a later DropTable, whatever order the tables are dropped in.
        /// </summary>
        public override void Down()
        {
            // Each call names the dependent table, its column and the referenced table. These must
            // match what Up created for the constraint to be found.
            DropForeignKey("Islem.Hareket", "TedarikciId", "Tanimlar.CariHesap");
            DropForeignKey("Tanimlar.TedarikciHesap", "CariHesapID", "Tanimlar.CariHesap");
            DropForeignKey("Tanimlar.CariHesap", "UstHesapID", "Tanimlar.CariHesap");
            DropForeignKey("Islem.HareketAyrinti", "StokID", "Tanimlar.Stok");
            DropForeignKey("Tanimlar.StokOzelKod", "UstOzelKodID", "Tanimlar.StokOzelKod");
            DropForeignKey("Tanimlar.StokCariEslestirme", "StokId", "Tanimlar.Stok");
            DropForeignKey("Tanimlar.StokCariEslestirme", "CariHesapId", "Tanimlar.CariHesap");
            DropForeignKey("Islem.HareketAyrinti", "HareketID", "Islem.Hareket");
            DropForeignKey("Tanimlar.Stok", "BirimID", "Tanimlar.StokBirim");
            DropForeignKey("Tanimlar.Stok", "UstStokID", "Tanimlar.Stok");
            // Explicit index drops mirror the Index calls in Up, one for each foreign key column.
            DropIndex("Tanimlar.TedarikciHesap", new[] { "CariHesapID" });
            DropIndex("Tanimlar.StokOzelKod", new[] { "UstOzelKodID" });
            DropIndex("Tanimlar.StokCariEslestirme", new[] { "CariHesapId" });
            DropIndex("Tanimlar.StokCariEslestirme", new[] { "StokId" });
            DropIndex("Tanimlar.Stok", new[] { "UstStokID" });
            DropIndex("Tanimlar.Stok", new[] { "BirimID" });
            DropIndex("Islem.HareketAyrinti", new[] { "StokID" });
            DropIndex("Islem.HareketAyrinti", new[] { "HareketID" });
            DropIndex("Tanimlar.CariHesap", new[] { "UstHesapID" });
            DropIndex("Islem.Hareket", new[] { "TedarikciId" });
            // Every foreign key is already gone by this point, so the referenced tables
            // (CariHesap, Stok, StokBirim) can be dropped without error.
            DropTable("Tanimlar.TedarikciHesap");
            DropTable("Tanimlar.StokOzelKod");
            DropTable("Tanimlar.StokCariEslestirme");
            DropTable("Tanimlar.StokBirim");
            DropTable("Tanimlar.Stok");
            DropTable("Islem.HareketAyrinti");
            DropTable("Tanimlar.CariHesap");
            DropTable("Islem.Hareket");
        }
    }
}
