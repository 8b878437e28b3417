namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;

    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class genel_duzenlemeler_14_09_2022_21_32 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_14_09_2022_21_32));

        string IMigrationMetadata.Id
        {
            get { return "202209141832591_genel_duzenlemeler_14_09_2022_21_32"; }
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
                "public.rezextraindirim",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        rezid = c.Int(),
                        musteriid = c.Int(),
                        oran = c.Double(nullable: false),
                        depkodid = c.Int(nullable: false),
                        kullaniciid = c.Int(),
                        aciklama = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.depkod", t => t.depkodid)
                .ForeignKey("public.musteri", t => t.musteriid)
                .ForeignKey("public.rez", t => t.rezid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.rezid, t.musteriid, t.depkodid }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
        }
        
        public override void Down()
        {
            DropForeignKey("public.rezextraindirim", "sirketid", "public.sirket");
            DropForeignKey("public.rezextraindirim", "rezid", "public.rez");
            DropForeignKey("public.rezextraindirim", "musteriid", "public.musteri");
            DropForeignKey("public.rezextraindirim", "depkodid", "public.depkod");
            DropIndex("public.rezextraindirim", new[] { "guncellemetarihi" });
            DropIndex("public.rezextraindirim", "SirketKod");
            DropTable("public.rezextraindirim");
        }
    }
}
