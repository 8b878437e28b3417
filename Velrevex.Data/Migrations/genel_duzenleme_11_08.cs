namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed class genel_duzenleme_11_08 : DbMigration, IMigrationMetadata
    {
        private readonly System.Resources.ResourceManager Resources = new System.Resources.ResourceManager(typeof(genel_duzenleme_11_08));
        
        string IMigrationMetadata.Id
        {
            get { return "202108111242238_genel_duzenleme_11_08"; }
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
            DropForeignKey("public.acenta", "breakdownid", "public.breakdown");
            DropIndex("public.acenta", new[] { "breakdownid" });
            DropIndex("public.breakdowndagilim", "SirketKod");
            DropIndex("public.breakdowndagilim", new[] { "breakmalzemeid" });
            CreateTable(
                "public.breakdownacenta",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        acentaid = c.Int(nullable: false),
                        breakdownid = c.Int(nullable: false),
                        pansiyonid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        olustarantipid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.acenta", t => t.acentaid)
                .ForeignKey("public.breakdown", t => t.breakdownid)
                .ForeignKey("public.pansiyon", t => t.pansiyonid)
                .ForeignKey("public.sirket", t => t.sirketid)
                .Index(t => new { t.sirketid, t.breakdownid, t.acentaid }, unique: true, name: "SirketKod")
                .Index(t => t.pansiyonid)
                .Index(t => t.guncellemetarihi);
            
            CreateIndex("public.breakdowndagilim", new[] { "sirketid", "hrkid", "breakmalzemeid" }, unique: true, name: "SirketKod");
            DropColumn("public.acenta", "breakdownid");
        }
        
        public override void Down()
        {
            AddColumn("public.acenta", "breakdownid", c => c.Int());
            DropForeignKey("public.breakdownacenta", "sirketid", "public.sirket");
            DropForeignKey("public.breakdownacenta", "pansiyonid", "public.pansiyon");
            DropForeignKey("public.breakdownacenta", "breakdownid", "public.breakdown");
            DropForeignKey("public.breakdownacenta", "acentaid", "public.acenta");
            DropIndex("public.breakdowndagilim", "SirketKod");
            DropIndex("public.breakdownacenta", new[] { "guncellemetarihi" });
            DropIndex("public.breakdownacenta", new[] { "pansiyonid" });
            DropIndex("public.breakdownacenta", "SirketKod");
            DropTable("public.breakdownacenta");
            CreateIndex("public.breakdowndagilim", "breakmalzemeid");
            CreateIndex("public.breakdowndagilim", new[] { "sirketid", "hrkid" }, unique: true, name: "SirketKod");
            CreateIndex("public.acenta", "breakdownid");
            AddForeignKey("public.acenta", "breakdownid", "public.breakdown", "id");
        }
    }
}
