/*
 * Creates the rezervasyonhrk table, which links a rezervasyon row to an hrk row and also holds
 * gun, durum, guncellemetarihi and silindi columns, and adds three optional columns to santral.
 * Down removes the foreign keys first, since they tie the table to its parents, then the indexes,
 * the santral columns and finally the table.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_2703 : DbMigration
    {
        public override void Up()
        {
            // Each row needs both parent ids; cascadeDelete removes its rows when the referenced
            // rezervasyon or hrk row is deleted, and precision 0 stores guncellemetarihi without
            // fractional seconds.
            CreateTable(
                "public.rezervasyonhrk",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        rezervasyonid = c.Int(nullable: false),
                        hrkid = c.Int(nullable: false),
                        gun = c.Int(),
                        durum = c.String(maxLength: 10, storeType: "citext"),
                        guncellemetarihi = c.DateTime(nullable: false, precision: 0),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.hrk", t => t.hrkid, cascadeDelete: true)
                .ForeignKey("public.rezervasyon", t => t.rezervasyonid, cascadeDelete: true)
                .Index(t => t.rezervasyonid)
                .Index(t => t.hrkid)
                .Index(t => t.guncellemetarihi);
            
            // The temizodabas and temizodabit integers and the tellogodatemiz flag are nullable,
            // so existing santral rows get null.
            AddColumn("public.santral", "temizodabas", c => c.Int());
            AddColumn("public.santral", "temizodabit", c => c.Int());
            AddColumn("public.santral", "tellogodatemiz", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropForeignKey("public.rezervasyonhrk", "rezervasyonid", "public.rezervasyon");
            DropForeignKey("public.rezervasyonhrk", "hrkid", "public.hrk");
            DropIndex("public.rezervasyonhrk", new[] { "guncellemetarihi" });
            DropIndex("public.rezervasyonhrk", new[] { "hrkid" });
            DropIndex("public.rezervasyonhrk", new[] { "rezervasyonid" });
            DropColumn("public.santral", "tellogodatemiz");
            DropColumn("public.santral", "temizodabit");
            DropColumn("public.santral", "temizodabas");
            DropTable("public.rezervasyonhrk");
        }
    }
}
