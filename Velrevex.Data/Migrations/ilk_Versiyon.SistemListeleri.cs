namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class ilk_Versiyon : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "public.Etkinlik_Yonetimi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        İşlem_Id = c.Int(nullable: false),
                        Seviye = c.Int(nullable: false),
                        ParentId = c.Int(nullable: false),
                        Açıklama = c.String(),
                        Kullanıcı_Id = c.Int(),
                        OlusturmaTarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.Sistem_Dil_Listesi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Dil = c.String(maxLength: 5, fixedLength: true),
                        Tip = c.String(maxLength: 20, fixedLength: true),
                        Aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.Sistem_Kullanici_Listesi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Ad = c.String(),
                        Soyad = c.String(),
                        Kullanici_Adi = c.String(),
                        Sifre = c.String(),
                        Grup_Id = c.Int(),
                        Aktif = c.Boolean(nullable: false),
                        OlusturmaTarihi = c.DateTime(nullable: false),
                        Yetki_Onay = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.Sistem_Parametre_Listesi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Aciklama = c.String(),
                        Deger = c.String(),
                        OlusturmaTarihi = c.DateTime(nullable: false),
                        Aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.Sistem_Yetki_Listesi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Grup_Id = c.Int(nullable: false),
                        Form_Id = c.Int(nullable: false),
                        Goruntule = c.Int(nullable: false),
                        Ekle = c.Int(nullable: false),
                        Guncelle = c.Int(nullable: false),
                        Sil = c.Int(nullable: false),
                        Yazdir = c.Int(nullable: false),
                        Aktar = c.Int(nullable: false),
                        Kullanici_Id = c.Int(),
                        OlusturmaTarihi = c.DateTime(nullable: false),
                        Aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.Sistem_Menu_Listesi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Ad = c.String(),
                        Aciklama = c.String(),
                        Form_Adi = c.String(),
                        Ikon = c.String(),
                        Gorunur = c.Boolean(nullable: false),
                        Yetki_Gerekli = c.Boolean(nullable: false),
                        Ust_Id = c.Int(),
                        OlusturmaTarihi = c.DateTime(nullable: false),
                        Aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "public.Sistem_Kullanici_Grup_Listesi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Grup_Id = c.Int(nullable: false),
                        Yonetici = c.Boolean(nullable: false),
                        Kullanici_Id = c.Int(),
                        OlusturmaTarihi = c.DateTime(nullable: false),
                        Aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
        }
        
        public override void Down()
        {
        }
    }
}
