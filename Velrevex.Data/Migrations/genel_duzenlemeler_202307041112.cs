/*
 * Adds the table public.alacartedepbaglantiek, linked to four existing tables, as an Entity
 * Framework 6 code-first migration, and removes it again on rollback. Up builds the table with its
 * keys and indexes, and Down undoes that work in reverse.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_202307041112 : DbMigration
    {
        public override void Up()
        {
            // The unique SirketKod index allows at most one row per combination of sirketid,
            // alacartedepbaglantiid and vipid. Deleting a parent row in alacartedepbaglanti,
            // sirket or vip cascades to these rows, while kullaniciid is nullable and has no
            // cascade.
            CreateTable(
                "public.alacartedepbaglantiek",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        alacartedepbaglantiid = c.Int(nullable: false),
                        tarih = c.DateTime(nullable: false, storeType: "date"),
                        gayri = c.Double(nullable: false),
                        tutar = c.Double(nullable: false),
                        kur = c.Double(nullable: false),
                        tutartl = c.Double(nullable: false),
                        gayritl = c.Double(nullable: false),
                        kullaniciid = c.Int(),
                        vipid = c.Int(nullable: false),
                        satiro = c.Int(),
                        aciklama = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        ilkysgin = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.alacartedepbaglanti", t => t.alacartedepbaglantiid, cascadeDelete: true)
                .ForeignKey("public.kullanici", t => t.kullaniciid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .ForeignKey("public.vip", t => t.vipid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.alacartedepbaglantiid, t.vipid }, name: "SirketKod", unique: true)
                .Index(t => t.kullaniciid)
                .Index(t => t.guncellemetarihi);
            
        }
        
        public override void Down()
        {
            // Foreign keys and indexes are dropped before the table, the reverse of the order Up
            // created them in.
            DropForeignKey("public.alacartedepbaglantiek", "vipid", "public.vip");
            DropForeignKey("public.alacartedepbaglantiek", "sirketid", "public.sirket");
            DropForeignKey("public.alacartedepbaglantiek", "kullaniciid", "public.kullanici");
            DropForeignKey("public.alacartedepbaglantiek", "alacartedepbaglantiid", "public.alacartedepbaglanti");
            DropIndex("public.alacartedepbaglantiek", new[] { "guncellemetarihi" });
            DropIndex("public.alacartedepbaglantiek", new[] { "kullaniciid" });
            // This index is dropped by the explicit name given in Up, while the other two use
            // their column lists.
            DropIndex("public.alacartedepbaglantiek", "SirketKod");
            DropTable("public.alacartedepbaglantiek");
        }
    }
}
