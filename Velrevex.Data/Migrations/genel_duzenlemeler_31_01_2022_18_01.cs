/*
 * Adds and removes a unique index on public.geceleme over bilbordid and gun.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_31_01_2022_18_01 : DbMigration
    {
        public override void Up()
        {
            // Up fails if existing rows already repeat a bilbordid and gun pair.
            CreateIndex("public.geceleme", new[] { "bilbordid", "gun" }, unique: true, name: "BilbordGeceleme");
        }
        
        public override void Down()
        {
            DropIndex("public.geceleme", "BilbordGeceleme");
        }
    }
}
