/*
 * Defines an Entity Framework code-first migration that builds the initial schema of seven tables
 * in the dbo schema. Up creates every table with a single-column primary key on AutorID and Down
 * drops them all again. Neither method declares foreign keys or indexes, so each table stands
 * alone and nothing links rows across tables at the database level. The migration runner calls Up
 * when moving the database forward past this migration and Down when rolling it back, so the two
 * methods must stay mirror images.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class ilk_Versiyon : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Each CreateTable call takes the table name and a lambda whose anonymous object maps
        /// property names to column builders, and the chained PrimaryKey picks the key column from
        /// that object. Columns built without nullable: false accept NULL.
        /// </summary>
        public override void Up()
        {
            // The five action flags are nullable booleans, so each one can hold true, false or
            // NULL, and reading code must treat NULL as its own case. Controller and RoleID are
            // required, and AutorID is filled by the database because identity is true.
            CreateTable(
                "dbo.AdminRoles",
                c => new
                    {
                        AutorID = c.Int(nullable: false, identity: true),
                        RoleID = c.Int(nullable: false),
                        Controller = c.String(nullable: false),
                        IndexAction = c.Boolean(),
                        DetailsAction = c.Boolean(),
                        EditAction = c.Boolean(),
                        AddAction = c.Boolean(),
                        DeleteAction = c.Boolean(),
                        Degistiren = c.Int(nullable: false),
                        KayitTarihi = c.DateTime(nullable: false),
                        Pasif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.AutorID);
            
            // Kaydeden is required while Degistiren is nullable, so a row can be saved before any
            // change is recorded against it. ReceiverMail may be NULL but SenderMail may not.
            CreateTable(
                "dbo.AdminSystemMessages",
                c => new
                    {
                        AutorID = c.Int(nullable: false, identity: true),
                        YasamAlani = c.Int(nullable: false),
                        Title = c.Boolean(),
                        Message = c.Boolean(),
                        SenderName = c.Boolean(),
                        SenderMail = c.String(nullable: false),
                        ReceiverMail = c.String(),
                        AttachmentPath = c.Boolean(nullable: false),
                        Kaydeden = c.Int(nullable: false),
                        Degistiren = c.Int(),
                        KayitTarihi = c.DateTime(nullable: false),
                        Pasif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.AutorID);
            
            // Yorumlar and Mesajlar are time columns with precision 6, which keeps fractional
            // seconds to six digits. Both are required, so every insert must supply a value.
            CreateTable(
                "dbo.BizHaqqimizdas",
                c => new
                    {
                        AutorID = c.Int(nullable: false, identity: true),
                        ForumID = c.Int(nullable: false),
                        KonuID = c.Int(nullable: false),
                        Saat = c.String(),
                        Yorumlar = c.Time(nullable: false, precision: 6),
                        Mesajlar = c.Time(nullable: false, precision: 6),
                        Degistiren = c.Int(),
                        KayitTarihi = c.DateTime(nullable: false),
                        Pasif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.AutorID);
            
            // This column set is the same, name for name and type for type, as the one for
            // dbo.Forums below, but the two tables are separate. A change to one definition does
            // not carry over to the other.
            CreateTable(
                "dbo.ContactForms",
                c => new
                    {
                        AutorID = c.Int(nullable: false, identity: true),
                        Baslik = c.String(nullable: false),
                        Icerik = c.String(),
                        Dosya = c.Boolean(nullable: false),
                        GondericiAdi = c.Int(nullable: false),
                        GondericiMail = c.Int(),
                        ParolaUzunlugu = c.DateTime(nullable: false),
                        Aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.AutorID);
            
            // This table has the same columns as dbo.ContactForms. Only Baslik and Dosya, besides
            // the key and the Int and DateTime fields marked nullable: false, must be given on
            // insert.
            CreateTable(
                "dbo.Forums",
                c => new
                    {
                        AutorID = c.Int(nullable: false, identity: true),
                        Baslik = c.String(nullable: false),
                        Icerik = c.String(),
                        Dosya = c.Boolean(nullable: false),
                        GondericiAdi = c.Int(nullable: false),
                        GondericiMail = c.Int(),
                        ParolaUzunlugu = c.DateTime(nullable: false),
                        Aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.AutorID);
            
            // Unlike every other table here, AutorID has no identity option, so the database does
            // not generate it and each insert must supply a unique key itself. Tarih is stored as
            // a string, not a date.
            CreateTable(
                "dbo.News",
                c => new
                    {
                        AutorID = c.Int(nullable: false),
                        Baslik = c.String(),
                        Icerik = c.String(),
                        GondericiAdi = c.String(),
                        GondericiMail = c.String(),
                        Tarih = c.String(),
                        GuncellemeId = c.Int(nullable: false),
                        GuncellemeAdi = c.String(),
                        Degistiren = c.Int(),
                        KayitTarihi = c.DateTime(nullable: false),
                        Pasif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.AutorID);
            
            // Every string column except ProfilePhotoPath accepts NULL. LastLogin,
            // BeforeLastLogin, HasError and ErrorId are required integers, so inserts that leave
            // them unset get the CLR default of zero from the mapped entity.
            CreateTable(
                "dbo.RegisteredUsers",
                c => new
                    {
                        AutorID = c.Int(nullable: false, identity: true),
                        FirstName = c.String(),
                        LastName = c.String(),
                        Email = c.String(),
                        PasswordHash = c.String(),
                        PasswordSalt = c.String(),
                        Country = c.String(),
                        City = c.String(),
                        County = c.String(),
                        Address = c.String(),
                        PostalCode = c.String(),
                        Phone = c.String(),
                        CompanyName = c.String(),
                        CompanyWebURL = c.String(),
                        LastLogin = c.Int(nullable: false),
                        BeforeLastLogin = c.Int(nullable: false),
                        HasError = c.Int(nullable: false),
                        CompanyVKN_TCKN = c.String(),
                        ProfilePhotoPath = c.String(nullable: false),
                        AdminApproval = c.String(),
                        Deleted = c.Boolean(nullable: false),
                        ErrorId = c.Int(nullable: false),
                        Degistiren = c.Int(),
                        KayitTarihi = c.DateTime(nullable: false),
                        Pasif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.AutorID);
            
        }
        
        /// <summary>
        /// Down removes every table that Up created, which returns the database to its state before
        /// this migration.
        /// </summary>
        public override void Down()
        {
            // Tables are dropped in the reverse of their creation order, so Up and Down stay easy
            // to compare line by line.
            DropTable("dbo.RegisteredUsers");
            DropTable("dbo.News");
            DropTable("dbo.Forums");
            DropTable("dbo.ContactForms");
            DropTable("dbo.BizHaqqimizdas");
            DropTable("dbo.AdminSystemMessages");
            DropTable("dbo.AdminRoles");
        }
    }
}
