namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed class genel_duzenleme_04_06 : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            DropIndex("public.ciktitaslak", "KullaniciId");
            DropIndex("public.ciktitaslak", "CiktiKodu");
            AddColumn("public.ciktitaslak", "taslakkodu", c => c.String());
            AddColumn("public.ciktitaslak", "taslaktipi", c => c.Int());
            AddColumn("public.ciktitaslak", "gridciktisi", c => c.Binary());
            AddColumn("public.ciktitaslak", "sirketid", c => c.Int(nullable: false));
            // Existing drafts go to company 1, the default company (OnburoParams.Sid), so the
            // foreign key below finds their company.
            Sql("update public.ciktitaslak set sirketid = 1");
            CreateIndex("public.ciktitaslak", new[] { "sirketid", "kullaniciid", "ciktikodu", "taslakkodu" }, unique: true, name: "SirketKod");
            AddForeignKey("public.ciktitaslak", "sirketid", "public.sirket", "id");
        }
        
        public override void Down()
        {
            DropForeignKey("public.ciktitaslak", "sirketid", "public.sirket");
            DropIndex("public.ciktitaslak", "SirketKod");
            DropColumn("public.ciktitaslak", "sirketid");
            DropColumn("public.ciktitaslak", "gridciktisi");
            DropColumn("public.ciktitaslak", "taslaktipi");
            DropColumn("public.ciktitaslak", "taslakkodu");
            CreateIndex("public.ciktitaslak", "ciktikodu", unique: true, name: "CiktiKodu");
            CreateIndex("public.ciktitaslak", "kullaniciid", unique: true, name: "KullaniciId");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202106040901164_genel_duzenleme_04_06"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenleme_04_06));
    }
}
