/*
 * Adds four tables: crmpersbeghrk, crmpersbeg, crmpersbegtip and isyeri. Each has an identity id
 * and a required sirketid that points to public.sirket with cascade delete. Each also carries the
 * same kullaniciid, kullaniciad, guncellemetarihi and aktif columns. Up creates the tables with
 * their keys and indexes, and Down undoes that by dropping foreign keys first, then indexes, then
 * tables. Paired with the metadata half of this partial class, which supplies the Id and the
 * resource-stored Target.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_21_12_21_14_23 : DbMigration
    {
        /// <summary>
        /// Neither public.sirket nor public.crmyorumsira is created here, so both must already
        /// exist for these foreign keys to be added.
        /// </summary>
        public override void Up()
        {
            // The unique SirketKod index spans sirketid, crmyorumsiraid and crmpersbegid, so one
            // sirketid allows only one row per pair of those ids. The two id columns are nullable,
            // so whether rows holding NULL there clash depends on how the database treats NULLs in
            // unique indexes.
            CreateTable(
                "public.crmpersbeghrk",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        crmpersbegid = c.Int(),
                        crmpersbegtipid = c.Int(),
                        crmyorumsiraid = c.Int(),
                        aciklama = c.String(),
                        sirketid = c.Int(nullable: false),
                        kullaniciid = c.Int(),
                        kullaniciad = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.crmpersbeg", t => t.crmpersbegid)
                .ForeignKey("public.crmpersbegtip", t => t.crmpersbegtipid)
                .ForeignKey("public.crmyorumsira", t => t.crmyorumsiraid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.crmyorumsiraid, t.crmpersbegid }, name: "SirketKod", unique: true)
                .Index(t => t.crmpersbegtipid)
                .Index(t => t.guncellemetarihi);
            
            // plasiyerkod is the only required text column. kodu is left nullable yet is part of
            // the unique SirketKod index with sirketid.
            CreateTable(
                "public.crmpersbeg",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(),
                        aciklama = c.String(),
                        pasif = c.Boolean(nullable: false),
                        plasiyerkod = c.String(nullable: false),
                        projekodu = c.String(),
                        kapali = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        kullaniciid = c.Int(),
                        kullaniciad = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // Uniqueness covers three columns. For sirketid 1 and kodu "A", rows with bildirimkodu
            // "X" and "Y" may both exist, but a second "X" row is rejected.
            CreateTable(
                "public.crmpersbegtip",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(),
                        bildirimkodu = c.String(nullable: false),
                        aciklama = c.String(),
                        pasif = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        kullaniciid = c.Int(),
                        kullaniciad = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu, t.bildirimkodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // il is stored as a non-null short. sirketkod is a required text column and is
            // separate from the sirketid foreign key.
            CreateTable(
                "public.isyeri",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(),
                        il = c.Short(nullable: false),
                        sirketkod = c.String(nullable: false),
                        altsirketkod = c.String(),
                        pasif = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        kullaniciid = c.Int(),
                        kullaniciad = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
        }
        
        /// <summary>
        /// Reverses Up, and the order of steps matters. A table cannot be dropped while another
        /// table's foreign key still points at it, such as crmpersbeghrk pointing at crmpersbeg.
        /// </summary>
        public override void Down()
        {
            // Each foreign key is identified by dependent table, column and principal table. These
            // must match the ForeignKey calls in Up.
            DropForeignKey("public.isyeri", "sirketid", "public.sirket");
            DropForeignKey("public.crmpersbeghrk", "sirketid", "public.sirket");
            DropForeignKey("public.crmpersbeghrk", "crmyorumsiraid", "public.crmyorumsira");
            DropForeignKey("public.crmpersbeghrk", "crmpersbegtipid", "public.crmpersbegtip");
            DropForeignKey("public.crmpersbegtip", "sirketid", "public.sirket");
            DropForeignKey("public.crmpersbeghrk", "crmpersbegid", "public.crmpersbeg");
            DropForeignKey("public.crmpersbeg", "sirketid", "public.sirket");
            // Indexes created without a name are located by their column list. The SirketKod
            // indexes are dropped by the explicit name Up gave them.
            DropIndex("public.isyeri", new[] { "guncellemetarihi" });
            DropIndex("public.isyeri", "SirketKod");
            DropIndex("public.crmpersbegtip", new[] { "guncellemetarihi" });
            DropIndex("public.crmpersbegtip", "SirketKod");
            DropIndex("public.crmpersbeg", new[] { "guncellemetarihi" });
            DropIndex("public.crmpersbeg", "SirketKod");
            DropIndex("public.crmpersbeghrk", new[] { "guncellemetarihi" });
            DropIndex("public.crmpersbeghrk", new[] { "crmpersbegtipid" });
            DropIndex("public.crmpersbeghrk", "SirketKod");
            // By now no foreign keys remain between these tables, so the order of the drops no
            // longer matters.
            DropTable("public.isyeri");
            DropTable("public.crmpersbegtip");
            DropTable("public.crmpersbeg");
            DropTable("public.crmpersbeghrk");
        }
    }
}
