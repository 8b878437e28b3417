/*
 * Up creates the public.konaklamavergisi table, tied to public.sirket, and adds a nullable integer
 * konaklamavergitip to public.acenta and public.rezdetayek. Down removes the same objects,
 * dropping the foreign key and indexes before the table.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_2022_12_13 : DbMigration
    {
        public override void Up()
        {
            // oran keeps at most two decimal places. The unique SirketKod index rejects a second
            // row for one sirketid with the same ilktarih, sontarih and oran, but it still allows
            // overlapping date ranges or a different oran for the same range. Deleting a sirket
            // row cascades to its rows here.
            CreateTable(
                "public.konaklamavergisi",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        ilktarih = c.DateTime(nullable: false, storeType: "date"),
                        sontarih = c.DateTime(nullable: false, storeType: "date"),
                        oran = c.Decimal(nullable: false, precision: 18, scale: 2),
                        sirketid = c.Int(nullable: false),
                        personelid = c.Int(),
                        guncelleyenpersonelid = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.ilktarih, t.sontarih, t.oran }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // The column is nullable, so existing acenta and rezdetayek rows get null and need no
            // default value.
            AddColumn("public.acenta", "konaklamavergitip", c => c.Int());
            AddColumn("public.rezdetayek", "konaklamavergitip", c => c.Int());
        }
        
        public override void Down()
        {
            // The foreign key and indexes are dropped first so that the table can then be dropped.
            DropForeignKey("public.konaklamavergisi", "sirketid", "public.sirket");
            DropIndex("public.konaklamavergisi", new[] { "guncellemetarihi" });
            DropIndex("public.konaklamavergisi", "SirketKod");
            DropColumn("public.rezdetayek", "konaklamavergitip");
            DropColumn("public.acenta", "konaklamavergitip");
            DropTable("public.konaklamavergisi");
        }
    }
}
