using System;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;

namespace Velrevex.Data.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class GenelDuzenlemeler : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            RenameTable(name: "public.poscondiment", newName: "bolumsaat");
            DropForeignKey("public.possipana", "rezid", "public.rez");
            DropIndex("public.possipana", new[] {"rezid"});
            DropIndex("public.posodenmezikram", "SirketKod");
            DropIndex("public.rezervasyon", "SirketKod");
            CreateTable(
                "public.adresil",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        ulkeid = c.Int(nullable: false),
                        kodu = c.String(),
                        sirketid = c.Int(nullable: false),
                        datasayac = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.adresulke", t => t.ulkeid, cascadeDelete: true)
                .Index(t => t.ulkeid)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.adresilce",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        ilid = c.Int(nullable: false),
                        kodu = c.String(),
                        sirketid = c.Int(nullable: false),
                        datasayac = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.adresil", t => t.ilid, cascadeDelete: true)
                .Index(t => t.ilid)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.adresulke",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sira = c.Int(nullable: false),
                        kodu = c.String(),
                        adi = c.String(),
                        sirketid = c.Int(nullable: false),
                        datasayac = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.rezervasyonmenuler",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        rezervasyonmusteriid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        kisisayisi = c.Int(nullable: false),
                        masaboyutu = c.Int(nullable: false),
                        sira = c.Int(nullable: false),
                        datasayac = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                        RezervasyonMenuTanim_Id = c.Int(),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.rezervasyonmenutanim", t => t.RezervasyonMenuTanim_Id)
                .ForeignKey("public.rezervasyon", t => t.rezervasyonmusteriid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => t.rezervasyonmusteriid)
                .Index(t => t.sirketid, name: "SirketKod")
                .Index(t => t.guncellemetarihi)
                .Index(t => t.RezervasyonMenuTanim_Id);
            
            CreateTable(
                "public.rezervasyonmenutanim",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(),
                        sirketid = c.Int(nullable: false),
                        menuicerik = c.String(),
                        kisisayisi = c.Int(nullable: false),
                        cocuksayisi = c.Int(nullable: false),
                        masaboyutu = c.Int(nullable: false),
                        aciklama1 = c.String(nullable: false),
                        aciklama2 = c.String(),
                        aktif_pasif = c.Boolean(nullable: false),
                        sira = c.Int(nullable: false),
                        datasayac = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.poscondtanim",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        possatkodcondimentid = c.Int(nullable: false),
                        possatkodid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        datasayac = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.possatkod", t => t.possatkodcondimentid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .ForeignKey("public.possatkod", t => t.possatkodid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.possatkodid, t.possatkodcondimentid }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.poskart",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kartno = c.String(nullable: false),
                        folioid = c.Int(),
                        posodenmezikramid = c.Int(),
                        sirketid = c.Int(nullable: false),
                        aktifbakiye = c.Single(nullable: false),
                        aktifpaket = c.Int(nullable: false),
                        datasayac = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.folio", t => t.folioid)
                .ForeignKey("public.posodenmezikram", t => t.posodenmezikramid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kartno }, unique: true, name: "SirketKod")
                .Index(t => t.folioid)
                .Index(t => t.posodenmezikramid)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.poscond",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        possatkodcondimentlertanimid = c.Int(nullable: false),
                        possipdetayid = c.Int(nullable: false),
                        datasayac = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.poscondtanim", t => t.possatkodcondimentlertanimid, cascadeDelete: true)
                .ForeignKey("public.possipdetay", t => t.possipdetayid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.possipdetayid, t.possatkodcondimentlertanimid }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.possipdetayvaryasyonlar",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        possipdetayid = c.Int(nullable: false),
                        posvaryasyonlartanimid = c.Int(nullable: false),
                        datasayac = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.possipdetay", t => t.possipdetayid, cascadeDelete: true)
                .ForeignKey("public.posvaryasyonlartanim", t => t.posvaryasyonlartanimid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.possipdetayid, t.posvaryasyonlartanimid }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.posvaryasyonlartanim",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        poskategoritip = c.Int(),
                        posaltkategorilerid = c.Int(),
                        possatkodid = c.Int(),
                        kodu = c.String(nullable: false),
                        aciklama = c.String(),
                        aktif_pasif = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        datasayac = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.posaltkategoriler", t => t.posaltkategorilerid)
                .ForeignKey("public.possatkod", t => t.possatkodid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu, t.poskategoritip, t.posaltkategorilerid, t.possatkodid }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.posyazicilar",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false),
                        aciklama = c.String(),
                        yadirekten = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        datasayac = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.posyazicibaglanti",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        posaltkategorilerid = c.Int(),
                        possatkodid = c.Int(),
                        poskategoritip = c.Int(),
                        posyazicidizaynid = c.Int(nullable: false),
                        posyazicilarid = c.Int(nullable: false),
                        aktif_pasif = c.Boolean(),
                        sirketid = c.Int(nullable: false),
                        datasayac = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.posaltkategoriler", t => t.posaltkategorilerid)
                .ForeignKey("public.possatkod", t => t.possatkodid)
                .ForeignKey("public.posyazicidizayn", t => t.posyazicidizaynid, cascadeDelete: true)
                .ForeignKey("public.posyazicilar", t => t.posyazicilarid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.poskategoritip, t.posaltkategorilerid, t.possatkodid }, unique: true, name: "SirketKod")
                .Index(t => t.posyazicilarid)
                .Index(t => t.posyazicidizaynid)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.posyazicidizayn",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(),
                        aciklama = c.String(nullable: false),
                        aciklama2 = c.String(),
                        aktif_pasif = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        datasayac = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.adres", "ilid", c => c.Int());
            AddColumn("public.adres", "ilceid", c => c.Int());
            AddColumn("public.adres", "ulkeid", c => c.Int());
            AddColumn("public.paketindirimtipi", "raporsira", c => c.Int());
            AddColumn("public.restoranbolummasatanim", "bolumsaatid", c => c.Int());
            AddColumn("public.bolumsaat", "rezervasyonsaati", c => c.Time(nullable: false, precision: 6));
            AddColumn("public.posodemebazhareket", "tutar", c => c.Double(nullable: false));
            AddColumn("public.posodemeler", "hrkkey", c => c.Int(nullable: false));
            AddColumn("public.posodemetipi", "depkodid", c => c.Int());
            AddColumn("public.possipana", "folioid", c => c.Int());
            AddColumn("public.possipana", "possipanamasadurum", c => c.Int(nullable: false));
            AddColumn("public.possipdetay", "posmutfakdurum", c => c.Int(nullable: false));
            AddColumn("public.posodenmezikram", "odenmezikramtip", c => c.Int(nullable: false));
            AddColumn("public.rezervasyon", "no", c => c.Int(nullable: false));
            AddColumn("public.rezervasyon", "rezervasyonodaid", c => c.Int());
            CreateIndex("public.adres", "ilid");
            CreateIndex("public.adres", "ilceid");
            CreateIndex("public.adres", "ulkeid");
            CreateIndex("public.restoranbolummasatanim", "bolumsaatid");
            CreateIndex("public.rezervasyon", new[] {"sirketid", "rezervasyontarih", "no", "gecelememusteriid", "restoranbolummasatanimid"}, unique: true, name: "SirketKod");
            CreateIndex("public.posodenmezikram", new[] {"sirketid", "kodu", "odenmezikramtip"}, unique: true, name: "SirketKod");
            CreateIndex("public.possipana", "folioid");
            CreateIndex("public.posodemetipi", "depkodid");
            AddForeignKey("public.adres", "ilid", "public.adresil", "id");
            AddForeignKey("public.adres", "ilceid", "public.adresilce", "id");
            AddForeignKey("public.adres", "ulkeid", "public.adresulke", "id");
            AddForeignKey("public.restoranbolummasatanim", "bolumsaatid", "public.bolumsaat", "id");
            AddForeignKey("public.possipana", "folioid", "public.folio", "id");
            AddForeignKey("public.posodemetipi", "depkodid", "public.depkod", "id");
            DropColumn("public.restoranbolummasatanim", "bolumsaat");
            DropColumn("public.possipana", "rezid");
            DropColumn("public.possipana", "possipdurum");
        }
    }
}
