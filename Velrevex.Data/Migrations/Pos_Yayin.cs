/*
 * Up adds a nullable integer posdizayntipi column to posyazicidizayn, and Down drops it together
 * with its values.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Pos_Yayin : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.posyazicidizayn", "posdizayntipi", c => c.Int());
        }
        
        public override void Down()
        {
            DropColumn("public.posyazicidizayn", "posdizayntipi");
        }
    }
}
