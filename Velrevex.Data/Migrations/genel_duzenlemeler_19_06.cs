/*
 * Defines an Entity Framework 6 schema migration. Up drops the unique "SirketKod" index on
 * poskart, creates the vipsetup table with its keys and indexes, and adds columns to possipana and
 * poskart. It then rebuilds "SirketKod" with rezid included and links the new columns by foreign
 * keys. Down undoes these steps in reverse order and restores the two-column index.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_19_06 : DbMigration
    {
        public override void Up()
        {
            // Dropped first so the name "SirketKod" can be reused below for the wider index on
            // poskart.
            DropIndex("public.poskart", "SirketKod");
            // The unique (sirketid, rezid) index allows at most one vipsetup row per company and
            // rez. Deleting a rez or sirket row cascades here, but deleting a kullanici row does
            // not.
            CreateTable(
                "public.vipsetup",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kullaniciid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                        rezid = c.Int(nullable: false),
                        durumid = c.Int(),
                        notaciklama = c.Boolean(nullable: false),
                        surec = c.String(),
                        indirimoranmax = c.Int(nullable: false),
                        oncekibitmetarih = c.Int(),
                        gracetarihi = c.String(),
                        dodurumguncelleme = c.DateTime(nullable: false),
                        izinverildiMi = c.Boolean(nullable: false),
                        tarihlerdedegisiklikizindurumu = c.Boolean(nullable: false),
                        aktifisaretgkisozlesmeses_id = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.kullanici", t => t.kullaniciid)
                .ForeignKey("public.rez", t => t.rezid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.rezid }, unique: true, name: "SirketKod")
                .Index(t => t.kullaniciid)
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.possipana", "poskartid", c => c.Int());
            AddColumn("public.poskart", "rezid", c => c.Int(nullable: false));
            AddColumn("public.poskart", "indirimorani", c => c.Double());
            AddColumn("public.poskart", "poskarttip", c => c.Int(nullable: false));
            CreateIndex("public.possipana", "poskartid");
            // Uniqueness now covers (sirketid, rezid, kartno), so one card number may repeat
            // within a company under different rezid values.
            CreateIndex("public.poskart", new[] { "sirketid", "rezid", "kartno" }, unique: true, name: "SirketKod");
            // With cascade, deleting a rez row also deletes its poskart rows; the possipana link
            // below has no cascade.
            AddForeignKey("public.poskart", "rezid", "public.rez", "id", cascadeDelete: true);
            AddForeignKey("public.possipana", "poskartid", "public.poskart", "id");
        }
        
        public override void Down()
        {
            // Foreign keys go first, since the indexes and columns dropped below back them.
            DropForeignKey("public.vipsetup", "sirketid", "public.sirket");
            DropForeignKey("public.vipsetup", "rezid", "public.rez");
            DropForeignKey("public.vipsetup", "kullaniciid", "public.kullanici");
            DropForeignKey("public.possipana", "poskartid", "public.poskart");
            DropForeignKey("public.poskart", "rezid", "public.rez");
            DropIndex("public.vipsetup", new[] { "guncellemetarihi" });
            DropIndex("public.vipsetup", new[] { "kullaniciid" });
            DropIndex("public.vipsetup", "SirketKod");
            DropIndex("public.poskart", "SirketKod");
            DropIndex("public.possipana", new[] { "poskartid" });
            DropColumn("public.poskart", "poskarttip");
            DropColumn("public.poskart", "indirimorani");
            DropColumn("public.poskart", "rezid");
            DropColumn("public.possipana", "poskartid");
            DropTable("public.vipsetup");
            // Recreating the old unique index fails if rows now share sirketid and kartno.
            CreateIndex("public.poskart", new[] { "sirketid", "kartno" }, unique: true, name: "SirketKod");
        }
    }
}
