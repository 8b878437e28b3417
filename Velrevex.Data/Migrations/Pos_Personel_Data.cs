namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class Pos_Personel_Data : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "public.depdevir",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        departmananaid = c.Int(nullable: false),
                        stokhrkanano = c.Int(nullable: false),
                        bastarih = c.DateTime(nullable: false, storeType: "date"),
                        gidendepartmanid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                        kullanici = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.departmanana", t => t.departmananaid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.departmananaid, t.stokhrkanano }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.pcihaz",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        pcihazgrupid = c.Int(nullable: false),
                        cihaznumara = c.Int(nullable: false),
                        kodu = c.String(maxLength: 20),
                        adi = c.String(maxLength: 50),
                        yetki = c.Int(nullable: false),
                        servisisyeri = c.Int(nullable: false),
                        defaulturl = c.String(nullable: false, maxLength: 250),
                        sirketurl = c.String(maxLength: 250),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                        kullanici = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.pcihazgrup", t => t.pcihazgrupid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi)
                .Index(t => t.pcihazgrupid);
            
            CreateTable(
                "public.pcihazgrup",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false, maxLength: 20),
                        adi = c.String(maxLength: 50),
                        repid = c.Int(nullable: false),
                        kullanici = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.pshifttipi",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false, maxLength: 20),
                        adi = c.String(maxLength: 200),
                        repid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                        kullanici = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.posaltgrup",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false, maxLength: 20),
                        adi = c.String(maxLength: 200),
                        repid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                        kullanici = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.posaltkategoriler",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        posaltgrupid = c.Int(nullable: false),
                        kodu = c.String(nullable: false, maxLength: 20),
                        adi = c.String(maxLength: 250),
                        repid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                        kullanici = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.possatkod",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        posaltkategorilerid = c.Int(),
                        kodu = c.String(nullable: false, maxLength: 30),
                        adi = c.String(maxLength: 120),
                        repid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                        kullanici = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.posaltkategoriler", t => t.posaltkategorilerid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi)
                .Index(t => t.posaltkategorilerid);
            
            CreateTable(
                "public.possatkodfiyat",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        posdepid = c.Int(),
                        possatkodid = c.Int(nullable: false),
                        fiyat1 = c.Double(nullable: false),
                        fiyat2 = c.Double(nullable: false),
                        fiyat3 = c.Double(nullable: false),
                        kdvyuzde = c.Double(nullable: false),
                        repid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                        kullanici = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.posdep", t => t.posdepid)
                .ForeignKey("public.possatkod", t => t.possatkodid, cascadeDelete: true)
                .Index(t => new { t.posdepid, t.possatkodid }, unique: true, name: "PosDepIdx")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.posdep",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false, maxLength: 20),
                        adi = c.String(maxLength: 200),
                        repid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                        kullanici = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.posfiyat",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        PosDep_Id = c.Int(),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                        kullanici = c.Boolean(nullable: false),
                        tipi = c.Int(),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.posdep", t => t.PosDep_Id)
                .Index(t => t.guncellemetarihi)
                .Index(t => t.PosDep_Id);
            
            CreateTable(
                "public.poscari",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false, maxLength: 20),
                        adi = c.String(maxLength: 100),
                        termin = c.Int(nullable: false),
                        kullanici = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.poscondiment",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false, maxLength: 20),
                        adi = c.String(maxLength: 100),
                        repid = c.Int(nullable: false),
                        kullanici = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.posdepsaat",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false, maxLength: 20),
                        adi = c.String(maxLength: 120),
                        repid = c.Int(nullable: false),
                        kullanici = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.posgarson",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false, maxLength: 20),
                        adi = c.String(maxLength: 120),
                        repid = c.Int(nullable: false),
                        kullanici = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.posiptalsebep",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false, maxLength: 20),
                        adi = c.String(maxLength: 200),
                        repid = c.Int(nullable: false),
                        kullanici = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.posmasa",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        posdepid = c.Int(),
                        kodu = c.String(nullable: false, maxLength: 20),
                        adi = c.String(maxLength: 200),
                        repid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                        kullanici = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.posdep", t => t.posdepid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi)
                .Index(t => t.posdepid);
            
            CreateTable(
                "public.posodemetipi",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false, maxLength: 20),
                        adi = c.String(maxLength: 200),
                        repid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                        kullanici = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.posodenmezikram",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false, maxLength: 20),
                        adi = c.String(maxLength: 200),
                        repid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                        kullanici = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.possipana",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        posmasaid = c.Int(nullable: false),
                        fisno = c.Int(nullable: false),
                        aciklama = c.String(maxLength: 120),
                        acilistarihi = c.DateTime(nullable: false),
                        toplam = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                        kullanici = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.posmasa", t => t.posmasaid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.fisno }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi)
                .Index(t => t.posmasaid);
            
            CreateTable(
                "public.possipdetay",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        posdepid = c.Int(nullable: false),
                        possatkodid = c.Int(nullable: false),
                        miktar = c.Double(nullable: false),
                        fiyat = c.Double(nullable: false),
                        tutar = c.Double(nullable: false),
                        kdv = c.Double(nullable: false),
                        kdvtutar = c.Double(nullable: false),
                        toplamtutar = c.Double(nullable: false),
                        possipanaid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                        kullanici = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.posdep", t => t.posdepid, cascadeDelete: true)
                .ForeignKey("public.possatkod", t => t.possatkodid, cascadeDelete: true)
                .ForeignKey("public.possipana", t => t.possipanaid, cascadeDelete: true)
                .Index(t => t.possatkodid)
                .Index(t => t.posdepid)
                .Index(t => t.possipanaid)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.posvaryant",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false, maxLength: 20),
                        adi = c.String(maxLength: 100),
                        repid = c.Int(nullable: false),
                        kullanici = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.hakedis", "kisakod", c => c.String());
            AddColumn("public.hakedis", "icsira", c => c.Int());
            AddColumn("public.pshift", "Tipi_Id", c => c.Int());
            AddColumn("public.pshifthrk", "pshifttipiid", c => c.Int());
            CreateIndex("public.hakedis", new[] { "sirketid", "hakedistipi", "icsira" }, unique: true, name: "SirketIcSira");
            CreateIndex("public.pshift", "Tipi_Id");
            CreateIndex("public.pshifthrk", "pshifttipiid");
            AddForeignKey("public.pshifthrk", "pshifttipiid", "public.pshifttipi", "id", cascadeDelete: true);
            AddForeignKey("public.pshift", "Tipi_Id", "public.pshifttipi", "id");
            DropColumn("public.pshift", "tipi");
        }
    }
}
