/*
 * Builds the initial database schema through Entity Framework 6 code-based migrations: Up issues
 * seven CreateTable calls in the dbo schema, and the runner applies them in order when this
 * migration's Id, supplied by the other part of this partial class, is not yet recorded. Each
 * table gets an identity integer Id as its only primary key, and no foreign keys or indexes are
 * declared, so integer columns that reference other rows are not enforced by the database. Most
 * tables repeat the Kaydeden, Guncelleyen, OlusturmaZamani and Silindi columns.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ilk_Versiyon : DbMigration
    {
        /// <summary>
        /// Runs forward against an empty schema; a table that already exists makes its CreateTable
        /// fail, and the tables after it are then not created.
        /// </summary>
        public override void Up()
        {
            // Unlike the other tables, this one has no Kaydeden column; KullaniciId is required,
            // while GrupId and MakineId are nullable because c.Int() defaults to nullable.
            CreateTable(
                "dbo.KullaniciAyarlari",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        KullaniciId = c.Int(nullable: false),
                        Anahtar = c.String(),
                        Deger = c.String(),
                        GrupId = c.Int(),
                        MakineId = c.Int(),
                        Aktif = c.Boolean(nullable: false),
                        Guncelleyen = c.Int(),
                        OlusturmaZamani = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // GirisAdi is the only required text column; a c.String() with no maxLength becomes
            // nvarchar(max) on SQL Server, so no length limit is applied.
            CreateTable(
                "dbo.Girisler",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        GirisAdi = c.String(nullable: false),
                        Sifre = c.String(),
                        Aktif = c.Boolean(nullable: false),
                        Kaydeden = c.Int(nullable: false),
                        Guncelleyen = c.Int(),
                        OlusturmaZamani = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // UstKategoriId is a nullable plain int with no constraint pointing back at this
            // table, so any value, including one matching no row, is accepted.
            CreateTable(
                "dbo.Kategoriler",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        UstKategoriId = c.Int(),
                        SiraNo = c.Int(nullable: false),
                        Adi = c.String(nullable: false),
                        Aciklama = c.String(),
                        Aktif = c.Boolean(nullable: false),
                        Kaydeden = c.Int(nullable: false),
                        Guncelleyen = c.Int(),
                        OlusturmaZamani = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // BaslangicNumarasi, SonNumara and Uzunluk are all required ints with no defaults, so
            // every insert must supply them explicitly.
            CreateTable(
                "dbo.MyCounters",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Onek = c.String(),
                        BaslangicNumarasi = c.Int(nullable: false),
                        SonNumara = c.Int(nullable: false),
                        Uzunluk = c.Int(nullable: false),
                        Adi = c.String(nullable: false),
                        Aciklama = c.String(),
                        Aktif = c.Boolean(nullable: false),
                        Kaydeden = c.Int(nullable: false),
                        Guncelleyen = c.Int(),
                        OlusturmaZamani = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Each moment is split into a date column and a time(6) column, all non-nullable; for
            // 2023-05-09 11:35:08.1234567, KayitTarihi stores only 2023-05-09 and KayitSaati keeps
            // six fractional digits of the seconds. SilinmeTarihi and SilinmeSaati also need
            // values on every insert.
            CreateTable(
                "dbo.Aylar",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Aciklama = c.String(),
                        KayitTarihi = c.DateTime(nullable: false, storeType: "date"),
                        KayitSaati = c.Time(nullable: false, precision: 6, storeType: "time"),
                        GuncellemeTarihi = c.DateTime(nullable: false, storeType: "date"),
                        GuncellemeSaati = c.Time(nullable: false, precision: 6, storeType: "time"),
                        SilinmeTarihi = c.DateTime(nullable: false, storeType: "date"),
                        SilinmeSaati = c.Time(nullable: false, precision: 6, storeType: "time"),
                        BaslangicTarihi = c.DateTime(nullable: false, storeType: "date"),
                        BaslangicSaati = c.Time(nullable: false, precision: 6, storeType: "time"),
                        BitisTarihi = c.DateTime(nullable: false, storeType: "date"),
                        BitisSaati = c.Time(nullable: false, precision: 6, storeType: "time"),
                        AyAdi = c.String(nullable: false),
                        SilinmeNedeni = c.String(),
                        Aktif = c.Boolean(nullable: false),
                        Kaydeden = c.Int(nullable: false),
                        Guncelleyen = c.Int(),
                        OlusturmaZamani = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Same shape as the Girisler table except that Aciklama is an optional text column.
            CreateTable(
                "dbo.Makineler",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        MakineAdi = c.String(nullable: false),
                        Aciklama = c.String(),
                        Aktif = c.Boolean(nullable: false),
                        Kaydeden = c.Int(nullable: false),
                        Guncelleyen = c.Int(),
                        OlusturmaZamani = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Tarih uses the date store type, so any time of day in the value is dropped on save;
            // GirisId is required and MakineId optional, neither enforced by a foreign key.
            CreateTable(
                "dbo.GirisKayitlari",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        GirisId = c.Int(nullable: false),
                        MakineId = c.Int(),
                        Tarih = c.DateTime(nullable: false, storeType: "date"),
                        Kaydeden = c.Int(nullable: false),
                        Guncelleyen = c.Int(),
                        OlusturmaZamani = c.DateTime(nullable: false),
                        Silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
        }
        
        /// <summary>
        /// Contains no statements, so migrating back below this migration issues no schema changes
        /// for the tables Up creates.
        /// </summary>
        public override void Down()
        {
        }
    }
}
