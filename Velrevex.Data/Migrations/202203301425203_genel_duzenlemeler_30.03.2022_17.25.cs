using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace Velrevex.Data.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_30032022_1725
        : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_30032022_1725));

        public override void Up()
        {
            DropIndex("public.arizatakipizin", "SirketKod");
            CreateTable(
                "public.karaliste",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        aciklama = c.String(),
                        olusturmatarihi = c.DateTime(nullable: false),
                        kullaniciid = c.Int(),
                        musterikonaklamaekid = c.Int(nullable: false),
                        ekleyenid = c.Int(),
                        notlar = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.kullanici", t => t.kullaniciid)
                .ForeignKey("public.musterikonaklamaek", t => t.musterikonaklamaekid, cascadeDelete: true)
                .Index(t => t.kullaniciid)
                .Index(t => t.musterikonaklamaekid)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.atkpgrupizin",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false),
                        aciklama = c.String(),
                        durum = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        ekleyenid = c.Int(),
                        notlar = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.atkpdepklnc",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        atkpgrupizinid = c.Int(),
                        kullaniciid = c.Int(),
                        sirketid = c.Int(nullable: false),
                        ekleyenid = c.Int(),
                        notlar = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.atkpgrupizin", t => t.atkpgrupizinid)
                .ForeignKey("public.kullanici", t => t.kullaniciid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kullaniciid, t.atkpgrupizinid }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.musteri", "karalistede", c => c.Boolean());
            AddColumn("public.musteri", "benzerisimkaralistede", c => c.Boolean());
            AddColumn("public.musterikonaklamaek", "kolbandikodu", c => c.Int());
            AddColumn("public.musterikonaklamaek", "kolbandi", c => c.String());
            AddColumn("public.arizatakipizin", "atkpgrupizinid", c => c.Int());
            CreateIndex("public.arizatakipizin", new[] { "sirketid", "kullaniciid", "tabloidsi", "satiridsi", "atkpgrupizinid" }, unique: true, name: "SirketKod");
            AddForeignKey("public.arizatakipizin", "atkpgrupizinid", "public.atkpgrupizin", "id");
        }
        
        public override void Down()
        {
            DropForeignKey("public.atkpdepklnc", "sirketid", "public.sirket");
            DropForeignKey("public.atkpdepklnc", "kullaniciid", "public.kullanici");
            DropForeignKey("public.atkpdepklnc", "atkpgrupizinid", "public.atkpgrupizin");
            DropForeignKey("public.arizatakipizin", "atkpgrupizinid", "public.atkpgrupizin");
            DropForeignKey("public.atkpgrupizin", "sirketid", "public.sirket");
            DropForeignKey("public.karaliste", "musterikonaklamaekid", "public.musterikonaklamaek");
            DropForeignKey("public.karaliste", "kullaniciid", "public.kullanici");
            DropIndex("public.atkpdepklnc", new[] { "guncellemetarihi" });
            DropIndex("public.atkpdepklnc", "SirketKod");
            DropIndex("public.atkpgrupizin", new[] { "guncellemetarihi" });
            DropIndex("public.atkpgrupizin", "SirketKod");
            DropIndex("public.arizatakipizin", "SirketKod");
            DropIndex("public.karaliste", new[] { "guncellemetarihi" });
            DropIndex("public.karaliste", new[] { "musterikonaklamaekid" });
            DropIndex("public.karaliste", new[] { "kullaniciid" });
            DropColumn("public.arizatakipizin", "atkpgrupizinid");
            DropColumn("public.musterikonaklamaek", "kolbandi");
            DropColumn("public.musterikonaklamaek", "kolbandikodu");
            DropColumn("public.musteri", "benzerisimkaralistede");
            DropColumn("public.musteri", "karalistede");
            DropTable("public.atkpdepklnc");
            DropTable("public.atkpgrupizin");
            DropTable("public.karaliste");
            CreateIndex("public.arizatakipizin", new[] { "sirketid", "kullaniciid", "tabloidsi", "satiridsi" }, unique: true, name: "SirketKod");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202203301425203_genel_duzenlemeler_30.03.2022_17.25"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
