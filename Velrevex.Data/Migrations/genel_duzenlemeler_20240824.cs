/*
 * Entity Framework 6 migration that adds the public.loyalitycard table and five string columns
 * spread over three existing tables. Down undoes every step of Up.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_20240824 : DbMigration
    {
        public override void Up()
        {
            // The new table gets an identity primary key on id and a non-unique index on
            // guncellemetarihi. All columns other than the strings are declared not null.
            CreateTable(
                "public.loyalitycard",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        mevcutkullanıcıad = c.String(),
                        guncellemekullanıcı = c.String(),
                        guncellemezamanı = c.Int(nullable: false),
                        aktif = c.Boolean(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktifpasif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => t.guncellemetarihi);
            
            // The added columns are nullable strings, so rows already in these tables get null and
            // need no default value.
            AddColumn("public.musteriicibot", "cardtype", c => c.String());
            AddColumn("public.rezweb", "rezkomisyondv", c => c.String());
            AddColumn("public.rezweb", "komisyondvtutar", c => c.String());
            AddColumn("public.rezwebextra", "komisyonsuzdvtutar", c => c.String());
            AddColumn("public.rezwebextra", "komisyonsuztltutar", c => c.String());
        }
        
        public override void Down()
        {
            // Runs the steps of Up in reverse order. Dropping these columns discards any values
            // stored in them, and the table is dropped last, after its index.
            DropIndex("public.loyalitycard", new[] { "guncellemetarihi" });
            DropColumn("public.rezwebextra", "komisyonsuztltutar");
            DropColumn("public.rezwebextra", "komisyonsuzdvtutar");
            DropColumn("public.rezweb", "komisyondvtutar");
            DropColumn("public.rezweb", "rezkomisyondv");
            DropColumn("public.musteriicibot", "cardtype");
            DropTable("public.loyalitycard");
        }
    }
}
