/*
 * Entity Framework 6 code-first migration that links a new table, public.rezwebextra, to
 * public.rezweb and adds five columns to rezweb. Up creates the table with a foreign key from
 * rezwebid and indexes on rezwebid and guncellemetarihi, then adds the columns. Down undoes this
 * in reverse: constraint and indexes, then the columns, then the table.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_20240813 : DbMigration
    {
        public override void Up()
        {
            // rezwebid is nullable, so an extra row may exist without a parent rezweb row, while
            // guncellemetarihi and sevkadresidisindami must always hold a value.
            CreateTable(
                "public.rezwebextra",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        rezwebid = c.Int(),
                        acentakodu = c.String(),
                        musterikodu = c.String(),
                        satiselemanikodu = c.String(),
                        opno = c.String(),
                        aktivite = c.Int(),
                        talepciemail = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        sevkadresidisindami = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.rezweb", t => t.rezwebid)
                .Index(t => t.rezwebid)
                .Index(t => t.guncellemetarihi);
            
            // The new columns are nullable strings, so existing rezweb rows simply get null and
            // need no default.
            AddColumn("public.rezweb", "xmlicerik", c => c.String());
            AddColumn("public.rezweb", "doviz", c => c.String());
            AddColumn("public.rezweb", "cekilentutar", c => c.String());
            AddColumn("public.rezweb", "tutartl", c => c.String());
            AddColumn("public.rezweb", "tutardv", c => c.String());
        }
        
        public override void Down()
        {
            // The foreign key and both indexes are removed before the table they belong to.
            DropForeignKey("public.rezwebextra", "rezwebid", "public.rezweb");
            DropIndex("public.rezwebextra", new[] { "guncellemetarihi" });
            DropIndex("public.rezwebextra", new[] { "rezwebid" });
            DropColumn("public.rezweb", "tutardv");
            DropColumn("public.rezweb", "tutartl");
            DropColumn("public.rezweb", "cekilentutar");
            DropColumn("public.rezweb", "doviz");
            DropColumn("public.rezweb", "xmlicerik");
            // Dropping the table last discards every rezwebextra row.
            DropTable("public.rezwebextra");
        }
    }
}
