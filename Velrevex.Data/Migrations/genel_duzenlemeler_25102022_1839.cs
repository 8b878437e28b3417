/*
 * Schema migration that replaces the single GalaFiyat_Id foreign-key columns on depkod, hrk and
 * rez with three two-column join tables linking galafiyat to each of them, and adds a foreign key
 * from galafiyat.dovizid to doviz. Up removes the old constraints and indexes first, builds the
 * join tables, and drops the old columns last. Down runs the same steps backwards. Up copies no
 * existing GalaFiyat_Id values into the join tables, and Down re-adds those columns empty.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class genel_duzenlemeler_25102022_1839 : DbMigration
    {
        public override void Up()
        {
            // Foreign keys and indexes on GalaFiyat_Id are removed before anything else because
            // the columns they cover are dropped at the end of Up, and a column still referenced
            // by a constraint cannot be dropped.
            DropForeignKey("public.depkod", "GalaFiyat_Id", "public.galafiyat");
            DropForeignKey("public.hrk", "GalaFiyat_Id", "public.galafiyat");
            DropForeignKey("public.rez", "GalaFiyat_Id", "public.galafiyat");
            DropIndex("public.depkod", new[] { "GalaFiyat_Id" });
            DropIndex("public.hrk", new[] { "GalaFiyat_Id" });
            DropIndex("public.rez", new[] { "GalaFiyat_Id" });
            // The composite primary key lets each galafiyat–depkod pair appear only once, and
            // cascadeDelete on both sides removes the link row when either the galafiyat or the
            // depkod row is deleted.
            CreateTable(
                "public.GalaFiyatDepkods",
                c => new
                    {
                        GalaFiyat_Id = c.Int(nullable: false),
                        Depkod_Id = c.Int(nullable: false),
                    })
                .PrimaryKey(t => new { t.GalaFiyat_Id, t.Depkod_Id })
                .ForeignKey("public.galafiyat", t => t.GalaFiyat_Id, cascadeDelete: true)
                .ForeignKey("public.depkod", t => t.Depkod_Id, cascadeDelete: true)
                .Index(t => t.GalaFiyat_Id)
                .Index(t => t.Depkod_Id);
            
            // Same shape as the depkod join table: the key is the pair of ids, with a cascade on
            // both sides.
            CreateTable(
                "public.GalaFiyatHrks",
                c => new
                    {
                        GalaFiyat_Id = c.Int(nullable: false),
                        Hrk_Id = c.Int(nullable: false),
                    })
                .PrimaryKey(t => new { t.GalaFiyat_Id, t.Hrk_Id })
                .ForeignKey("public.galafiyat", t => t.GalaFiyat_Id, cascadeDelete: true)
                .ForeignKey("public.hrk", t => t.Hrk_Id, cascadeDelete: true)
                .Index(t => t.GalaFiyat_Id)
                .Index(t => t.Hrk_Id);
            
            CreateTable(
                "public.GalaFiyatRezs",
                c => new
                    {
                        GalaFiyat_Id = c.Int(nullable: false),
                        Rez_Id = c.Int(nullable: false),
                    })
                .PrimaryKey(t => new { t.GalaFiyat_Id, t.Rez_Id })
                .ForeignKey("public.galafiyat", t => t.GalaFiyat_Id, cascadeDelete: true)
                .ForeignKey("public.rez", t => t.Rez_Id, cascadeDelete: true)
                .Index(t => t.GalaFiyat_Id)
                .Index(t => t.Rez_Id);
            
            // With cascadeDelete on this key, deleting a doviz row deletes the galafiyat rows that
            // point to it, and those deletions cascade into all three join tables.
            CreateIndex("public.galafiyat", "dovizid");
            AddForeignKey("public.galafiyat", "dovizid", "public.doviz", "id", cascadeDelete: true);
            // The old columns go last, once nothing references them.
            DropColumn("public.depkod", "GalaFiyat_Id");
            DropColumn("public.hrk", "GalaFiyat_Id");
            DropColumn("public.rez", "GalaFiyat_Id");
        }
        
        public override void Down()
        {
            // Restored columns are nullable ints, so rows that existed before Down still satisfy
            // them with null.
            AddColumn("public.rez", "GalaFiyat_Id", c => c.Int());
            AddColumn("public.hrk", "GalaFiyat_Id", c => c.Int());
            AddColumn("public.depkod", "GalaFiyat_Id", c => c.Int());
            // Foreign keys are dropped before the indexes and tables they depend on, and dropping
            // the join tables discards every link they held.
            DropForeignKey("public.galafiyat", "dovizid", "public.doviz");
            DropForeignKey("public.GalaFiyatRezs", "Rez_Id", "public.rez");
            DropForeignKey("public.GalaFiyatRezs", "GalaFiyat_Id", "public.galafiyat");
            DropForeignKey("public.GalaFiyatHrks", "Hrk_Id", "public.hrk");
            DropForeignKey("public.GalaFiyatHrks", "GalaFiyat_Id", "public.galafiyat");
            DropForeignKey("public.GalaFiyatDepkods", "Depkod_Id", "public.depkod");
            DropForeignKey("public.GalaFiyatDepkods", "GalaFiyat_Id", "public.galafiyat");
            DropIndex("public.GalaFiyatRezs", new[] { "Rez_Id" });
            DropIndex("public.GalaFiyatRezs", new[] { "GalaFiyat_Id" });
            DropIndex("public.GalaFiyatHrks", new[] { "Hrk_Id" });
            DropIndex("public.GalaFiyatHrks", new[] { "GalaFiyat_Id" });
            DropIndex("public.GalaFiyatDepkods", new[] { "Depkod_Id" });
            DropIndex("public.GalaFiyatDepkods", new[] { "GalaFiyat_Id" });
            DropIndex("public.galafiyat", new[] { "dovizid" });
            DropTable("public.GalaFiyatRezs");
            DropTable("public.GalaFiyatHrks");
            DropTable("public.GalaFiyatDepkods");
            // The recreated foreign keys have no cascadeDelete, so deleting a galafiyat row that
            // is still referenced will be refused rather than cascaded.
            CreateIndex("public.rez", "GalaFiyat_Id");
            CreateIndex("public.hrk", "GalaFiyat_Id");
            CreateIndex("public.depkod", "GalaFiyat_Id");
            AddForeignKey("public.rez", "GalaFiyat_Id", "public.galafiyat", "id");
            AddForeignKey("public.hrk", "GalaFiyat_Id", "public.galafiyat", "id");
            AddForeignKey("public.depkod", "GalaFiyat_Id", "public.galafiyat", "id");
        }
    }
}
