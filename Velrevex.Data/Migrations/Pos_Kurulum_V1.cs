/*
 * Up moves posdepbaglanti off its direct kdvid foreign key and onto a new company-scoped
 * poskdvtipi table. It also widens the unique indexes on possatkodfiyat and posdepbaglanti with
 * new nullable columns, and Down reverses these steps. The calls are ordered so that foreign keys
 * and indexes are dropped before the columns or table they depend on. They are recreated only
 * after their columns exist.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Pos_Kurulum_V1 : DbMigration
    {
        public override void Up()
        {
            // The kdvid key and index must go first because the column itself is dropped at the
            // end of Up. SirketKod and PosDepIdx are dropped so they can be recreated later over
            // more columns.
            DropForeignKey("public.posdepbaglanti", "kdvid", "public.kdv");
            DropIndex("public.possatkodfiyat", "PosDepIdx");
            DropIndex("public.posdepbaglanti", new[] { "kdvid" });
            DropIndex("public.posdepbaglanti", "SirketKod");
            // Each poskdvtipi row points to one sirket and one kdv, and deleting either parent
            // cascades to it. The SirketKod index keeps kodu unique within a company.
            CreateTable(
                "public.poskdvtipi",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(),
                        adi = c.String(nullable: false),
                        ozeltip = c.String(),
                        hidden = c.Boolean(nullable: false),
                        kdvid = c.Int(nullable: false),
                        pdaid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.kdv", t => t.kdvid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => t.kdvid)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // All added columns are nullable, so existing rows receive null and no default value
            // is needed.
            AddColumn("public.possatkodfiyat", "poskdvtipiid", c => c.Int());
            AddColumn("public.posdepbaglanti", "poskategoritip", c => c.Int());
            AddColumn("public.posdepbaglanti", "posaltkategorilerid", c => c.Int());
            AddColumn("public.posdepbaglanti", "possatkodid", c => c.Int());
            AddColumn("public.posdepbaglanti", "poskdvtipiid", c => c.Int());
            CreateIndex("public.possatkodfiyat", new[] { "posdepid", "possatkodid", "poskdvtipiid" }, unique: true, name: "PosDepIdx");
            // Because category and sales-code columns are now in the key, the same sirketid and
            // kodu pair may repeat when those columns differ.
            CreateIndex("public.posdepbaglanti", new[] { "sirketid", "kodu", "poskategoritip", "posaltkategorilerid", "possatkodid" }, unique: true, name: "SirketKod");
            CreateIndex("public.posdepbaglanti", "poskdvtipiid");
            // Unlike the keys on poskdvtipi, these references are created without cascade delete.
            AddForeignKey("public.possatkodfiyat", "poskdvtipiid", "public.poskdvtipi", "id");
            AddForeignKey("public.posdepbaglanti", "posaltkategorilerid", "public.posaltkategoriler", "id");
            AddForeignKey("public.posdepbaglanti", "poskdvtipiid", "public.poskdvtipi", "id");
            AddForeignKey("public.posdepbaglanti", "possatkodid", "public.possatkod", "id");
            // Nothing copies kdvid into poskdvtipiid, so the old values are lost here and existing
            // rows keep a null poskdvtipiid.
            DropColumn("public.posdepbaglanti", "kdvid");
        }
        
        public override void Down()
        {
            // kdvid comes back first so its index and foreign key can be added at the end. The
            // values removed by Up are not restored.
            AddColumn("public.posdepbaglanti", "kdvid", c => c.Int(nullable: false));
            DropForeignKey("public.posdepbaglanti", "possatkodid", "public.possatkod");
            DropForeignKey("public.posdepbaglanti", "poskdvtipiid", "public.poskdvtipi");
            DropForeignKey("public.posdepbaglanti", "posaltkategorilerid", "public.posaltkategoriler");
            DropForeignKey("public.possatkodfiyat", "poskdvtipiid", "public.poskdvtipi");
            DropForeignKey("public.poskdvtipi", "sirketid", "public.sirket");
            DropForeignKey("public.poskdvtipi", "kdvid", "public.kdv");
            DropIndex("public.posdepbaglanti", new[] { "poskdvtipiid" });
            DropIndex("public.posdepbaglanti", "SirketKod");
            DropIndex("public.poskdvtipi", new[] { "guncellemetarihi" });
            DropIndex("public.poskdvtipi", "SirketKod");
            DropIndex("public.poskdvtipi", new[] { "kdvid" });
            DropIndex("public.possatkodfiyat", "PosDepIdx");
            DropColumn("public.posdepbaglanti", "poskdvtipiid");
            DropColumn("public.posdepbaglanti", "possatkodid");
            DropColumn("public.posdepbaglanti", "posaltkategorilerid");
            DropColumn("public.posdepbaglanti", "poskategoritip");
            DropColumn("public.possatkodfiyat", "poskdvtipiid");
            // The table can only be dropped after every foreign key that points to it has been
            // removed above.
            DropTable("public.poskdvtipi");
            // These narrower unique indexes fail to build if rows added after Up share a key and
            // differ only in the removed columns.
            CreateIndex("public.posdepbaglanti", new[] { "sirketid", "kodu" }, unique: true, name: "SirketKod");
            CreateIndex("public.posdepbaglanti", "kdvid");
            CreateIndex("public.possatkodfiyat", new[] { "posdepid", "possatkodid" }, unique: true, name: "PosDepIdx");
            AddForeignKey("public.posdepbaglanti", "kdvid", "public.kdv", "id", cascadeDelete: true);
        }
    }
}
