/*
 * Up creates the arizatakipizin table, tied by foreign keys to kullanici and sirket, and adds a
 * nullable text column sure to istipitum; Down removes both changes in reverse.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Genel_duzenlemeler_25882022 : DbMigration
    {
        public override void Up()
        {
            // Deleting a sirket row cascades to its arizatakipizin rows, while the kullanici key
            // has no cascade; the SirketKod index rejects two rows sharing the same sirketid,
            // kullaniciid, tabloidsi and satiridsi.
            CreateTable(
                "public.arizatakipizin",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kullaniciid = c.Int(),
                        tabloidsi = c.Int(nullable: false),
                        satiridsi = c.Int(nullable: false),
                        durum = c.Int(nullable: false),
                        sirketid = c.Int(),
                        aciklama = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.kullanici", t => t.kullaniciid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kullaniciid, t.tabloidsi, t.satiridsi }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // Existing istipitum rows get null in sure.
            AddColumn("public.istipitum", "sure", c => c.String());
        }
        
        public override void Down()
        {
            // Foreign keys and indexes are dropped before the table itself, undoing Up in the
            // opposite order.
            DropForeignKey("public.arizatakipizin", "sirketid", "public.sirket");
            DropForeignKey("public.arizatakipizin", "kullaniciid", "public.kullanici");
            DropIndex("public.arizatakipizin", new[] { "guncellemetarihi" });
            DropIndex("public.arizatakipizin", "SirketKod");
            DropColumn("public.istipitum", "sure");
            DropTable("public.arizatakipizin");
        }
    }
}
