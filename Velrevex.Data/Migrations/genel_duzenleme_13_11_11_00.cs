/*
 * Entity Framework 6 code-first migration that adds tables for mail servers and mail operations
 * and links each email row to an optional mail server. Up creates mailsunucu and mailislem first,
 * so the email foreign key added at the end has a table to reference. Down reverses these steps,
 * removing foreign keys and indexes before the columns and tables they depend on.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_13_11_11_00 : DbMigration
    {
        public override void Up()
        {
            // The unique composite index SirketKod stops one sirketid from using the same kodu
            // twice, and deleting a sirket row cascades to its mail servers.
            CreateTable(
                "public.mailsunucu",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        hostadresi = c.String(),
                        varsayilan = c.Boolean(nullable: false),
                        girisadresi = c.String(nullable: false),
                        girissifre = c.String(),
                        imapssl = c.Boolean(nullable: false),
                        kodu = c.Int(nullable: false),
                        imapport = c.Int(),
                        imapsunucu = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // The unique index Anahtar allows only one row per email and operation type, so a
            // second row with the same emailid and mailislemtipi is rejected. These rows are
            // deleted along with their email.
            CreateTable(
                "public.mailislem",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        emailid = c.Int(nullable: false),
                        mailislemtipi = c.Int(nullable: false),
                        yanitkodu = c.Int(),
                        islemmetni = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        basarili = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.email", t => t.emailid, cascadeDelete: true)
                .Index(t => new { t.emailid, t.mailislemtipi }, unique: true, name: "Anahtar")
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.email", "sifre", c => c.String(maxLength: 20));
            // The column is nullable, so existing email rows stay valid without a server. The
            // foreign key below is added without cascade delete.
            AddColumn("public.email", "mailsunucuid", c => c.Int());
            CreateIndex("public.email", "mailsunucuid");
            AddForeignKey("public.email", "mailsunucuid", "public.mailsunucu", "id");
            
        }
        
        public override void Down()
        {
            // Foreign keys are dropped first because the referenced tables and indexed columns
            // cannot be removed while constraints still point at them.
            DropForeignKey("public.mailislem", "emailid", "public.email");
            DropForeignKey("public.mailsunucu", "sirketid", "public.sirket");
            DropForeignKey("public.email", "mailsunucuid", "public.mailsunucu");
            DropIndex("public.mailislem", new[] { "guncellemetarihi" });
            DropIndex("public.mailislem", "Anahtar");
            DropIndex("public.mailsunucu", new[] { "guncellemetarihi" });
            DropIndex("public.mailsunucu", "SirketKod");
            DropIndex("public.email", new[] { "mailsunucuid" });
            DropColumn("public.email", "mailsunucuid");
            DropColumn("public.email", "sifre");
            DropTable("public.mailislem");
            DropTable("public.mailsunucu");
        }
    }
}
