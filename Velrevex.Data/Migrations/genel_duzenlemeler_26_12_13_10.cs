/*
 * Adds a nullable integer column, giriskonaklama, to public.periyot, and Down drops it again.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_26_12_13_10 : DbMigration
    {
        public override void Up()
        {
            // Existing rows start with null in the new column.
            AddColumn("public.periyot", "giriskonaklama", c => c.Int());
        }
        
        public override void Down()
        {
            DropColumn("public.periyot", "giriskonaklama");
        }
    }
}
