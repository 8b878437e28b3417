/*
 * Adds a per-company exception table linked to yaskod rows, plus a nullable flag column on depkod,
 * and Down removes both. Up builds the table, its two foreign keys and its two indexes in one
 * CreateTable call. Down has to take these apart as separate steps before the table itself can be
 * dropped.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_02_02_2022_01_46 : DbMigration
    {
        public override void Up()
        {
            // Deleting a sirket or yaskod row also deletes its rows here. The unique SirketKod
            // index allows one row for each combination of company, yaskod, istisnano and kisino.
            CreateTable(
                "public.yaskodsiraistisna",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        yaskodid = c.Int(nullable: false),
                        istisnano = c.Int(nullable: false),
                        katilim = c.Double(nullable: false),
                        istisnakisi = c.Double(nullable: false),
                        kisino = c.Int(),
                        tamisimmusteridepoid = c.Int(),
                        sozlesmeid = c.Int(),
                        depid = c.Int(),
                        userid = c.Int(nullable: false),
                        trntyptemp = c.Int(),
                        aciklama = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        editflag = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .ForeignKey("public.yaskod", t => t.yaskodid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.yaskodid, t.istisnano, t.kisino }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // The column is nullable, so existing depkod rows simply get null and need no default
            // value.
            AddColumn("public.depkod", "mahsuptadetay", c => c.Boolean());
        }
        
        public override void Down()
        {
            // Both foreign keys and both indexes are dropped before DropTable, so nothing still
            // belongs to the table when it goes.
            DropForeignKey("public.yaskodsiraistisna", "yaskodid", "public.yaskod");
            DropForeignKey("public.yaskodsiraistisna", "sirketid", "public.sirket");
            DropIndex("public.yaskodsiraistisna", new[] { "guncellemetarihi" });
            DropIndex("public.yaskodsiraistisna", "SirketKod");
            DropColumn("public.depkod", "mahsuptadetay");
            DropTable("public.yaskodsiraistisna");
        }
    }
}
