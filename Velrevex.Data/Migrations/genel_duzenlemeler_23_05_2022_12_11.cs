/*
 * Schema step of an Entity Framework 6 code-first migration on the public schema. Up creates a log
 * table linked to the user table and adds three nullable columns to existing tables, and Down
 * undoes each change in reverse order.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_23_05_2022_12_11 : DbMigration
    {
        public override void Up()
        {
            // Each row references kullanici with cascade delete, so removing a user row also
            // removes its rows here; kullaniciid and guncellemetarihi each get their own index.
            CreateTable(
                "public.raporlogana",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.String(maxLength: 100),
                        olusturmatarihi = c.DateTime(nullable: false, precision: 6),
                        kullaniciid = c.Int(nullable: false),
                        kullaniciisim = c.String(maxLength: 100),
                        kullanicirolid = c.String(maxLength: 100),
                        cihazipbilgisi = c.String(maxLength: 4000),
                        cihazid = c.String(maxLength: 100),
                        iniscikistarihi = c.DateTime(nullable: false, precision: 6),
                        guncellemetarihi = c.DateTime(nullable: false, precision: 6),
                        durum = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.kullanici", t => t.kullaniciid, cascadeDelete: true)
                .Index(t => t.kullaniciid)
                .Index(t => t.guncellemetarihi);
            
            // No nullable argument is given, so these columns allow null and existing rows get
            // null instead of needing a default.
            AddColumn("public.anketsoru", "carpan1", c => c.Double());
            AddColumn("public.anketsoru", "carpan2", c => c.Double());
            AddColumn("public.reklamasyon", "geridonus", c => c.String(maxLength: 4000));
        }
        
        public override void Down()
        {
            // The foreign key and both indexes are dropped before the table they belong to.
            DropForeignKey("public.raporlogana", "kullaniciid", "public.kullanici");
            DropIndex("public.raporlogana", new[] { "guncellemetarihi" });
            DropIndex("public.raporlogana", new[] { "kullaniciid" });
            DropColumn("public.reklamasyon", "geridonus");
            DropColumn("public.anketsoru", "carpan2");
            DropColumn("public.anketsoru", "carpan1");
            DropTable("public.raporlogana");
        }
    }
}
