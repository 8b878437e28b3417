namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenleme_31_12_2021_13_57 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenleme_31_12_2021_13_57));
        
        string IMigrationMetadata.Id
        {
            get { return "202112311058206_genel_duzenleme_31_12_2021_13_57"; }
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
            DropIndex("public.crmrezervasyonmenu", "SirketKod");
            DropIndex("public.crmmenutanimmenuyemek", "SirketKod");
            CreateTable(
                "public.yillikparam",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        paramtipi = c.Int(nullable: false),
                        yil = c.Int(nullable: false),
                        parametre1 = c.String(nullable: false),
                        parametre2 = c.String(),
                        parametre3 = c.String(),
                        sirno = c.Int(),
                        aciklama = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => new { t.paramtipi, t.yil, t.parametre1 }, unique: true, name: "YillikParam")
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.crmrezervasyonmenu", "crmmenutanimid", c => c.Int(nullable: false));
            AddColumn("public.crmrezervasyonmenu", "sira", c => c.Int(nullable: false));
            AddColumn("public.crmmenutanimmenuyemek", "sirano", c => c.Int());
            CreateIndex("public.crmrezervasyonmenu", new[] { "sirketid", "rezervasyonid", "menuyemekid", "adet", "sira", "crmmenutanimid" }, unique: true, name: "SirketKod");
            CreateIndex("public.crmmenutanimmenuyemek", new[] { "sirketid", "menuyemekid", "crmmenutanimid", "sirano" }, unique: true, name: "SirketKod");
            AddForeignKey("public.crmrezervasyonmenu", "crmmenutanimid", "public.crmmenutanim", "id", cascadeDelete: true);
        }
        
        public override void Down()
        {
            DropForeignKey("public.crmrezervasyonmenu", "crmmenutanimid", "public.crmmenutanim");
            DropIndex("public.yillikparam", new[] { "guncellemetarihi" });
            DropIndex("public.yillikparam", "YillikParam");
            DropIndex("public.crmmenutanimmenuyemek", "SirketKod");
            DropIndex("public.crmrezervasyonmenu", "SirketKod");
            DropColumn("public.crmmenutanimmenuyemek", "sirano");
            DropColumn("public.crmrezervasyonmenu", "sira");
            DropColumn("public.crmrezervasyonmenu", "crmmenutanimid");
            DropTable("public.yillikparam");
            CreateIndex("public.crmmenutanimmenuyemek", new[] { "sirketid", "menuyemekid", "crmmenutanimid" }, unique: true, name: "SirketKod");
            CreateIndex("public.crmrezervasyonmenu", new[] { "sirketid", "rezervasyonid", "menuyemekid", "adet" }, unique: true, name: "SirketKod");
        }
    }
}
