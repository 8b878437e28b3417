#pragma warning disable 1591

namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_12_09_2022 : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            DropIndex("public.uyandirma", "anahtar");
            DropIndex("public.uyandirma", "SirketKod");
            CreateTable(
                "public.telkim",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false),
                        cinsikodu = c.String(),
                        gelir = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        saat15_30 = c.Int(),
                        saat30_45 = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        pasif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            AlterColumn("public.uyandirma", "islemdurumu", c => c.Int());
            CreateIndex("public.uyandirma", new[] { "sirketid", "tarih", "odaid", "rezid" }, unique: true, name: "SirketKod");
        }
        
        public override void Down()
        {
            DropForeignKey("public.telkim", "sirketid", "public.sirket");
            DropIndex("public.uyandirma", "SirketKod");
            DropIndex("public.telkim", new[] { "guncellemetarihi" });
            DropIndex("public.telkim", "SirketKod");
            AlterColumn("public.uyandirma", "islemdurumu", c => c.Int(nullable: false));
            DropTable("public.telkim");
            CreateIndex("public.uyandirma", "sirketid", unique: true, name: "SirketKod");
            CreateIndex("public.uyandirma", new[] { "tarih", "odaid", "rezid" }, unique: true, name: "anahtar");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202209121341247_genel_duzenlemeler_12_09_2022"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_12_09_2022));
    }
}
