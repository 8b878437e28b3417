/*
 * Creates the public.crmreztipuyari table and adds four nullable integer columns to public.crmoda,
 * and Down removes all of it. Each row of the new table must point at a public.sirket row and a
 * public.vip row through required foreign keys.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_11_02_2022_13_53 : DbMigration
    {
        public override void Up()
        {
            // The unique index SirketKod on (sirketid, vipid) allows at most one row for each
            // company and vip pair. The index on guncellemetarihi is not unique, and otel and
            // aciklama are the only nullable columns.
            CreateTable(
                "public.crmreztipuyari",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        vipid = c.Int(nullable: false),
                        stopsale = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        otel = c.Int(),
                        aciklama = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid)
                .ForeignKey("public.vip", t => t.vipid)
                .Index(t => new { t.sirketid, t.vipid }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // These columns are nullable, so rows already in crmoda take null instead of needing a
            // default value.
            AddColumn("public.crmoda", "pax", c => c.Int());
            AddColumn("public.crmoda", "child", c => c.Int());
            AddColumn("public.crmoda", "free", c => c.Int());
            AddColumn("public.crmoda", "beb", c => c.Int());
        }
        
        public override void Down()
        {
            // Down drops the table's foreign keys and indexes first, then the crmoda columns, and
            // only then the table itself.
            DropForeignKey("public.crmreztipuyari", "vipid", "public.vip");
            DropForeignKey("public.crmreztipuyari", "sirketid", "public.sirket");
            DropIndex("public.crmreztipuyari", new[] { "guncellemetarihi" });
            DropIndex("public.crmreztipuyari", "SirketKod");
            DropColumn("public.crmoda", "beb");
            DropColumn("public.crmoda", "free");
            DropColumn("public.crmoda", "child");
            DropColumn("public.crmoda", "pax");
            DropTable("public.crmreztipuyari");
        }
    }
}
