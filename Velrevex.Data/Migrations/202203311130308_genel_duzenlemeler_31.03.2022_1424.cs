/*
 * Entity Framework 6 migration that adds a clientislemler table tied to a company and links posdep
 * and posodemetipi rows to a currency row. Up applies these changes and Down undoes them in
 * reverse order.
 */
using System;
using System.Data.Entity.Migrations;

namespace Velrevex.Data.Migrations
{
    public partial class genel_duzenlemeler_31032022_1424 : DbMigration
    {
        public override void Up()
        {
            // The unique SirketKod index on sirketid allows at most one clientislemler row per
            // sirket, so inserting a second row with the same sirketid fails. Cascade delete
            // removes that row when its sirket row is deleted.
            CreateTable(
                "public.clientislemler",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        Code_Tipi = c.String(),
                        Oper = c.String(),
                        Aciklama = c.String(),
                        Tablo = c.String(),
                        KanalKodu = c.String(),
                        APIServis = c.String(),
                        apiresult = c.String(),
                        apiverileri = c.String(),
                        ext = c.String(),
                        baglislemid = c.Int(nullable: false),
                        useractiveid = c.Int(),
                        username = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => t.sirketid, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // dovizid is nullable, so existing posdep and posodemetipi rows get null and need no
            // default.
            AddColumn("public.posdep", "dovizid", c => c.Int());
            AddColumn("public.posodemetipi", "dovizid", c => c.Int());
            // Indexes and foreign keys are created only after the columns they refer to exist.
            CreateIndex("public.posdep", "dovizid");
            CreateIndex("public.posodemetipi", "dovizid");
            AddForeignKey("public.posdep", "dovizid", "public.doviz", "id");
            AddForeignKey("public.posodemetipi", "dovizid", "public.doviz", "id");
        }
        
        public override void Down()
        {
            // Foreign keys go first so the indexes and columns they use can be dropped; the table
            // is dropped last.
            DropForeignKey("public.clientislemler", "sirketid", "public.sirket");
            DropForeignKey("public.posodemetipi", "dovizid", "public.doviz");
            DropForeignKey("public.posdep", "dovizid", "public.doviz");
            DropIndex("public.clientislemler", new[] { "guncellemetarihi" });
            DropIndex("public.clientislemler", "SirketKod");
            DropIndex("public.posodemetipi", new[] { "dovizid" });
            DropIndex("public.posdep", new[] { "dovizid" });
            DropColumn("public.posodemetipi", "dovizid");
            DropColumn("public.posdep", "dovizid");
            DropTable("public.clientislemler");
        }
    }
}
