namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.0")]
    public sealed class StokAlphaTest : DbMigration,System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "202103091242510_Stok Alpha Test"; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return __ResourceManager.GetString("Target"); }
        }
        
        private readonly global::System.Resources.ResourceManager 
            __ResourceManager = new global::System.Resources.ResourceManager(typeof(StokAlphaTest));

        public override void Up()
        {
            RenameTable(name: "public.pmeslek", newName: "pgorev");
            DropForeignKey("public.gecelemefiyatpaket", "sirketid", "public.sirket");
            DropForeignKey("public.ozluk", "id", "public.personel");
            DropIndex("public.whitepage", "SirketKod");
            DropIndex("public.gecelemefiyatpaket", "SirketKod");
            DropIndex("public.ozluk", new[] { "id" });
            DropIndex("public.ozluk", new[] { "guncellemetarihi" });
            DropIndex("public.urunkdvhesap", "SirketKod");
            CreateTable(
                "public.paketistisna",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        paketid = c.Int(nullable: false),
                        paketindirimtipiid = c.Int(nullable: false),
                        sira = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false, precision: 6),
                        guncelleyenid = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.paket", t => t.paketid, cascadeDelete: true)
                .ForeignKey("public.paketindirimtipi", t => t.paketindirimtipiid, cascadeDelete: true)
                .Index(t => t.paketid)
                .Index(t => t.paketindirimtipiid)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.rezweb",
                c => new
                    {
                        id = c.Int(nullable: false),
                        url = c.String(),
                        odeme = c.String(),
                        gecoran = c.Int(nullable: false),
                        mastersirkettanim = c.String(),
                        kurus = c.Int(nullable: false),
                        mastercevapmesaji = c.String(),
                        mastercevapbankserikodu = c.String(),
                        hizmetbedeli = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false, precision: 6),
                        guncelleyenid = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.rez", t => t.id)
                .Index(t => t.id)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.pcalgrup",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(maxLength: 50, fixedLength: true, unicode: false),
                        adi = c.String(maxLength: 125, fixedLength: true, unicode: false),
                        sira = c.Int(nullable: false),
                        personelzorunlu = c.Boolean(nullable: false),
                        katzorunlu = c.Boolean(nullable: false),
                        depzorunlu = c.Boolean(nullable: false),
                        calismasiniri = c.Boolean(nullable: false),
                        calaninginduvarmi = c.Boolean(nullable: false),
                        paysiniri = c.Boolean(nullable: false),
                        tabirtipi = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false, precision: 6),
                        guncelleyenid = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.pkat",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(nullable: false, maxLength: 50, fixedLength: true, unicode: false),
                        adi = c.String(maxLength: 125, fixedLength: true, unicode: false),
                        personelzorunlu = c.Boolean(nullable: false),
                        sira = c.Int(nullable: false),
                        depkodgiriscikisardaniye = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false, precision: 6),
                        guncelleyenid = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.posdepbaglanti",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        posdepid = c.Int(nullable: false),
                        depkodid = c.Int(nullable: false),
                        depkodindirimid = c.Int(nullable: false),
                        kdvid = c.Int(nullable: false),
                        sira = c.Int(nullable: false),
                        resim = c.Boolean(nullable: false),
                        renk = c.String(maxLength: 8, fixedLength: true, unicode: false),
                        xiraci = c.Int(nullable: false),
                        simge = c.String(maxLength: 2, fixedLength: true, unicode: false),
                        guncellemetarihi = c.DateTime(nullable: false, precision: 6),
                        guncelleyenid = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.depkod", t => t.depkodid, cascadeDelete: true)
                .ForeignKey("public.depkod", t => t.depkodindirimid)
                .ForeignKey("public.kdv", t => t.kdvid, cascadeDelete: true)
                .ForeignKey("public.posdep", t => t.posdepid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.posdepid }, unique: true, name: "SirketKod")
                .Index(t => t.posdepid)
                .Index(t => t.depkodid)
                .Index(t => t.depkodindirimid)
                .Index(t => t.kdvid)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.posodemebazhareket",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        possipdetayid = c.Int(nullable: false),
                        posodemelerid = c.Int(nullable: false),
                        tutar = c.Double(nullable: false),
                        sira = c.Int(nullable: false),
                        havoneri = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, precision: 6),
                        guncelleyenid = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.posodemeler", t => t.posodemelerid, cascadeDelete: true)
                .ForeignKey("public.possipdetay", t => t.possipdetayid, cascadeDelete: true)
                .Index(t => t.possipdetayid)
                .Index(t => t.posodemelerid)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.posodemeler",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        posodemetipiid = c.Int(nullable: false),
                        possipanaid = c.Int(nullable: false),
                        arakasa = c.Boolean(nullable: false),
                        masa = c.Int(nullable: false),
                        bas = c.DateTime(nullable: false),
                        son = c.DateTime(nullable: false),
                        sbas = c.DateTime(nullable: false),
                        sson = c.DateTime(nullable: false),
                        ucr = c.Int(nullable: false),
                        oncarpan = c.Int(nullable: false),
                        onctutar = c.Double(nullable: false),
                        ustodemeid = c.Int(nullable: false),
                        kdvdegis = c.Boolean(nullable: false),
                        pos = c.Int(nullable: false),
                        resim = c.Boolean(nullable: false),
                        uyariver = c.Int(nullable: false),
                        uyartarih = c.DateTime(nullable: false),
                        onaydurumu = c.Int(nullable: false),
                        onayveren = c.Int(nullable: false),
                        onaline = c.Int(nullable: false),
                        onaelmeid = c.Int(nullable: false),
                        onaaciklama = c.String(maxLength: 160, fixedLength: true, unicode: false),
                        onaalan = c.Int(nullable: false),
                        onayalanzaman = c.DateTime(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, precision: 6),
                        guncelleyenid = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.posodemeler", t => t.ustodemeid)
                .ForeignKey("public.possipana", t => t.possipanaid, cascadeDelete: true)
                .ForeignKey("public.posodemetipi", t => t.posodemetipiid, cascadeDelete: true)
                .Index(t => t.ustodemeid)
                .Index(t => t.posodemetipiid)
                .Index(t => t.possipanaid)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.possipdetayfiyhrk",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        possipdetayid = c.Int(nullable: false),
                        sira = c.Int(nullable: false),
                        adetsiz = c.Double(nullable: false),
                        pfiyat = c.Double(nullable: false),
                        tarih = c.DateTime(nullable: false),
                        siparisveren = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false, precision: 6),
                        guncelleyenid = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.possipdetay", t => t.possipdetayid, cascadeDelete: true)
                .Index(t => t.possipdetayid)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.possipdetayindirimler",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        possipdetayid = c.Int(nullable: false),
                        sira = c.Int(nullable: false),
                        tutar = c.Double(nullable: false),
                        iskontoyuzde = c.Int(nullable: false),
                        isakikmasi = c.DateTime(nullable: false),
                        iptaledildi = c.Boolean(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, precision: 6),
                        guncelleyenid = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.possipdetay", t => t.possipdetayid, cascadeDelete: true)
                .Index(t => t.possipdetayid)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.pzimmet",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        pkatid = c.Int(nullable: false),
                        depkodid = c.Int(nullable: false),
                        kodu = c.String(nullable: false, maxLength: 50, fixedLength: true, unicode: false),
                        sira = c.Int(nullable: false),
                        kdvid = c.Int(nullable: false),
                        raporgrubu = c.String(maxLength: 125, fixedLength: true, unicode: false),
                        kategorigrubu = c.String(maxLength: 125, fixedLength: true, unicode: false),
                        tutar = c.Double(nullable: false),
                        tutarilk = c.Double(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, precision: 6),
                        guncelleyenid = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.pkat", t => t.pkatid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.pkatid)
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.whitepage", "deger", c => c.String(maxLength: 1024, fixedLength: true, unicode: false));
            AddColumn("public.paketindirimtipi", "web", c => c.Boolean());
            AddColumn("public.personelsirket", "pcikisnedenid", c => c.Int());
            // Nullable, as the model's PcalgrupId, so existing rows get no working group (pcalgrup
            // starts empty) and pass the foreign key added below.
            AddColumn("public.personelsirketek", "pcalgrupid", c => c.Int());
            AddColumn("public.personelsirketek", "ucrethestipi", c => c.Int(nullable: false));
            AddColumn("public.personelsirketek", "pgorevid", c => c.Int());
            AddColumn("public.personelsirketek", "ppozisyonid", c => c.Int());
            AddColumn("public.personelsirketek", "bankahesap", c => c.String(maxLength: 40, fixedLength: true, unicode: false));
            AddColumn("public.personelsirketek", "bankasube", c => c.String(maxLength: 40, fixedLength: true, unicode: false));
            AddColumn("public.personelsirketek", "bankaiban", c => c.String(maxLength: 40, fixedLength: true, unicode: false));
            AddColumn("public.personelsirketek", "caldurumu", c => c.Int(nullable: false));
            AddColumn("public.personelsirketek", "istdurumu", c => c.Int(nullable: false));
            AddColumn("public.personelsirketek", "ogrenimdurumu", c => c.Int(nullable: false));
            AddColumn("public.personelsirketek", "sakatlikdurumu", c => c.Int(nullable: false));
            AddColumn("public.personelsirketek", "persakatliksahip", c => c.Int(nullable: false));
            AddColumn("public.posodemetipi", "posodemetipienum", c => c.Int(nullable: false));
            AddColumn("public.possipana", "rezid", c => c.Int());
            AddColumn("public.possipdetay", "netfiyat", c => c.Double(nullable: false));
            AddColumn("public.possipdetay", "adisyonagonderildi", c => c.Boolean(nullable: false));
            AddColumn("public.urunkdvhesap", "kdvid", c => c.Int(nullable: false));
            // kdvid takes urunkdvid's place (dropped below), and its value, before the index and foreign key.
            Sql("update public.urunkdvhesap set kdvid = urunkdvid");
            AddColumn("public.urunkdvhesap", "girishesapid", c => c.Int());
            AddColumn("public.urunkdvhesap", "iadehesapid", c => c.Int());
            AlterColumn("public.departmanana", "departmanmiambarmi", c => c.Int(nullable: false));
            CreateIndex("public.whitepage", new[] { "sirketid", "kodu", "deger" }, unique: true, name: "SirketKod");
            CreateIndex("public.gecelemefiyatpaket", "gecelemeid");
            CreateIndex("public.gecelemefiyatpaket", "paketid");
            CreateIndex("public.personelsirket", "pcikisnedenid");
            CreateIndex("public.personelsirketek", "pcalgrupid");
            CreateIndex("public.personelsirketek", "pgorevid");
            CreateIndex("public.personelsirketek", "ppozisyonid");
            CreateIndex("public.possipana", "rezid");
            CreateIndex("public.urunkdvhesap", new[] { "sirketid", "urunkdvbelgetipi", "urunkdvyil", "kdvid", "urunkdvay" }, unique: true, name: "SirketKod");
            CreateIndex("public.urunkdvhesap", "girishesapid");
            CreateIndex("public.urunkdvhesap", "iadehesapid");
            AddForeignKey("public.personelsirket", "pcikisnedenid", "public.pcikisneden", "id");
            AddForeignKey("public.personelsirketek", "pcalgrupid", "public.pcalgrup", "id", cascadeDelete: true);
            AddForeignKey("public.personelsirketek", "pgorevid", "public.pgorev", "id");
            AddForeignKey("public.personelsirketek", "ppozisyonid", "public.ppozisyon", "id");
            AddForeignKey("public.possipana", "rezid", "public.rez", "id");
            AddForeignKey("public.urunkdvhesap", "girishesapid", "public.hesap", "id");
            AddForeignKey("public.urunkdvhesap", "iadehesapid", "public.hesap", "id");
            AddForeignKey("public.urunkdvhesap", "kdvid", "public.kdv", "id", cascadeDelete: true);
            DropColumn("public.gecelemefiyatpaket", "sirketid");
            DropColumn("public.urunkdvhesap", "urunkdvid");
            DropColumn("public.urunkdvhesap", "urunkdvgirishesap");
            DropColumn("public.urunkdvhesap", "urunkdviadehesap");
            DropTable("public.ozluk");
        }
        
        public override void Down()
        {
            CreateTable(
                "public.ozluk",
                c => new
                    {
                        id = c.Int(nullable: false),
                        kangrubu = c.String(maxLength: 3, fixedLength: true, unicode: false),
                        iliklimedical = c.String(maxLength: 256, fixedLength: true, unicode: false),
                        depkodid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false, precision: 6),
                        guncelleyenid = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            AddColumn("public.urunkdvhesap", "urunkdviadehesap", c => c.String(maxLength: 29, fixedLength: true, unicode: false));
            AddColumn("public.urunkdvhesap", "urunkdvgirishesap", c => c.String(maxLength: 29, fixedLength: true, unicode: false));
            AddColumn("public.urunkdvhesap", "urunkdvid", c => c.Int(nullable: false));
            AddColumn("public.gecelemefiyatpaket", "sirketid", c => c.Int(nullable: false));
            DropForeignKey("public.urunkdvhesap", "kdvid", "public.kdv");
            DropForeignKey("public.urunkdvhesap", "iadehesapid", "public.hesap");
            DropForeignKey("public.urunkdvhesap", "girishesapid", "public.hesap");
            DropForeignKey("public.pzimmet", "pkatid", "public.pkat");
            DropForeignKey("public.posodemeler", "ustodemeid", "public.posodemeler");
            DropForeignKey("public.possipana", "rezid", "public.rez");
            DropForeignKey("public.possipdetayindirimler", "possipdetayid", "public.possipdetay");
            DropForeignKey("public.possipdetayfiyhrk", "possipdetayid", "public.possipdetay");
            DropForeignKey("public.posodemebazhareket", "possipdetayid", "public.possipdetay");
            DropForeignKey("public.posodemeler", "possipanaid", "public.possipana");
            DropForeignKey("public.posodemeler", "posodemetipiid", "public.posodemetipi");
            DropForeignKey("public.posodemebazhareket", "posodemelerid", "public.posodemeler");
            DropForeignKey("public.posdepbaglanti", "sirketid", "public.sirket");
            DropForeignKey("public.posdepbaglanti", "posdepid", "public.posdep");
            DropForeignKey("public.posdepbaglanti", "kdvid", "public.kdv");
            DropForeignKey("public.posdepbaglanti", "depkodindirimid", "public.depkod");
            DropForeignKey("public.posdepbaglanti", "depkodid", "public.depkod");
            DropForeignKey("public.personelsirketek", "ppozisyonid", "public.ppozisyon");
            DropForeignKey("public.personelsirketek", "pgorevid", "public.pgorev");
            DropForeignKey("public.personelsirketek", "pcalgrupid", "public.pcalgrup");
            DropForeignKey("public.personelsirket", "pcikisnedenid", "public.pcikisneden");
            DropForeignKey("public.pcalgrup", "sirketid", "public.sirket");
            DropForeignKey("public.rezweb", "id", "public.rez");
            DropForeignKey("public.paketistisna", "paketindirimtipiid", "public.paketindirimtipi");
            DropForeignKey("public.paketistisna", "paketid", "public.paket");
            DropIndex("public.urunkdvhesap", new[] { "iadehesapid" });
            DropIndex("public.urunkdvhesap", new[] { "girishesapid" });
            DropIndex("public.urunkdvhesap", "SirketKod");
            DropIndex("public.pzimmet", new[] { "guncellemetarihi" });
            DropIndex("public.pzimmet", "SirketKod");
            DropIndex("public.pzimmet", new[] { "pkatid" });
            DropIndex("public.possipdetayindirimler", new[] { "guncellemetarihi" });
            DropIndex("public.possipdetayindirimler", new[] { "possipdetayid" });
            DropIndex("public.possipdetayfiyhrk", new[] { "guncellemetarihi" });
            DropIndex("public.possipdetayfiyhrk", new[] { "possipdetayid" });
            DropIndex("public.possipana", new[] { "rezid" });
            DropIndex("public.posodemeler", new[] { "guncellemetarihi" });
            DropIndex("public.posodemeler", new[] { "posodemetipiid" });
            DropIndex("public.posodemeler", new[] { "ustodemeid" });
            DropIndex("public.posodemeler", new[] { "possipanaid" });
            DropIndex("public.posodemebazhareket", new[] { "guncellemetarihi" });
            DropIndex("public.posodemebazhareket", new[] { "posodemelerid" });
            DropIndex("public.posodemebazhareket", new[] { "possipdetayid" });
            DropIndex("public.posdepbaglanti", new[] { "guncellemetarihi" });
            DropIndex("public.posdepbaglanti", "SirketKod");
            DropIndex("public.posdepbaglanti", new[] { "kdvid" });
            DropIndex("public.posdepbaglanti", new[] { "depkodindirimid" });
            DropIndex("public.posdepbaglanti", new[] { "depkodid" });
            DropIndex("public.posdepbaglanti", new[] { "posdepid" });
            DropIndex("public.pkat", new[] { "guncellemetarihi" });
            DropIndex("public.pkat", "SirketKod");
            DropIndex("public.personelsirketek", new[] { "ppozisyonid" });
            DropIndex("public.personelsirketek", new[] { "pgorevid" });
            DropIndex("public.personelsirketek", new[] { "pcalgrupid" });
            DropIndex("public.personelsirket", new[] { "pcikisnedenid" });
            DropIndex("public.pcalgrup", new[] { "guncellemetarihi" });
            DropIndex("public.pcalgrup", "SirketKod");
            DropIndex("public.gecelemefiyatpaket", new[] { "paketid" });
            DropIndex("public.gecelemefiyatpaket", new[] { "gecelemeid" });
            DropIndex("public.rezweb", new[] { "guncellemetarihi" });
            DropIndex("public.rezweb", new[] { "id" });
            DropIndex("public.paketistisna", new[] { "guncellemetarihi" });
            DropIndex("public.paketistisna", new[] { "paketindirimtipiid" });
            DropIndex("public.paketistisna", new[] { "paketid" });
            DropIndex("public.whitepage", "SirketKod");
            AlterColumn("public.departmanana", "departmanmiambarmi", c => c.Int());
            DropColumn("public.urunkdvhesap", "iadehesapid");
            DropColumn("public.urunkdvhesap", "girishesapid");
            DropColumn("public.urunkdvhesap", "kdvid");
            DropColumn("public.possipdetay", "adisyonagonderildi");
            DropColumn("public.possipdetay", "netfiyat");
            DropColumn("public.possipana", "rezid");
            DropColumn("public.posodemetipi", "posodemetipienum");
            DropColumn("public.personelsirketek", "persakatliksahip");
            DropColumn("public.personelsirketek", "sakatlikdurumu");
            DropColumn("public.personelsirketek", "ogrenimdurumu");
            DropColumn("public.personelsirketek", "istdurumu");
            DropColumn("public.personelsirketek", "caldurumu");
            DropColumn("public.personelsirketek", "bankaiban");
            DropColumn("public.personelsirketek", "bankasube");
            DropColumn("public.personelsirketek", "bankahesap");
            DropColumn("public.personelsirketek", "ppozisyonid");
            DropColumn("public.personelsirketek", "pgorevid");
            DropColumn("public.personelsirketek", "ucrethestipi");
            DropColumn("public.personelsirketek", "pcalgrupid");
            DropColumn("public.personelsirket", "pcikisnedenid");
            DropColumn("public.paketindirimtipi", "web");
            DropColumn("public.whitepage", "deger");
            DropTable("public.pzimmet");
            DropTable("public.possipdetayindirimler");
            DropTable("public.possipdetayfiyhrk");
            DropTable("public.posodemeler");
            DropTable("public.posodemebazhareket");
            DropTable("public.posdepbaglanti");
            DropTable("public.pkat");
            DropTable("public.pcalgrup");
            DropTable("public.rezweb");
            DropTable("public.paketistisna");
            CreateIndex("public.urunkdvhesap", new[] { "sirketid", "urunkdvbelgetipi", "urunkdvyil", "urunkdvid", "urunkdvay" }, unique: true, name: "SirketKod");
            CreateIndex("public.ozluk", "guncellemetarihi");
            CreateIndex("public.ozluk", "id");
            CreateIndex("public.gecelemefiyatpaket", new[] { "sirketid", "gecelemeid", "paketid" }, unique: true, name: "SirketKod");
            CreateIndex("public.whitepage", new[] { "sirketid", "kodu" }, unique: true, name: "SirketKod");
            AddForeignKey("public.ozluk", "id", "public.personel", "id");
            AddForeignKey("public.gecelemefiyatpaket", "sirketid", "public.sirket", "id", cascadeDelete: true);
            RenameTable(name: "public.pgorev", newName: "pmeslek");
        }
    }
}
