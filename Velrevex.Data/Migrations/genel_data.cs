namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed class genel_data : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_data));
        
        string IMigrationMetadata.Id
        {
            get { return "202104190818591_genel_data"; }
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
                "public.maidsef",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false),
                        adi = c.String(),
                        aktifmi = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        gorebilenkullanicilar = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        duzenlendimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.depkod", "ciktiver", c => c.Boolean());
            AddColumn("public.maid", "maidsefid", c => c.Int());
            CreateIndex("public.maid", "maidsefid");
            AddForeignKey("public.maid", "maidsefid", "public.maidsef", "id");
        }
        
        public override void Down()
        {
            DropForeignKey("public.maid", "maidsefid", "public.maidsef");
            DropForeignKey("public.maidsef", "sirketid", "public.sirket");
            DropIndex("public.maidsef", new[] { "guncellemetarihi" });
            DropIndex("public.maidsef", "SirketKod");
            DropIndex("public.maid", new[] { "maidsefid" });
            DropColumn("public.maid", "maidsefid");
            DropColumn("public.depkod", "ciktiver");
            DropTable("public.maidsef");
        }
    }
}
