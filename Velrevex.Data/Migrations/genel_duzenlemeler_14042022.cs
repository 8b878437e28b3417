namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class genel_duzenlemeler_14042022 : DbMigration
    {
        public override void Up()
        {
            DropForeignKey("public.satmail", "saturungrupmailid", "public.saturungrupmail");
            DropForeignKey("public.satkurumsal", "saturungrupkurumsalid", "public.saturungrupkurumsal");
            DropIndex("public.satkurumsal", new[] { "saturungrupkurumsalid" });
            DropIndex("public.saturungrupkurumsal", "SirketKod");
            DropIndex("public.saturungrupmail", "SirketKod");
            DropIndex("public.satmail", new[] { "saturungrupmailid" });
            DropIndex("public.satmail", new[] { "guncellemetarihi" });
            AddColumn("public.acenta", "endusukfiyat", c => c.Boolean());
            AddColumn("public.hrk", "upgradehrkid", c => c.Int());
            AddColumn("public.hrk", "silaciklama", c => c.String());
            AddColumn("public.depkod", "upgradedepartmani", c => c.Boolean());
            AddColumn("public.saturungrupkurumsal", "saturungrupkurumsalid", c => c.Int(nullable: false));
            AddColumn("public.saturungrupkurumsal", "satkurumsalid", c => c.Int(nullable: false));
            AddColumn("public.saturungrupmail", "mailadres", c => c.String());
            AddColumn("public.siphrkana", "siphrksaat", c => c.Time(precision: 6));
            AddColumn("public.siphrkana", "acil", c => c.Boolean());
            AddColumn("public.siphrkana", "aciklama", c => c.String());
            CreateIndex("public.hrk", "upgradehrkid");
            CreateIndex("public.saturungrupkurumsal", new[] { "sirketid", "saturungrupid", "saturungrupkurumsalid", "satkurumsalid" }, unique: true, name: "SirketKod");
            CreateIndex("public.saturungrupmail", new[] { "sirketid", "saturungrupid", "mailadres" }, unique: true, name: "SirketKod");
            AddForeignKey("public.hrk", "upgradehrkid", "public.upgradehrk", "id");
            AddForeignKey("public.saturungrupkurumsal", "satkurumsalid", "public.satkurumsal", "id", cascadeDelete: true);
            DropColumn("public.satkurumsal", "saturungrupkurumsalid");
            DropColumn("public.siphrkdetayasama", "siphrkdetayid");
            DropTable("public.satmail");
        }
        
        public override void Down()
        {
            CreateTable(
                "public.satmail",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        mailadres = c.String(),
                        saturungrupmailid = c.Int(nullable: false),
                        kullaniciid = c.Int(),
                        aciklama = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            AddColumn("public.siphrkdetayasama", "siphrkdetayid", c => c.Int(nullable: false));
            AddColumn("public.satkurumsal", "saturungrupkurumsalid", c => c.Int());
            DropForeignKey("public.saturungrupkurumsal", "satkurumsalid", "public.satkurumsal");
            DropForeignKey("public.hrk", "upgradehrkid", "public.upgradehrk");
            DropIndex("public.saturungrupmail", "SirketKod");
            DropIndex("public.saturungrupkurumsal", "SirketKod");
            DropIndex("public.hrk", new[] { "upgradehrkid" });
            DropColumn("public.siphrkana", "aciklama");
            DropColumn("public.siphrkana", "acil");
            DropColumn("public.siphrkana", "siphrksaat");
            DropColumn("public.saturungrupmail", "mailadres");
            DropColumn("public.saturungrupkurumsal", "satkurumsalid");
            DropColumn("public.saturungrupkurumsal", "saturungrupkurumsalid");
            DropColumn("public.depkod", "upgradedepartmani");
            DropColumn("public.hrk", "silaciklama");
            DropColumn("public.hrk", "upgradehrkid");
            DropColumn("public.acenta", "endusukfiyat");
            CreateIndex("public.satmail", "guncellemetarihi");
            CreateIndex("public.satmail", "saturungrupmailid");
            CreateIndex("public.saturungrupmail", new[] { "sirketid", "saturungrupid" }, unique: true, name: "SirketKod");
            CreateIndex("public.saturungrupkurumsal", new[] { "sirketid", "saturungrupid" }, unique: true, name: "SirketKod");
            CreateIndex("public.satkurumsal", "saturungrupkurumsalid");
            AddForeignKey("public.satkurumsal", "saturungrupkurumsalid", "public.saturungrupkurumsal", "id");
            AddForeignKey("public.satmail", "saturungrupmailid", "public.saturungrupmail", "id", cascadeDelete: true);
        }
    }
}
