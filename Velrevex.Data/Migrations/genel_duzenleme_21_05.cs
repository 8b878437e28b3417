namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed class genel_duzenleme_21_05 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenleme_21_05));
        
        string IMigrationMetadata.Id
        {
            get { return "202105211115388_genel_duzenleme_21_05"; }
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
            DropIndex("public.pkart", "SirketKod");
            CreateTable(
                "public.kullaniciozelyetki",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kullaniciid = c.Int(nullable: false),
                        ozelyetkitipi = c.Int(nullable: false),
                        kayittipi = c.Int(nullable: false),
                        aciklama = c.String(),
                        deger = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        bilgicihazindaguncelle = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.kullanici", t => t.kullaniciid, cascadeDelete: true)
                .Index(t => new { t.kullaniciid, t.ozelyetkitipi }, unique: true, name: "Anahtar1")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.cikishesap",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        grupid = c.Int(),
                        altgrupid = c.Int(),
                        envanterid = c.Int(),
                        urunid = c.Int(),
                        departmananaid = c.Int(nullable: false),
                        departmancikishesapid = c.Int(),
                        tuketimhesapid = c.Int(),
                        emanetdepohesapid = c.Int(),
                        transferhesapid = c.Int(),
                        girishesapid = c.Int(),
                        status = c.Int(nullable: false),
                        hesapkayittipi = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        bilgicihazindaguncelle = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.altgrup", t => t.altgrupid)
                .ForeignKey("public.departmanana", t => t.departmananaid, cascadeDelete: true)
                .ForeignKey("public.hesap", t => t.departmancikishesapid)
                .ForeignKey("public.hesap", t => t.emanetdepohesapid)
                .ForeignKey("public.envanter", t => t.envanterid)
                .ForeignKey("public.hesap", t => t.girishesapid)
                .ForeignKey("public.grup", t => t.grupid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .ForeignKey("public.hesap", t => t.transferhesapid)
                .ForeignKey("public.hesap", t => t.tuketimhesapid)
                .ForeignKey("public.urun", t => t.urunid)
                .Index(t => new { t.sirketid, t.grupid, t.altgrupid, t.envanterid, t.urunid, t.departmananaid }, unique: true, name: "SirketKod")
                .Index(t => t.girishesapid)
                .Index(t => t.departmancikishesapid)
                .Index(t => t.tuketimhesapid)
                .Index(t => t.emanetdepohesapid)
                .Index(t => t.transferhesapid)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.crmparam",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        parametre = c.String(),
                        deger = c.String(),
                        status = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        bilgicihazindaguncelle = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => t.parametre)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.stokreferans",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        onbreferansid = c.Int(nullable: false),
                        kodu = c.String(nullable: false),
                        aciklama = c.String(),
                        status = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        hesapkodu = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        bilgicihazindaguncelle = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.onbreferans", t => t.onbreferansid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => t.onbreferansid)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.crmrestoraninfo", "restoranbolummasatanimid", c => c.Int());
            AddColumn("public.personelsirketek", "piskoluid", c => c.Int());
            AddColumn("public.personelsirketek", "piskurid", c => c.Int());
            AddColumn("public.personelsirketek", "psigortaid", c => c.Int());
            AddColumn("public.pshift", "shifttipi", c => c.Int());
            AddColumn("public.pkart", "kartno", c => c.Int(nullable: false));
            AddColumn("public.stokhrkdetay", "stokreferansid", c => c.Int());
            AddColumn("public.stokhrkdetay", "stokreferanscikisid", c => c.Int());
            CreateIndex("public.crmrestoraninfo", "restoranbolummasatanimid");
            CreateIndex("public.personelsirketek", "piskoluid");
            CreateIndex("public.personelsirketek", "piskurid");
            CreateIndex("public.personelsirketek", "psigortaid");
            CreateIndex("public.pkart", new[] { "kartno", "personelsirketid" }, unique: true, name: "SirketKod");
            CreateIndex("public.stokhrkdetay", "stokreferansid");
            CreateIndex("public.stokhrkdetay", "stokreferanscikisid");
            AddForeignKey("public.crmrestoraninfo", "restoranbolummasatanimid", "public.restoranbolummasatanim", "id");
            AddForeignKey("public.personelsirketek", "piskoluid", "public.piskolu", "id");
            AddForeignKey("public.personelsirketek", "piskurid", "public.piskur", "id");
            AddForeignKey("public.personelsirketek", "psigortaid", "public.psigorta", "id");
            AddForeignKey("public.stokhrkdetay", "stokreferansid", "public.stokreferans", "id");
            AddForeignKey("public.stokhrkdetay", "stokreferanscikisid", "public.stokreferans", "id");
            DropColumn("public.pkart", "no");
            DropColumn("public.stokhrkdetay", "referansid");
        }
        
        public override void Down()
        {
            AddColumn("public.stokhrkdetay", "referansid", c => c.Int());
            AddColumn("public.pkart", "no", c => c.Int(nullable: false));
            DropForeignKey("public.stokhrkdetay", "stokreferanscikisid", "public.stokreferans");
            DropForeignKey("public.stokhrkdetay", "stokreferansid", "public.stokreferans");
            DropForeignKey("public.stokreferans", "sirketid", "public.sirket");
            DropForeignKey("public.stokreferans", "onbreferansid", "public.onbreferans");
            DropForeignKey("public.personelsirketek", "psigortaid", "public.psigorta");
            DropForeignKey("public.personelsirketek", "piskurid", "public.piskur");
            DropForeignKey("public.personelsirketek", "piskoluid", "public.piskolu");
            DropForeignKey("public.crmrestoraninfo", "restoranbolummasatanimid", "public.restoranbolummasatanim");
            DropForeignKey("public.cikishesap", "urunid", "public.urun");
            DropForeignKey("public.cikishesap", "tuketimhesapid", "public.hesap");
            DropForeignKey("public.cikishesap", "transferhesapid", "public.hesap");
            DropForeignKey("public.cikishesap", "sirketid", "public.sirket");
            DropForeignKey("public.cikishesap", "grupid", "public.grup");
            DropForeignKey("public.cikishesap", "girishesapid", "public.hesap");
            DropForeignKey("public.cikishesap", "envanterid", "public.envanter");
            DropForeignKey("public.cikishesap", "emanetdepohesapid", "public.hesap");
            DropForeignKey("public.cikishesap", "departmancikishesapid", "public.hesap");
            DropForeignKey("public.cikishesap", "departmananaid", "public.departmanana");
            DropForeignKey("public.cikishesap", "altgrupid", "public.altgrup");
            DropForeignKey("public.kullaniciozelyetki", "kullaniciid", "public.kullanici");
            DropIndex("public.stokreferans", new[] { "guncellemetarihi" });
            DropIndex("public.stokreferans", "SirketKod");
            DropIndex("public.stokreferans", new[] { "onbreferansid" });
            DropIndex("public.stokhrkdetay", new[] { "stokreferanscikisid" });
            DropIndex("public.stokhrkdetay", new[] { "stokreferansid" });
            DropIndex("public.pkart", "SirketKod");
            DropIndex("public.personelsirketek", new[] { "psigortaid" });
            DropIndex("public.personelsirketek", new[] { "piskurid" });
            DropIndex("public.personelsirketek", new[] { "piskoluid" });
            DropIndex("public.crmrestoraninfo", new[] { "restoranbolummasatanimid" });
            DropIndex("public.crmparam", new[] { "guncellemetarihi" });
            DropIndex("public.crmparam", new[] { "parametre" });
            DropIndex("public.cikishesap", new[] { "guncellemetarihi" });
            DropIndex("public.cikishesap", new[] { "transferhesapid" });
            DropIndex("public.cikishesap", new[] { "emanetdepohesapid" });
            DropIndex("public.cikishesap", new[] { "tuketimhesapid" });
            DropIndex("public.cikishesap", new[] { "departmancikishesapid" });
            DropIndex("public.cikishesap", new[] { "girishesapid" });
            DropIndex("public.cikishesap", "SirketKod");
            DropIndex("public.kullaniciozelyetki", new[] { "guncellemetarihi" });
            DropIndex("public.kullaniciozelyetki", "Anahtar1");
            DropColumn("public.stokhrkdetay", "stokreferanscikisid");
            DropColumn("public.stokhrkdetay", "stokreferansid");
            DropColumn("public.pkart", "kartno");
            DropColumn("public.pshift", "shifttipi");
            DropColumn("public.personelsirketek", "psigortaid");
            DropColumn("public.personelsirketek", "piskurid");
            DropColumn("public.personelsirketek", "piskoluid");
            DropColumn("public.crmrestoraninfo", "restoranbolummasatanimid");
            DropTable("public.stokreferans");
            DropTable("public.crmparam");
            DropTable("public.cikishesap");
            DropTable("public.kullaniciozelyetki");
            CreateIndex("public.pkart", new[] { "no", "personelsirketid" }, unique: true, name: "SirketKod");
        }
    }
}
