/*
 * Defines an Entity Framework 6 code-first migration that creates six tables in the public schema
 * on the way up, adds nullable columns to the existing Futbol and Kullanici tables, and links
 * everything with indexes and foreign keys. Down removes the same objects in reverse. Several
 * tables point at Kol through creator or updater columns, and Kullanici gains a link to Kol as
 * well, so Kol is the table most of this schema depends on. Up and Down must stay mirror images:
 * each constraint, index, column and table created in Up needs a matching drop in Down.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class genel_duzenleme_07_08 : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// In Up, columns marked nullable: false become NOT NULL, and identity: true makes each Id
        /// a database-generated key, so inserts must leave Id unset.
        /// </summary>
        public override void Up()
        {
            // Each row records its creator through OlusturanPersonelKullaniciKoluId, pointing at
            // Kol, and a YilAyIndex column pointing at the YilAyIndex table's key. Neither foreign
            // key gets an index here, so Down has no index to drop for this table.
            CreateTable(
                "public.RenvivelTuzel",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        YilAyIndex = c.Int(nullable: false),
                        OlusturanPersonelKullaniciKoluId = c.Int(nullable: false),
                        Temp = c.String(),
                        KayitTarihi = c.DateTime(nullable: false),
                        Aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("public.Kol", t => t.OlusturanPersonelKullaniciKoluId)
                .ForeignKey("public.YilAyIndex", t => t.YilAyIndex);
            
            // Each Kol row requires both a Personel row and a Kullanici row. Kullanici later gets
            // a kol_Id column pointing back here, so the two tables reference each other and Down
            // must drop both directions' constraints.
            CreateTable(
                "public.Kol",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        PersonelId = c.Int(nullable: false),
                        KullaniciId = c.Int(nullable: false),
                        Temp1 = c.Int(),
                        Temp2 = c.Int(),
                        KayitTarihi = c.DateTime(nullable: false),
                        Aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("public.Personel", t => t.PersonelId)
                .ForeignKey("public.Kullanici", t => t.KullaniciId);
            
            // storeType date keeps only the calendar date in Date, with no time of day, unlike the
            // KayitTarihi timestamps.
            CreateTable(
                "public.YilAyIndex",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Temp1 = c.Int(nullable: false),
                        Temp2 = c.Int(nullable: false),
                        Temp3 = c.Int(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                        Aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Of this table's columns, only the creator column is indexed. Aciklama is free text
            // and may be null.
            CreateTable(
                "public.RenvivelTonaj",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Ton = c.Int(nullable: false),
                        Temp1 = c.Int(nullable: false),
                        Temp2 = c.Int(nullable: false),
                        Temp3 = c.Int(nullable: false),
                        Temp4 = c.Int(nullable: false),
                        OlusturanPersonelKullaniciKoluId = c.Int(nullable: false),
                        Aciklama = c.String(),
                        KayitTarihi = c.DateTime(nullable: false),
                        Aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("public.Kol", t => t.OlusturanPersonelKullaniciKoluId)
                .Index(t => t.OlusturanPersonelKullaniciKoluId);
            
            // Pairs a RenvivelTuzel row with an Mtal row and stores a required double,
            // KoliYukseklikMm. Both key columns are indexed, but nothing here stops the same pair
            // from being stored twice.
            CreateTable(
                "public.RenvivelTuzelMtal",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        RenvivelTuzelId = c.Int(nullable: false),
                        MtalId = c.Int(nullable: false),
                        KoliYukseklikMm = c.Double(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                        Aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("public.RenvivelTuzel", t => t.RenvivelTuzelId)
                .ForeignKey("public.Mtal", t => t.MtalId)
                .Index(t => t.RenvivelTuzelId)
                .Index(t => t.MtalId);
            
            // Child rows of RenvivelTonaj. The updater column is nullable, so a row that was never
            // updated holds null there and its Kol foreign key is not checked. The creator column
            // is required, and SapErfassungsdatum must be present while SapUebertrdatum may be
            // null.
            CreateTable(
                "public.RenvivelTonajDegt",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        RenvivelTonajId = c.Int(nullable: false),
                        SapAnlageninventarnummer = c.Int(nullable: false),
                        SapAnsatzjahr = c.Int(nullable: false),
                        Deger = c.Double(nullable: false),
                        SapBezeichnungdesanlagevermognses = c.Double(nullable: false),
                        SapErfassungsdatum = c.String(nullable: false),
                        SapUebertrdatum = c.String(),
                        SapBezbeweglpos = c.Boolean(nullable: false),
                        OlusturanPersonelKullaniciKoluId = c.Int(nullable: false),
                        GuncelleyenPersonelKullaniciKoluId = c.Int(),
                        KayitTarihi = c.DateTime(nullable: false),
                        Aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("public.RenvivelTonaj", t => t.RenvivelTonajId)
                .ForeignKey("public.Kol", t => t.OlusturanPersonelKullaniciKoluId)
                .ForeignKey("public.Kol", t => t.GuncelleyenPersonelKullaniciKoluId)
                .Index(t => t.RenvivelTonajId)
                .Index(t => t.OlusturanPersonelKullaniciKoluId)
                .Index(t => t.GuncelleyenPersonelKullaniciKoluId);
            
            // Columns added to existing tables are nullable, so rows already present can take
            // null. A required column with no default would fail on a non-empty table.
            AddColumn("public.Futbol", "AtesKoliId", c => c.Int());
            AddColumn("public.Kullanici", "kol_Id", c => c.Int());
            AddColumn("public.Kullanici", "Temp1", c => c.Int());
            AddColumn("public.Kullanici", "Temp2", c => c.Int());
            AddColumn("public.Kullanici", "Temp3", c => c.Int());
            CreateIndex("public.Futbol", "AtesKoliId");
            CreateIndex("public.Kullanici", "kol_Id");
            AddForeignKey("public.Kullanici", "kol_Id", "public.Kol", "Id");
            // Up adds kol_Id but neither GuncelleyenPersonelKullaniciKoluId nor
            // OlusturanPersonelKullaniciKoluId, so both columns must already exist on Kullanici
            // for these constraints to apply.
            AddForeignKey("public.Kullanici", "GuncelleyenPersonelKullaniciKoluId", "public.Kol", "Id");
            AddForeignKey("public.Kullanici", "OlusturanPersonelKullaniciKoluId", "public.Kol", "Id");
            // public.Renvivel is not created in Up, so it must already exist with an Id key before
            // this constraint is added.
            AddForeignKey("public.Futbol", "AtesKoliId", "public.Renvivel", "Id");
        }
        
        /// <summary>
        /// Reverts Up. The order matters because a column or table cannot be dropped while a
        /// foreign key still references it.
        /// </summary>
        public override void Down()
        {
            // All fourteen foreign keys from Up are removed first, including the two on existing
            // Kullanici columns. Those two columns stay in place because Up did not add them.
            DropForeignKey("public.Futbol", "AtesKoliId", "public.Renvivel");
            DropForeignKey("public.Kullanici", "OlusturanPersonelKullaniciKoluId", "public.Kol");
            DropForeignKey("public.Kullanici", "GuncelleyenPersonelKullaniciKoluId", "public.Kol");
            DropForeignKey("public.RenvivelTonajDegt", "GuncelleyenPersonelKullaniciKoluId", "public.Kol");
            DropForeignKey("public.RenvivelTonajDegt", "OlusturanPersonelKullaniciKoluId", "public.Kol");
            DropForeignKey("public.RenvivelTonajDegt", "RenvivelTonajId", "public.RenvivelTonaj");
            DropForeignKey("public.RenvivelTonaj", "OlusturanPersonelKullaniciKoluId", "public.Kol");
            DropForeignKey("public.Kullanici", "kol_Id", "public.Kol");
            DropForeignKey("public.Kol", "KullaniciId", "public.Kullanici");
            DropForeignKey("public.Kol", "PersonelId", "public.Personel");
            DropForeignKey("public.RenvivelTuzel", "YilAyIndex", "public.YilAyIndex");
            DropForeignKey("public.RenvivelTuzel", "OlusturanPersonelKullaniciKoluId", "public.Kol");
            DropForeignKey("public.RenvivelTuzelMtal", "MtalId", "public.Mtal");
            DropForeignKey("public.RenvivelTuzelMtal", "RenvivelTuzelId", "public.RenvivelTuzel");
            // Only the eight indexes declared with Index or CreateIndex in Up are dropped. Foreign
            // keys declared without an index left none behind.
            DropIndex("public.RenvivelTonajDegt", new[] { "GuncelleyenPersonelKullaniciKoluId" });
            DropIndex("public.RenvivelTonajDegt", new[] { "OlusturanPersonelKullaniciKoluId" });
            DropIndex("public.RenvivelTonajDegt", new[] { "RenvivelTonajId" });
            DropIndex("public.RenvivelTonaj", new[] { "OlusturanPersonelKullaniciKoluId" });
            DropIndex("public.Kullanici", new[] { "kol_Id" });
            DropIndex("public.RenvivelTuzelMtal", new[] { "MtalId" });
            DropIndex("public.RenvivelTuzelMtal", new[] { "RenvivelTuzelId" });
            DropIndex("public.Futbol", new[] { "AtesKoliId" });
            // Each column is removed only after its constraint and index. For example, kol_Id lost
            // its foreign key and index above before being dropped here.
            DropColumn("public.Kullanici", "Temp3");
            DropColumn("public.Kullanici", "Temp2");
            DropColumn("public.Kullanici", "Temp1");
            DropColumn("public.Kullanici", "kol_Id");
            DropColumn("public.Futbol", "AtesKoliId");
            // Every foreign key is already gone, so any table order would work here. Dependents
            // still go first: RenvivelTonajDegt before RenvivelTonaj, and RenvivelTuzelMtal before
            // RenvivelTuzel.
            DropTable("public.RenvivelTonajDegt");
            DropTable("public.RenvivelTuzelMtal");
            DropTable("public.RenvivelTonaj");
            DropTable("public.YilAyIndex");
            DropTable("public.Kol");
            DropTable("public.RenvivelTuzel");
        }
    }
}
