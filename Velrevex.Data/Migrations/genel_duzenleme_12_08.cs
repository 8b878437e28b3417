/*
 * Removes six tables (abidik, cart, zart, zurt, curt and gubidik) in Up, and rebuilds them empty
 * in Down with their columns, indexes and foreign keys. Each table has a company key sirketid
 * pointing at public.sirket, and zart and cart form a chain through zurtid and zartid. Both
 * methods run in three phases whose order matters. Up removes constraints, then indexes, then
 * tables; Down creates tables, then indexes, then constraints, so every referenced table exists
 * before a key points to it.
 */
using System;
using System.Data.Entity.Migrations;

namespace Velrevex.Data.Migrations
{
    public partial class genel_duzenleme_12_08 : DbMigration
    {
        /// <summary>
        /// Any rows in the six tables are lost when they are dropped, and Down cannot bring them
        /// back.
        /// </summary>
        public override void Up()
        {
            // Foreign keys go first, because a table cannot be dropped while another table's
            // constraint still references it, such as zurt from zart or zart from cart.
            DropForeignKey("public.abidik", "sirketid", "public.sirket");
            DropForeignKey("public.cart", "sirketid", "public.sirket");
            DropForeignKey("public.cart", "zartid", "public.zart");
            DropForeignKey("public.zart", "sirketid", "public.sirket");
            DropForeignKey("public.zurt", "sirketid", "public.sirket");
            DropForeignKey("public.zart", "zurtid", "public.zurt");
            DropForeignKey("public.curt", "sirketid", "public.sirket");
            DropForeignKey("public.gubidik", "sirketid", "public.sirket");
            // The composite unique index is removed by its explicit name SirketKod. The
            // single-column indexes are removed by column list, from which EF derives the
            // conventional index name, so each form must match how Down creates that index.
            DropIndex("public.abidik", "SirketKod");
            DropIndex("public.abidik", new[] {"guncellemetarihi"});
            DropIndex("public.cart", new[] {"zartid"});
            DropIndex("public.cart", "SirketKod");
            DropIndex("public.cart", new[] {"guncellemetarihi"});
            DropIndex("public.zart", new[] {"zurtid"});
            DropIndex("public.zart", "SirketKod");
            DropIndex("public.zart", new[] {"guncellemetarihi"});
            DropIndex("public.zurt", "SirketKod");
            DropIndex("public.zurt", new[] {"guncellemetarihi"});
            DropIndex("public.curt", "SirketKod");
            DropIndex("public.curt", new[] {"guncellemetarihi"});
            DropIndex("public.gubidik", "SirketKod");
            DropIndex("public.gubidik", new[] {"guncellemetarihi"});
            // With all keys gone, the drop order no longer depends on the references between cart,
            // zart and zurt.
            DropTable("public.abidik");
            DropTable("public.cart");
            DropTable("public.zart");
            DropTable("public.zurt");
            DropTable("public.curt");
            DropTable("public.gubidik");
        }
        
        /// <summary>
        /// Reverses Up but leaves every table empty, since no data from before Up is restored.
        /// </summary>
        public override void Down()
        {
            // gubidik and curt share one layout: an identity id key, a nullable update timestamp,
            // a required 30-character fixed-length code, a 200-character description, an aktif
            // flag and a soft-delete flag silindi.
            CreateTable(
                "public.gubidik",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        guncellemetarihi = c.DateTime(),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(nullable: false, maxLength: 30, fixedLength: true),
                        aciklama = c.String(maxLength: 200, fixedLength: true),
                        aktif = c.Boolean(nullable: false),
                        individualid = c.Int(nullable: false),
                        ekleyenid = c.Int(),
                        eklemetarihi = c.DateTime(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.curt",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        guncellemetarihi = c.DateTime(),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(nullable: false, maxLength: 30, fixedLength: true),
                        aciklama = c.String(maxLength: 200, fixedLength: true),
                        aktif = c.Boolean(nullable: false),
                        individualid = c.Int(nullable: false),
                        ekleyenid = c.Int(),
                        eklemetarihi = c.DateTime(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // zurt has no aktif flag and adds a required uretimreceteid column. That column gets
            // neither an index nor a foreign key here.
            CreateTable(
                "public.zurt",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        guncellemetarihi = c.DateTime(),
                        sirketid = c.Int(nullable: false),
                        uretimreceteid = c.Int(nullable: false),
                        kodu = c.String(nullable: false, maxLength: 30, fixedLength: true),
                        aciklama = c.String(maxLength: 200, fixedLength: true),
                        ekleyenid = c.Int(),
                        eklemetarihi = c.DateTime(nullable: false),
                        individualid = c.Int(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // zart adds a required zurtid that links each row to its zurt parent.
            CreateTable(
                "public.zart",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        guncellemetarihi = c.DateTime(),
                        sirketid = c.Int(nullable: false),
                        zurtid = c.Int(nullable: false),
                        uretimreceteid = c.Int(nullable: false),
                        kodu = c.String(nullable: false, maxLength: 30, fixedLength: true),
                        aciklama = c.String(maxLength: 200, fixedLength: true),
                        ekleyenid = c.Int(),
                        eklemetarihi = c.DateTime(nullable: false),
                        individualid = c.Int(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // cart repeats the zart layout one level lower, with zartid pointing at zart.
            CreateTable(
                "public.cart",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        guncellemetarihi = c.DateTime(),
                        sirketid = c.Int(nullable: false),
                        zartid = c.Int(nullable: false),
                        uretimreceteid = c.Int(nullable: false),
                        kodu = c.String(nullable: false, maxLength: 30, fixedLength: true),
                        aciklama = c.String(maxLength: 200, fixedLength: true),
                        ekleyenid = c.Int(),
                        eklemetarihi = c.DateTime(nullable: false),
                        individualid = c.Int(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // abidik keeps only the shared columns, with neither aktif nor uretimreceteid.
            CreateTable(
                "public.abidik",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        guncellemetarihi = c.DateTime(),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(nullable: false, maxLength: 30, fixedLength: true),
                        aciklama = c.String(maxLength: 200, fixedLength: true),
                        individualid = c.Int(nullable: false),
                        ekleyenid = c.Int(),
                        eklemetarihi = c.DateTime(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // Indexes are created only after all six tables exist. Each table gets a non-unique
            // index on guncellemetarihi, whose name EF derives from the column.
            CreateIndex("public.gubidik", "guncellemetarihi");
            // SirketKod makes a code unique per company. For example, sirketid 5 with kodu A1 can
            // appear only once, while sirketid 6 may reuse A1.
            CreateIndex("public.gubidik", new[] {"sirketid", "kodu"}, unique: true, name: "SirketKod");
            CreateIndex("public.curt", "guncellemetarihi");
            CreateIndex("public.curt", new[] {"sirketid", "kodu"}, unique: true, name: "SirketKod");
            CreateIndex("public.zurt", "guncellemetarihi");
            CreateIndex("public.zurt", new[] {"sirketid", "kodu"}, unique: true, name: "SirketKod");
            CreateIndex("public.zart", "guncellemetarihi");
            CreateIndex("public.zart", new[] {"sirketid", "kodu"}, unique: true, name: "SirketKod");
            // These parent-column indexes on zurtid and zartid match the foreign keys added below
            // and serve lookups of child rows by parent.
            CreateIndex("public.zart", "zurtid");
            CreateIndex("public.cart", "guncellemetarihi");
            CreateIndex("public.cart", new[] {"sirketid", "kodu"}, unique: true, name: "SirketKod");
            CreateIndex("public.cart", "zartid");
            CreateIndex("public.abidik", "guncellemetarihi");
            CreateIndex("public.abidik", new[] {"sirketid", "kodu"}, unique: true, name: "SirketKod");
            // Foreign keys are added last, once both sides of each reference exist. Every key
            // cascades deletes, so removing a sirket row removes its rows in all six tables.
            AddForeignKey("public.gubidik", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.curt", "sirketid", "public.sirket", "id", cascadeDelete: true);
            // Deleting one zurt row cascades to its zart rows and, through them, to their cart
            // rows.
            AddForeignKey("public.zart", "zurtid", "public.zurt", "id", cascadeDelete: true);
            AddForeignKey("public.zurt", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.zart", "sirketid", "public.sirket", "id", cascadeDelete: true);
            // The cart-to-zart key finishes the chain, so deleting a zart row removes every cart
            // row whose zartid points at it.
            AddForeignKey("public.cart", "zartid", "public.zart", "id", cascadeDelete: true);
            AddForeignKey("public.cart", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.abidik", "sirketid", "public.sirket", "id", cascadeDelete: true);
        }
    }
}
