/*
 * Up creates the public.kolbanditipi table, with a unique (sirketid, kodu) index so codes are
 * unique per company, then links public.kolbandiseri rows to it through a new optional
 * kolbanditipiid column. Down undoes these steps in reverse dependency order.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_23102023 : DbMigration
    {
        public override void Up()
        {
            // Deleting a sirket row cascades to its kolbanditipi rows, and the SirketKod index
            // lets the same kodu repeat only across different companies.
            CreateTable(
                "public.kolbanditipi",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false, maxLength: 50),
                        acikla = c.String(maxLength: 255),
                        silindi = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        olusturankullanici = c.Int(nullable: false),
                        guncelleyenkullanici = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // The column is nullable, so existing kolbandiseri rows start with no type and the
            // foreign key below can be added without filling them first.
            AddColumn("public.kolbandiseri", "kolbanditipiid", c => c.Int());
            CreateIndex("public.kolbandiseri", "kolbanditipiid");
            AddForeignKey("public.kolbandiseri", "kolbanditipiid", "public.kolbanditipi", "id");
        }
        
        public override void Down()
        {
            // Foreign keys go first, and the table is dropped last, because kolbandiseri still
            // references it until its column is removed.
            DropForeignKey("public.kolbandiseri", "kolbanditipiid", "public.kolbanditipi");
            DropForeignKey("public.kolbanditipi", "sirketid", "public.sirket");
            DropIndex("public.kolbanditipi", new[] { "guncellemetarihi" });
            DropIndex("public.kolbanditipi", "SirketKod");
            DropIndex("public.kolbandiseri", new[] { "kolbanditipiid" });
            DropColumn("public.kolbandiseri", "kolbanditipiid");
            DropTable("public.kolbanditipi");
        }
    }
}
