using System;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using Velrevex.Data.Model;

namespace Velrevex.Data.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class ilk_Versiyon : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                    "public.ulke",
                    c => new
                    {
                        ulkeno = c.Int(nullable: false, identity: true),
                        ulkeadi = c.String(maxLength: 200),
                        digeralanlar = c.String(maxLength: 200),
                        skrid = c.Int(),
                        skrdurum = c.Int(),
                        devrdurum = c.Int(),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ulkeno);

            CreateTable(
                    "public.bolge",
                    c => new
                    {
                        bolgeno = c.Int(nullable: false, identity: true),
                        ulkeno = c.Int(nullable: false),
                        bolgeadi = c.String(nullable: false, maxLength: 200),
                        telkod = c.String(maxLength: 200),
                        utc = c.String(nullable: false, maxLength: 200),
                        digeralanlar = c.String(maxLength: 200),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.bolgeno)
                .ForeignKey("public.ulke", t => new { t.ulkeno, t.skrid, t.skrdurum, t.devrdurum, t.silindi }, cascadeDelete: true);

            CreateTable(
                    "public.adres",
                    c => new
                    {
                        adresid = c.Int(nullable: false, identity: true),
                        ozelid = c.Int(nullable: false),
                        adres1 = c.String(maxLength: 200),
                        adres2 = c.String(maxLength: 200),
                        adres3 = c.String(maxLength: 200),
                        ulkeno = c.Int(nullable: false),
                        bolgeno = c.Int(nullable: false),
                        il = c.String(maxLength: 200),
                        ilce = c.String(maxLength: 200),
                        kod = c.String(maxLength: 200),
                        digeralanlar = c.String(maxLength: 200),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.adresid)
                .ForeignKey("public.bolge", t => new { t.ulkeno, t.bolgeno, t.skrid, t.skrdurum, t.devrdurum, t.silindi }, cascadeDelete: true);

            CreateTable(
                    "public.personel",
                    c => new
                    {
                        personelno = c.Int(nullable: false, identity: true),
                        ozelid = c.Int(nullable: false),
                        kullaniciadi = c.String(nullable: false, maxLength: 200),
                        sifre = c.String(nullable: false, maxLength: 200),
                        firmaunvani = c.String(nullable: false, maxLength: 200),
                        yetkiliadsoyad = c.String(nullable: false, maxLength: 200),
                        dogrulamadurum = c.Boolean(nullable: false, defaultValue: false),
                        epostaadresi = c.String(nullable: false, maxLength: 200),
                        telefon = c.String(nullable: false, maxLength: 200),
                        dogrulamakodu = c.String(nullable: false, maxLength: 200),
                        dil = c.Int(defaultValue: 0),
                        onayilan = c.Int(defaultValue: 0),
                        adres = c.Int(),
                        digeralanlar = c.String(maxLength: 200),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.personelno)
                .ForeignKey("public.adres", t => new { t.adres, t.skrid, t.skrdurum, t.devrdurum, t.silindi }, cascadeDelete: true);

            CreateTable(
                    "public.depo",
                    c => new
                    {
                        depono = c.Int(nullable: false, identity: true),
                        ozelid = c.Int(nullable: false),
                        depoadi = c.String(nullable: false, maxLength: 200),
                        siralama = c.Int(nullable: false),
                        kategori = c.Boolean(nullable: false),
                        adres = c.Int(),
                        digeralanlar = c.String(maxLength: 200),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.depono)
                .ForeignKey("public.adres", t => new { t.adres, t.skrid, t.skrdurum, t.devrdurum, t.silindi }, cascadeDelete: true);

            CreateTable(
                    "public.firma",
                    c => new
                    {
                        firmano = c.Int(nullable: false, identity: true),
                        ozelid = c.Int(nullable: false),
                        firmaadi = c.String(nullable: false, maxLength: 200),
                        vergino = c.String(maxLength: 200),
                        epostaadresi = c.String(maxLength: 200),
                        dil = c.Int(nullable: false, defaultValue: 0),
                        kategori = c.Boolean(nullable: false),
                        kod = c.String(nullable: false, maxLength: 200),
                        yetkiliadsoyad = c.String(nullable: false, maxLength: 200),
                        adres = c.Int(),
                        telefon = c.String(maxLength: 200),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.firmano)
                .ForeignKey("public.adres", t => new { t.adres, t.skrid, t.skrdurum, t.devrdurum, t.silindi }, cascadeDelete: true);

            CreateTable(
                    "public.girissebebitanim",
                    c => new
                    {
                        girissebebino = c.Int(nullable: false, identity: true),
                        ozelid = c.Int(nullable: false),
                        baslik = c.String(nullable: false, maxLength: 200),
                        aciklama = c.String(maxLength: 200),
                        barkoddurum = c.Boolean(nullable: false),
                        depono = c.Int(nullable: false),
                        partino = c.Int(nullable: false),
                        stoktipino = c.Int(nullable: false),
                        stokturuno = c.Int(nullable: false),
                        stokkartino = c.Int(nullable: false),
                        bedenno = c.Int(nullable: false),
                        melezstokturuno = c.Int(nullable: false),
                        melezstokkartino = c.Int(nullable: false),
                        melezbedenno = c.Int(nullable: false),
                        birim = c.Int(nullable: false),
                        birimkod = c.Int(nullable: false),
                        defaultvarsayilanmiktar = c.Double(nullable: false),
                        varsayilanmiktar = c.Double(nullable: false),
                        stokkontrol = c.Int(nullable: false),
                        icerikkod = c.Double(defaultValue: 0.0),
                        icerikaciklama = c.String(maxLength: 200),
                        ambalajkod = c.Int(defaultValue: 0),
                        ambalajaciklama = c.String(maxLength: 200),
                        stokadi = c.String(maxLength: 200),
                        stokturuadi = c.String(maxLength: 200),
                        stokkartadi = c.String(maxLength: 200),
                        bedenadi = c.String(maxLength: 200),
                        melezstokadi = c.String(maxLength: 200),
                        melezstokturuadi = c.String(maxLength: 200),
                        melezstokkartadi = c.String(maxLength: 200),
                        melezbedenadi = c.String(maxLength: 200),
                        partiadi = c.String(maxLength: 200),
                        renkadi = c.String(maxLength: 200),
                        birimadi = c.String(maxLength: 200),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.girissebebino);

            CreateTable(
                    "public.giristipi",
                    c => new
                    {
                        gitipino = c.Int(nullable: false, identity: true),
                        ozelid = c.Int(nullable: false),
                        gituradi = c.String(nullable: false, maxLength: 200),
                        gitipkod = c.String(maxLength: 200),
                        ndorum = c.String(maxLength: 200),
                        diger1 = c.String(maxLength: 200),
                        diger2 = c.String(maxLength: 200),
                        diger3 = c.String(maxLength: 200),
                        silingirisbelge = c.Boolean(nullable: false),
                        belgesinif = c.Int(nullable: false),
                        sistemkodu = c.String(maxLength: 200),
                        hareketgrup = c.Int(nullable: false),
                        durum = c.Boolean(nullable: false),
                        tupdurum = c.Int(nullable: false),
                        afterpost = c.Int(nullable: false),
                        yukseltilmis = c.Boolean(nullable: false),
                        standartmi = c.Boolean(nullable: false),
                        masterdetaymi = c.Boolean(nullable: false),
                        belgeeklenebilirmi = c.Boolean(nullable: false),
                        stokstokhareketdurum = c.Boolean(nullable: false),
                        perakendefirmaid = c.Int(),
                        fiyatlandirmayapilmali = c.Boolean(nullable: false),
                        iadebelgesi = c.Boolean(nullable: false),
                        toptancimi = c.Boolean(nullable: false),
                        cariseciletilebilirmi = c.Boolean(nullable: false),
                        cekmevkx = c.Boolean(nullable: false),
                        harnotusutanimli = c.Boolean(nullable: false),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.gitipino);

            CreateTable(
                    "public.grupkod",
                    c => new
                    {
                        grupkodid = c.Int(nullable: false, identity: true),
                        ozelid = c.Int(nullable: false),
                        grupkoduadi = c.String(nullable: false, maxLength: 200),
                        kod = c.String(nullable: false, maxLength: 200),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.grupkodid);

            CreateTable(
                    "public.gruptanim",
                    c => new
                    {
                        grupkodid = c.Int(nullable: false),
                        grupkod = c.Int(nullable: false),
                        grupkodaciklama = c.String(nullable: false, maxLength: 200),
                        baslangictarihi = c.String(maxLength: 200),
                        bitistarihi = c.String(maxLength: 200),
                        durum = c.Boolean(nullable: false),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => new { t.grupkodid, t.grupkod })
                .ForeignKey("public.grupkod", t => new { t.grupkod, t.skrid, t.skrdurum, t.devrdurum, t.silindi }, cascadeDelete: true);

            CreateTable(
                    "public.hareket",
                    c => new
                    {
                        hareketno = c.Int(nullable: false, identity: true),
                        ozelid = c.Int(nullable: false),
                        gcikis = c.Int(defaultValue: 0),
                        teslimat = c.Int(defaultValue: 0),
                        barkod = c.String(nullable: false, maxLength: 200),
                        plaka = c.String(maxLength: 200),
                        soforadsoyad = c.String(maxLength: 200),
                        soforcepno = c.String(maxLength: 200),
                        depono = c.Int(nullable: false),
                        musterifirmano = c.Int(nullable: false),
                        cikisfirmano = c.Int(nullable: false),
                        cikisdepono = c.Int(nullable: false),
                        cikislokasyonturuno = c.Int(nullable: false),
                        malkabulpersonelno = c.Int(nullable: false),
                        belgeadres = c.Int(),
                        gitipino = c.Int(nullable: false),
                        stokkartino = c.Int(nullable: false),
                        cikistarihi = c.DateTime(),
                        kalanraf = c.Double(nullable: false),
                        durum = c.Int(),
                        fiyat = c.Int(nullable: false, defaultValue: 0),
                        barkodiptal = c.Boolean(nullable: false),
                        girissebebi = c.String(maxLength: 200),
                        diger1 = c.String(maxLength: 200),
                        kullanici = c.Int(defaultValue: 0),
                        iltarih = c.DateTime(),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.hareketno)
                .ForeignKey("public.depo", t => new { t.depono, t.skrid, t.skrdurum, t.devrdurum, t.silindi }, cascadeDelete: true);

            CreateTable(
                    "public.hareketgrup",
                    c => new
                    {
                        hrktipkod = c.Int(nullable: false, identity: true),
                        ozelid = c.Int(nullable: false),
                        hrktipadi = c.String(nullable: false, maxLength: 200),
                        stokgiris = c.Boolean(nullable: false),
                        stokcikis = c.Boolean(nullable: false),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.hrktipkod);

            CreateTable(
                    "public.kurulusbilgi",
                    c => new
                    {
                        bolgeno = c.Int(),
                        carisayisi = c.Int(nullable: false),
                        carisaydir = c.Int(nullable: false),
                        sabit = c.Int(nullable: false),
                        satiriortala = c.Double(nullable: false),
                        senetgununuoternotu = c.String(maxLength: 200),
                        faturagununuoternotu = c.String(maxLength: 200),
                        vadegununuoternotu = c.String(maxLength: 200),
                        mustericodeyolu = c.String(maxLength: 200),
                        tedarikcicodeyolu = c.String(maxLength: 200),
                        sautulcoayjxnbfwoxddjvjvsuzeymqmbm = c.String(maxLength: 200),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.bolgeno);

            CreateTable(
                    "public.kurulusguvenlik",
                    c => new
                    {
                        sirano = c.Int(nullable: false, identity: true),
                        bolgeno = c.Int(nullable: false),
                        protokod = c.Int(nullable: false),
                        internetsiteurl = c.String(nullable: false, maxLength: 200),
                        webipadres = c.String(nullable: false, maxLength: 200),
                        webipport = c.Int(nullable: false),
                        webstokurl = c.String(nullable: false, maxLength: 200),
                        webstokport = c.Int(nullable: false),
                        webmailgonderurl = c.String(nullable: false, maxLength: 200),
                        webmailgonderport = c.Int(nullable: false),
                        webmailalurl = c.String(nullable: false, maxLength: 200),
                        webmailalport = c.Int(nullable: false),
                        webdbportsno = c.Int(nullable: false),
                        webdosyaportno = c.Int(nullable: false),
                        depomerkezi = c.String(nullable: false, maxLength: 200),
                        depomerkeziserverincidns = c.Boolean(nullable: false),
                        depomerkezisqlipadres = c.String(maxLength: 200),
                        depomerkezisqlincidns = c.Boolean(nullable: false),
                        depomerkezibarkodipadres = c.String(maxLength: 200),
                        depomerkezibarkodincidns = c.Boolean(nullable: false),
                        sqlverisaklamaportsirano = c.Int(nullable: false),
                        sunucuuygulamaportsirano = c.Int(nullable: false),
                        sunucuveridosyasaklamaportsirano = c.Int(nullable: false),
                        depomerkezisql = c.String(maxLength: 200),
                        depomerkezibarkod = c.String(maxLength: 200),
                        sqlyoneticiadi = c.String(nullable: false, maxLength: 200),
                        sqlyoneticisifresi = c.String(nullable: false, maxLength: 200),
                        barkodportsirano = c.Int(nullable: false),
                        yuklemegitipi = c.Int(nullable: false),
                        grupkodid = c.Int(nullable: false),
                        grupkod = c.Int(nullable: false),
                        depono = c.Int(nullable: false),
                        boyut = c.Int(nullable: false),
                        gonderimportu = c.Int(nullable: false),
                        iletimsureleri = c.Int(nullable: false),
                        smsapi1 = c.String(maxLength: 200),
                        smsapi2 = c.String(maxLength: 200),
                        smstelapi = c.String(maxLength: 200),
                        insagitipsirano = c.Int(nullable: false),
                        veriaktarimgrupkod = c.Int(),
                        fiyattipisirano = c.Int(nullable: false),
                        digeralanlar = c.String(maxLength: 200),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.sirano)
                .ForeignKey("public.bolge", t => t.bolgeno, cascadeDelete: true)
                .ForeignKey("public.depo", t => new { t.depono, t.skrid, t.skrdurum, t.devrdurum, t.silindi }, cascadeDelete: true);

            CreateTable(
                    "public.kurulusmasaustu",
                    c => new
                    {
                        masaustuno = c.Int(nullable: false, identity: true),
                        bolgeno = c.Int(),
                        firma = c.Int(nullable: false),
                        personel = c.Int(nullable: false),
                        adres = c.Int(),
                        stokkart = c.Int(nullable: false),
                        bedenmiktartutari = c.Int(nullable: false),
                        sqlprogramlama = c.Int(nullable: false),
                        kimlik = c.Int(nullable: false),
                        ayar = c.Int(nullable: false),
                        tarih = c.Int(nullable: false),
                        barkodtekrarla = c.Int(nullable: false),
                        toleranstekrarli = c.Int(nullable: false),
                        senetvadetarihxdortluternary = c.Int(nullable: false),
                        stokeklealtgrupayrimkarisik = c.Int(nullable: false),
                        stokagackoykarisik = c.Int(nullable: false),
                        stokesleraraligi = c.String(maxLength: 200),
                        mesgulanichangat = c.Int(nullable: false),
                        stokbedenne = c.Boolean(nullable: false),
                        bedensat = c.Boolean(nullable: false),
                        sqlsunucu = c.String(maxLength: 200),
                        sqlistemci = c.String(maxLength: 200),
                        sqlpassword = c.String(maxLength: 200),
                        sqlistemcipassword = c.String(maxLength: 200),
                        haberset = c.Int(nullable: false),
                        defaultyilin_ilkgunu = c.DateTime(),
                        standartfiyattipisirano = c.Int(nullable: false),
                        digeralanlar = c.String(maxLength: 200),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.masaustuno)
                .ForeignKey("public.bolge", t => t.bolgeno, cascadeDelete: true)
                .ForeignKey("public.adres", t => new { t.adres, t.skrid, t.skrdurum, t.devrdurum, t.silindi }, cascadeDelete: true);

            CreateTable(
                    "public.kurulusrenk",
                    c => new
                    {
                        sirano = c.Int(nullable: false, identity: true),
                        forminstancecaptionrenk = c.Int(nullable: false),
                        forminstanceinterioractivecaption = c.Int(nullable: false),
                        formkarttabrenk = c.Int(nullable: false),
                        arkaplanrengi = c.Int(nullable: false),
                        iaferyucetinrenk = c.Int(nullable: false),
                        forminstanceinteriorbtnface = c.Int(nullable: false),
                        forminstancegradientactivecaption = c.Int(nullable: false),
                        formanakartrenk = c.Int(nullable: false),
                        panelfiltrerengi = c.Int(nullable: false),
                        iaferyukontrolarrengi = c.Int(nullable: false),
                        forminstanceinterioractivecaptiontext = c.Int(nullable: false),
                        formgeneraltabrenk = c.Int(nullable: false),
                        forminstanceinteriorbtnface30 = c.Int(nullable: false),
                        forminstancetoppanel = c.Int(nullable: false),
                        panelfiltre = c.Int(nullable: false),
                        iaferyuyazirengi = c.Int(nullable: false),
                        forminstanceinteriorbackground = c.Int(nullable: false),
                        duzenlemordugunrengi = c.Int(nullable: false),
                        formicgridustpanel = c.Int(nullable: false),
                        panelkositernegirenkli = c.Int(nullable: false),
                        formsearch1 = c.Int(nullable: false),
                        forminstanceinteriorgrayed = c.Int(nullable: false),
                        forminstancebtnhighlight = c.Int(nullable: false),
                        formfaturawinformsunya = c.Int(nullable: false),
                        formkarttabrengi = c.Int(nullable: false),
                        mdiarkaplanrengi = c.Int(nullable: false),
                        ialanadiyazirengi = c.Int(nullable: false),
                        forminstanceinteriorcontrol = c.Int(nullable: false),
                        formcrDatabasesistemi = c.Int(nullable: false),
                        forminstanceinterioractivecaptionborder = c.Int(nullable: false),
                        forminstanceinteriorcontrol30 = c.Int(nullable: false),
                        iaferyurengi = c.Int(nullable: false),
                        forminstanceinteriortabpage = c.Int(nullable: false),
                        forminstanceinteriorappworkspace = c.Int(nullable: false),
                        kosuluklariolusmamisrenk = c.Int(nullable: false),
                        stokkartitablorengi = c.Int(nullable: false),
                        forminstanceinterioredit = c.Int(nullable: false),
                        hataliislemrenk = c.Int(nullable: false),
                        forminstanceinteriorgradientactivecaption = c.Int(nullable: false),
                        forminstanceinterioractiveborder = c.Int(nullable: false),
                        forminstanceinterioractiveborder30 = c.Int(nullable: false),
                        forminstanceinterioractivecaption30 = c.Int(nullable: false),
                        forminstanceinteriorcontrolborder = c.Int(nullable: false),
                        mouseustarbastirma1rengi = c.Int(nullable: false),
                        formicgridaltpanel = c.Int(nullable: false),
                        ialanirengi = c.Int(nullable: false),
                        forminstanceinteriorbuttonface = c.Int(nullable: false),
                        forminstanceinteriorapplicationworkspace = c.Int(nullable: false),
                        formyuklemeislemleritab = c.Int(nullable: false),
                        forminstanceinteriorhotutrack = c.Int(nullable: false),
                        mouseustbastirma2rengi = c.Int(nullable: false),
                        forminstanceinteriortabpage30 = c.Int(nullable: false),
                        listekosulyesil = c.Int(nullable: false),
                        forminstanceinteriorappworkspace30 = c.Int(nullable: false),
                        forminstanceinterioractiveborder150 = c.Int(nullable: false),
                        formsearchsuniliserviskartiform = c.Int(nullable: false),
                        forminstanceinteriorhighlightstext = c.Int(nullable: false),
                        depoferahrengi = c.Int(nullable: false),
                        forminstanceinteriorwindow = c.Int(nullable: false),
                        forminstanceinteriorwindowframe = c.Int(nullable: false),
                        forminstanceinterioractivecaption50 = c.Int(nullable: false),
                        forminstanceinteriorbackground50 = c.Int(nullable: false),
                        forminstanceinteriorappworkspace50 = c.Int(nullable: false),
                        kosuluklarisaglamdurumu = c.Int(nullable: false),
                        uyarirengi = c.Int(nullable: false),
                        forminstanceinteriortabpage50 = c.Int(nullable: false),
                        kosuluklutoplamrenk = c.Int(nullable: false),
                        formsystemtab = c.Int(nullable: false),
                        forminstanceinteriorcontrol50 = c.Int(nullable: false),
                        forminstanceinteriorbtnface50 = c.Int(nullable: false),
                        forminstanceinteriorappworkspace70 = c.Int(nullable: false),
                        forminstanceinteriortabpage70 = c.Int(nullable: false),
                        forminstanceinteriorbackground70 = c.Int(nullable: false),
                        forminstanceinteriorcaptiontext = c.Int(nullable: false),
                        forminstanceinteriorappworkspace80 = c.Int(nullable: false),
                        forminstanceinteriorinactiveborder = c.Int(nullable: false),
                        forminstanceinteriorcontrol70 = c.Int(nullable: false),
                        istakzamaninatautomatikislevrengi = c.Int(nullable: false),
                        forminstanceinterioractivecaption70 = c.Int(nullable: false),
                        forminstanceinterioractiveborder70 = c.Int(nullable: false),
                        forminstanceinteriorinactiveborder50 = c.Int(nullable: false),
                        forminstanceinteriorcontrolborder70 = c.Int(nullable: false),
                        forminstanceinterioractiveborder50 = c.Int(nullable: false),
                        stokfaturasipariswinformalim = c.Int(nullable: false),
                        forminstanceinteriorappworkspace40 = c.Int(nullable: false),
                        forminstanceinteriorbtnface70 = c.Int(nullable: false),
                        mouseustbastirma3rengi = c.Int(nullable: false),
                        forminstanceinteriormenuhighlight = c.Int(nullable: false),
                        forminstanceinteriormenuhighlight30 = c.Int(nullable: false),
                        forminstanceinteriorappworkspace60 = c.Int(nullable: false),
                        forminstanceinteriorbtnshadow = c.Int(nullable: false),
                        forminstanceinterioractiveborder80 = c.Int(nullable: false),
                        forminstanceinterioractiveborder60 = c.Int(nullable: false),
                        forminstanceinterioractiveborder20 = c.Int(nullable: false),
                        forminstanceinteriorapplicationworkspace30 = c.Int(nullable: false),
                        forminstanceinterioringright = c.Int(nullable: false),
                        forminstanceinterioringright70 = c.Int(nullable: false),
                        forminstanceinterioractiveborder40 = c.Int(nullable: false),
                        forminstanceinterioractivecaption60 = c.Int(nullable: false),
                        forminstanceinteriorappworkspace90 = c.Int(nullable: false),
                        forminstanceinteriorbtnface60 = c.Int(nullable: false),
                        forminstanceinteriorinfobk = c.Int(nullable: false),
                        forminstanceinteriortext = c.Int(nullable: false),
                        forminstanceinteriorcontrol60 = c.Int(nullable: false),
                        forminstanceinterioractivecaption40 = c.Int(nullable: false),
                        forminstanceinterioractiveborder60eslesme = c.Int(nullable: false),
                        formgeneralgridsinirkontrolu = c.Int(nullable: false),
                        forminstanceinteriorapplicationworkspace20 = c.Int(nullable: false),
                        forminstanceinteriorbuttonhighlightborder = c.Int(nullable: false),
                        forminstanceinteriorinfotext = c.Int(nullable: false),
                        mouseustbastirma4rengi = c.Int(nullable: false),
                        arkaplandeseni = c.Int(nullable: false),
                        forminstanceinteriorappworkspace10 = c.Int(nullable: false),
                        forminstanceinterioractiveborder40eslesme = c.Int(nullable: false),
                        forminstanceinterioractivecaptiontextborder = c.Int(nullable: false),
                        panelistasyonutcmergisirketistasyonu = c.Int(nullable: false),
                        forminstanceinteriorappworkspace55 = c.Int(nullable: false),
                        forminstanceinterioradvancedshadow = c.Int(nullable: false),
                        forminstanceinteriorgrayedtext = c.Int(nullable: false),
                        forminstanceinteriorbtnface55 = c.Int(nullable: false),
                        iadeformuyenilendi = c.Int(nullable: false),
                        alanlarcrdonustur = c.Int(nullable: false),
                        forminstanceinteriorappworkspace15 = c.Int(nullable: false),
                        forminstanceinteriortext2 = c.Int(nullable: false),
                        formstokfaturapartia = c.Int(nullable: false),
                        forminstanceinteriorappworkspace1 = c.Int(nullable: false),
                        forminstanceinteriorbtnfaceeslesme = c.Int(nullable: false),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.sirano);

            CreateTable(
                    "public.malkabulfis",
                    c => new
                    {
                        sirano = c.Int(nullable: false, identity: true),
                        isletme = c.Int(nullable: false),
                        plaka = c.String(nullable: false, maxLength: 200),
                        fisno = c.String(nullable: false, maxLength: 200),
                        tip = c.Int(nullable: false),
                        giristarih = c.DateTime(nullable: false),
                        cikistarih = c.DateTime(),
                        aciklama = c.String(maxLength: 200),
                        koltukgirdi = c.Int(nullable: false),
                        sefsorumlu = c.String(nullable: false, maxLength: 200),
                        soforadsoyad = c.String(maxLength: 200),
                        soforceppno = c.String(maxLength: 200),
                        gumruktasitplaka = c.String(maxLength: 200),
                        dorseplaka = c.String(maxLength: 200),
                        tabureno = c.String(nullable: false, maxLength: 200),
                        malkabultarihi = c.DateTime(),
                        musterifirmano = c.Int(nullable: false),
                        musteriadi = c.String(nullable: false, maxLength: 200),
                        malkabulpersonel = c.Int(nullable: false),
                        malkabulpersonelno = c.String(nullable: false, maxLength: 200),
                        suresi = c.String(nullable: false, maxLength: 200),
                        odemetipi = c.Int(nullable: false),
                        varissehri = c.String(nullable: false, maxLength: 200),
                        yapilmasigereken = c.Int(nullable: false),
                        evrakgeldi = c.Boolean(nullable: false),
                        kesimgunu = c.DateTime(),
                        firma = c.Int(nullable: false),
                        malkabulfismalzemeleri = c.Int(),
                        sistemacikmi = c.Boolean(nullable: false),
                        cikisyapmayanpersonelno = c.Int(nullable: false),
                        cikisyapmayanpersonel = c.String(maxLength: 200),
                        soforislemyapan = c.String(maxLength: 200),
                        belgeno = c.String(maxLength: 200),
                        siparisno = c.String(maxLength: 200),
                        gcikis = c.Int(),
                        teslimat = c.Boolean(nullable: false),
                        plakagiristarih = c.DateTime(),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.sirano)
                .ForeignKey("public.adres", t => t.malkabulfismalzemeleri, cascadeDelete: true)
                .ForeignKey("public.depo", t => new { t.isletme, t.skrid, t.skrdurum, t.devrdurum, t.silindi }, cascadeDelete: true)
                .ForeignKey("public.firma", t => new { t.firma, t.skrid, t.skrdurum, t.devrdurum, t.silindi }, cascadeDelete: true)
                .ForeignKey("public.firma", t => new { t.musterifirmano, t.skrid, t.skrdurum, t.devrdurum, t.silindi }, cascadeDelete: true)
                .ForeignKey("public.personel", t => new { t.cikisyapmayanpersonelno, t.skrid, t.skrdurum, t.devrdurum, t.silindi }, cascadeDelete: true);

            CreateTable(
                    "public.malzemekarti",
                    c => new
                    {
                        stokturuno = c.Int(nullable: false, identity: true),
                        ozelid = c.Int(nullable: false),
                        stokturukod = c.String(nullable: false, maxLength: 200),
                        stokturuadi = c.String(nullable: false, maxLength: 200),
                        stokozelturu = c.Int(),
                        stokgrup = c.Int(nullable: false),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.stokturuno);

            CreateTable(
                    "public.malzemekartitanim",
                    c => new
                    {
                        stokkartino = c.Int(nullable: false, identity: true),
                        ozelid = c.Int(nullable: false),
                        stokturu = c.Int(nullable: false),
                        kategori = c.Boolean(nullable: false),
                        stokadi = c.String(nullable: false, maxLength: 200),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.stokkartino)
                .ForeignKey("public.malzemekarti", t => t.stokturu, cascadeDelete: true);

            CreateTable(
                    "public.malzememelezkarti",
                    c => new
                    {
                        stokmelezno = c.Int(nullable: false, identity: true),
                        ozelid = c.Int(nullable: false),
                        stokturuno = c.Int(nullable: false),
                        stokkartino = c.Int(nullable: false),
                        bedenno = c.Int(nullable: false),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.stokmelezno)
                .ForeignKey("public.malzemebedenkartitanim", t => t.bedenno, cascadeDelete: true)
                .ForeignKey("public.malzemekartitanim", t => t.stokkartino, cascadeDelete: true);

            CreateTable(
                    "public.malzemebedenkartitanim",
                    c => new
                    {
                        bedenno = c.Int(nullable: false, identity: true),
                        ozelid = c.Int(nullable: false),
                        sirano = c.Int(nullable: false),
                        bedenadi = c.String(nullable: false, maxLength: 200),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.bedenno);

            CreateTable(
                    "public.ortakalan",
                    c => new
                    {
                        tableaciklama = c.String(maxLength: 100),
                        sql1 = c.String(maxLength: 100),
                        sql2 = c.String(maxLength: 100),
                        sql3 = c.String(maxLength: 100),
                        durum = c.String(maxLength: 100),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.tableaciklama);

            CreateTable(
                    "public.ozelalan",
                    c => new
                    {
                        ozelalanpdks = c.Int(nullable: false, identity: true),
                        aciklama = c.String(maxLength: 200),
                        sql1 = c.String(maxLength: 200),
                        sql2 = c.String(maxLength: 200),
                        sql3 = c.String(maxLength: 200),
                        durum = c.String(maxLength: 200),
                        ozelalanresimmi = c.Boolean(nullable: false),
                        tablo = c.String(maxLength: 200),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.ozelalanpdks);

            CreateTable(
                    "public.planlaniptalform",
                    c => new
                    {
                        sirano = c.Int(nullable: false, identity: true),
                        personelno = c.Int(nullable: false),
                        inslang = c.Int(nullable: false),
                        caption = c.String(maxLength: 200),
                        aciklama = c.String(maxLength: 200),
                        digeralanlar = c.String(maxLength: 200),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.sirano)
                .ForeignKey("public.personel", t => new { t.personelno, t.skrid, t.skrdurum, t.devrdurum, t.silindi }, cascadeDelete: true);

            CreateTable(
                    "public.plasiyerfirma",
                    c => new
                    {
                        sirano = c.Int(nullable: false, identity: true),
                        personelno = c.Int(nullable: false),
                        firmano = c.Int(nullable: false),
                        varsayilan = c.Boolean(nullable: false),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.sirano)
                .ForeignKey("public.firma", t => new { t.firmano, t.skrid, t.skrdurum, t.devrdurum, t.silindi }, cascadeDelete: true)
                .ForeignKey("public.personel", t => new { t.personelno, t.skrid, t.skrdurum, t.devrdurum, t.silindi }, cascadeDelete: true);

            CreateTable(
                    "public.stokkart",
                    c => new
                    {
                        barkod = c.String(nullable: false, maxLength: 200),
                        stokmelezno = c.Int(nullable: false),
                        birim = c.String(nullable: false, maxLength: 200),
                        nkod = c.String(nullable: false, maxLength: 200),
                        durum = c.Boolean(nullable: false),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => new { t.barkod, t.stokmelezno })
                .ForeignKey("public.malzememelezkarti", t => t.stokmelezno, cascadeDelete: true);

            CreateTable(
                    "public.stoksayim",
                    c => new
                    {
                        stoksayimno = c.Int(nullable: false, identity: true),
                        barkod = c.String(nullable: false, maxLength: 200),
                        miktar = c.Int(nullable: false),
                        ozelid = c.Int(nullable: false),
                        durum = c.Boolean(nullable: false),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.stoksayimno);

            CreateTable(
                    "public.tableexists",
                    c => new
                    {
                        tablead = c.String(maxLength: 100),
                        tableadi = c.String(maxLength: 100),
                        tableaciklama = c.String(maxLength: 100),
                    })
                .PrimaryKey(t => t.tablead);

            CreateTable(
                    "public.toplutarihceleri",
                    c => new
                    {
                        sirano = c.Int(nullable: false, identity: true),
                        baslangictarihi = c.DateTime(nullable: false),
                        bitistarihi = c.DateTime(nullable: false),
                        durum = c.Int(nullable: false),
                        aciklama = c.String(maxLength: 200),
                        kaydolusayisi = c.Int(nullable: false),
                        hatalisayisi = c.Int(nullable: false),
                        personelno = c.Int(nullable: false),
                        skrid = c.Int(),
                        skrdurum = c.Int(defaultValue: 0),
                        devrdurum = c.Int(defaultValue: 0),
                        devredilenskrid = c.Int(),
                        devredilenskrtarih = c.DateTime(),
                        silindi = c.Boolean(defaultValue: false),
                    })
                .PrimaryKey(t => t.sirano)
                .ForeignKey("public.personel", t => new { t.personelno, t.skrid, t.skrdurum, t.devrdurum, t.silindi }, cascadeDelete: true);
        }

        public override void Down()
        {
            DropForeignKey("public.toplutarihceleri", new[] { "personelno", "skrid", "skrdurum", "devrdurum", "silindi" }, "public.personel");
            DropForeignKey("public.stokkart", "stokmelezno", "public.malzememelezkarti");
            DropForeignKey("public.malzememelezkarti", "stokkartino", "public.malzemekartitanim");
            DropForeignKey("public.malzememelezkarti", "bedenno", "public.malzemebedenkartitanim");
            DropForeignKey("public.malzemekartitanim", "stokturu", "public.malzemekarti");
            DropForeignKey("public.plasiyerfirma", new[] { "personelno", "skrid", "skrdurum", "devrdurum", "silindi" }, "public.personel");
            DropForeignKey("public.plasiyerfirma", new[] { "firmano", "skrid", "skrdurum", "devrdurum", "silindi" }, "public.firma");
            DropForeignKey("public.planlaniptalform", new[] { "personelno", "skrid", "skrdurum", "devrdurum", "silindi" }, "public.personel");
            DropForeignKey("public.malkabulfis", new[] { "cikisyapmayanpersonelno", "skrid", "skrdurum", "devrdurum", "silindi" }, "public.personel");
            DropForeignKey("public.malkabulfis", new[] { "musterifirmano", "skrid", "skrdurum", "devrdurum", "silindi" }, "public.firma");
            DropForeignKey("public.malkabulfis", new[] { "firma", "skrid", "skrdurum", "devrdurum", "silindi" }, "public.firma");
            DropForeignKey("public.malkabulfis", new[] { "isletme", "skrid", "skrdurum", "devrdurum", "silindi" }, "public.depo");
            DropForeignKey("public.malkabulfis", "malkabulfismalzemeleri", "public.adres");
            DropForeignKey("public.kurulusmasaustu", new[] { "adres", "skrid", "skrdurum", "devrdurum", "silindi" }, "public.adres");
            DropForeignKey("public.kurulusmasaustu", "bolgeno", "public.bolge");
            DropForeignKey("public.kurulusguvenlik", new[] { "depono", "skrid", "skrdurum", "devrdurum", "silindi" }, "public.depo");
            DropForeignKey("public.kurulusguvenlik", "bolgeno", "public.bolge");
            DropForeignKey("public.hareket", new[] { "depono", "skrid", "skrdurum", "devrdurum", "silindi" }, "public.depo");
            DropForeignKey("public.gruptanim", new[] { "grupkod", "skrid", "skrdurum", "devrdurum", "silindi" }, "public.grupkod");
            DropForeignKey("public.firma", new[] { "adres", "skrid", "skrdurum", "devrdurum", "silindi" }, "public.adres");
            DropForeignKey("public.depo", new[] { "adres", "skrid", "skrdurum", "devrdurum", "silindi" }, "public.adres");
            DropForeignKey("public.personel", new[] { "adres", "skrid", "skrdurum", "devrdurum", "silindi" }, "public.adres");
            DropForeignKey("public.adres", new[] { "ulkeno", "bolgeno", "skrid", "skrdurum", "devrdurum", "silindi" }, "public.bolge");
            DropForeignKey("public.bolge", new[] { "ulkeno", "skrid", "skrdurum", "devrdurum", "silindi" }, "public.ulke");
            DropIndex("public.toplutarihceleri", new[] { "personelno", "skrid", "skrdurum", "devrdurum", "silindi" });
            DropIndex("public.stokkart", new[] { "stokmelezno" });
            DropIndex("public.malzememelezkarti", new[] { "bedenno" });
            DropIndex("public.malzememelezkarti", new[] { "stokkartino" });
            DropIndex("public.malzemekartitanim", new[] { "stokturu" });
            DropIndex("public.plasiyerfirma", new[] { "personelno", "skrid", "skrdurum", "devrdurum", "silindi" });
            DropIndex("public.plasiyerfirma", new[] { "firmano", "skrid", "skrdurum", "devrdurum", "silindi" });
            DropIndex("public.planlaniptalform", new[] { "personelno", "skrid", "skrdurum", "devrdurum", "silindi" });
            DropIndex("public.malkabulfis", new[] { "cikisyapmayanpersonelno", "skrid", "skrdurum", "devrdurum", "silindi" });
            DropIndex("public.malkabulfis", new[] { "musterifirmano", "skrid", "skrdurum", "devrdurum", "silindi" });
            DropIndex("public.malkabulfis", new[] { "firma", "skrid", "skrdurum", "devrdurum", "silindi" });
            DropIndex("public.malkabulfis", new[] { "isletme", "skrid", "skrdurum", "devrdurum", "silindi" });
            DropIndex("public.malkabulfis", new[] { "malkabulfismalzemeleri" });
            DropIndex("public.kurulusmasaustu", new[] { "adres", "skrid", "skrdurum", "devrdurum", "silindi" });
            DropIndex("public.kurulusmasaustu", new[] { "bolgeno" });
            DropIndex("public.kurulusguvenlik", new[] { "depono", "skrid", "skrdurum", "devrdurum", "silindi" });
            DropIndex("public.kurulusguvenlik", new[] { "bolgeno" });
            DropIndex("public.hareket", new[] { "depono", "skrid", "skrdurum", "devrdurum", "silindi" });
            DropIndex("public.gruptanim", new[] { "grupkod", "skrid", "skrdurum", "devrdurum", "silindi" });
            DropIndex("public.firma", new[] { "adres", "skrid", "skrdurum", "devrdurum", "silindi" });
            DropIndex("public.depo", new[] { "adres", "skrid", "skrdurum", "devrdurum", "silindi" });
            DropIndex("public.personel", new[] { "adres", "skrid", "skrdurum", "devrdurum", "silindi" });
            DropIndex("public.adres", new[] { "ulkeno", "bolgeno", "skrid", "skrdurum", "devrdurum", "silindi" });
            DropIndex("public.bolge", new[] { "ulkeno", "skrid", "skrdurum", "devrdurum", "silindi" });
            DropTable("public.toplutarihceleri");
            DropTable("public.tableexists");
            DropTable("public.stoksayim");
            DropTable("public.stokkart");
            DropTable("public.plasiyerfirma");
            DropTable("public.planlaniptalform");
            DropTable("public.ozelalan");
            DropTable("public.ortakalan");
            DropTable("public.malzemebedenkartitanim");
            DropTable("public.malzememelezkarti");
            DropTable("public.malzemekartitanim");
            DropTable("public.malzemekarti");
            DropTable("public.malkabulfis");
            DropTable("public.kurulusrenk");
            DropTable("public.kurulusmasaustu");
            DropTable("public.kurulusguvenlik");
            DropTable("public.kurulusbilgi");
            DropTable("public.hareketgrup");
            DropTable("public.hareket");
            DropTable("public.gruptanim");
            DropTable("public.grupkod");
            DropTable("public.giristipi");
            DropTable("public.girissebebitanim");
            DropTable("public.firma");
            DropTable("public.depo");
            DropTable("public.personel");
            DropTable("public.adres");
            DropTable("public.bolge");
            DropTable("public.ulke");
        }
    }
}
