namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed class Personel_Publish : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            DropForeignKey("public.crmyorumana", "gecelememusteriid", "public.gecelememusteri");
            DropForeignKey("public.rezervasyon", "gecelememusteriid", "public.gecelememusteri");
            DropForeignKey("public.rate", "rezid", "public.rez");
            DropIndex("public.crmyorumana", new[] { "gecelememusteriid" });
            DropIndex("public.rezervasyon", "SirketKod");
            CreateTable(
                "public.crmdurumtip",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false),
                        kontrol = c.String(),
                        mobil = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        personelid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.rapor", "menumodul", c => c.Int());
            AddColumn("public.rate", "Rez_Id", c => c.Int());
            AddColumn("public.rez", "rateid", c => c.Int());
            AddColumn("public.crmyorumana", "musteriid", c => c.Int());
            AddColumn("public.crmyorumsira", "durumtarih", c => c.DateTime(storeType: "date"));
            AddColumn("public.crmyorumsira", "durumzaman", c => c.Time(precision: 6, storeType: "time"));
            AddColumn("public.crmyorumsira", "crmdurumtipid", c => c.Int());
            AddColumn("public.rezervasyon", "musteriid", c => c.Int());
            AddColumn("public.posdep", "durum", c => c.Int());
            AddColumn("public.possipana", "saat", c => c.Time(nullable: false, precision: 6));
            AddColumn("public.possipana", "hesapkilit", c => c.Boolean(nullable: false));
            CreateIndex("public.rate", "Rez_Id");
            CreateIndex("public.rez", "rateid");
            CreateIndex("public.crmyorumana", "musteriid");
            CreateIndex("public.crmyorumsira", "crmdurumtipid");
            CreateIndex("public.rezervasyon", new[] { "sirketid", "rezervasyontarih", "no", "musteriid", "restoranbolummasatanimid" }, unique: true, name: "SirketKod");
            AddForeignKey("public.crmyorumsira", "crmdurumtipid", "public.crmdurumtip", "id");
            AddForeignKey("public.crmyorumana", "musteriid", "public.musteri", "id");
            AddForeignKey("public.rez", "rateid", "public.rate", "id");
            AddForeignKey("public.rezervasyon", "musteriid", "public.musteri", "id");
            AddForeignKey("public.rate", "Rez_Id", "public.rez", "id");
            DropColumn("public.crmyorumana", "gecelememusteriid");
            DropColumn("public.rezervasyon", "gecelememusteriid");
        }
        
        public override void Down()
        {
            AddColumn("public.rezervasyon", "gecelememusteriid", c => c.Int());
            AddColumn("public.crmyorumana", "gecelememusteriid", c => c.Int());
            DropForeignKey("public.rate", "Rez_Id", "public.rez");
            DropForeignKey("public.rezervasyon", "musteriid", "public.musteri");
            DropForeignKey("public.rez", "rateid", "public.rate");
            DropForeignKey("public.crmyorumana", "musteriid", "public.musteri");
            DropForeignKey("public.crmyorumsira", "crmdurumtipid", "public.crmdurumtip");
            DropForeignKey("public.crmdurumtip", "sirketid", "public.sirket");
            DropIndex("public.rezervasyon", "SirketKod");
            DropIndex("public.crmdurumtip", new[] { "guncellemetarihi" });
            DropIndex("public.crmdurumtip", "SirketKod");
            DropIndex("public.crmyorumsira", new[] { "crmdurumtipid" });
            DropIndex("public.crmyorumana", new[] { "musteriid" });
            DropIndex("public.rez", new[] { "rateid" });
            DropIndex("public.rate", new[] { "Rez_Id" });
            DropColumn("public.possipana", "hesapkilit");
            DropColumn("public.possipana", "saat");
            DropColumn("public.posdep", "durum");
            DropColumn("public.rezervasyon", "musteriid");
            DropColumn("public.crmyorumsira", "crmdurumtipid");
            DropColumn("public.crmyorumsira", "durumzaman");
            DropColumn("public.crmyorumsira", "durumtarih");
            DropColumn("public.crmyorumana", "musteriid");
            DropColumn("public.rez", "rateid");
            DropColumn("public.rate", "Rez_Id");
            DropColumn("public.rapor", "menumodul");
            DropTable("public.crmdurumtip");
            CreateIndex("public.rezervasyon", new[] { "sirketid", "rezervasyontarih", "no", "gecelememusteriid", "restoranbolummasatanimid" }, unique: true, name: "SirketKod");
            CreateIndex("public.crmyorumana", "gecelememusteriid");
            AddForeignKey("public.rate", "rezid", "public.rez", "id");
            AddForeignKey("public.rezervasyon", "gecelememusteriid", "public.gecelememusteri", "id");
            AddForeignKey("public.crmyorumana", "gecelememusteriid", "public.gecelememusteri", "id");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202103290748469_Personel_Publish"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly global::System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(Personel_Publish));
    }
}
