/*
 * Defines the schema step of an Entity Framework 6 code-first migration. Up creates ten tables in
 * the "public" schema, and Down removes them again. Each table gets a single-column integer
 * primary key and non-nullable InsertTime and IsDeleted columns, and every table except
 * Kullanicilar also carries a nullable userId. No foreign keys or indexes are declared, so columns
 * that hold another table's id (soruId, sepetId, adressId, kategoriId, kuponId, yorumId) are plain
 * integers the database does not check. The migration runner reads the Id and Target of this class
 * from its other partial part and calls Up when applying it and Down when reverting it.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ilk_Versiyon : DbMigration
    {
        /// <summary>
        /// No table here references another through a constraint, so the order of the CreateTable
        /// calls only has to match the reverse order used in Down.
        /// </summary>
        public override void Up()
        {
            // Unlike every other key in this migration, a_Id has no identity: true. The database
            // generates no value for it, so each insert must supply one, and a repeated value is
            // rejected by the primary key.
            CreateTable(
                "public.Kullaniciadreses",
                c => new
                    {
                        a_Id = c.Int(nullable: false),
                        UserId = c.Int(),
                        InsertTime = c.DateTime(nullable: false),
                        IsDeleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.a_Id);
            
            // soruId and adet are required, but nothing ties soruId to an existing Sorus row. A
            // basket row can keep pointing at a soruId that no longer exists.
            CreateTable(
                "public.Sepets",
                c => new
                    {
                        sepetId = c.Int(nullable: false, identity: true),
                        soruId = c.Int(nullable: false),
                        adet = c.Int(nullable: false),
                        durum = c.Int(nullable: false),
                        userId = c.Int(),
                        InsertTime = c.DateTime(nullable: false),
                        IsDeleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.sepetId);
            
            CreateTable(
                "public.Kategoriler",
                c => new
                    {
                        Kategoriid = c.Int(nullable: false, identity: true),
                        Kategoriadi = c.String(),
                        userId = c.Int(),
                        InsertTime = c.DateTime(nullable: false),
                        IsDeleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Kategoriid);
            
            CreateTable(
                "public.Siparishareketleris",
                c => new
                    {
                        sh_Id = c.Int(nullable: false, identity: true),
                        adressId = c.Int(nullable: false),
                        sepetId = c.Int(nullable: false),
                        durum = c.Int(nullable: false),
                        userId = c.Int(),
                        InsertTime = c.DateTime(nullable: false),
                        IsDeleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.sh_Id);
            
            CreateTable(
                "public.Yorums",
                c => new
                    {
                        yorumId = c.Int(nullable: false, identity: true),
                        yorum = c.String(),
                        userId = c.Int(),
                        InsertTime = c.DateTime(nullable: false),
                        IsDeleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.yorumId);
            
            // Here userId is the generated identity key, whereas the userId columns in the other
            // tables are nullable plain integers. userName, is_active and kredi must be set on
            // every row, while ktype and ekleyenId may be left empty.
            CreateTable(
                "public.Kullanicilar",
                c => new
                    {
                        userId = c.Int(nullable: false, identity: true),
                        ktype = c.Int(),
                        userName = c.String(nullable: false),
                        email = c.String(),
                        is_active = c.Boolean(nullable: false),
                        kredi = c.Int(nullable: false),
                        ekleyenId = c.Int(),
                        InsertTime = c.DateTime(nullable: false),
                        IsDeleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.userId);
            
            // kuponId is the only nullable id column in this table, so a row may omit it, while
            // adressId and the string siparisNo are required.
            CreateTable(
                "public.Siparislers",
                c => new
                    {
                        siparisId = c.Int(nullable: false, identity: true),
                        kuponId = c.Int(),
                        adressId = c.Int(nullable: false),
                        odemeTipi = c.Int(nullable: false),
                        adet = c.Int(nullable: false),
                        onaylandi = c.Boolean(nullable: false),
                        siparisNo = c.String(nullable: false),
                        aciklama = c.String(),
                        is_active = c.Boolean(nullable: false),
                        sira = c.Int(nullable: false),
                        userId = c.Int(),
                        InsertTime = c.DateTime(nullable: false),
                        IsDeleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.siparisId);
            
            // The column name işlem contains a non-ASCII character and is passed to the database
            // as written. Mappings and hand-written queries must use exactly this spelling.
            CreateTable(
                "public.Yorumcevaplars",
                c => new
                    {
                        ycId = c.Int(nullable: false, identity: true),
                        işlem = c.String(nullable: false),
                        aciklama = c.String(),
                        is_active = c.Boolean(nullable: false),
                        yorumId = c.Int(nullable: false),
                        userId = c.Int(),
                        InsertTime = c.DateTime(nullable: false),
                        IsDeleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ycId);
            
            // fiyat is created with c.Single(), a 4-byte floating-point column. A price such as
            // 0.1 is stored as the nearest binary float rather than exactly. indirimli, fiyat and
            // stok are nullable, so they may all be empty on a row.
            CreateTable(
                "public.Sorus",
                c => new
                    {
                        soruId = c.Int(nullable: false, identity: true),
                        kategoriId = c.Int(nullable: false),
                        indirimli = c.Boolean(),
                        fiyat = c.Single(),
                        stok = c.Int(),
                        soruName = c.String(nullable: false),
                        soruResim = c.String(),
                        is_active = c.Boolean(nullable: false),
                        suresi = c.Int(nullable: false),
                        userId = c.Int(),
                        InsertTime = c.DateTime(nullable: false),
                        IsDeleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.soruId);
            
            // kod is required, but no unique index is declared on it. This schema therefore
            // accepts two coupons with the same code.
            CreateTable(
                "public.Kuponlars",
                c => new
                    {
                        kuponId = c.Int(nullable: false, identity: true),
                        kategoriId = c.Int(nullable: false),
                        kod = c.String(nullable: false),
                        indirimOrani = c.Int(nullable: false),
                        kuponAdi = c.String(nullable: false),
                        aciklama = c.String(),
                        is_active = c.Boolean(nullable: false),
                        sira = c.Int(nullable: false),
                        userId = c.Int(),
                        InsertTime = c.DateTime(nullable: false),
                        IsDeleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.kuponId);
            
        }
        
        /// <summary>
        /// Drops the same ten tables in the reverse of their creation order in Up, discarding all
        /// rows they hold. Because none of them has a foreign key declared here, each DropTable
        /// does not depend on the others.
        /// </summary>
        public override void Down()
        {
            DropTable("public.Kuponlars");
            DropTable("public.Sorus");
            DropTable("public.Yorumcevaplars");
            DropTable("public.Siparislers");
            DropTable("public.Kullanicilar");
            DropTable("public.Yorums");
            DropTable("public.Siparishareketleris");
            DropTable("public.Kategoriler");
            DropTable("public.Sepets");
            DropTable("public.Kullaniciadreses");
        }
    }
}
