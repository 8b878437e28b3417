/*
 * Adds the webizin table, whose rows each belong to a sirket row, and Down removes it again. Down
 * undoes Up step by step in reverse, so the two must be changed together.
 */
using System;
using System.Data.Entity.Migrations;

namespace Velrevex.Data.Migrations
{
    public partial class genel_duzenlemeler_11_11 : DbMigration
    {
        public override void Up()
        {
            // Each sirketid may hold a given controller, action and uniqueid combination only
            // once. Deleting a sirket row also deletes its webizin rows through the cascade, while
            // ustid stays a plain nullable column with no key.
            CreateTable(
                "public.webizin",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        controller = c.String(),
                        action = c.String(),
                        aciklama = c.String(),
                        uniqueid = c.String(),
                        ikon = c.String(),
                        sira = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        ustid = c.Int(),
                        sirketKod = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        guncelleyen = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.controller, t.action, t.uniqueid }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);

        }

        public override void Down()
        {
            // The foreign key and both indexes are dropped before the table, which reverses the
            // order in which Up built them.
            DropForeignKey("public.webizin", "sirketid", "public.sirket");
            DropIndex("public.webizin", new[] { "guncellemetarihi" });
            DropIndex("public.webizin", "SirketKod");
            DropTable("public.webizin");
        }
    }
}
