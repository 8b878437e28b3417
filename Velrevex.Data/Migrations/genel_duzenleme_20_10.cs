/*
 * Creates the public.onbgrup table, whose rows belong to a public.sirket row, and
 * public.onbgrupacenta, which links an onbgrup row to a public.acenta row. Entity Framework runs
 * Up when applying this migration and Down when reverting it.
 */
namespace Velrevex.Data.Migrations {
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_20_10 : DbMigration
    {
        public override void Up()
        {
            // The unique index on onbgrupid with acentaid lets an acenta row join a given group
            // only once, e.g. the pair (3, 7) can exist a single time. Deleting the group or the
            // acenta row deletes its link rows by cascade.
            CreateTable(
                "public.onbgrupacenta",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        onbgrupid = c.Int(nullable: false),
                        acentaid = c.Int(nullable: false),
                        turid = c.Int(),
                        uderecodedeger = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.acenta", t => t.acentaid, cascadeDelete: true)
                .ForeignKey("public.onbgrup", t => t.onbgrupid, cascadeDelete: true)
                .Index(t => new { t.onbgrupid, t.acentaid }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // kodu is required and unique per sirketid, so two sirket rows may each use kodu "A",
            // but one sirket may not use it twice. Deleting a sirket cascades to its onbgrup rows
            // and on to their onbgrupacenta rows.
            CreateTable(
                "public.onbgrup",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false),
                        adi = c.String(),
                        aktif = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        turid = c.Int(),
                        uderecodedeger = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silinmis = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
        }
        
        public override void Down()
        {
            // The foreign keys are dropped first so that the indexes and tables they rely on can
            // be removed afterwards.
            DropForeignKey("public.onbgrup", "sirketid", "public.sirket");
            DropForeignKey("public.onbgrupacenta", "onbgrupid", "public.onbgrup");
            DropForeignKey("public.onbgrupacenta", "acentaid", "public.acenta");
            DropIndex("public.onbgrup", new[] { "guncellemetarihi" });
            // Both tables have an index named SirketKod, so each one is dropped by name within its
            // own table.
            DropIndex("public.onbgrup", "SirketKod");
            DropIndex("public.onbgrupacenta", new[] { "guncellemetarihi" });
            DropIndex("public.onbgrupacenta", "SirketKod");
            DropTable("public.onbgrup");
            DropTable("public.onbgrupacenta");
        }
    }
}
