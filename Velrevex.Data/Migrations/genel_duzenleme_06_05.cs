/*
 * Defines one Entity Framework 6 schema migration. Up creates six CRM tables in the "public"
 * schema and adds a nullable column to an existing table. Down drops those same foreign keys,
 * indexes, column and tables. Each table carries the same bookkeeping columns (kayituserid,
 * guncellemetarihi, aktif), a non-unique index on guncellemetarihi and a unique index named
 * SirketKod. The other partial part of this class supplies the migration Id and reads the target
 * model from a resource, which the migrations runner uses to order and track this step.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_06_05 : DbMigration
    {
        /// <summary>
        /// Applies the schema change. Every table gets an identity id primary key, so inserts must
        /// not supply id.
        /// </summary>
        public override void Up()
        {
            // In crmkurum, SirketKod makes kodu unique per company rather than globally: rows
            // (sirketid 1, kodu "A") and (sirketid 2, kodu "A") can coexist, but a second (1, "A")
            // is rejected. kodu is non-nullable, so each row needs a code. Deleting a sirket row
            // cascades to its crmkurum rows.
            CreateTable(
                "public.crmkurum",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        aciklama = c.String(),
                        vergidairesi = c.String(),
                        vergino = c.String(),
                        websitesi = c.String(),
                        telefon = c.String(),
                        adres = c.String(),
                        kodu = c.String(nullable: false),
                        adi = c.String(),
                        varsayilan = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        kayituserid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // crmsaglik links to crmkurum, musteri and oda through nullable keys without cascade,
            // so deleting a referenced row in those tables is not propagated here. kayittarih is
            // stored as a date, so only the day counts toward the six-column SirketKod uniqueness.
            // Whether rows whose nullable key columns are null collide depends on how the database
            // treats nulls in unique indexes.
            CreateTable(
                "public.crmsaglik",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        crmkurumid = c.Int(),
                        musteriid = c.Int(),
                        kayittarih = c.DateTime(nullable: false, storeType: "date"),
                        odaid = c.Int(),
                        aciklama = c.String(),
                        sirketid = c.Int(nullable: false),
                        kayituserid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.crmkurum", t => t.crmkurumid, cascadeDelete: false)
                .ForeignKey("public.musteri", t => t.musteriid, cascadeDelete: false)
                .ForeignKey("public.oda", t => t.odaid, cascadeDelete: false)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.musteriid, t.crmkurumid, t.kayittarih, t.odaid, t.aciklama }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // This is a join table between crmsaglik and crmsemptom, and both keys cascade, so
            // deleting either side removes the link rows. Because columnorder leads the unique
            // index, the same symptom may appear twice on one record only at different positions.
            // For example, (columnorder 1, symptom 3, record 5) and (2, 3, 5) are both allowed,
            // but a repeated (1, 3, 5) is rejected.
            CreateTable(
                "public.crmsagliksemptom",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        crmsaglikid = c.Int(nullable: false),
                        crmsemptomid = c.Int(nullable: false),
                        columnorder = c.Int(nullable: false),
                        kayituserid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.crmsaglik", t => t.crmsaglikid, cascadeDelete: true)
                .ForeignKey("public.crmsemptom", t => t.crmsemptomid, cascadeDelete: true)
                .Index(t => new { t.columnorder, t.crmsemptomid, t.crmsaglikid }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // Like crmkurum, kodu is required and unique within a company. turu and grubu are free
            // text with no constraint.
            CreateTable(
                "public.crmsemptom",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        aciklama = c.String(),
                        turu = c.String(),
                        grubu = c.String(),
                        kodu = c.String(nullable: false),
                        adi = c.String(),
                        varsayilan = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        kayituserid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // This join table works the same way as crmsagliksemptom but points to crmteshis.
            // Uniqueness is again per (columnorder, crmteshisid, crmsaglikid), with both sides
            // cascading on delete.
            CreateTable(
                "public.crmsaglikteshis",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        crmsaglikid = c.Int(nullable: false),
                        crmteshisid = c.Int(nullable: false),
                        columnorder = c.Int(nullable: false),
                        kayituserid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.crmsaglik", t => t.crmsaglikid, cascadeDelete: true)
                .ForeignKey("public.crmteshis", t => t.crmteshisid, cascadeDelete: true)
                .Index(t => new { t.columnorder, t.crmteshisid, t.crmsaglikid }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // This is the smallest code table: kodu is required and unique per company, and
            // deleting a company cascades to its rows.
            CreateTable(
                "public.crmteshis",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false),
                        adi = c.String(),
                        varsayilan = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        kayituserid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // The column is nullable with no default, so existing rows get null and adding it
            // needs no backfill.
            AddColumn("public.restoranbolummasatanim", "masakapasitesi", c => c.Int());
        }
        
        /// <summary>
        /// Reverses Up.
        /// </summary>
        public override void Down()
        {
            // All eleven foreign keys are dropped before any table. This way, no remaining
            // constraint blocks the table drops, whatever their order. For instance, dropping
            // crmteshis would otherwise fail while crmsaglikteshis still referenced it.
            DropForeignKey("public.crmsaglik", "sirketid", "public.sirket");
            DropForeignKey("public.crmsaglik", "odaid", "public.oda");
            DropForeignKey("public.crmsaglik", "musteriid", "public.musteri");
            DropForeignKey("public.crmteshis", "sirketid", "public.sirket");
            DropForeignKey("public.crmsaglikteshis", "crmteshisid", "public.crmteshis");
            DropForeignKey("public.crmsaglikteshis", "crmsaglikid", "public.crmsaglik");
            DropForeignKey("public.crmsemptom", "sirketid", "public.sirket");
            DropForeignKey("public.crmsagliksemptom", "crmsemptomid", "public.crmsemptom");
            DropForeignKey("public.crmsagliksemptom", "crmsaglikid", "public.crmsaglik");
            DropForeignKey("public.crmsaglik", "crmkurumid", "public.crmkurum");
            DropForeignKey("public.crmkurum", "sirketid", "public.sirket");
            // Column-array overloads find the index by the name derived from its column. The
            // SirketKod indexes were given an explicit name, so they are dropped by that name.
            DropIndex("public.crmteshis", new[] { "guncellemetarihi" });
            DropIndex("public.crmteshis", "SirketKod");
            DropIndex("public.crmsaglikteshis", new[] { "guncellemetarihi" });
            DropIndex("public.crmsaglikteshis", "SirketKod");
            DropIndex("public.crmsemptom", new[] { "guncellemetarihi" });
            DropIndex("public.crmsemptom", "SirketKod");
            DropIndex("public.crmsagliksemptom", new[] { "guncellemetarihi" });
            DropIndex("public.crmsagliksemptom", "SirketKod");
            DropIndex("public.crmsaglik", new[] { "guncellemetarihi" });
            DropIndex("public.crmsaglik", "SirketKod");
            DropIndex("public.crmkurum", new[] { "guncellemetarihi" });
            DropIndex("public.crmkurum", "SirketKod");
            // Dropping the column discards any values stored in it since Up ran.
            DropColumn("public.restoranbolummasatanim", "masakapasitesi");
            // By this point no foreign keys remain between these tables, so they can be dropped in
            // this order.
            DropTable("public.crmteshis");
            DropTable("public.crmsaglikteshis");
            DropTable("public.crmsemptom");
            DropTable("public.crmsagliksemptom");
            DropTable("public.crmsaglik");
            DropTable("public.crmkurum");
        }
    }
}
