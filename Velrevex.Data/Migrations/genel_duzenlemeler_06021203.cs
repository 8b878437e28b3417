namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_06021203 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_06021203));
        
        public override void Up()
        {
            CreateTable(
                "public.engellenennumaralar",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(nullable: false),
                        kullanici = c.String(),
                        pasif = c.Boolean(nullable: false),
                        bayikod = c.Int(nullable: false),
                        acentakod = c.Int(),
                        gorevalankod = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        guncel = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
        }
        
        public override void Down()
        {
            DropForeignKey("public.engellenennumaralar", "sirketid", "public.sirket");
            DropIndex("public.engellenennumaralar", new[] { "guncellemetarihi" });
            DropIndex("public.engellenennumaralar", "SirketKod");
            DropTable("public.engellenennumaralar");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202302060904193_genel_duzenlemeler_06021203"; }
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
