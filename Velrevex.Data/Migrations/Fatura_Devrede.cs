/*
 * Defines one Entity Framework 6 migration step that adds eleven tables to the public schema and
 * can remove them again. Up gives every table the same core: an identity id key, a required
 * sirketid referencing public.sirket with cascading delete, a required fixed-length kodu, an
 * optional aciklama, flag, user and time columns, a unique SirketKod index on sirketid plus kodu,
 * and a plain index on guncellemetarihi. subekodu and vergitevkifatistisna also get seviye and a
 * nullable ustkirilimid referencing public.subekodu. Down reverses Up by dropping every foreign
 * key, then every index, then every table.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Fatura_Devrede : DbMigration
    {
        /// <summary>
        /// Runs when the migrator moves the database forward past this step. public.sirket must
        /// already exist, because every table below declares a foreign key to it. The tables are
        /// created one call at a time in the order written. Only subekodu and vergitevkifatistisna
        /// depend on a table made in this method, so those two calls must stay in their current
        /// order.
        /// </summary>
        public override void Up()
        {
            // kodu is required and holds at most 250 characters in a fixed-length column, so
            // shorter codes are stored padded to full width under fixed-length character rules.
            // aciklama has the same size but may be null. The SirketKod index makes kodu unique
            // only within a company: sirketid 1 with kodu A and sirketid 2 with kodu A can both
            // exist, but a second row with sirketid 1 and kodu A is rejected.
            CreateTable(
                "public.dysdokumantip",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(nullable: false, maxLength: 250, fixedLength: true),
                        aciklama = c.String(maxLength: 250, fixedLength: true),
                        pasifmi = c.Boolean(nullable: false),
                        ekleyenkullaniciid = c.Int(nullable: false),
                        degistirenkullaniciid = c.Int(),
                        fislemtarihi = c.DateTime(nullable: false),
                        guncellemetarihi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // Same columns, keys and indexes as dysdokumantip. cascadeDelete: true means that
            // deleting a public.sirket row also deletes this table's rows that carry that
            // sirketid.
            CreateTable(
                "public.edefterbelgetipi",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(nullable: false, maxLength: 250, fixedLength: true),
                        aciklama = c.String(maxLength: 250, fixedLength: true),
                        pasifmi = c.Boolean(nullable: false),
                        ekleyenkullaniciid = c.Int(nullable: false),
                        degistirenkullaniciid = c.Int(),
                        fislemtarihi = c.DateTime(nullable: false),
                        guncellemetarihi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // degistirenkullaniciid is nullable and ekleyenkullaniciid is required, so a row can
            // be inserted without the former but never without the latter. This migration declares
            // no foreign key for either column, so the database does not match their values
            // against another table.
            CreateTable(
                "public.efaturabirimkodlari",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(nullable: false, maxLength: 250, fixedLength: true),
                        aciklama = c.String(maxLength: 250, fixedLength: true),
                        pasifmi = c.Boolean(nullable: false),
                        ekleyenkullaniciid = c.Int(nullable: false),
                        degistirenkullaniciid = c.Int(),
                        fislemtarihi = c.DateTime(nullable: false),
                        guncellemetarihi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // pasifmi, guncellemetarihi and fislemtarihi are non-nullable and have no default
            // value given here, so any insert that bypasses the entity model must supply all
            // three.
            CreateTable(
                "public.faturakaynak",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(nullable: false, maxLength: 250, fixedLength: true),
                        aciklama = c.String(maxLength: 250, fixedLength: true),
                        pasifmi = c.Boolean(nullable: false),
                        ekleyenkullaniciid = c.Int(nullable: false),
                        degistirenkullaniciid = c.Int(),
                        fislemtarihi = c.DateTime(nullable: false),
                        guncellemetarihi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // The guncellemetarihi index is a separate single-column index with no explicit name.
            // Down therefore drops it by its column, apart from the named SirketKod index.
            CreateTable(
                "public.fiskaynagi",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(nullable: false, maxLength: 250, fixedLength: true),
                        aciklama = c.String(maxLength: 250, fixedLength: true),
                        pasifmi = c.Boolean(nullable: false),
                        ekleyenkullaniciid = c.Int(nullable: false),
                        degistirenkullaniciid = c.Int(),
                        fislemtarihi = c.DateTime(nullable: false),
                        guncellemetarihi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // id is an identity column, so the database assigns the key on insert and callers do
            // not supply it.
            CreateTable(
                "public.masrafmerkezi",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(nullable: false, maxLength: 250, fixedLength: true),
                        aciklama = c.String(maxLength: 250, fixedLength: true),
                        pasifmi = c.Boolean(nullable: false),
                        ekleyenkullaniciid = c.Int(nullable: false),
                        degistirenkullaniciid = c.Int(),
                        fislemtarihi = c.DateTime(nullable: false),
                        guncellemetarihi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // Like the other single-level tables here, this one has no seviye or ustkirilimid and
            // no foreign key other than sirketid.
            CreateTable(
                "public.muhasebereferans",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(nullable: false, maxLength: 250, fixedLength: true),
                        aciklama = c.String(maxLength: 250, fixedLength: true),
                        pasifmi = c.Boolean(nullable: false),
                        ekleyenkullaniciid = c.Int(nullable: false),
                        degistirenkullaniciid = c.Int(),
                        fislemtarihi = c.DateTime(nullable: false),
                        guncellemetarihi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            CreateTable(
                "public.ozelkod",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(nullable: false, maxLength: 250, fixedLength: true),
                        aciklama = c.String(maxLength: 250, fixedLength: true),
                        pasifmi = c.Boolean(nullable: false),
                        ekleyenkullaniciid = c.Int(nullable: false),
                        degistirenkullaniciid = c.Int(),
                        fislemtarihi = c.DateTime(nullable: false),
                        guncellemetarihi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // Each property name in the anonymous type becomes the column name, so renaming one
            // here changes the created column.
            CreateTable(
                "public.resmisirket",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(nullable: false, maxLength: 250, fixedLength: true),
                        aciklama = c.String(maxLength: 250, fixedLength: true),
                        pasifmi = c.Boolean(nullable: false),
                        ekleyenkullaniciid = c.Int(nullable: false),
                        degistirenkullaniciid = c.Int(),
                        fislemtarihi = c.DateTime(nullable: false),
                        guncellemetarihi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // ustkirilimid points back into subekodu itself, so rows can form a parent chain, and
            // it is nullable so a top row can have no parent. This foreign key passes no
            // cascadeDelete, which EF6 treats as false. A subekodu row that is still referenced
            // through ustkirilimid therefore cannot be deleted on its own. seviye is a required
            // integer, but nothing in this migration ties its value to the depth of the chain.
            CreateTable(
                "public.subekodu",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        ustkirilimid = c.Int(),
                        seviye = c.Int(nullable: false),
                        kodu = c.String(nullable: false, maxLength: 250, fixedLength: true),
                        aciklama = c.String(maxLength: 250, fixedLength: true),
                        pasifmi = c.Boolean(nullable: false),
                        ekleyenkullaniciid = c.Int(nullable: false),
                        degistirenkullaniciid = c.Int(),
                        fislemtarihi = c.DateTime(nullable: false),
                        guncellemetarihi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .ForeignKey("public.subekodu", t => t.ustkirilimid)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.ustkirilimid)
                .Index(t => t.guncellemetarihi);
            
            // Created after subekodu because its nullable ustkirilimid foreign key targets
            // public.subekodu. Swapping these two calls would make the foreign key refer to a
            // table that does not exist yet. Here seviye is listed before ustkirilimid, which
            // changes only the column order, not the constraints.
            CreateTable(
                "public.vergitevkifatistisna",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        seviye = c.Int(nullable: false),
                        ustkirilimid = c.Int(),
                        kodu = c.String(nullable: false, maxLength: 250, fixedLength: true),
                        aciklama = c.String(maxLength: 250, fixedLength: true),
                        pasifmi = c.Boolean(nullable: false),
                        ekleyenkullaniciid = c.Int(nullable: false),
                        degistirenkullaniciid = c.Int(),
                        fislemtarihi = c.DateTime(nullable: false),
                        guncellemetarihi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .ForeignKey("public.subekodu", t => t.ustkirilimid)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.ustkirilimid)
                .Index(t => t.guncellemetarihi);
            
        }
        
        /// <summary>
        /// Runs when the migrator rolls the database back below this step. It removes everything Up
        /// created, including all rows stored in these tables. The order is foreign keys first,
        /// then indexes, then tables, so no constraint still points at a table when that table is
        /// dropped.
        /// </summary>
        public override void Down()
        {
            // The two ustkirilimid foreign keys into subekodu are dropped first. Each call names
            // the dependent table, its column and the principal table, from which EF derives the
            // same default constraint name that Up produced.
            DropForeignKey("public.vergitevkifatistisna", "ustkirilimid", "public.subekodu");
            DropForeignKey("public.vergitevkifatistisna", "sirketid", "public.sirket");
            // Removes subekodu's self-reference by name, like every other constraint Up added,
            // before any table is dropped.
            DropForeignKey("public.subekodu", "ustkirilimid", "public.subekodu");
            // Each sirketid foreign key is dropped table by table. public.sirket itself is left in
            // place.
            DropForeignKey("public.subekodu", "sirketid", "public.sirket");
            DropForeignKey("public.resmisirket", "sirketid", "public.sirket");
            DropForeignKey("public.ozelkod", "sirketid", "public.sirket");
            DropForeignKey("public.muhasebereferans", "sirketid", "public.sirket");
            DropForeignKey("public.masrafmerkezi", "sirketid", "public.sirket");
            DropForeignKey("public.fiskaynagi", "sirketid", "public.sirket");
            DropForeignKey("public.faturakaynak", "sirketid", "public.sirket");
            DropForeignKey("public.efaturabirimkodlari", "sirketid", "public.sirket");
            DropForeignKey("public.edefterbelgetipi", "sirketid", "public.sirket");
            DropForeignKey("public.dysdokumantip", "sirketid", "public.sirket");
            // Unnamed indexes are identified by their column array, from which EF derives the
            // default index name. The composite index is addressed by the name SirketKod given in
            // Up.
            DropIndex("public.vergitevkifatistisna", new[] { "guncellemetarihi" });
            DropIndex("public.vergitevkifatistisna", "SirketKod");
            // Only subekodu and vergitevkifatistisna have an ustkirilimid index, so only those two
            // tables get this extra DropIndex.
            DropIndex("public.vergitevkifatistisna", new[] { "ustkirilimid" });
            DropIndex("public.subekodu", new[] { "guncellemetarihi" });
            DropIndex("public.subekodu", "SirketKod");
            DropIndex("public.subekodu", new[] { "ustkirilimid" });
            DropIndex("public.resmisirket", new[] { "guncellemetarihi" });
            DropIndex("public.resmisirket", "SirketKod");
            DropIndex("public.ozelkod", new[] { "guncellemetarihi" });
            DropIndex("public.ozelkod", "SirketKod");
            DropIndex("public.muhasebereferans", new[] { "guncellemetarihi" });
            DropIndex("public.muhasebereferans", "SirketKod");
            DropIndex("public.masrafmerkezi", new[] { "guncellemetarihi" });
            DropIndex("public.masrafmerkezi", "SirketKod");
            DropIndex("public.fiskaynagi", new[] { "guncellemetarihi" });
            DropIndex("public.fiskaynagi", "SirketKod");
            DropIndex("public.faturakaynak", new[] { "guncellemetarihi" });
            DropIndex("public.faturakaynak", "SirketKod");
            DropIndex("public.efaturabirimkodlari", new[] { "guncellemetarihi" });
            DropIndex("public.efaturabirimkodlari", "SirketKod");
            DropIndex("public.edefterbelgetipi", new[] { "guncellemetarihi" });
            DropIndex("public.edefterbelgetipi", "SirketKod");
            DropIndex("public.dysdokumantip", new[] { "guncellemetarihi" });
            DropIndex("public.dysdokumantip", "SirketKod");
            // Tables are dropped in reverse creation order, so vergitevkifatistisna goes before
            // subekodu, the table it referenced.
            DropTable("public.vergitevkifatistisna");
            DropTable("public.subekodu");
            DropTable("public.resmisirket");
            DropTable("public.ozelkod");
            DropTable("public.muhasebereferans");
            DropTable("public.masrafmerkezi");
            DropTable("public.fiskaynagi");
            DropTable("public.faturakaynak");
            DropTable("public.efaturabirimkodlari");
            DropTable("public.edefterbelgetipi");
            // dysdokumantip, the first table Up creates, is the last one dropped.
            DropTable("public.dysdokumantip");
        }
    }
}
