namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class ilk_Versiyon : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "dbo.Address",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Adres_adi = c.String(nullable: false),
                        Musteri_id = c.Int(),
                        Sehir_id = c.Int(),
                        UlkeId = c.Int(),
                        EklemeTarihi = c.DateTime(),
                        AktifMi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.Musteri", t => t.Musteri_id)
                .ForeignKey("dbo.Sehir", t => t.Sehir_id)
                .Index(t => t.Musteri_id)
                .Index(t => t.Sehir_id);
            
            CreateTable(
                "dbo.Musteri",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        FirstName = c.String(nullable: false),
                        LastName = c.String(nullable: false),
                        UserType_id = c.Int(),
                        UserRole_id = c.Int(nullable: false),
                        Ulke_id = c.Int(),
                        EklemeTarihi = c.DateTime(),
                        AktifMi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.Common", t => t.UserRole_id, cascadeDelete: true)
                .ForeignKey("dbo.Common", t => t.UserType_id)
                .ForeignKey("dbo.Ulke", t => t.Ulke_id)
                .Index(t => t.UserType_id)
                .Index(t => t.UserRole_id)
                .Index(t => t.Ulke_id);
            
            CreateTable(
                "dbo.Common",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Parent_Id = c.Int(),
                        Tanim = c.String(nullable: false),
                        Description = c.String(),
                        CommonGroup = c.String(nullable: false),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.CompanyEmailAddress",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Company = c.String(),
                        ReceiverMail = c.String(),
                        SenderMail = c.String(),
                        EmailPassword = c.String(),
                        SmtpClientAddress = c.String(),
                        EklemeTarihi = c.DateTime(),
                        AktifMi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.Informer",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Adi = c.String(nullable: false),
                        MobilePhone = c.String(nullable: false),
                        Email = c.String(nullable: false),
                        EklemeTarihi = c.DateTime(),
                        AktifMi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.Ulke",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Tanim = c.String(nullable: false),
                        DunyaBolgeleriTanim = c.String(nullable: false),
                        UlkeKisaAd = c.String(),
                        UlkeTelefonAlanKodu = c.Int(nullable: false),
                        EklemeTarihi = c.DateTime(),
                        AktifMi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.Sehir",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Tanim = c.String(nullable: false),
                        UlkeId = c.Int(nullable: false),
                        EklemeTarihi = c.DateTime(),
                        AktifMi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.Ulke", t => t.UlkeId)
                .Index(t => t.UlkeId);
            
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.Sehir", "UlkeId", "dbo.Ulke");
            DropForeignKey("dbo.Musteri", "Ulke_id", "dbo.Ulke");
            DropForeignKey("dbo.Musteri", "UserType_id", "dbo.Common");
            DropForeignKey("dbo.Musteri", "UserRole_id", "dbo.Common");
            DropForeignKey("dbo.Address", "Sehir_id", "dbo.Sehir");
            DropForeignKey("dbo.Address", "Musteri_id", "dbo.Musteri");
            DropIndex("dbo.Sehir", new[] { "UlkeId" });
            DropIndex("dbo.Musteri", new[] { "Ulke_id" });
            DropIndex("dbo.Musteri", new[] { "UserRole_id" });
            DropIndex("dbo.Musteri", new[] { "UserType_id" });
            DropIndex("dbo.Address", new[] { "Sehir_id" });
            DropIndex("dbo.Address", new[] { "Musteri_id" });
            DropTable("dbo.Sehir");
            DropTable("dbo.Ulke");
            DropTable("dbo.Informer");
            DropTable("dbo.CompanyEmailAddress");
            DropTable("dbo.Common");
            DropTable("dbo.Musteri");
            DropTable("dbo.Address");
        }
    }
}
