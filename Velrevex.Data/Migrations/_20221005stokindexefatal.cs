/*
 * Up removes the sirketid column and its foreign key from stokhrkdetay, replacing that table's
 * unique SirketKod index with a plain index on stokhrkanaid. It also swaps urunbarkod's urunid
 * index for a wider unique SirketKod index that includes urunid. Down rebuilds the earlier shape
 * in reverse.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class _20221005stokindexefatal : DbMigration
    {
        public override void Up()
        {
            DropForeignKey("public.stokhrkdetay", "sirketid", "public.sirket");
            DropIndex("public.urunbarkod", new[] { "urunid" });
            DropIndex("public.urunbarkod", "SirketKod");
            // Down shows this index spans sirketid, stokhrkanaid and sirano, so the plain
            // stokhrkanaid index created next keeps lookups by that column indexed once sirketid
            // is gone.
            DropIndex("public.stokhrkdetay", "SirketKod");
            CreateIndex("public.urunbarkod", new[] { "sirketid", "kodu", "urunid" }, unique: true, name: "SirketKod");
            CreateIndex("public.stokhrkdetay", "stokhrkanaid");
            DropColumn("public.stokhrkdetay", "sirketid");
        }
        
        public override void Down()
        {
            // The column is re-added before the index and foreign key that reference it.
            AddColumn("public.stokhrkdetay", "sirketid", c => c.Int(nullable: false));
            DropIndex("public.stokhrkdetay", new[] { "stokhrkanaid" });
            DropIndex("public.urunbarkod", "SirketKod");
            CreateIndex("public.stokhrkdetay", new[] { "sirketid", "stokhrkanaid", "sirano" }, unique: true, name: "SirketKod");
            CreateIndex("public.urunbarkod", new[] { "sirketid", "kodu" }, unique: true, name: "SirketKod");
            CreateIndex("public.urunbarkod", "urunid");
            AddForeignKey("public.stokhrkdetay", "sirketid", "public.sirket", "id", cascadeDelete: true);
        }
    }
}
