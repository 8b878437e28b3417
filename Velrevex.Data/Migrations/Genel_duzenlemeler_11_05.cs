/*
 * A database migration that adds three tables and links two of them from existing tables through
 * new nullable foreign-key columns. It also adds an isokodu column to crmbildirimtur and includes
 * it in that table's unique SirketKod index, and replaces the time column of
 * gunlukrestorankapasitesi with tarih. Down undoes these steps in reverse dependency order:
 * foreign keys first, then indexes, columns and tables, and finally the old two-column index.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Genel_duzenlemeler_11_05 : DbMigration
    {
        /// <summary>
        /// Steps run in the order written, so every table and column exists before an index or
        /// foreign key refers to it.
        /// </summary>
        public override void Up()
        {
            DropIndex("public.crmbildirimtur", "SirketKod");
            // The unique index ties kodu to the company, so two companies may use the same kodu.
            // The cascade flag on the foreign key deletes these rows when their sirket row is
            // deleted.
            CreateTable(
                "public.crmbilonemturu",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(),
                        acikaciklama = c.String(nullable: false),
                        dil = c.String(),
                        aktif = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncelleyenreferans = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        efatura_bool = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // Same layout as crmbilonemturu, except kodu is required here and the extra flag is
            // kanal_bool.
            CreateTable(
                "public.crmrezsilseb",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false),
                        acikaciklama = c.String(),
                        aktif = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        guncelleyenreferans = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        kanal_bool = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // Both foreign keys cascade, so deleting a hakedis or personelsirket row also removes
            // its pavans rows. plan_saat holds values such as 7.50 with two decimal places.
            CreateTable(
                "public.pavans",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        hakedisid = c.Int(nullable: false),
                        personelsirketid = c.Int(nullable: false),
                        plan_ik_id = c.Int(nullable: false),
                        tarih = c.DateTime(nullable: false),
                        gunturu = c.Int(nullable: false),
                        plan_saat = c.Decimal(nullable: false, precision: 18, scale: 2),
                        turu = c.String(),
                        gercek_ik_id = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        iptal_bool = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.hakedis", t => t.hakedisid, true)
                .ForeignKey("public.personelsirket", t => t.personelsirketid, true)
                .Index(t => t.personelsirketid)
                .Index(t => t.hakedisid)
                .Index(t => t.guncellemetarihi);
            
            // The new link columns are nullable, so existing rows can stay unlinked and need no
            // default value.
            AddColumn("public.crmyorumsira", "crmbilonemturuid", c => c.Int());
            AddColumn("public.crmbildirimtur", "isokodu", c => c.String());
            AddColumn("public.gunlukrestorankapasitesi", "tarih", c => c.DateTime(nullable: false));
            AddColumn("public.rezervasyon", "crmrezsilsebid", c => c.Int());
            AddColumn("public.rezervasyon", "rezsilsebepaciklama", c => c.String());
            CreateIndex("public.crmyorumsira", "crmbilonemturuid");
            // Uniqueness now covers isokodu as well. For example, company 1 can store kodu "A"
            // once with isokodu "tr" and once with isokodu "en".
            CreateIndex("public.crmbildirimtur", new[] { "sirketid", "kodu", "isokodu" }, unique: true, name: "SirketKod");
            CreateIndex("public.rezervasyon", "crmrezsilsebid");
            // These foreign keys pass no cascade flag, unlike the ones on the new tables.
            AddForeignKey("public.crmyorumsira", "crmbilonemturuid", "public.crmbilonemturu", "id");
            AddForeignKey("public.rezervasyon", "crmrezsilsebid", "public.crmrezsilseb", "id");
            DropColumn("public.gunlukrestorankapasitesi", "time");
        }
        
        /// <summary>
        /// The reverse order is needed because a table or column cannot be dropped while a foreign
        /// key or index still refers to it.
        /// </summary>
        public override void Down()
        {
            // The column comes back empty of its former values, since Up discarded them.
            AddColumn("public.gunlukrestorankapasitesi", "time", c => c.DateTime(nullable: false));
            DropForeignKey("public.pavans", "personelsirketid", "public.personelsirket");
            DropForeignKey("public.pavans", "hakedisid", "public.hakedis");
            DropForeignKey("public.rezervasyon", "crmrezsilsebid", "public.crmrezsilseb");
            DropForeignKey("public.crmrezsilseb", "sirketid", "public.sirket");
            DropForeignKey("public.crmyorumsira", "crmbilonemturuid", "public.crmbilonemturu");
            DropForeignKey("public.crmbilonemturu", "sirketid", "public.sirket");
            DropIndex("public.pavans", new[] { "guncellemetarihi" });
            DropIndex("public.pavans", new[] { "hakedisid" });
            DropIndex("public.pavans", new[] { "personelsirketid" });
            DropIndex("public.rezervasyon", new[] { "crmrezsilsebid" });
            DropIndex("public.crmrezsilseb", new[] { "guncellemetarihi" });
            DropIndex("public.crmrezsilseb", "SirketKod");
            DropIndex("public.crmbilonemturu", new[] { "guncellemetarihi" });
            DropIndex("public.crmbilonemturu", "SirketKod");
            DropIndex("public.crmbildirimtur", "SirketKod");
            DropIndex("public.crmyorumsira", new[] { "crmbilonemturuid" });
            DropColumn("public.rezervasyon", "rezsilsebepaciklama");
            DropColumn("public.rezervasyon", "crmrezsilsebid");
            DropColumn("public.gunlukrestorankapasitesi", "tarih");
            DropColumn("public.crmbildirimtur", "isokodu");
            DropColumn("public.crmyorumsira", "crmbilonemturuid");
            // The tables are dropped only after every foreign key pointing to or from them was
            // removed above.
            DropTable("public.pavans");
            DropTable("public.crmrezsilseb");
            DropTable("public.crmbilonemturu");
            // If rows share sirketid and kodu and differ only in isokodu, creating this narrower
            // unique index fails.
            CreateIndex("public.crmbildirimtur", new[] { "sirketid", "kodu" }, unique: true, name: "SirketKod");
        }
    }
}
