using System;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
namespace Velrevex.Data.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class genel_duzenleme_15_10_14_48 : DbMigration
    {
        public override void Up()
        {
            this.CreateTable(
                "public.stokhrkdetayayrinti",
                c => new
                    {
                        id = c.Int(nullable: false),
                        ekfiyat = c.Single(nullable: false),
                        ekadet = c.Single(nullable: false),
                        arabasefiyatiboz = c.Boolean(nullable: false),
                        kalemiptal = c.Boolean(nullable: false),
                        pasif = c.Int(),
                        not = c.String(),
                        eklemetarihi = c.DateTime(nullable: false),
                        guncellemetarihi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.stokhrkdetay", t => t.id)
                .Index(t => t.id)
                .Index(t => t.guncellemetarihi);
            
            this.CreateTable(
                "public.stokhrkdetaybaglanti",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        stokhrkdetayid = c.Int(nullable: false),
                        uststokhrkdetayid = c.Int(nullable: false),
                        baglantitipi = c.Int(nullable: false),
                        pasif = c.Int(),
                        not = c.String(),
                        eklemetarihi = c.DateTime(nullable: false),
                        guncellemetarihi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .ForeignKey("public.stokhrkdetay", t => t.stokhrkdetayid, cascadeDelete: true)
                .ForeignKey("public.stokhrkdetay", t => t.uststokhrkdetayid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.stokhrkdetayid, t.uststokhrkdetayid, t.baglantitipi }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            this.AddColumn("public.raporfiltre", "eklenecekgun", c => c.Int());
            this.AddColumn("public.musteri", "mergedid", c => c.Int());
            this.AddColumn("public.stokhrkdetay", "ekmiktar", c => c.Single());
            this.AddColumn("public.stokhrkdetay", "pasif", c => c.Boolean());
        }
        
        public override void Down()
        {
            this.DropForeignKey("public.stokhrkdetaybaglanti", "uststokhrkdetayid", "public.stokhrkdetay");
            this.DropForeignKey("public.stokhrkdetaybaglanti", "stokhrkdetayid", "public.stokhrkdetay");
            this.DropForeignKey("public.stokhrkdetaybaglanti", "sirketid", "public.sirket");
            this.DropForeignKey("public.stokhrkdetayayrinti", "id", "public.stokhrkdetay");
            this.DropIndex("public.stokhrkdetaybaglanti", new[] { "guncellemetarihi" });
            this.DropIndex("public.stokhrkdetaybaglanti", "SirketKod");
            this.DropIndex("public.stokhrkdetayayrinti", new[] { "guncellemetarihi" });
            this.DropIndex("public.stokhrkdetayayrinti", new[] { "id" });
            this.DropColumn("public.stokhrkdetay", "pasif");
            this.DropColumn("public.stokhrkdetay", "ekmiktar");
            this.DropColumn("public.musteri", "mergedid");
            this.DropColumn("public.raporfiltre", "eklenecekgun");
            this.DropTable("public.stokhrkdetaybaglanti");
            this.DropTable("public.stokhrkdetayayrinti");
        }
    }
}
