/*
 * Adds a nullable integer column urunbirimid to public.efaturatag, indexes it, and ties it by
 * foreign key to public.urunbirim.id; Down undoes these steps.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class _20221005genelduzenlemeler : DbMigration
    {
        public override void Up()
        {
            // c.Int() is nullable, so existing rows get null and need no default.
            AddColumn("public.efaturatag", "urunbirimid", c => c.Int());
            CreateIndex("public.efaturatag", "urunbirimid");
            AddForeignKey("public.efaturatag", "urunbirimid", "public.urunbirim", "id");
            
        }
        
        public override void Down()
        {
            // Undoes Up in reverse order, removing the constraint before the index and column.
            DropForeignKey("public.efaturatag", "urunbirimid", "public.urunbirim");
            DropIndex("public.efaturatag", new[] { "urunbirimid" });
            DropColumn("public.efaturatag", "urunbirimid");
        }
    }
}
