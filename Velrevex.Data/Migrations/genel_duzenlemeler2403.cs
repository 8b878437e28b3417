/*
 * Adds an optional, indexed onbreferansid column to crmpersonel with a foreign key to
 * onbreferans.id; Down reverses the steps.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler2403 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.crmpersonel", "onbreferansid", c => c.Int());
            CreateIndex("public.crmpersonel", "onbreferansid");
            AddForeignKey("public.crmpersonel", "onbreferansid", "public.onbreferans", "id");
        }
        
        public override void Down()
        {
            // The key depends on the column, so it is dropped before the index and column.
            DropForeignKey("public.crmpersonel", "onbreferansid", "public.onbreferans");
            DropIndex("public.crmpersonel", new[] { "onbreferansid" });
            DropColumn("public.crmpersonel", "onbreferansid");
        }
    }
}
