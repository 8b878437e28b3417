/*
 * Reshapes the panyemek table. Up turns the pansiyon link column Pansiyon_Id into a required
 * pansiyonid, adds the kalisgun, kodu, adi and pasif columns, and builds two unique indexes. Down
 * undoes these steps in reverse order, and the Designer partial supplies the migration's Id and
 * Target.
 */
#pragma warning disable 1591

namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class genel_duzenlemeler_14_09_2022_15_11 : DbMigration
    {
        public override void Up()
        {
            // The foreign key and both indexes are dropped first because they reference
            // Pansiyon_Id or the old SirketKod, which the rename and index rebuild below replace.
            DropForeignKey("public.panyemek", "Pansiyon_Id", "public.pansiyon");
            DropIndex("public.panyemek", "SirketKod");
            DropIndex("public.panyemek", new[] { "Pansiyon_Id" });
            RenameColumn(table: "public.panyemek", name: "Pansiyon_Id", newName: "pansiyonid");
            AddColumn("public.panyemek", "kalisgun", c => c.Int(nullable: false));
            AddColumn("public.panyemek", "kodu", c => c.String(nullable: false));
            AddColumn("public.panyemek", "adi", c => c.String());
            AddColumn("public.panyemek", "pasif", c => c.Boolean(nullable: false));
            // This succeeds only if no existing row holds a null pansiyonid.
            AlterColumn("public.panyemek", "pansiyonid", c => c.Int(nullable: false));
            CreateIndex("public.panyemek", new[] { "pansiyonid", "kalisgun", "yemek" }, unique: true, name: "PanYemekAnahtar");
            CreateIndex("public.panyemek", new[] { "sirketid", "kodu" }, unique: true, name: "SirketKod");
            AddForeignKey("public.panyemek", "pansiyonid", "public.pansiyon", "id", cascadeDelete: true);
            // kalısgun differs from kalisgun only by the dotless ı, and nothing here copies its
            // values into the new column.
            DropColumn("public.panyemek", "kalısgun");
        }
        
        public override void Down()
        {
            // kalısgun comes back first, and the foreign key is re-added last, after the column
            // and its indexes exist again.
            AddColumn("public.panyemek", "kalısgun", c => c.Int(nullable: false));
            DropForeignKey("public.panyemek", "pansiyonid", "public.pansiyon");
            DropIndex("public.panyemek", "SirketKod");
            DropIndex("public.panyemek", "PanYemekAnahtar");
            AlterColumn("public.panyemek", "pansiyonid", c => c.Int());
            DropColumn("public.panyemek", "pasif");
            DropColumn("public.panyemek", "adi");
            DropColumn("public.panyemek", "kodu");
            DropColumn("public.panyemek", "kalisgun");
            RenameColumn(table: "public.panyemek", name: "pansiyonid", newName: "Pansiyon_Id");
            CreateIndex("public.panyemek", "Pansiyon_Id");
            CreateIndex("public.panyemek", "sirketid", unique: true, name: "SirketKod");
            AddForeignKey("public.panyemek", "Pansiyon_Id", "public.pansiyon", "id");
        }
    }
}
