namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler2205 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler2205));
        
        string IMigrationMetadata.Id
        {
            get { return "202305220930217_genel_duzenlemeler2205"; }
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
            CreateTable(
                "public.crmemail",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(),
                        adi = c.String(),
                        adresi = c.String(nullable: false),
                        kullanici = c.String(),
                        varsayilan = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        nereyegidiyor = c.Int(),
                        sirketkod = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.crmemaildepartman",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        istipitumid = c.Int(nullable: false),
                        departmanid = c.Int(nullable: false),
                        crmemailid = c.Int(nullable: false),
                        kullaniciid = c.Int(),
                        sirketkod = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.crmemail", t => t.crmemailid, cascadeDelete: true)
                .ForeignKey("public.istipitum", t => t.istipitumid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.istipitumid, t.departmanid, t.crmemailid }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
        }
        
        public override void Down()
        {
            DropForeignKey("public.crmemaildepartman", "sirketid", "public.sirket");
            DropForeignKey("public.crmemaildepartman", "istipitumid", "public.istipitum");
            DropForeignKey("public.crmemaildepartman", "crmemailid", "public.crmemail");
            DropForeignKey("public.crmemail", "sirketid", "public.sirket");
            DropIndex("public.crmemaildepartman", new[] { "guncellemetarihi" });
            DropIndex("public.crmemaildepartman", "SirketKod");
            DropIndex("public.crmemail", new[] { "guncellemetarihi" });
            DropIndex("public.crmemail", "SirketKod");
            DropTable("public.crmemaildepartman");
            DropTable("public.crmemail");
        }
    }
}
