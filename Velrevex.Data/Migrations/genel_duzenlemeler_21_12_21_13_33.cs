/*
 * Creates three tables and removes them again: hrkislem, which stands alone, and ortakgrup with
 * its detail table ortakgrupdetay, both tied to public.sirket. Up builds ortakgrup before
 * ortakgrupdetay, because the detail table's foreign key needs its parent to exist. Down undoes
 * this in reverse: foreign keys first, then indexes, then tables.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class genel_duzenlemeler_21_12_21_13_33 : DbMigration
    {
        public override void Up()
        {
            // hrkislem has no foreign keys. Its only secondary index is on guncellemetarihi, so it
            // can be created and dropped in any order relative to the other two tables.
            CreateTable(
                "public.hrkislem",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        tarih = c.DateTime(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false),
                        islemsaati = c.Time(nullable: false, precision: 6),
                        islemid = c.Int(nullable: false),
                        pkface = c.String(),
                        indexler = c.String(),
                        enumislemtip = c.Int(),
                        data = c.String(),
                        guid = c.DateTime(nullable: false),
                        geri_alindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => t.guncellemetarihi);
            
            // The SirketKod index allows each (sirketid, kodu, ortakgrupmodel) combination only
            // once. ortakgrupmodel is nullable, and on PostgreSQL nulls count as distinct in a
            // unique index, so two rows with company 1, code 7 and a null model are both accepted.
            // The sirket key has no cascade, so a company that still has groups cannot be deleted.
            CreateTable(
                "public.ortakgrup",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.Int(nullable: false),
                        ortakgrupadi = c.String(nullable: false),
                        aciklama = c.String(),
                        stokmu = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        ortakgrupmodel = c.Int(),
                        harptipi = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        durum = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid)
                .Index(t => new { t.sirketid, t.kodu, t.ortakgrupmodel }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // The unique index lets a given ortakid appear once per group per company. For
            // example, company 1, ortak 5 and group 2 can exist as only one row.
            CreateTable(
                "public.ortakgrupdetay",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        ortakgrupid = c.Int(nullable: false),
                        ortakid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        kod = c.Int(),
                        aciklama = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        durum = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.ortakgrup", t => t.ortakgrupid)
                .ForeignKey("public.sirket", t => t.sirketid)
                .Index(t => new { t.sirketid, t.ortakid, t.ortakgrupid }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
        }
        
        public override void Down()
        {
            // All three keys are dropped before any table, because a table that is still
            // referenced cannot be dropped.
            DropForeignKey("public.ortakgrup", "sirketid", "public.sirket");
            DropForeignKey("public.ortakgrupdetay", "sirketid", "public.sirket");
            DropForeignKey("public.ortakgrupdetay", "ortakgrupid", "public.ortakgrup");
            DropIndex("public.ortakgrupdetay", new[] { "guncellemetarihi" });
            // SirketKod was created with an explicit name, so it is dropped by that name. Unnamed
            // indexes are dropped by their column list.
            DropIndex("public.ortakgrupdetay", "SirketKod");
            DropIndex("public.ortakgrup", new[] { "guncellemetarihi" });
            DropIndex("public.ortakgrup", "SirketKod");
            DropIndex("public.hrkislem", new[] { "guncellemetarihi" });
            // ortakgrupdetay goes first, since it held the reference to ortakgrup.
            DropTable("public.ortakgrupdetay");
            DropTable("public.ortakgrup");
            DropTable("public.hrkislem");
        }
    }
}
