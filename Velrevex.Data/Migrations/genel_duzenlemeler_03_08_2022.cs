/*
 * Adds a nullable integer dovizid column to public.depkod, indexes it and makes it a foreign key
 * to public.doviz id; Down undoes these steps in reverse order.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_03_08_2022 : DbMigration
    {
        public override void Up()
        {
            // Nullable, so existing rows simply get null.
            AddColumn("public.depkod", "dovizid", c => c.Int());
            CreateIndex("public.depkod", "dovizid");
            AddForeignKey("public.depkod", "dovizid", "public.doviz", "id");
        }
        
        public override void Down()
        {
            // The key goes first, before the index and column it uses.
            DropForeignKey("public.depkod", "dovizid", "public.doviz");
            DropIndex("public.depkod", new[] { "dovizid" });
            DropColumn("public.depkod", "dovizid");
        }
    }
}
