/*
 * EF6 code-first migration that changes tables in the "public" schema. Up makes four user and
 * department reference columns on crmevent nullable, adds three nullable columns, and gives
 * posdep.odaid an index and a foreign key to oda. Down reverses each change. Both directions drop
 * the affected foreign keys and indexes before touching columns and rebuild them afterwards, so no
 * constraint is attached to a column while that column is being changed.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_30_05_2022_15_54 : DbMigration
    {
        /// <summary>
        /// Applies the schema change. The steps run in order inside one migration run.
        /// </summary>
        public override void Up()
        {
            // The foreign keys on the four crmevent columns are dropped first, because AlterColumn
            // below changes those same columns.
            DropForeignKey("public.crmevent", "crmbildirendepartmanid", "public.crmdepartman");
            DropForeignKey("public.crmevent", "crmbildirenkullaniciid", "public.kullanici");
            DropForeignKey("public.crmevent", "crmsorumludepartmanid", "public.crmdepartman");
            DropForeignKey("public.crmevent", "crmsorumlukullaniciid", "public.kullanici");
            DropIndex("public.crmevent", new[] { "crmsorumludepartmanid" });
            DropIndex("public.crmevent", new[] { "crmsorumlukullaniciid" });
            DropIndex("public.crmevent", new[] { "crmbildirendepartmanid" });
            DropIndex("public.crmevent", new[] { "crmbildirenkullaniciid" });
            // The new columns take no default, so existing rows get null in them.
            AddColumn("public.posdep", "odaid", c => c.Int());
            AddColumn("public.depkod", "faturatakibiyapilmasin", c => c.Boolean());
            AddColumn("public.crmdepartman", "secilemez", c => c.Boolean());
            // Int() without nullable: false makes each column nullable, so a crmevent row can now
            // have no responsible or reporting user or department.
            AlterColumn("public.crmevent", "crmsorumludepartmanid", c => c.Int());
            AlterColumn("public.crmevent", "crmsorumlukullaniciid", c => c.Int());
            AlterColumn("public.crmevent", "crmbildirendepartmanid", c => c.Int());
            AlterColumn("public.crmevent", "crmbildirenkullaniciid", c => c.Int());
            // Indexes are created before the foreign keys that use them, which mirrors the drop
            // order at the top.
            CreateIndex("public.posdep", "odaid");
            CreateIndex("public.crmevent", "crmsorumludepartmanid");
            CreateIndex("public.crmevent", "crmsorumlukullaniciid");
            CreateIndex("public.crmevent", "crmbildirendepartmanid");
            CreateIndex("public.crmevent", "crmbildirenkullaniciid");
            // A null odaid satisfies this key, and a non-null value must match an oda.id.
            AddForeignKey("public.posdep", "odaid", "public.oda", "id");
            AddForeignKey("public.crmevent", "crmbildirendepartmanid", "public.crmdepartman", "id");
            AddForeignKey("public.crmevent", "crmbildirenkullaniciid", "public.kullanici", "id");
            AddForeignKey("public.crmevent", "crmsorumludepartmanid", "public.crmdepartman", "id");
            AddForeignKey("public.crmevent", "crmsorumlukullaniciid", "public.kullanici", "id");
        }
        
        /// <summary>
        /// Undoes Up step by step, in reverse dependency order.
        /// </summary>
        public override void Down()
        {
            DropForeignKey("public.crmevent", "crmsorumlukullaniciid", "public.kullanici");
            DropForeignKey("public.crmevent", "crmsorumludepartmanid", "public.crmdepartman");
            DropForeignKey("public.crmevent", "crmbildirenkullaniciid", "public.kullanici");
            DropForeignKey("public.crmevent", "crmbildirendepartmanid", "public.crmdepartman");
            // This key is dropped before the index and the column that it depends on.
            DropForeignKey("public.posdep", "odaid", "public.oda");
            DropIndex("public.crmevent", new[] { "crmbildirenkullaniciid" });
            DropIndex("public.crmevent", new[] { "crmbildirendepartmanid" });
            DropIndex("public.crmevent", new[] { "crmsorumlukullaniciid" });
            DropIndex("public.crmevent", new[] { "crmsorumludepartmanid" });
            DropIndex("public.posdep", new[] { "odaid" });
            // Setting NOT NULL fails if any crmevent row holds null in these columns, which Up
            // allows.
            AlterColumn("public.crmevent", "crmbildirenkullaniciid", c => c.Int(nullable: false));
            AlterColumn("public.crmevent", "crmbildirendepartmanid", c => c.Int(nullable: false));
            AlterColumn("public.crmevent", "crmsorumlukullaniciid", c => c.Int(nullable: false));
            AlterColumn("public.crmevent", "crmsorumludepartmanid", c => c.Int(nullable: false));
            DropColumn("public.crmdepartman", "secilemez");
            DropColumn("public.depkod", "faturatakibiyapilmasin");
            // The column is dropped last, after both its foreign key and its index are gone.
            DropColumn("public.posdep", "odaid");
            CreateIndex("public.crmevent", "crmbildirenkullaniciid");
            CreateIndex("public.crmevent", "crmbildirendepartmanid");
            CreateIndex("public.crmevent", "crmsorumlukullaniciid");
            CreateIndex("public.crmevent", "crmsorumludepartmanid");
            // The foreign keys are restored only after the indexes are rebuilt.
            AddForeignKey("public.crmevent", "crmsorumlukullaniciid", "public.kullanici", "id");
            AddForeignKey("public.crmevent", "crmsorumludepartmanid", "public.crmdepartman", "id");
            AddForeignKey("public.crmevent", "crmbildirenkullaniciid", "public.kullanici", "id");
            AddForeignKey("public.crmevent", "crmbildirendepartmanid", "public.crmdepartman", "id");
        }
    }
}
