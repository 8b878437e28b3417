namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_22042022 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_22042022));

        string IMigrationMetadata.Id
        {
            get { return "202204221834209_genel_duzenlemeler_22.04.2022"; }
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
            DropIndex("public.googledil", "SirketKod");
            CreateTable(
                "public.arizatakipsablon",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        istipitumid = c.Int(),
                        unvan = c.String(nullable: false),
                        istipi = c.String(),
                        varsayilan = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        kodu = c.Int(),
                        operator1 = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.istipitum", t => t.istipitumid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => t.istipitumid)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);

            AddColumn("public.raporsqldizaynrenk", "sira", c => c.Int());
            AddColumn("public.dayevent", "tarih", c => c.DateTime(nullable: false));
            AddColumn("public.teknik", "operasyonid", c => c.Int());
            AddColumn("public.rezdetayek", "hatacmatipi", c => c.Int());
            AddColumn("public.googledil", "ozelgunlerinial", c => c.Boolean(nullable: false));
            CreateIndex("public.teknik", "operasyonid");
            CreateIndex("public.googledil", new[] { "sirketid", "kodu", "ozelgunlerinial" }, unique: true, name: "SirketKod");
            AddForeignKey("public.teknik", "operasyonid", "public.operasyon", "id");
            DropColumn("public.dayevent", "googlegunadi");
        }
        
        public override void Down()
        {
            AddColumn("public.dayevent", "googlegunadi", c => c.String());
            DropForeignKey("public.arizatakipsablon", "sirketid", "public.sirket");
            DropForeignKey("public.arizatakipsablon", "istipitumid", "public.istipitum");
            DropForeignKey("public.teknik", "operasyonid", "public.operasyon");
            DropIndex("public.googledil", "SirketKod");
            DropIndex("public.arizatakipsablon", new[] { "guncellemetarihi" });
            DropIndex("public.arizatakipsablon", "SirketKod");
            DropIndex("public.arizatakipsablon", new[] { "istipitumid" });
            DropIndex("public.teknik", new[] { "operasyonid" });
            DropColumn("public.googledil", "ozelgunlerinial");
            DropColumn("public.rezdetayek", "hatacmatipi");
            DropColumn("public.teknik", "operasyonid");
            DropColumn("public.dayevent", "tarih");
            DropColumn("public.raporsqldizaynrenk", "sira");
            DropTable("public.arizatakipsablon");
            CreateIndex("public.googledil", new[] { "sirketid", "kodu" }, unique: true, name: "SirketKod");
        }
    }
}
