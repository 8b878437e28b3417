/*
 * Adds three company-scoped tables to the "public" schema and removes them again on rollback. Up
 * gives each table an identity key and a required sirketid foreign key that cascades on delete.
 * Each also gets a unique index named SirketKod and an index on guncellemetarihi. Down undoes this
 * in reverse: foreign keys first, then indexes, then tables. The partial class pairs with the
 * metadata half, whose Id and stored Target model Entity Framework uses to order and record this
 * migration.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class fatura_genel_duzenlemeler_03_05 : DbMigration
    {
        /// <summary>
        /// Runs when the migration is applied; dil, sirket and restoranbolummasatanim must already
        /// exist, since the new foreign keys point at them.
        /// </summary>
        public override void Up()
        {
            // SirketKod here covers sirketid alone, so each company can own at most one
            // crmgenelinfo row. Because dilid is nullable and its foreign key has no cascade,
            // deleting a still-referenced dil row is rejected rather than removing rows here.
            CreateTable(
                "public.crmgenelinfo",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        dilid = c.Int(),
                        kodu = c.String(),
                        aktif = c.String(),
                        adsoyad = c.String(),
                        unvan = c.String(),
                        adres = c.String(),
                        telefon1 = c.String(),
                        telefon2 = c.String(),
                        mail = c.String(),
                        smtpserver = c.String(),
                        port = c.String(),
                        kime = c.String(),
                        kimden = c.String(),
                        sifre = c.String(),
                        kullaniciadi = c.String(),
                        iletisimTipi = c.String(),
                        vergidairesi = c.String(),
                        vergiyasaticisicilnumarasi = c.String(),
                        vergidairesikodu = c.String(),
                        izahat = c.String(),
                        mersisnumarasi = c.String(),
                        sirketid = c.Int(nullable: false),
                        libsira = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        guncelsil = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.dil", t => t.dilid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => t.dilid)
                .Index(t => t.sirketid, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // Unlike crmgenelinfo, SirketKod spans sirketid and kodu, so one company may hold many
            // rows as long as their kodu values differ; odaciraticilistemiez is the only required
            // text column.
            CreateTable(
                "public.crmrestoraninfo",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(),
                        odaciraticilistemiez = c.String(nullable: false),
                        takipet = c.String(),
                        entegrasyonok = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        istenmeyen = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        guncelsil = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // gun, alkedi, altkapasite, ustkapasite and adi are required, while the
            // restoranbolummasatanim link is optional and gets its own non-unique index.
            CreateTable(
                "public.gunlukrestorankapasitesi",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        gun = c.DateTime(nullable: false),
                        restoranbolummasatanimid = c.Int(),
                        alkedi = c.Int(nullable: false),
                        altkapasite = c.Int(nullable: false),
                        ustkapasite = c.Int(nullable: false),
                        aktif = c.Boolean(nullable: false),
                        adi = c.String(nullable: false),
                        kodu = c.String(),
                        varsayilan = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        kullaniciid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        guncelsil = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.restoranbolummasatanim", t => t.restoranbolummasatanimid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => t.restoranbolummasatanimid)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
        }
        
        /// <summary>
        /// Reverses Up; all rows stored in the three tables are lost when this runs.
        /// </summary>
        public override void Down()
        {
            // Until these drops run, deleting one sirket row cascades to its single crmgenelinfo
            // row and to every row it owns in the other two tables.
            DropForeignKey("public.gunlukrestorankapasitesi", "sirketid", "public.sirket");
            DropForeignKey("public.gunlukrestorankapasitesi", "restoranbolummasatanimid", "public.restoranbolummasatanim");
            DropForeignKey("public.crmrestoraninfo", "sirketid", "public.sirket");
            DropForeignKey("public.crmgenelinfo", "sirketid", "public.sirket");
            DropForeignKey("public.crmgenelinfo", "dilid", "public.dil");
            DropIndex("public.gunlukrestorankapasitesi", new[] { "guncellemetarihi" });
            // SirketKod is reused on all three tables, so each drop by that name is scoped to its
            // table. The column-array overloads resolve the default name Entity Framework gave the
            // index from its columns.
            DropIndex("public.gunlukrestorankapasitesi", "SirketKod");
            DropIndex("public.gunlukrestorankapasitesi", new[] { "restoranbolummasatanimid" });
            DropIndex("public.crmrestoraninfo", new[] { "guncellemetarihi" });
            DropIndex("public.crmrestoraninfo", "SirketKod");
            DropIndex("public.crmgenelinfo", new[] { "guncellemetarihi" });
            DropIndex("public.crmgenelinfo", "SirketKod");
            DropIndex("public.crmgenelinfo", new[] { "dilid" });
            // Tables drop in the reverse of the order Up created them. None of the three
            // references another, so only their own foreign keys and indexes had to go first.
            DropTable("public.gunlukrestorankapasitesi");
            DropTable("public.crmrestoraninfo");
            DropTable("public.crmgenelinfo");
        }
    }
}
