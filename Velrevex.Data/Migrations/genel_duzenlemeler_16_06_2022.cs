namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.4")]
    public partial class genel_duzenlemeler_16_06_2022 : DbMigration
    {
        public override void Up()
        {
            DropForeignKey("public.crmgorevatamasira", "personelid", "public.personel");
            DropIndex("public.bakimmakina", "SirketKod");
            DropIndex("public.crmgorevatamasira", new[] { "personelid" });
            DropIndex("public.kolbandiseri", "SirketKod");
            CreateTable(
                "public.bakimmakinaana",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        tarih = c.DateTime(nullable: false),
                        no = c.String(),
                        kullaniciid = c.Int(nullable: false),
                        hurdamiadet = c.Int(),
                        aciklama = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        sil = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, true)
                .Index(t => new { t.sirketid, t.no }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.bakimmakina", "bakimmakinaanaid", c => c.Int(nullable: false));
            AddColumn("public.bakimstokek", "garantibitis", c => c.DateTime());
            AddColumn("public.bakimstokek", "omurbaslangic", c => c.DateTime());
            AddColumn("public.bakimtipi", "pazartesi", c => c.Boolean());
            AddColumn("public.bakimtipi", "sali", c => c.Boolean());
            AddColumn("public.bakimtipi", "carsamba", c => c.Boolean());
            AddColumn("public.bakimtipi", "persembe", c => c.Boolean());
            AddColumn("public.bakimtipi", "cuma", c => c.Boolean());
            AddColumn("public.bakimtipi", "ctesi", c => c.Boolean());
            AddColumn("public.bakimtipi", "pazar", c => c.Boolean());
            AddColumn("public.crmgorevatamasira", "kullaniciid", c => c.Int());
            AddColumn("public.kolbandiseri", "olusturmatarihi", c => c.DateTime(nullable: false));
            AlterColumn("public.bakimstokek", "omurtipi", c => c.Int());
            CreateIndex("public.kolbandihrk", new[] { "hrktipi", "kolbandiid" }, name: "KolbandiIdtip");
            CreateIndex("public.kolbandihrk", "kolbandiid", name: "KolbandiId");
            CreateIndex("public.bakimmakina", new[] { "sirketid", "tarih", "no", "bakimmakinaanaid" }, unique: true, name: "SirketKod");
            CreateIndex("public.crmgorevatamasira", "kullaniciid");
            CreateIndex("public.kolbandiseri", new[] { "sirketid", "baslangicno", "bitisno", "olusturmatarihi" }, unique: true, name: "SirketKod");
            AddForeignKey("public.bakimmakina", "bakimmakinaanaid", "public.bakimmakinaana", "id", true);
            AddForeignKey("public.crmgorevatamasira", "kullaniciid", "public.kullanici", "id");
            DropColumn("public.crmgorevatamasira", "personelid");
        }
        
        public override void Down()
        {
            AddColumn("public.crmgorevatamasira", "personelid", c => c.Int());
            DropForeignKey("public.crmgorevatamasira", "kullaniciid", "public.kullanici");
            DropForeignKey("public.bakimmakinaana", "sirketid", "public.sirket");
            DropForeignKey("public.bakimmakina", "bakimmakinaanaid", "public.bakimmakinaana");
            DropIndex("public.kolbandiseri", "SirketKod");
            DropIndex("public.crmgorevatamasira", new[] { "kullaniciid" });
            DropIndex("public.bakimmakinaana", new[] { "guncellemetarihi" });
            DropIndex("public.bakimmakinaana", "SirketKod");
            DropIndex("public.bakimmakina", "SirketKod");
            DropIndex("public.kolbandihrk", "KolbandiId");
            DropIndex("public.kolbandihrk", "KolbandiIdtip");
            AlterColumn("public.bakimstokek", "omurtipi", c => c.Int(nullable: false));
            DropColumn("public.kolbandiseri", "olusturmatarihi");
            DropColumn("public.crmgorevatamasira", "kullaniciid");
            DropColumn("public.bakimtipi", "pazar");
            DropColumn("public.bakimtipi", "ctesi");
            DropColumn("public.bakimtipi", "cuma");
            DropColumn("public.bakimtipi", "persembe");
            DropColumn("public.bakimtipi", "carsamba");
            DropColumn("public.bakimtipi", "sali");
            DropColumn("public.bakimtipi", "pazartesi");
            DropColumn("public.bakimstokek", "omurbaslangic");
            DropColumn("public.bakimstokek", "garantibitis");
            DropColumn("public.bakimmakina", "bakimmakinaanaid");
            DropTable("public.bakimmakinaana");
            CreateIndex("public.kolbandiseri", new[] { "sirketid", "baslangicno", "bitisno" }, unique: true, name: "SirketKod");
            CreateIndex("public.crmgorevatamasira", "personelid");
            CreateIndex("public.bakimmakina", new[] { "sirketid", "tarih", "no" }, unique: true, name: "SirketKod");
            AddForeignKey("public.crmgorevatamasira", "personelid", "public.personel", "id");
        }
    }
}
