namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed class duzenlemeler_21_04_20_16 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(duzenlemeler_21_04_20_16));
        
        string IMigrationMetadata.Id
        {
            get { return "202104211717011_duzenlemeler_21_04_20_16"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
            DropForeignKey("public.anket", "gecelememusteriid", "public.gecelememusteri");
            DropIndex("public.anket", new[] { "gecelememusteriid" });
            CreateTable(
                "public.crmpersonel",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false),
                        ad = c.String(),
                        bolgesorumlusumu = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        rolid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu}, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.anket", "musteriid", c => c.Int(nullable: false));
            AddColumn("public.anket", "rezid", c => c.Int(nullable: false));
            // A survey already there takes its guest and stay from the night guest it named.
            Sql("update public.anket a set musteriid = gm.musteriid, rezid = g.rezid from public.gecelememusteri gm join public.geceleme g on g.id = gm.gecelemeid where gm.id = a.gecelememusteriid");
            AddColumn("public.crmyorumana", "crmpersonelid", c => c.Int(nullable: false));
            AddColumn("public.crmyorumana", "rezid", c => c.Int(nullable: false));
            AddColumn("public.rezervasyon", "rezid", c => c.Int());
            CreateIndex("public.anket", "musteriid");
            CreateIndex("public.anket", "rezid");
            CreateIndex("public.crmyorumana", "crmpersonelid");
            CreateIndex("public.crmyorumana", "rezid");
            CreateIndex("public.rezervasyon", "rezid");
            AddForeignKey("public.anket", "musteriid", "public.musteri", "id");
            AddForeignKey("public.anket", "rezid", "public.rez", "id");
            AddForeignKey("public.crmyorumana", "crmpersonelid", "public.crmpersonel", "id");
            AddForeignKey("public.crmyorumana", "rezid", "public.rez", "id");
            AddForeignKey("public.rezervasyon", "rezid", "public.rez", "id");
            DropColumn("public.anket", "gecelememusteriid");
        }
        
        public override void Down()
        {
            AddColumn("public.anket", "gecelememusteriid", c => c.Int(nullable: false));
            DropForeignKey("public.rezervasyon", "rezid", "public.rez");
            DropForeignKey("public.crmyorumana", "rezid", "public.rez");
            DropForeignKey("public.crmyorumana", "crmpersonelid", "public.crmpersonel");
            DropForeignKey("public.crmpersonel", "sirketid", "public.sirket");
            DropForeignKey("public.anket", "rezid", "public.rez");
            DropForeignKey("public.anket", "musteriid", "public.musteri");
            DropIndex("public.rezervasyon", new[] { "rezid" });
            DropIndex("public.crmpersonel", new[] { "guncellemetarihi" });
            DropIndex("public.crmpersonel", "SirketKod");
            DropIndex("public.crmyorumana", new[] { "rezid" });
            DropIndex("public.crmyorumana", new[] { "crmpersonelid" });
            DropIndex("public.anket", new[] { "rezid" });
            DropIndex("public.anket", new[] { "musteriid" });
            DropColumn("public.rezervasyon", "rezid");
            DropColumn("public.crmyorumana", "rezid");
            DropColumn("public.crmyorumana", "crmpersonelid");
            DropColumn("public.anket", "rezid");
            DropColumn("public.anket", "musteriid");
            DropTable("public.crmpersonel");
            CreateIndex("public.anket", "gecelememusteriid");
            AddForeignKey("public.anket", "gecelememusteriid", "public.gecelememusteri", "id");
        }
    }
}
