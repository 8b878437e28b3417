/*
 * Adds two linked tables, a header table recetehrkana and its detail rows in recetehrkdetay, and
 * narrows receteicerik.toplammiktar from double to single precision. Up creates the header first
 * so the detail foreign key has a target. Down undoes it in reverse: foreign keys, then indexes,
 * then the column type, then the tables.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_27_09 : DbMigration
    {
        public override void Up()
        {
            // The unique SirketKod index rejects a second header with the same sirketid, no and
            // tarih, e.g. two rows for company 1 with no "A1" on the same date. Deleting a company
            // or document type cascades to its header rows.
            CreateTable(
                "public.recetehrkana",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        fistipid = c.Int(nullable: false),
                        tarih = c.DateTime(nullable: false),
                        no = c.String(),
                        tamamlayici = c.Boolean(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false),
                        personelid = c.Int(nullable: false),
                        olusturanpersonelid = c.Int(),
                        olusturmatarihi = c.DateTime(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.fistip", t => t.fistipid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, no = t.no, tarih = t.tarih }, unique: true, name: "SirketKod")
                .Index(t => t.fistipid)
                .Index(t => t.guncellemetarihi);
            
            // Every link is nullable except sirketid, so a detail row may exist without a header
            // or recipe. The recetehrkanaid key has no cascade, so the database refuses to delete
            // a header that still has detail rows. The departmanana and referans tables are each
            // referenced twice, once for the giving side and once for the receiving side.
            CreateTable(
                "public.recetehrkdetay",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        alandepartmanid = c.Int(),
                        miktar = c.Single(nullable: false),
                        fiyat = c.Double(nullable: false),
                        alanreferansid = c.Int(),
                        receteid = c.Int(),
                        recetehrkanaid = c.Int(),
                        sira = c.Int(),
                        verendepartmanid = c.Int(),
                        verenreferansid = c.Int(),
                        sirketid = c.Int(nullable: false),
                        personelid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.departmanana", t => t.alandepartmanid)
                .ForeignKey("public.referans", t => t.alanreferansid)
                .ForeignKey("public.recete", t => t.receteid)
                .ForeignKey("public.recetehrkana", t => t.recetehrkanaid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .ForeignKey("public.departmanana", t => t.verendepartmanid)
                .ForeignKey("public.referans", t => t.verenreferansid)
                .Index(t => new { t.sirketid, t.recetehrkanaid, t.sira }, unique: true, name: "SirketKod")
                .Index(t => t.verendepartmanid)
                .Index(t => t.alandepartmanid)
                .Index(t => t.verenreferansid)
                .Index(t => t.alanreferansid)
                .Index(t => t.receteid)
                .Index(t => t.guncellemetarihi);
            
            // Single keeps about seven significant digits, so an existing 1234567.891 becomes
            // about 1234568.
            AlterColumn("public.receteicerik", "toplammiktar", c => c.Single(nullable: false));
        }
        
        public override void Down()
        {
            // Foreign keys go first because the indexes and tables below cannot be dropped while
            // constraints still depend on them.
            DropForeignKey("public.recetehrkana", "sirketid", "public.sirket");
            DropForeignKey("public.recetehrkdetay", "verenreferansid", "public.referans");
            DropForeignKey("public.recetehrkdetay", "verendepartmanid", "public.departmanana");
            DropForeignKey("public.recetehrkdetay", "sirketid", "public.sirket");
            DropForeignKey("public.recetehrkdetay", "recetehrkanaid", "public.recetehrkana");
            DropForeignKey("public.recetehrkdetay", "receteid", "public.recete");
            DropForeignKey("public.recetehrkdetay", "alanreferansid", "public.referans");
            DropForeignKey("public.recetehrkdetay", "alandepartmanid", "public.departmanana");
            DropForeignKey("public.recetehrkana", "fistipid", "public.fistip");
            DropIndex("public.recetehrkdetay", new[] { "guncellemetarihi" });
            DropIndex("public.recetehrkdetay", new[] { "receteid" });
            DropIndex("public.recetehrkdetay", new[] { "alanreferansid" });
            DropIndex("public.recetehrkdetay", new[] { "verenreferansid" });
            DropIndex("public.recetehrkdetay", new[] { "alandepartmanid" });
            DropIndex("public.recetehrkdetay", new[] { "verendepartmanid" });
            DropIndex("public.recetehrkdetay", "SirketKod");
            DropIndex("public.recetehrkana", new[] { "guncellemetarihi" });
            DropIndex("public.recetehrkana", new[] { "fistipid" });
            DropIndex("public.recetehrkana", "SirketKod");
            // Widening back to double does not restore digits lost when Up narrowed the column.
            AlterColumn("public.receteicerik", "toplammiktar", c => c.Double(nullable: false));
            // The detail table is dropped before the header because its recetehrkanaid column
            // references recetehrkana.
            DropTable("public.recetehrkdetay");
            DropTable("public.recetehrkana");
        }
    }
}
