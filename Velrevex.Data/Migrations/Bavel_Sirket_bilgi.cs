namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed class Bavel_Sirket_bilgi : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Bavel_Sirket_bilgi));
        
        string IMigrationMetadata.Id
        {
            get { return "202104141717384_Bavel_Sirket_bilgi"; }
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
                "public.bavelbilgitanim",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(maxLength: 255),
                        aciklama = c.String(maxLength: 255),
                        aktifmi = c.String(maxLength: 255),
                        gecerlimi = c.String(maxLength: 255),
                        uzun_musteri_kodu = c.String(maxLength: 255),
                        geri_donmez_musteri = c.String(maxLength: 255),
                        bavel_no = c.String(maxLength: 255),
                        musteri_bilgi_mesaji = c.String(maxLength: 255),
                        referans = c.String(maxLength: 255),
                        gonderici = c.String(maxLength: 255),
                        gonderilen = c.String(maxLength: 255),
                        yurutucu = c.String(maxLength: 255),
                        sinir_kapisi = c.String(maxLength: 255),
                        ihrac_kapisi = c.String(maxLength: 255),
                        ithal_kapisi = c.String(maxLength: 255),
                        varis_kapisi = c.String(maxLength: 255),
                        cikis_ulkesi = c.String(maxLength: 255),
                        varis_ulkesi = c.String(maxLength: 255),
                        izlenebilirlik = c.String(maxLength: 255),
                        konteyner_tipi = c.String(maxLength: 255),
                        cok_tasima = c.Boolean(nullable: false),
                        cok_tasima_bavel_no = c.String(maxLength: 255),
                        konteyner_numarasi = c.String(maxLength: 255),
                        konteyner_agirligi = c.String(maxLength: 255),
                        urun = c.String(maxLength: 255),
                        urun_tanim = c.String(maxLength: 255),
                        urun_aciklama = c.String(maxLength: 255),
                        seal_no = c.String(maxLength: 255),
                        serbest_bolge = c.String(maxLength: 255),
                        paketleme_listesi = c.String(maxLength: 255),
                        paket_adedi = c.String(maxLength: 255),
                        agirlik = c.String(maxLength: 255),
                        hacim = c.String(maxLength: 255),
                        kg = c.String(maxLength: 255),
                        konum_id = c.String(maxLength: 255),
                        referans1 = c.String(maxLength: 255),
                        referans2 = c.String(maxLength: 255),
                        referans3 = c.String(maxLength: 255),
                        exp_1 = c.String(maxLength: 255),
                        exp_2 = c.String(maxLength: 255),
                        exp_3 = c.String(maxLength: 255),
                        bdb = c.String(maxLength: 255),
                        onboarded = c.String(maxLength: 255),
                        belge_sira_no = c.String(maxLength: 255),
                        lesen_edilemeyen_gonderici = c.Boolean(nullable: false),
                        lesen_edilemeyen_gonderici_e_mail = c.String(maxLength: 255),
                        teslim_zaman_adedi = c.Int(nullable: false),
                        varis_teslim_zamani = c.Int(nullable: false),
                        teslim_bitis = c.DateTime(nullable: false),
                        gecerli_bavel = c.Boolean(nullable: false),
                        onbreferansid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.onbreferans", t => t.onbreferansid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => t.onbreferansid)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.sirketbilgi",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(maxLength: 255),
                        aciklama = c.String(maxLength: 255),
                        aktifmi = c.String(maxLength: 255),
                        gecerlimi = c.String(maxLength: 255),
                        uzun_musteri_kodu = c.String(maxLength: 255),
                        geri_donmez_musteri = c.String(maxLength: 255),
                        bavel_no = c.String(nullable: false, maxLength: 255),
                        musteri_bilgi_mesaji = c.String(maxLength: 255),
                        referans = c.String(maxLength: 255),
                        gonderici = c.String(maxLength: 255),
                        gonderilen = c.String(maxLength: 255),
                        yurutucu = c.String(maxLength: 255),
                        sinir_kapisi = c.String(maxLength: 255),
                        ihrac_kapisi = c.String(maxLength: 255),
                        ithal_kapisi = c.String(maxLength: 255),
                        varis_kapisi = c.String(maxLength: 255),
                        cikis_ulkesi = c.String(maxLength: 255),
                        varis_ulkesi = c.String(maxLength: 255),
                        izlenebilirlik = c.String(maxLength: 255),
                        konteyner_tipi = c.String(maxLength: 255),
                        cok_tasima = c.Boolean(nullable: false),
                        cok_tasima_bavel_no = c.String(maxLength: 255),
                        konteyner_numarasi = c.String(maxLength: 255),
                        konteyner_agirligi = c.String(maxLength: 255),
                        urun = c.String(maxLength: 255),
                        urun_tanim = c.String(maxLength: 255),
                        urun_aciklama = c.String(maxLength: 255),
                        seal_no = c.String(maxLength: 255),
                        serbest_bolge = c.String(maxLength: 255),
                        paketleme_listesi = c.String(maxLength: 255),
                        paket_adedi = c.String(maxLength: 255),
                        agirlik = c.String(maxLength: 255),
                        hacim = c.String(maxLength: 255),
                        kg = c.String(maxLength: 255),
                        konum_id = c.String(maxLength: 255),
                        referans1 = c.String(maxLength: 255),
                        referans2 = c.String(maxLength: 255),
                        referans3 = c.String(maxLength: 255),
                        exp_1 = c.String(maxLength: 255),
                        exp_2 = c.String(maxLength: 255),
                        exp_3 = c.String(maxLength: 255),
                        belge_sira_no = c.String(maxLength: 255),
                        belge = c.String(maxLength: 255),
                        lesen_edilemeyen_gonderici = c.Boolean(nullable: false),
                        lesen_edilemeyen_gonderici_e_mail = c.String(maxLength: 255),
                        teslim_zaman_adedi = c.Int(nullable: false),
                        varis_teslim_zamani = c.Int(nullable: false),
                        teslim_bitis = c.DateTime(nullable: false),
                        gecerli_bavel = c.Boolean(nullable: false),
                        onbreferansid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.onbreferans", t => t.onbreferansid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => t.onbreferansid)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.posodemeler", "tarih", c => c.DateTime());
            AddColumn("public.posodemeler", "saat", c => c.Time(precision: 6));
        }
        
        public override void Down()
        {
            DropForeignKey("public.sirketbilgi", "sirketid", "public.sirket");
            DropForeignKey("public.sirketbilgi", "onbreferansid", "public.onbreferans");
            DropForeignKey("public.bavelbilgitanim", "sirketid", "public.sirket");
            DropForeignKey("public.bavelbilgitanim", "onbreferansid", "public.onbreferans");
            DropIndex("public.sirketbilgi", new[] { "guncellemetarihi" });
            DropIndex("public.sirketbilgi", "SirketKod");
            DropIndex("public.sirketbilgi", new[] { "onbreferansid" });
            DropIndex("public.bavelbilgitanim", new[] { "guncellemetarihi" });
            DropIndex("public.bavelbilgitanim", "SirketKod");
            DropIndex("public.bavelbilgitanim", new[] { "onbreferansid" });
            DropColumn("public.posodemeler", "saat");
            DropColumn("public.posodemeler", "tarih");
            DropTable("public.sirketbilgi");
            DropTable("public.bavelbilgitanim");
        }
    }
}
