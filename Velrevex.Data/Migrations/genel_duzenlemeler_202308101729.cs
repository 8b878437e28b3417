namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.4")]
    public partial class genel_duzenlemeler_202308101729 : DbMigration
    {
        public override void Up()
        {
            DropForeignKey("public.vipsetup", "kullaniciid", "public.kullanici");
            DropForeignKey("public.vipsetup", "rezid", "public.rez");
            DropForeignKey("public.vipsetup", "sirketid", "public.sirket");
            DropIndex("public.vipsetup", "SirketKod");
            DropIndex("public.vipsetup", new[] { "kullaniciid" });
            DropIndex("public.vipsetup", new[] { "guncellemetarihi" });
            CreateTable(
                "public.eirsaliyehrk",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        hesapid = c.Int(nullable: false),
                        irsaliyeplakaid = c.Int(nullable: false),
                        irsaliyesoforid = c.Int(nullable: false),
                        stokhrkanaid = c.Int(nullable: false),
                        durum = c.Int(nullable: false),
                        tarih = c.DateTime(nullable: false),
                        islemgormesaati = c.DateTime(nullable: false),
                        islemgormegecatimi = c.Time(nullable: false, precision: 6),
                        islemturu = c.String(),
                        kullaniciid = c.Int(),
                        kullaniciadi = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.hesap", t => t.hesapid, cascadeDelete: true)
                .ForeignKey("public.irsaliyeplaka", t => t.irsaliyeplakaid, cascadeDelete: true)
                .ForeignKey("public.irsaliyesofor", t => t.irsaliyesoforid, cascadeDelete: true)
                .ForeignKey("public.stokhrkana", t => t.stokhrkanaid, cascadeDelete: true)
                .Index(t => t.stokhrkanaid)
                .Index(t => t.irsaliyeplakaid)
                .Index(t => t.irsaliyesoforid)
                .Index(t => t.hesapid)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.irsaliyeplaka",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false),
                        plaka = c.String(),
                        gizle = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        kullaniciid = c.Int(),
                        kullaniciadi = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.irsaliyesofor",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        ad = c.String(),
                        soyad = c.String(),
                        kodu = c.String(nullable: false),
                        tckimlikno = c.String(),
                        gizle = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        kullaniciid = c.Int(),
                        kullaniciadi = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.reklamasyon", "dovizid", c => c.Int());
            AlterColumn("public.reklamasyon", "reklamasyontutar", c => c.Decimal(precision: 18, scale: 2));
            CreateIndex("public.reklamasyon", "dovizid");
            AddForeignKey("public.reklamasyon", "dovizid", "public.doviz", "id");
            DropTable("public.vipsetup");
        }
        
        public override void Down()
        {
            CreateTable(
                "public.vipsetup",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        rezid = c.Int(nullable: false),
                        tarih = c.DateTime(nullable: false, storeType: "date"),
                        hesapkodu = c.Int(),
                        iptal = c.Boolean(nullable: false),
                        vasifkodu = c.String(),
                        sirketid = c.Int(nullable: false),
                        kullaniciid = c.Int(),
                        kullaniciadi = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            DropForeignKey("public.eirsaliyehrk", "stokhrkanaid", "public.stokhrkana");
            DropForeignKey("public.eirsaliyehrk", "irsaliyesoforid", "public.irsaliyesofor");
            DropForeignKey("public.irsaliyesofor", "sirketid", "public.sirket");
            DropForeignKey("public.eirsaliyehrk", "irsaliyeplakaid", "public.irsaliyeplaka");
            DropForeignKey("public.irsaliyeplaka", "sirketid", "public.sirket");
            DropForeignKey("public.eirsaliyehrk", "hesapid", "public.hesap");
            DropForeignKey("public.reklamasyon", "dovizid", "public.doviz");
            DropIndex("public.irsaliyesofor", new[] { "guncellemetarihi" });
            DropIndex("public.irsaliyesofor", "SirketKod");
            DropIndex("public.irsaliyeplaka", new[] { "guncellemetarihi" });
            DropIndex("public.irsaliyeplaka", "SirketKod");
            DropIndex("public.eirsaliyehrk", new[] { "guncellemetarihi" });
            DropIndex("public.eirsaliyehrk", new[] { "hesapid" });
            DropIndex("public.eirsaliyehrk", new[] { "irsaliyesoforid" });
            DropIndex("public.eirsaliyehrk", new[] { "irsaliyeplakaid" });
            DropIndex("public.eirsaliyehrk", new[] { "stokhrkanaid" });
            DropIndex("public.reklamasyon", new[] { "dovizid" });
            AlterColumn("public.reklamasyon", "reklamasyontutar", c => c.Int());
            DropColumn("public.reklamasyon", "dovizid");
            DropTable("public.irsaliyesofor");
            DropTable("public.irsaliyeplaka");
            DropTable("public.eirsaliyehrk");
            CreateIndex("public.vipsetup", "guncellemetarihi");
            CreateIndex("public.vipsetup", "kullaniciid");
            CreateIndex("public.vipsetup", new[] { "sirketid", "rezid" }, unique: true, name: "SirketKod");
            AddForeignKey("public.vipsetup", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.vipsetup", "rezid", "public.rez", "id", cascadeDelete: true);
            AddForeignKey("public.vipsetup", "kullaniciid", "public.kullanici", "id");
        }
    }
}
