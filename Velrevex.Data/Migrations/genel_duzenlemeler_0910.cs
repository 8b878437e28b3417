namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_0910 : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "public.acentatarihsel",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        tip = c.String(),
                        acentaid = c.Int(),
                        ilktar = c.DateTime(nullable: false),
                        eklemetarihi = c.DateTime(nullable: false),
                        ekleyenid = c.Int(),
                        sirketid = c.Int(nullable: false),
                        guncelleyenid = c.Int(),
                        aciklama = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        asilgecis = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.acenta", t => t.acentaid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.acentaid, t.ilktar, t.tip }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
        }
        
        public override void Down()
        {
            DropForeignKey("public.acentatarihsel", "sirketid", "public.sirket");
            DropForeignKey("public.acentatarihsel", "acentaid", "public.acenta");
            DropIndex("public.acentatarihsel", new[] { "guncellemetarihi" });
            DropIndex("public.acentatarihsel", "SirketKod");
            DropTable("public.acentatarihsel");
        }

        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "202310091316480_genel_duzenlemeler_0910"; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly System.Resources.ResourceManager Resources = new System.Resources.ResourceManager(typeof(genel_duzenlemeler_0910));
    }
}
